/*
 * A wizard result page that first shows the success texts and switches between the success and
 * failure sets whenever Poprawność is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Result page; Poprawność chooses the success or the failure texts.
    /// </summary>
    public class SzybkiStart8Zakończenie : UserControl
    {
        public SzybkiStart8Zakończenie(TekstyPowodzenia napisy)
        {
            InitializeComponent();

            // Stored before anything else, because the Poprawność setter reads these texts.
            Teksty = napisy;
            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
        }

        /// <summary>
        /// Write-only: true shows Tytuł and Nagłówek, false shows TytułBłędu and NagłówekBłędu from
        /// the stored texts.
        /// </summary>
        public Boolean Poprawność
        {
            set
            {
                Tytuł.Text = value ? Teksty.Tytuł : Teksty.TytułBłędu;
                Nagłówek.Text = value ? Teksty.Nagłówek : Teksty.NagłówekBłędu;
                // New text does not keep the black colour set earlier, so it is selected and
                // coloured again.
                Nagłówek.SelectAll();
                Nagłówek.SelectionColor = Color.Black;
            }
        }

        private void SzybkiStart8Zakończenie_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Kept from the constructor so Poprawność can pick either set later.
        /// </summary>
        private TekstyPowodzenia Teksty;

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
            this.Nagłówek.Text = "Falownik został zaprogramowany poprawnie.";
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(214, 20);
            this.Tytuł.TabIndex = 16;
            this.Tytuł.Text = "Programowanie zakończone";
            // 
            // SzybkiStart8Zakończenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tytuł);
            this.Controls.Add(this.Nagłówek);
            this.Name = "SzybkiStart8Zakończenie";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart8Zakończenie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
