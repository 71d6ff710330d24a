/*
 * Offers three mutually exclusive run-command choices and keeps the selected one in WybranyStart,
 * updated from the checked button's name each time the choice changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Page for choosing where the run commands come from (F00.01). The choice is read from
    /// WybranyStart when the parameter list is built.
    /// </summary>
    public class SzybkiStart3ŹródłoStart : UserControl
    {
        /// <summary>
        /// Only the captions are replaced with napisy. The checked state set by InitializeComponent
        /// is left alone, so start0 stays selected.
        /// </summary>
        public SzybkiStart3ŹródłoStart(TekstyŹródłaStartu napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            start0.Text = napisy.Panel;
            start1.Text = napisy.Zaciski;
            start2.Text = napisy.Komunikacja;
        }

        /// <summary>
        /// The value of F00.01 is the digit after "start" in the checked button's name: 0 keypad,
        /// 1 terminals, 2 communication.
        /// </summary>
        private void ObsługaRadio(object sender, EventArgs e)
        {
            RadioButton przycisk = (RadioButton)sender;
            if (przycisk.Checked)
            {
                // CheckedChanged fires for the button being cleared as well as the one being
                // checked, and the Checked test skips the former. A button not named "start"
                // followed by a number would make Parse throw.
                WybranyStart = Int32.Parse(przycisk.Name.Replace("start", ""));
            }
        }

        /// <summary>
        /// Starts at 0 to match start0, which the designer checks.
        /// </summary>
        public Int32 WybranyStart;

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private RadioButton start0;
        private RadioButton start1;
        private RadioButton start2;

        /// <summary>
        /// Runs after the constructor has set the header text, so the black colour applies to the
        /// text from napisy.
        /// </summary>
        private void SzybkiStart3ŹródłoStart_Load(object sender, EventArgs e)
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
            this.start0 = new System.Windows.Forms.RadioButton();
            this.start1 = new System.Windows.Forms.RadioButton();
            this.start2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(186, 20);
            this.Tytuł.TabIndex = 15;
            this.Tytuł.Text = "Źródło poleceń startu";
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
            this.Nagłówek.Text = "Proszę wybrać, skąd falownik ma przyjmować polecenia startu i zatrzymania silnika.";
            // 
            // start0
            // 
            this.start0.AutoSize = true;
            this.start0.Checked = true;
            this.start0.Location = new System.Drawing.Point(23, 120);
            this.start0.Name = "start0";
            this.start0.Size = new System.Drawing.Size(253, 17);
            this.start0.TabIndex = 18;
            this.start0.TabStop = true;
            this.start0.Text = "Panel operatorski falownika (nastawa fabryczna)";
            this.start0.UseVisualStyleBackColor = true;
            this.start0.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // start1
            // 
            this.start1.AutoSize = true;
            this.start1.Location = new System.Drawing.Point(23, 143);
            this.start1.Name = "start1";
            this.start1.Size = new System.Drawing.Size(112, 17);
            this.start1.TabIndex = 19;
            this.start1.Text = "Zaciski sterujące";
            this.start1.UseVisualStyleBackColor = true;
            this.start1.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // start2
            // 
            this.start2.AutoSize = true;
            this.start2.Location = new System.Drawing.Point(23, 166);
            this.start2.Name = "start2";
            this.start2.Size = new System.Drawing.Size(198, 17);
            this.start2.TabIndex = 20;
            this.start2.Text = "Komunikacja szeregowa (Modbus RTU)";
            this.start2.UseVisualStyleBackColor = true;
            this.start2.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // SzybkiStart3ŹródłoStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.start2);
            this.Controls.Add(this.start1);
            this.Controls.Add(this.start0);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart3ŹródłoStart";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart3ŹródłoStart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
