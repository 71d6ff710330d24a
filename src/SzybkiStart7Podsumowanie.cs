/*
 * A plain wizard page with a title and a read-only header whose texts come from
 * TekstyPodsumowania.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Summary page shown before programming; it tells that Programuj writes the chosen settings.
    /// </summary>
    public class SzybkiStart7Podsumowanie : UserControl
    {
        public SzybkiStart7Podsumowanie(TekstyPodsumowania napisy)
        {
            // InitializeComponent must run before the texts are set, since it creates the label
            // and the text box.
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
        }

        private void SzybkiStart7Podsumowanie_Load(object sender, EventArgs e)
        {
            // The header is disabled so it can't be edited, then all its text is coloured black so
            // it is drawn in that colour.
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private RichTextBox Nagłówek;
        private Label Tytuł;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Nagłówek = new System.Windows.Forms.RichTextBox();
            this.Tytuł = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 120);
            this.Nagłówek.TabIndex = 0;
            this.Nagłówek.Text = "Wszystkie nastawy zostały wybrane. Przycisk „Programuj” zapisze je do falownika.";
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(117, 20);
            this.Tytuł.TabIndex = 16;
            this.Tytuł.Text = "Podsumowanie";
            // 
            // SzybkiStart7Podsumowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tytuł);
            this.Controls.Add(this.Nagłówek);
            this.Name = "SzybkiStart7Podsumowanie";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart7Podsumowanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
