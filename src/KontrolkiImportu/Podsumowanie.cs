/*
 * Final wizard page whose three controls take their texts from the TekstyEkranuPodsumowaniaImportu
 * given to the constructor: one set for success and one for failure, chosen each time Poprawność
 * is assigned. The header is a borderless, disabled RichTextBox whose text is coloured black both
 * on Load and after every assignment, so the colouring holds whichever of the two happens first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Last page: shows the success texts or the error texts, as the window's PoprawnośćKońcowa
    /// passes the result through Poprawność.
    /// </summary>
    public class Podsumowanie : UserControl
    {
        public Podsumowanie(TekstyEkranuPodsumowaniaImportu napisy)
        {
            InitializeComponent();

            Napisy = napisy;
        }

        private TekstyEkranuPodsumowaniaImportu Napisy;

        public bool Poprawność
        {
            set
            {
                Tytuł.Text = value ? Napisy.TytułSukces : Napisy.TytułBłąd;
                Nagłówek.Text = value ? Napisy.NagłówekSukces : Napisy.NagłówekBłąd;
                Uwaga.Text = value ? Napisy.UwagaSukces : Napisy.UwagaBłąd;
                // Replacing Text drops the earlier formatting, so the black colour applied on Load
                // is applied again here.
                Nagłówek.SelectAll();
                Nagłówek.SelectionColor = Color.Black;
            }
        }

        private void Podsumowanie_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label Uwaga;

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
            this.Tytuł = new System.Windows.Forms.Label();
            this.Nagłówek = new System.Windows.Forms.RichTextBox();
            this.Uwaga = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(80, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // Uwaga
            // 
            this.Uwaga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Uwaga.Location = new System.Drawing.Point(20, 100);
            this.Uwaga.Name = "Uwaga";
            this.Uwaga.Size = new System.Drawing.Size(331, 55);
            this.Uwaga.TabIndex = 2;
            this.Uwaga.Text = "";
            // 
            // Podsumowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Uwaga);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "Podsumowanie";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.Podsumowanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
