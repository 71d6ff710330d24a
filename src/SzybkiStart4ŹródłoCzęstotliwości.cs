/*
 * Offers four frequency-source choices and keeps the selected code in WybraneŹródło, taken from
 * the checked button's name whenever the choice changes. The codes are 0, 1, 2 and 5, not
 * consecutive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Page for choosing where the frequency reference comes from (F00.06). The choice is read
    /// from WybraneŹródło when the parameter list is built.
    /// </summary>
    public class SzybkiStart4ŹródłoCzęstotliwości : UserControl
    {
        /// <summary>
        /// Only the captions are replaced. źródło0 keeps the checked state given by
        /// InitializeComponent.
        /// </summary>
        public SzybkiStart4ŹródłoCzęstotliwości(TekstyŹródłaCzęstotliwości napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            źródło0.Text = napisy.Panel;
            źródło1.Text = napisy.AI1;
            źródło2.Text = napisy.AI2;
            źródło5.Text = napisy.Komunikacja;
        }

        /// <summary>
        /// The value of F00.06 is the digit after "źródło" in the checked button's name: 0 keypad
        /// (digital setting), 1 AI1, 2 AI2, 5 communication.
        /// </summary>
        private void ObsługaRadio(object sender, EventArgs e)
        {
            RadioButton przycisk = (RadioButton)sender;
            if (przycisk.Checked)
            {
                // Replace strips "źródło" and leaves the number, so źródło5 gives 5. The handler
                // also runs for the button losing its check, which the Checked test skips. A
                // button name without a trailing number would make Parse throw.
                WybraneŹródło = Int32.Parse(przycisk.Name.Replace("źródło", ""));
            }
        }

        /// <summary>
        /// Starts at 0 to match źródło0, which the designer checks.
        /// </summary>
        public Int32 WybraneŹródło;

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private RadioButton źródło0;
        private RadioButton źródło1;
        private RadioButton źródło2;
        /// <summary>
        /// Named źródło5 rather than źródło3 because the name carries the F00.06 value that the
        /// handler reads.
        /// </summary>
        private RadioButton źródło5;

        private void SzybkiStart4ŹródłoCzęstotliwości_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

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
            this.źródło0 = new System.Windows.Forms.RadioButton();
            this.źródło1 = new System.Windows.Forms.RadioButton();
            this.źródło2 = new System.Windows.Forms.RadioButton();
            this.źródło5 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(271, 20);
            this.Tytuł.TabIndex = 15;
            this.Tytuł.Text = "Źródło zadawania częstotliwości";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 17;
            this.Nagłówek.Text = "Proszę wybrać, skąd falownik ma pobierać zadaną częstotliwość pracy silnika.";
            // 
            // źródło0
            // 
            this.źródło0.AutoSize = true;
            this.źródło0.Checked = true;
            this.źródło0.Location = new System.Drawing.Point(23, 120);
            this.źródło0.Name = "źródło0";
            this.źródło0.Size = new System.Drawing.Size(318, 17);
            this.źródło0.TabIndex = 18;
            this.źródło0.TabStop = true;
            this.źródło0.Text = "Cyfrowo z panelu operatorskiego (nastawa fabryczna)";
            this.źródło0.UseVisualStyleBackColor = true;
            this.źródło0.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // źródło1
            // 
            this.źródło1.AutoSize = true;
            this.źródło1.Location = new System.Drawing.Point(23, 143);
            this.źródło1.Name = "źródło1";
            this.źródło1.Size = new System.Drawing.Size(139, 17);
            this.źródło1.TabIndex = 19;
            this.źródło1.Text = "Wejście analogowe AI1";
            this.źródło1.UseVisualStyleBackColor = true;
            this.źródło1.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // źródło2
            // 
            this.źródło2.AutoSize = true;
            this.źródło2.Location = new System.Drawing.Point(23, 166);
            this.źródło2.Name = "źródło2";
            this.źródło2.Size = new System.Drawing.Size(139, 17);
            this.źródło2.TabIndex = 20;
            this.źródło2.Text = "Wejście analogowe AI2";
            this.źródło2.UseVisualStyleBackColor = true;
            this.źródło2.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // źródło5
            // 
            this.źródło5.AutoSize = true;
            this.źródło5.Location = new System.Drawing.Point(23, 189);
            this.źródło5.Name = "źródło5";
            this.źródło5.Size = new System.Drawing.Size(198, 17);
            this.źródło5.TabIndex = 21;
            this.źródło5.Text = "Komunikacja szeregowa (Modbus RTU)";
            this.źródło5.UseVisualStyleBackColor = true;
            this.źródło5.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // SzybkiStart4ŹródłoCzęstotliwości
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.źródło5);
            this.Controls.Add(this.źródło2);
            this.Controls.Add(this.źródło1);
            this.Controls.Add(this.źródło0);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart4ŹródłoCzęstotliwości";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart4ŹródłoCzęstotliwości_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
