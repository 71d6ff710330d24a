/*
 * Collects five motor rating values as text, with the power field prefilled from the inverter
 * rating string. SprawdzeniePoprawnościDanych parses the fields in a fixed order, stops at the
 * first invalid one and names it by its label text. Only after all five pass does it copy them
 * into the read-only properties, so those properties keep their previous values (zero at first)
 * until a check succeeds. On load the header box is disabled and its text recoloured black.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Page for the motor's rating plate data. The fields are free text, so the wizard checks them
    /// with SprawdzeniePoprawnościDanych before leaving the page.
    /// </summary>
    public class SzybkiStart2_1ParametrySilnika : UserControl
    {
        /// <summary>
        /// mocFalownika must not be null, since Split is called on it. If it has no '→', Split
        /// returns the whole string, and that whole text goes into the field.
        /// </summary>
        public SzybkiStart2_1ParametrySilnika(TekstySilnika napisy, string mocFalownika)
        {
            InitializeComponent();

            // Kept because SprawdzeniePoprawnościDanych needs BłędneDane and TytułBłędu long after
            // construction.
            Teksty = napisy;
            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            etykietaMocy.Text = napisy.Moc;
            etykietaNapięcia.Text = napisy.Napięcie;
            etykietaPrądu.Text = napisy.Prąd;
            etykietaCzęstotliwości.Text = napisy.Częstotliwość;
            etykietaPrędkości.Text = napisy.Prędkość;

            // The motor usually matches the inverter, so its power starts at the inverter's rated
            // power: the first number of a rating such as "5.5→7.5".
            poleMocy.Text = mocFalownika.Split('→')[0];
        }

        /// <summary>
        /// Reads every field; on the first one that is not a positive number (a positive whole
        /// number for the voltage and the speed) it shows a message naming it and returns false.
        /// "," and "." are both taken as the decimal separator.
        /// </summary>
        public Boolean SprawdzeniePoprawnościDanych()
        {
            double moc, prąd, częstotliwość;
            Int32 napięcie, prędkość;

            // It stays null only when every field parses. That path returns before the message
            // box, so the label used below is never null.
            Label błędnePole = null;
            if (!LiczbaDodatnia(poleMocy.Text, out moc))
                błędnePole = etykietaMocy;
            else if (!LiczbaCałkowitaDodatnia(poleNapięcia.Text, out napięcie))
                błędnePole = etykietaNapięcia;
            else if (!LiczbaDodatnia(polePrądu.Text, out prąd))
                błędnePole = etykietaPrądu;
            else if (!LiczbaDodatnia(poleCzęstotliwości.Text, out częstotliwość))
                błędnePole = etykietaCzęstotliwości;
            else if (!LiczbaCałkowitaDodatnia(polePrędkości.Text, out prędkość))
                błędnePole = etykietaPrędkości;
            else
            {
                // All five properties are set together and only here, so a failed check leaves
                // every one of them unchanged.
                Moc = moc;
                Napięcie = napięcie;
                Prąd = prąd;
                Częstotliwość = częstotliwość;
                WirnikRotacja = prędkość;
                return true;
            }

            // The faulty field is named by its label's current text, which the constructor took
            // from napisy.
            MessageBox.Show(Teksty.BłędneDane + "\n" + błędnePole.Text, Teksty.TytułBłędu, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private static Boolean LiczbaDodatnia(string tekst, out double liczba)
        {
            // Only ',' is swapped, so "1,5" and "1.5" both read as 1.5, while "1,000.5" becomes
            // "1.000.5" and fails. The Float style also admits surrounding spaces, a sign and an
            // exponent, so "2e1" reads as 20.
            return double.TryParse(tekst.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out liczba) && liczba > 0;
        }

        private static Boolean LiczbaCałkowitaDodatnia(string tekst, out Int32 liczba)
        {
            // No separator is replaced here. "230,0" and "230.0" both fail, because the Integer
            // style admits only spaces and a sign, and zero or a negative number fails the > 0
            // test.
            return Int32.TryParse(tekst, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczba) && liczba > 0;
        }

        public double Moc { get; private set; }
        public Int32 Napięcie { get; private set; }
        public double Prąd { get; private set; }
        public double Częstotliwość { get; private set; }
        /// <summary>
        /// Holds the rated speed read from polePrędkości.
        /// </summary>
        public Int32 WirnikRotacja { get; private set; }

        private TekstySilnika Teksty;

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label etykietaMocy;
        private Label etykietaNapięcia;
        private Label etykietaPrądu;
        private Label etykietaCzęstotliwości;
        private Label etykietaPrędkości;
        private TextBox poleMocy;
        private TextBox poleNapięcia;
        private TextBox polePrądu;
        private TextBox poleCzęstotliwości;
        private TextBox polePrędkości;

        /// <summary>
        /// Runs on Load, after the constructor has set the header text, so the black colour covers
        /// the caption taken from napisy.
        /// </summary>
        private void SzybkiStart2_1ParametrySilnika_Load(object sender, EventArgs e)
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
            this.etykietaMocy = new System.Windows.Forms.Label();
            this.etykietaNapięcia = new System.Windows.Forms.Label();
            this.etykietaPrądu = new System.Windows.Forms.Label();
            this.etykietaCzęstotliwości = new System.Windows.Forms.Label();
            this.etykietaPrędkości = new System.Windows.Forms.Label();
            this.poleMocy = new System.Windows.Forms.TextBox();
            this.poleNapięcia = new System.Windows.Forms.TextBox();
            this.polePrądu = new System.Windows.Forms.TextBox();
            this.poleCzęstotliwości = new System.Windows.Forms.TextBox();
            this.polePrędkości = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(206, 20);
            this.Tytuł.TabIndex = 15;
            this.Tytuł.Text = "Dane znamionowe silnika";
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
            this.Nagłówek.Text = "Proszę wpisać dane z tabliczki znamionowej silnika.";
            // 
            // etykietaMocy
            // 
            this.etykietaMocy.AutoSize = true;
            this.etykietaMocy.Location = new System.Drawing.Point(23, 103);
            this.etykietaMocy.Name = "etykietaMocy";
            this.etykietaMocy.Size = new System.Drawing.Size(113, 13);
            this.etykietaMocy.TabIndex = 5;
            this.etykietaMocy.Text = "Moc znamionowa [kW]:";
            // 
            // etykietaNapięcia
            // 
            this.etykietaNapięcia.AutoSize = true;
            this.etykietaNapięcia.Location = new System.Drawing.Point(23, 130);
            this.etykietaNapięcia.Name = "etykietaNapięcia";
            this.etykietaNapięcia.Size = new System.Drawing.Size(128, 13);
            this.etykietaNapięcia.TabIndex = 6;
            this.etykietaNapięcia.Text = "Napięcie znamionowe [V]:";
            // 
            // etykietaPrądu
            // 
            this.etykietaPrądu.AutoSize = true;
            this.etykietaPrądu.Location = new System.Drawing.Point(23, 157);
            this.etykietaPrądu.Name = "etykietaPrądu";
            this.etykietaPrądu.Size = new System.Drawing.Size(112, 13);
            this.etykietaPrądu.TabIndex = 7;
            this.etykietaPrądu.Text = "Prąd znamionowy [A]:";
            // 
            // etykietaCzęstotliwości
            // 
            this.etykietaCzęstotliwości.AutoSize = true;
            this.etykietaCzęstotliwości.Location = new System.Drawing.Point(23, 184);
            this.etykietaCzęstotliwości.Name = "etykietaCzęstotliwości";
            this.etykietaCzęstotliwości.Size = new System.Drawing.Size(158, 13);
            this.etykietaCzęstotliwości.TabIndex = 8;
            this.etykietaCzęstotliwości.Text = "Częstotliwość znamionowa [Hz]:";
            // 
            // etykietaPrędkości
            // 
            this.etykietaPrędkości.AutoSize = true;
            this.etykietaPrędkości.Location = new System.Drawing.Point(23, 211);
            this.etykietaPrędkości.Name = "etykietaPrędkości";
            this.etykietaPrędkości.Size = new System.Drawing.Size(160, 13);
            this.etykietaPrędkości.TabIndex = 9;
            this.etykietaPrędkości.Text = "Prędkość znamionowa [obr/min]:";
            // 
            // poleMocy
            // 
            this.poleMocy.Location = new System.Drawing.Point(251, 100);
            this.poleMocy.Name = "poleMocy";
            this.poleMocy.Size = new System.Drawing.Size(100, 20);
            this.poleMocy.TabIndex = 0;
            // 
            // poleNapięcia
            // 
            this.poleNapięcia.Location = new System.Drawing.Point(251, 127);
            this.poleNapięcia.Name = "poleNapięcia";
            this.poleNapięcia.Size = new System.Drawing.Size(100, 20);
            this.poleNapięcia.TabIndex = 1;
            // 
            // polePrądu
            // 
            this.polePrądu.Location = new System.Drawing.Point(251, 154);
            this.polePrądu.Name = "polePrądu";
            this.polePrądu.Size = new System.Drawing.Size(100, 20);
            this.polePrądu.TabIndex = 2;
            // 
            // poleCzęstotliwości
            // 
            this.poleCzęstotliwości.Location = new System.Drawing.Point(251, 181);
            this.poleCzęstotliwości.Name = "poleCzęstotliwości";
            this.poleCzęstotliwości.Size = new System.Drawing.Size(100, 20);
            this.poleCzęstotliwości.TabIndex = 3;
            // 
            // polePrędkości
            // 
            this.polePrędkości.Location = new System.Drawing.Point(251, 208);
            this.polePrędkości.Name = "polePrędkości";
            this.polePrędkości.Size = new System.Drawing.Size(100, 20);
            this.polePrędkości.TabIndex = 4;
            // 
            // SzybkiStart2_1ParametrySilnika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.polePrędkości);
            this.Controls.Add(this.poleCzęstotliwości);
            this.Controls.Add(this.polePrądu);
            this.Controls.Add(this.poleNapięcia);
            this.Controls.Add(this.poleMocy);
            this.Controls.Add(this.etykietaPrędkości);
            this.Controls.Add(this.etykietaCzęstotliwości);
            this.Controls.Add(this.etykietaPrądu);
            this.Controls.Add(this.etykietaNapięcia);
            this.Controls.Add(this.etykietaMocy);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "SzybkiStart2_1ParametrySilnika";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.SzybkiStart2_1ParametrySilnika_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
