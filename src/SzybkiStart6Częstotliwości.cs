/*
 * A wizard page that collects the frequency resolution and three frequencies and keeps them
 * ordered: each field's value becomes the Maximum of the field below it, so lower limit ≤ upper
 * limit ≤ maximum frequency. Both radio buttons share ObsługaRadio, which records the chosen
 * resolution in RozdzielczośćCzęstotliwości and reformats the three fields to match. The three
 * properties then read the values as doubles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Page for the frequency resolution (F00.11), the maximum frequency (F00.03) and the upper
    /// (F00.04) and lower (F00.05) frequency limits. Each limit is bounded by the one above it, so
    /// only a consistent set can be chosen.
    /// </summary>
    public class SzybkiStart6Częstotliwości : UserControl
    {
        public SzybkiStart6Częstotliwości(TekstyCzęstotliwości napisy)
        {
            // InitializeComponent must run before the texts are set, since it creates every label
            // and button.
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            etykietaRozdzielczości.Text = napisy.Rozdzielczość;
            rozdzielczość0.Text = napisy.Setne;
            rozdzielczość1.Text = napisy.Dziesiąte;
            etykietaMaksymalnej.Text = napisy.Maksymalna;
            etykietaGórnej.Text = napisy.Górna;
            etykietaDolnej.Text = napisy.Dolna;
        }

        /// <summary>
        /// The resolution is the digit after "rozdzielczość" in the checked button's name: 0 for
        /// 0.01 Hz, 1 for 0.1 Hz. The frequency fields follow it with 2 or 1 decimal places, and
        /// their values are rounded to the new step.
        /// </summary>
        private void ObsługaRadio(object sender, EventArgs e)
        {
            // The handler runs for both buttons on each switch, once for the button that clears
            // and once for the one that sets, so only the checked one does the work.
            RadioButton przycisk = (RadioButton)sender;
            if (przycisk.Checked)
            {
                // For "rozdzielczość1" the replace leaves "1" and the result is 1; a button wired
                // here whose name has anything else after the prefix makes Int32.Parse throw.
                RozdzielczośćCzęstotliwości = Int32.Parse(przycisk.Name.Replace("rozdzielczość", ""));
                // Resolution 0 gives 2 decimal places and a 0.01 step, resolution 1 gives 1 place
                // and a 0.1 step.
                Int32 miejsca = 2 - RozdzielczośćCzęstotliwości;

                // Upper fields first: rounding one moves the maximum of the next.
                foreach (NumericUpDown pole in new NumericUpDown[] { poleMaksymalnej, poleGórnej, poleDolnej })
                {
                    pole.DecimalPlaces = miejsca;
                    pole.Increment = miejsca == 2 ? 0.01m : 0.1m;
                    // Example on switching to 0.1 Hz: 49.95 rounds away from zero to 50.0. A
                    // changed value fires ValueChanged, so the next field's Maximum is updated
                    // before the loop reaches it. Math.Min keeps the assigned value within
                    // Maximum, since NumericUpDown rejects a Value above it.
                    pole.Value = Math.Min(Math.Round(pole.Value, miejsca, MidpointRounding.AwayFromZero), pole.Maximum);
                }
            }
        }

        private void poleMaksymalnej_ValueChanged(object sender, EventArgs e)
        {
            // Lowering this Maximum below the upper limit's value pulls that value down to it,
            // which fires poleGórnej_ValueChanged and carries the bound on to the lower limit.
            poleGórnej.Maximum = poleMaksymalnej.Value;
        }

        private void poleGórnej_ValueChanged(object sender, EventArgs e)
        {
            poleDolnej.Maximum = poleGórnej.Value;
        }

        /// <summary>
        /// Starts at 0 to match rozdzielczość0, which the designer checks.
        /// </summary>
        public Int32 RozdzielczośćCzęstotliwości;

        public double CzęstotliwośćMaksymalna
        {
            get { return (double)poleMaksymalnej.Value; }
        }

        public double MaksymalnaCzęstotliwośćPracy
        {
            get { return (double)poleGórnej.Value; }
        }

        /// <summary>
        /// Through the chained Maximum values this is never above MaksymalnaCzęstotliwośćPracy,
        /// which is never above CzęstotliwośćMaksymalna.
        /// </summary>
        public double MinimalnaCzęstotliwośćPracy
        {
            get { return (double)poleDolnej.Value; }
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label etykietaRozdzielczości;
        private RadioButton rozdzielczość0;
        private RadioButton rozdzielczość1;
        private Label etykietaMaksymalnej;
        private Label etykietaGórnej;
        private Label etykietaDolnej;
        private NumericUpDown poleMaksymalnej;
        private NumericUpDown poleGórnej;
        private NumericUpDown poleDolnej;

        private void SzybkiStart6Częstotliwości_Load(object sender, EventArgs e)
        {
            // Disabled, the header can't be edited; all its text is then coloured black so it is
            // drawn in that colour.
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
            this.etykietaRozdzielczości = new System.Windows.Forms.Label();
            this.rozdzielczość0 = new System.Windows.Forms.RadioButton();
            this.rozdzielczość1 = new System.Windows.Forms.RadioButton();
            this.etykietaMaksymalnej = new System.Windows.Forms.Label();
            this.etykietaGórnej = new System.Windows.Forms.Label();
            this.etykietaDolnej = new System.Windows.Forms.Label();
            this.poleMaksymalnej = new System.Windows.Forms.NumericUpDown();
            this.poleGórnej = new System.Windows.Forms.NumericUpDown();
            this.poleDolnej = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.poleMaksymalnej)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poleGórnej)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poleDolnej)).BeginInit();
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
            this.Tytuł.Text = "Częstotliwości pracy";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 16;
            this.Nagłówek.Text = "Proszę wybrać rozdzielczość częstotliwości i ustawić granice częstotliwości pracy.";
            // 
            // etykietaRozdzielczości
            // 
            this.etykietaRozdzielczości.AutoSize = true;
            this.etykietaRozdzielczości.Location = new System.Drawing.Point(23, 103);
            this.etykietaRozdzielczości.Name = "etykietaRozdzielczości";
            this.etykietaRozdzielczości.Size = new System.Drawing.Size(79, 13);
            this.etykietaRozdzielczości.TabIndex = 5;
            this.etykietaRozdzielczości.Text = "Rozdzielczość:";
            // 
            // rozdzielczość0
            // 
            this.rozdzielczość0.AutoSize = true;
            this.rozdzielczość0.Checked = true;
            this.rozdzielczość0.Location = new System.Drawing.Point(185, 101);
            this.rozdzielczość0.Name = "rozdzielczość0";
            this.rozdzielczość0.Size = new System.Drawing.Size(62, 17);
            this.rozdzielczość0.TabIndex = 0;
            this.rozdzielczość0.TabStop = true;
            this.rozdzielczość0.Text = "0,01 Hz";
            this.rozdzielczość0.UseVisualStyleBackColor = true;
            this.rozdzielczość0.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // rozdzielczość1
            // 
            this.rozdzielczość1.AutoSize = true;
            this.rozdzielczość1.Location = new System.Drawing.Point(268, 101);
            this.rozdzielczość1.Name = "rozdzielczość1";
            this.rozdzielczość1.Size = new System.Drawing.Size(56, 17);
            this.rozdzielczość1.TabIndex = 1;
            this.rozdzielczość1.Text = "0,1 Hz";
            this.rozdzielczość1.UseVisualStyleBackColor = true;
            this.rozdzielczość1.CheckedChanged += new System.EventHandler(this.ObsługaRadio);
            // 
            // etykietaMaksymalnej
            // 
            this.etykietaMaksymalnej.AutoSize = true;
            this.etykietaMaksymalnej.Location = new System.Drawing.Point(23, 137);
            this.etykietaMaksymalnej.Name = "etykietaMaksymalnej";
            this.etykietaMaksymalnej.Size = new System.Drawing.Size(159, 13);
            this.etykietaMaksymalnej.TabIndex = 6;
            this.etykietaMaksymalnej.Text = "Częstotliwość maksymalna [Hz]:";
            // 
            // etykietaGórnej
            // 
            this.etykietaGórnej.AutoSize = true;
            this.etykietaGórnej.Location = new System.Drawing.Point(23, 167);
            this.etykietaGórnej.Name = "etykietaGórnej";
            this.etykietaGórnej.Size = new System.Drawing.Size(174, 13);
            this.etykietaGórnej.TabIndex = 7;
            this.etykietaGórnej.Text = "Górna granica częstotliwości [Hz]:";
            // 
            // etykietaDolnej
            // 
            this.etykietaDolnej.AutoSize = true;
            this.etykietaDolnej.Location = new System.Drawing.Point(23, 197);
            this.etykietaDolnej.Name = "etykietaDolnej";
            this.etykietaDolnej.Size = new System.Drawing.Size(172, 13);
            this.etykietaDolnej.TabIndex = 8;
            this.etykietaDolnej.Text = "Dolna granica częstotliwości [Hz]:";
            // 
            // poleMaksymalnej
            // 
            this.poleMaksymalnej.DecimalPlaces = 2;
            this.poleMaksymalnej.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.poleMaksymalnej.Location = new System.Drawing.Point(251, 134);
            this.poleMaksymalnej.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.poleMaksymalnej.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.poleMaksymalnej.Name = "poleMaksymalnej";
            this.poleMaksymalnej.Size = new System.Drawing.Size(100, 20);
            this.poleMaksymalnej.TabIndex = 2;
            this.poleMaksymalnej.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.poleMaksymalnej.ValueChanged += new System.EventHandler(this.poleMaksymalnej_ValueChanged);
            // 
            // poleGórnej
            // 
            this.poleGórnej.DecimalPlaces = 2;
            this.poleGórnej.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.poleGórnej.Location = new System.Drawing.Point(251, 164);
            this.poleGórnej.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.poleGórnej.Name = "poleGórnej";
            this.poleGórnej.Size = new System.Drawing.Size(100, 20);
            this.poleGórnej.TabIndex = 3;
            this.poleGórnej.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.poleGórnej.ValueChanged += new System.EventHandler(this.poleGórnej_ValueChanged);
            // 
            // poleDolnej
            // 
            this.poleDolnej.DecimalPlaces = 2;
            this.poleDolnej.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.poleDolnej.Location = new System.Drawing.Point(251, 194);
            this.poleDolnej.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.poleDolnej.Name = "poleDolnej";
            this.poleDolnej.Size = new System.Drawing.Size(100, 20);
            this.poleDolnej.TabIndex = 4;
            // 
            // SzybkiStart6Częstotliwości
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.poleDolnej);
            this.Controls.Add(this.poleGórnej);
            this.Controls.Add(this.poleMaksymalnej);
            this.Controls.Add(this.etykietaDolnej);
            this.Controls.Add(this.etykietaGórnej);
            this.Controls.Add(this.etykietaMaksymalnej);
            this.Controls.Add(this.rozdzielczość1);
            this.Controls.Add(this.rozdzielczość0);
            this.Controls.Add(this.etykietaRozdzielczości);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart6Częstotliwości";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart6Częstotliwości_Load);
            ((System.ComponentModel.ISupportInitialize)(this.poleMaksymalnej)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poleGórnej)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poleDolnej)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
