/*
 * A wizard page that asks for the motor's start and stop ramp times in seconds and hands them out
 * as doubles; the constructor fills in the language texts after InitializeComponent builds the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Page for the acceleration (F00.12) and deceleration (F00.13) times, set in 0.1 s steps.
    /// </summary>
    public class SzybkiStart5Rampy : UserControl
    {
        /// <summary>
        /// InitializeComponent must come first, since the labels are null until it creates them.
        /// </summary>
        public SzybkiStart5Rampy(TekstyRamp napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            etykietaStartu.Text = napisy.Rozpędzanie;
            etykietaStopu.Text = napisy.Hamowanie;
        }

        public double RampaStart
        {
            // The field keeps its value within its own minimum and maximum, so this cast needs no
            // range check.
            get { return (double)czasStartu.Value; }
        }

        public double RampaStop
        {
            get { return (double)czasStopu.Value; }
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label etykietaStartu;
        private Label etykietaStopu;
        private NumericUpDown czasStartu;
        private NumericUpDown czasStopu;

        private void SzybkiStart5Rampy_Load(object sender, EventArgs e)
        {
            // Disabled, the header can't be edited; selecting all of it and colouring it black
            // then sets the colour it is drawn in.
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
            this.etykietaStartu = new System.Windows.Forms.Label();
            this.etykietaStopu = new System.Windows.Forms.Label();
            this.czasStartu = new System.Windows.Forms.NumericUpDown();
            this.czasStopu = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.czasStartu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czasStopu)).BeginInit();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(259, 20);
            this.Tytuł.TabIndex = 15;
            this.Tytuł.Text = "Czasy rozpędzania i hamowania";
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
            this.Nagłówek.Text = "Proszę ustawić czas rozpędzania i czas hamowania silnika.";
            // 
            // etykietaStartu
            // 
            this.etykietaStartu.AutoSize = true;
            this.etykietaStartu.Location = new System.Drawing.Point(23, 123);
            this.etykietaStartu.Name = "etykietaStartu";
            this.etykietaStartu.Size = new System.Drawing.Size(113, 13);
            this.etykietaStartu.TabIndex = 2;
            this.etykietaStartu.Text = "Czas rozpędzania [s]:";
            // 
            // etykietaStopu
            // 
            this.etykietaStopu.AutoSize = true;
            this.etykietaStopu.Location = new System.Drawing.Point(23, 159);
            this.etykietaStopu.Name = "etykietaStopu";
            this.etykietaStopu.Size = new System.Drawing.Size(106, 13);
            this.etykietaStopu.TabIndex = 3;
            this.etykietaStopu.Text = "Czas hamowania [s]:";
            // 
            // czasStartu
            // 
            this.czasStartu.DecimalPlaces = 1;
            this.czasStartu.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.czasStartu.Location = new System.Drawing.Point(251, 120);
            this.czasStartu.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.czasStartu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.czasStartu.Name = "czasStartu";
            this.czasStartu.Size = new System.Drawing.Size(100, 20);
            this.czasStartu.TabIndex = 0;
            this.czasStartu.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // czasStopu
            // 
            this.czasStopu.DecimalPlaces = 1;
            this.czasStopu.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.czasStopu.Location = new System.Drawing.Point(251, 156);
            this.czasStopu.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.czasStopu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.czasStopu.Name = "czasStopu";
            this.czasStopu.Size = new System.Drawing.Size(100, 20);
            this.czasStopu.TabIndex = 1;
            this.czasStopu.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // SzybkiStart5Rampy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.czasStopu);
            this.Controls.Add(this.czasStartu);
            this.Controls.Add(this.etykietaStopu);
            this.Controls.Add(this.etykietaStartu);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart5Rampy";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart5Rampy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.czasStartu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czasStopu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
