/*
 * Shows the wizard's first page, whose title and body text come from the texts passed in; on Load
 * the body box is disabled and all its text is recoloured black, so it reads as plain text the
 * user cannot edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    public class SzybkiStart1 : UserControl
    {
        public SzybkiStart1(TekstyPowitania napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
        }

        private void SzybkiStart1_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            // SelectAll comes first because SelectionColor applies only to the current selection.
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
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 0;
            this.Nagłówek.Text = "Witaj w asystencie programowania falownika. Ten asystent pozwala na szybkie zaprog" +
    "ramowanie falownika do konfiguracji standardowej.";
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(278, 20);
            this.Tytuł.TabIndex = 16;
            this.Tytuł.Text = "Szybkie programowanie falownika";
            // 
            // SzybkiStart1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tytuł);
            this.Controls.Add(this.Nagłówek);
            this.Name = "SzybkiStart1";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
