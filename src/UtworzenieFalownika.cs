/*
 * A modal Windows Forms dialog collects an inverter's Modbus address, supply, power, serial line
 * settings and a description. The first constructor builds the controls, sets their captions and
 * list items from the given TekstyOknaFalownika texts, and selects defaults. The second
 * constructor chains to it and then overwrites those selections with an existing inverter's
 * values. Choosing a supply refills the power list through the SelectedIndexChanged handler, so
 * the supply has to be set before the power. OK sets DialogResult only after the address and
 * description pass their checks, and Ustawienia builds a new ParametryFalownika from the controls
 * each time it is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using BD600defs;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Dialog that defines a new inverter or changes the current one. Without settings it opens
    /// at the factory communication settings (address 1, 9600, 8, None, One, 3 phases 400 V,
    /// first power). Ustawienia reads the controls whenever it is asked.
    /// </summary>
    public class UtworzenieFalownika : Form
    {
        public UtworzenieFalownika(TekstyOknaFalownika napisy)
        {
            // InitializeComponent must run first, because it creates every control used below and
            // hooks the supply handler that setting the supply index relies on.
            InitializeComponent();
            Napisy = napisy;

            Text = napisy.Tytuł;
            etykietaAdres.Text = napisy.AdresModbus;
            etykietaZasilanie.Text = napisy.Zasilanie;
            etykietaMoc.Text = napisy.Moc;
            etykietaPrędkość.Text = napisy.PrędkośćTransmisji;
            etykietaBityDanych.Text = napisy.BityDanych;
            etykietaParzystość.Text = napisy.Parzystość;
            etykietaBityStop.Text = napisy.BityStop;
            etykietaOpis.Text = napisy.Opis;
            przyciskOK.Text = napisy.PrzyciskOK;
            przyciskAnuluj.Text = napisy.PrzyciskAnuluj;

            wybórZasilania.Items.AddRange(new object[] { napisy.ZasilanieJednofazowe, napisy.ZasilanieTrójfazowe });
            // The rates go in as boxed ints and the data bits as boxed shorts. SelectedItem
            // matches items with Equals, so later selections must pass the same type: (short)8 is
            // found, but an int 8 is not. Ustawienia unboxes them with the same casts.
            wybórPrędkości.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            wybórBitówDanych.Items.AddRange(new object[] { (short)7, (short)8 });
            // The parity texts are in the same order as the Parzystości array, so the selected
            // index maps straight to a Parity value.
            wybórParzystości.Items.AddRange(new object[] { napisy.ParzystośćBrak, napisy.ParzystośćParzysta, napisy.ParzystośćNieparzysta });
            // Stop bits are shown as text and only the index is read back: 0 means One and 1 means
            // Two.
            wybórBitówStop.Items.AddRange(new object[] { "1", "2" });

            // Factory communication settings; the power list is filled by the supply choice.
            poleAdres.Text = "1";
            // Index 1 is the three-phase entry, which Ustawienia turns into 3 phases and 400 V.
            wybórZasilania.SelectedIndex = 1;
            wybórPrędkości.SelectedItem = 9600;
            wybórBitówDanych.SelectedItem = (short)8;
            wybórParzystości.SelectedIndex = 0;
            wybórBitówStop.SelectedIndex = 0;
        }

        /// <summary>The dialog prefilled with the settings of an existing inverter (Edycja).</summary>
        public UtworzenieFalownika(byte adres, short liczbaFaz, short napięcieZasilające, string moc,
            int prędkośćTransmisji, short bityDanych, Parity parzystość, StopBits bityStop,
            string opis, TekstyOknaFalownika napisy) : this(napisy)
        {
            poleAdres.Text = adres.ToString();
            // Any phase count other than 1 selects three-phase. napięcieZasilające is not read,
            // because Ustawienia derives the voltage from the phase count.
            wybórZasilania.SelectedIndex = liczbaFaz == 1 ? 0 : 1;
            // This must come after the supply choice, because setting the supply rebuilds the
            // power list and would discard this selection.
            wybórMocy.SelectedItem = moc;
            wybórPrędkości.SelectedItem = prędkośćTransmisji;
            wybórBitówDanych.SelectedItem = bityDanych;
            // A parity other than None, Even or Odd, such as Mark, gives IndexOf -1, and Math.Max
            // turns that into index 0 (None).
            wybórParzystości.SelectedIndex = Math.Max(0, Array.IndexOf(Parzystości, parzystość));
            // Every value except Two, including OnePointFive, shows as one stop bit.
            wybórBitówStop.SelectedIndex = bityStop == StopBits.Two ? 1 : 0;
            poleOpisu.Text = opis;
        }

        /// <summary>The settings as the controls show them now.</summary>
        public ParametryFalownika Ustawienia
        {
            get
            {
                // byte.Parse throws for text outside 0 to 255. Once OK has closed the dialog, the
                // address has passed the 1 to 247 check. Supply index 0 gives LiczbaFaz 1 and 230
                // V, and index 1 gives 3 and 400 V.
                return new ParametryFalownika
                {
                    AdresModbus = byte.Parse(poleAdres.Text.Trim()),
                    LiczbaFaz = (short)(wybórZasilania.SelectedIndex == 0 ? 1 : 3),
                    NapięcieZasilające = (short)(wybórZasilania.SelectedIndex == 0 ? 230 : 400),
                    Moc = (string)wybórMocy.SelectedItem,
                    PrędkośćTransmisji = (int)wybórPrędkości.SelectedItem,
                    BityDanych = (short)wybórBitówDanych.SelectedItem,
                    Parzystość = Parzystości[wybórParzystości.SelectedIndex],
                    BityStop = wybórBitówStop.SelectedIndex == 1 ? StopBits.Two : StopBits.One,
                    TreśćOpisuFalownika = poleOpisu.Text
                };
            }
        }

        private TekstyOknaFalownika Napisy;
        /// <summary>
        /// The order None, Even, Odd matches the parity list items. Both the edit constructor and
        /// Ustawienia index into this array.
        /// </summary>
        private static readonly Parity[] Parzystości = { Parity.None, Parity.Even, Parity.Odd };

        /// <summary>The power list follows the supply: 1-phase 230 V or 3-phase 400 V.</summary>
        private void wybórZasilania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is rebuilt on every supply change, so a power picked earlier is lost.
            wybórMocy.Items.Clear();
            wybórMocy.Items.AddRange(wybórZasilania.SelectedIndex == 0 ? MoceBD600.Jednofazowe : MoceBD600.Trójfazowe);
            // Index 0 requires the chosen MoceBD600 list to be non-empty. It gives Moc a value
            // even if the user never opens the power list.
            wybórMocy.SelectedIndex = 0;
        }

        /// <summary>OK closes the dialog only with a valid address and a description.</summary>
        private void przyciskOK_Click(object sender, EventArgs e)
        {
            byte adres;
            // TryParse rejects anything outside 0 to 255, and the range check then rules out 0 and
            // 248 to 255. For example, "300" fails the parse and "0" fails the range, and both
            // show BłędnyAdres.
            if (!byte.TryParse(poleAdres.Text.Trim(), out adres) || adres < 1 || adres > 247)
            {
                MessageBox.Show(Napisy.BłędnyAdres, Napisy.Tytuł, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Whitespace alone counts as no description, but the text is stored untrimmed.
            if (poleOpisu.Text.Trim() == "")
            {
                MessageBox.Show(Napisy.BrakOpisu, Napisy.Tytuł, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog. The early returns above leave it open
            // so the user can correct the field.
            DialogResult = DialogResult.OK;
        }

        private IContainer components = null;
        private Label etykietaAdres;
        private TextBox poleAdres;
        private Label etykietaZasilanie;
        private ComboBox wybórZasilania;
        private Label etykietaMoc;
        private ComboBox wybórMocy;
        private Label etykietaPrędkość;
        private ComboBox wybórPrędkości;
        private Label etykietaBityDanych;
        private ComboBox wybórBitówDanych;
        private Label etykietaParzystość;
        private ComboBox wybórParzystości;
        private Label etykietaBityStop;
        private ComboBox wybórBitówStop;
        private Label etykietaOpis;
        private TextBox poleOpisu;
        private Button przyciskOK;
        private Button przyciskAnuluj;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// przyciskAnuluj has DialogResult.Cancel and is the CancelButton, so Cancel and Esc close
        /// the dialog without any check. przyciskOK has no DialogResult and is the AcceptButton, so
        /// Enter runs the same checks as a click.
        /// </summary>
        private void InitializeComponent()
        {
            this.etykietaAdres = new System.Windows.Forms.Label();
            this.poleAdres = new System.Windows.Forms.TextBox();
            this.etykietaZasilanie = new System.Windows.Forms.Label();
            this.wybórZasilania = new System.Windows.Forms.ComboBox();
            this.etykietaMoc = new System.Windows.Forms.Label();
            this.wybórMocy = new System.Windows.Forms.ComboBox();
            this.etykietaPrędkość = new System.Windows.Forms.Label();
            this.wybórPrędkości = new System.Windows.Forms.ComboBox();
            this.etykietaBityDanych = new System.Windows.Forms.Label();
            this.wybórBitówDanych = new System.Windows.Forms.ComboBox();
            this.etykietaParzystość = new System.Windows.Forms.Label();
            this.wybórParzystości = new System.Windows.Forms.ComboBox();
            this.etykietaBityStop = new System.Windows.Forms.Label();
            this.wybórBitówStop = new System.Windows.Forms.ComboBox();
            this.etykietaOpis = new System.Windows.Forms.Label();
            this.poleOpisu = new System.Windows.Forms.TextBox();
            this.przyciskOK = new System.Windows.Forms.Button();
            this.przyciskAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // etykietaAdres
            // 
            this.etykietaAdres.AutoSize = true;
            this.etykietaAdres.Location = new System.Drawing.Point(12, 18);
            this.etykietaAdres.Name = "etykietaAdres";
            this.etykietaAdres.TabIndex = 0;
            // 
            // poleAdres
            // 
            this.poleAdres.Location = new System.Drawing.Point(200, 15);
            this.poleAdres.Name = "poleAdres";
            this.poleAdres.Size = new System.Drawing.Size(180, 20);
            this.poleAdres.TabIndex = 1;
            // 
            // etykietaZasilanie
            // 
            this.etykietaZasilanie.AutoSize = true;
            this.etykietaZasilanie.Location = new System.Drawing.Point(12, 46);
            this.etykietaZasilanie.Name = "etykietaZasilanie";
            this.etykietaZasilanie.TabIndex = 2;
            // 
            // wybórZasilania
            // 
            this.wybórZasilania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórZasilania.Location = new System.Drawing.Point(200, 43);
            this.wybórZasilania.Name = "wybórZasilania";
            this.wybórZasilania.Size = new System.Drawing.Size(180, 21);
            this.wybórZasilania.TabIndex = 3;
            this.wybórZasilania.SelectedIndexChanged += new System.EventHandler(this.wybórZasilania_SelectedIndexChanged);
            // 
            // etykietaMoc
            // 
            this.etykietaMoc.AutoSize = true;
            this.etykietaMoc.Location = new System.Drawing.Point(12, 74);
            this.etykietaMoc.Name = "etykietaMoc";
            this.etykietaMoc.TabIndex = 4;
            // 
            // wybórMocy
            // 
            this.wybórMocy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórMocy.Location = new System.Drawing.Point(200, 71);
            this.wybórMocy.Name = "wybórMocy";
            this.wybórMocy.Size = new System.Drawing.Size(180, 21);
            this.wybórMocy.TabIndex = 5;
            // 
            // etykietaPrędkość
            // 
            this.etykietaPrędkość.AutoSize = true;
            this.etykietaPrędkość.Location = new System.Drawing.Point(12, 102);
            this.etykietaPrędkość.Name = "etykietaPrędkość";
            this.etykietaPrędkość.TabIndex = 6;
            // 
            // wybórPrędkości
            // 
            this.wybórPrędkości.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórPrędkości.Location = new System.Drawing.Point(200, 99);
            this.wybórPrędkości.Name = "wybórPrędkości";
            this.wybórPrędkości.Size = new System.Drawing.Size(180, 21);
            this.wybórPrędkości.TabIndex = 7;
            // 
            // etykietaBityDanych
            // 
            this.etykietaBityDanych.AutoSize = true;
            this.etykietaBityDanych.Location = new System.Drawing.Point(12, 130);
            this.etykietaBityDanych.Name = "etykietaBityDanych";
            this.etykietaBityDanych.TabIndex = 8;
            // 
            // wybórBitówDanych
            // 
            this.wybórBitówDanych.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórBitówDanych.Location = new System.Drawing.Point(200, 127);
            this.wybórBitówDanych.Name = "wybórBitówDanych";
            this.wybórBitówDanych.Size = new System.Drawing.Size(180, 21);
            this.wybórBitówDanych.TabIndex = 9;
            // 
            // etykietaParzystość
            // 
            this.etykietaParzystość.AutoSize = true;
            this.etykietaParzystość.Location = new System.Drawing.Point(12, 158);
            this.etykietaParzystość.Name = "etykietaParzystość";
            this.etykietaParzystość.TabIndex = 10;
            // 
            // wybórParzystości
            // 
            this.wybórParzystości.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórParzystości.Location = new System.Drawing.Point(200, 155);
            this.wybórParzystości.Name = "wybórParzystości";
            this.wybórParzystości.Size = new System.Drawing.Size(180, 21);
            this.wybórParzystości.TabIndex = 11;
            // 
            // etykietaBityStop
            // 
            this.etykietaBityStop.AutoSize = true;
            this.etykietaBityStop.Location = new System.Drawing.Point(12, 186);
            this.etykietaBityStop.Name = "etykietaBityStop";
            this.etykietaBityStop.TabIndex = 12;
            // 
            // wybórBitówStop
            // 
            this.wybórBitówStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórBitówStop.Location = new System.Drawing.Point(200, 183);
            this.wybórBitówStop.Name = "wybórBitówStop";
            this.wybórBitówStop.Size = new System.Drawing.Size(180, 21);
            this.wybórBitówStop.TabIndex = 13;
            // 
            // etykietaOpis
            // 
            this.etykietaOpis.AutoSize = true;
            this.etykietaOpis.Location = new System.Drawing.Point(12, 214);
            this.etykietaOpis.Name = "etykietaOpis";
            this.etykietaOpis.TabIndex = 14;
            // 
            // poleOpisu
            // 
            this.poleOpisu.Location = new System.Drawing.Point(15, 233);
            this.poleOpisu.Multiline = true;
            this.poleOpisu.Name = "poleOpisu";
            this.poleOpisu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.poleOpisu.Size = new System.Drawing.Size(365, 60);
            this.poleOpisu.TabIndex = 15;
            // 
            // przyciskOK
            // 
            this.przyciskOK.Location = new System.Drawing.Point(224, 305);
            this.przyciskOK.Name = "przyciskOK";
            this.przyciskOK.Size = new System.Drawing.Size(75, 23);
            this.przyciskOK.TabIndex = 16;
            this.przyciskOK.UseVisualStyleBackColor = true;
            this.przyciskOK.Click += new System.EventHandler(this.przyciskOK_Click);
            // 
            // przyciskAnuluj
            // 
            this.przyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.przyciskAnuluj.Location = new System.Drawing.Point(305, 305);
            this.przyciskAnuluj.Name = "przyciskAnuluj";
            this.przyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.przyciskAnuluj.TabIndex = 17;
            this.przyciskAnuluj.UseVisualStyleBackColor = true;
            // 
            // UtworzenieFalownika
            // 
            this.AcceptButton = this.przyciskOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.przyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(395, 340);
            this.Controls.Add(this.etykietaAdres);
            this.Controls.Add(this.poleAdres);
            this.Controls.Add(this.etykietaZasilanie);
            this.Controls.Add(this.wybórZasilania);
            this.Controls.Add(this.etykietaMoc);
            this.Controls.Add(this.wybórMocy);
            this.Controls.Add(this.etykietaPrędkość);
            this.Controls.Add(this.wybórPrędkości);
            this.Controls.Add(this.etykietaBityDanych);
            this.Controls.Add(this.wybórBitówDanych);
            this.Controls.Add(this.etykietaParzystość);
            this.Controls.Add(this.wybórParzystości);
            this.Controls.Add(this.etykietaBityStop);
            this.Controls.Add(this.wybórBitówStop);
            this.Controls.Add(this.etykietaOpis);
            this.Controls.Add(this.poleOpisu);
            this.Controls.Add(this.przyciskOK);
            this.Controls.Add(this.przyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UtworzenieFalownika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
