/*
 * Lets the user pick one of three control modes with radio buttons and exposes the choice as
 * WybranyTryb, which the wizard sends as group 0, parameter 0. The number comes from each button's
 * name, and on Load the body text box is disabled and recoloured black, as on the first page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    public class SzybkiStart2_2RodzajPracy : UserControl
    {
        public SzybkiStart2_2RodzajPracy(TekstyPracy napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            tryb0.Text = napisy.SVC;
            tryb1.Text = napisy.VC;
            tryb2.Text = napisy.Uf;
        }
        private void ObsługaRadio(object sender, EventArgs e)
        {
            RadioButton przycisk = (RadioButton)sender;
            // Strips "tryb" from the sender's name, so tryb2 gives 2; a renamed button would make
            // Int32.Parse throw a FormatException. All three buttons share this CheckedChanged
            // handler.
            WybranyTryb = Int32.Parse(przycisk.Name.Replace("tryb", ""));
        }

        /// <summary>
        /// Starts at 0, matching tryb0, which the designer checks before the handlers are attached,
        /// so no event sets it at first.
        /// </summary>
        public Int32 WybranyTryb;

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private RadioButton tryb0;
        private RadioButton tryb1;
        private RadioButton tryb2;

        private void SzybkiStart2_2RodzajPracy_Load(object sender, EventArgs e)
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
            this.tryb0 = new System.Windows.Forms.RadioButton();
            this.tryb1 = new System.Windows.Forms.RadioButton();
            this.tryb2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(135, 20);
            this.Tytuł.TabIndex = 15;
            this.Tytuł.Text = "Tryb sterowania";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 17;
            this.Nagłówek.Text = "Proszę wybrać docelowy tryb sterowania silnikiem.";
            // 
            // tryb0
            // 
            this.tryb0.AutoSize = true;
            this.tryb0.Checked = true;
            this.tryb0.Location = new System.Drawing.Point(23, 120);
            this.tryb0.Name = "tryb0";
            this.tryb0.Size = new System.Drawing.Size(332, 17);
            this.tryb0.TabIndex = 18;
            this.tryb0.TabStop = true;
            this.tryb0.Text = "SVC - bezczujnikowe sterowanie wektorowe (nastawa fabryczna)";
            this.tryb0.UseVisualStyleBackColor = true;
            this.tryb0.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // tryb1
            // 
            this.tryb1.AutoSize = true;
            this.tryb1.Location = new System.Drawing.Point(23, 143);
            this.tryb1.Name = "tryb1";
            this.tryb1.Size = new System.Drawing.Size(207, 17);
            this.tryb1.TabIndex = 19;
            this.tryb1.Text = "VC - sterowanie wektorowe z kartą PG";
            this.tryb1.UseVisualStyleBackColor = true;
            this.tryb1.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // tryb2
            // 
            this.tryb2.AutoSize = true;
            this.tryb2.Location = new System.Drawing.Point(23, 166);
            this.tryb2.Name = "tryb2";
            this.tryb2.Size = new System.Drawing.Size(246, 17);
            this.tryb2.TabIndex = 20;
            this.tryb2.Text = "U/f - sterowanie napięciowo-częstotliwościowe";
            this.tryb2.UseVisualStyleBackColor = true;
            this.tryb2.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // SzybkiStart2_2RodzajPracy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tryb2);
            this.Controls.Add(this.tryb1);
            this.Controls.Add(this.tryb0);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart2_2RodzajPracy";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart2_2RodzajPracy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
