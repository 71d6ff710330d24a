/*
 * Sets up the main window and its startup state. The constructor sizes the form to the screen and
 * creates the Napisy string set. It hides all 75 parameter rows and disables the menus and groups,
 * then fills the port menu with every COM device that WMI reports as a Plug and Play entity. If
 * that scan fails, the error goes to the log box instead. The many fields hold the serial link
 * settings, state flags and designer controls used by the rest of the class. The two async
 * handlers share one pattern: show a modal waiting dialog while WyświetlenieGrupy runs, then close
 * it.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Configuration.Install;
using System.Resources;

namespace BD600_Communicator_Full {
    public partial class Form1 : Form {
        /// <summary>
        /// InitializeComponent must come first, because every later step reads or changes controls
        /// it creates, including the etykietaN, ekspN, wartośćN and guzikN rows found by name.
        /// </summary>
        public Form1() {
            InitializeComponent();
            // Appends the Wersja field to the designer title, so a title "X" becomes "X v1.3.0".
            this.Text = this.Text + " v" + Wersja;

            // Only the primary screen is measured, so on a multi-monitor setup the window is
            // fitted to that screen whichever one it opens on.
            int szerokośćEkranu = Screen.PrimaryScreen.Bounds.Width;
            int wysokośćEkranu = Screen.PrimaryScreen.Bounds.Height;
            // The window is shrunk only when the screen is narrower than 1767 px; for example, a
            // 1366 px wide screen gives Width = 1366 - 80 = 1286, while a 1920 px screen keeps the
            // designer width.
            if (szerokośćEkranu < 1767) { // sprytnie
                Width = szerokośćEkranu - 80;
            }
            // Traced example: a 768 px high screen gives Height = 688; screens 1016 px or taller
            // keep the designer height.
            if (wysokośćEkranu < 1016) { //sposób na dopasowanie rozmiaru okna do rozdziałki, 80 px dla paska narzędzi i paska zadań.
                Height = wysokośćEkranu - 80;
            }

            // Napisy has to exist before JęzykInterfejsu runs and before the WMI catch block
            // below, which reads Napisy.PoleLogu for its log text.
            Napisy = new Napisy("PL");
            // The language is stored here in lower case ("pl"), while Napisy was built with "PL".
            WybranyJęzyk = "pl";

            // Takes the culture's decimal separator as a single char, e.g. ',' under a Polish
            // culture and '.' under en-US; Convert.ToChar on a string needs that string to be
            // exactly one character long.
            ZnakDziesiętny = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            
            // Runs after Napisy and WybranyJęzyk are set, so the interface texts come from the
            // Polish string set at startup.
            JęzykInterfejsu();

            // obsługa przewijania kółkiem nad comboboxem. Uwaga - nadpisywanie eventu kółka myszy
            // Zdarzenie przewinięcia wskaźnika myszy o jedno kliknięcie dolnego (ujemnego) lub górnego (dodatniego) odpowiada zmianie wyboru o 1 w górę/dół
            wybórGrupy.MouseWheel += new MouseEventHandler(WybórGrupy_MouseWheel);


            // oczekiwanie na podpowiedź nad menu, żeby nie przeszkadzało
            toolTip.IsBalloon = true;
            // 250 ms delay before the balloon appears; ShowAlways lets the tip show even when the
            // form is not the active window.
            toolTip.InitialDelay = 250;
            toolTip.ShowAlways = true;

            // oczekiwanie na podpowiedź nad ścieżką, żeby nie przeszkadzało
            tooltipŚcieżki.IsBalloon = true;
            // Same settings as the menu tooltip, kept on a separate ToolTip instance so the path
            // hint can be set independently.
            tooltipŚcieżki.InitialDelay = 250;
            tooltipŚcieżki.ShowAlways = true;

            // Uzyskanie referencji do obiektu GUI po jego nazwie będącej zmienną (nie Define.Name IntelliSense'a).
            // w pętli, żeby ukryć wszystkie kotrolki
            for (int i=0; i<75; i++) {
                (Controls.Find("etykieta" + i.ToString(), true).FirstOrDefault() as Label).Visible = false;
                (Controls.Find("eksp" + i.ToString(), true).FirstOrDefault() as Label).Visible = false;
                (Controls.Find("wartość" + i.ToString(), true).FirstOrDefault() as Label).Visible = false;
                (Controls.Find("guzik" + i.ToString(), true).FirstOrDefault() as Button).Visible = false;
            }
            // Refresh, factory export, group read and parameter editing stay disabled at startup,
            // since there is no loaded parameter data yet.
            guzikOdśwież.Enabled = false;
            eksportFabr.Enabled = false;
            grupaOdczytGrupowy.Enabled = false;
            grupaParametrów.Enabled = false;
            // All five row panels are hidden on top of the per-row hiding done in the loop above.
            panel5.Visible = false;
            panel4.Visible = false;
            panel3.Visible = false;
            panel2.Visible = false;
            panel1.Visible = false;

            //scan connect ports
            try {
                // WMI connection options: impersonate the caller, use default authentication and
                // enable privileges for the query.
                ConnectionOptions opcjePołączenia = new ConnectionOptions();
                opcjePołączenia.Impersonation = ImpersonationLevel.Impersonate;
                opcjePołączenia.Authentication = AuthenticationLevel.Default;
                opcjePołączenia.EnablePrivileges = true;
                // The scope points at root\CIMV2 on the local machine, built from
                // Environment.MachineName rather than ".".
                ManagementScope zakresWMI = new ManagementScope
                {
                    Path = new ManagementPath(@"\\" + Environment.MachineName + @"\root\CIMV2"),
                    Options = opcjePołączenia
                };
                // Connecting explicitly means a WMI failure throws here, inside the try, and ends
                // up in the log instead of stopping the constructor.
                zakresWMI.Connect();

                // Queries all Plug and Play entities and filters by caption, so serial adapters
                // whose caption contains "(COMn)" are found.
                ObjectQuery zapytaniePorty = new ObjectQuery("SELECT * FROM Win32_PnPEntity");
                ManagementObjectSearcher pobieraczInformacjiPorty = new ManagementObjectSearcher(zakresWMI, zapytaniePorty);
                // The using block disposes the searcher once enumeration ends, including when an
                // exception leaves the loop.
                using (pobieraczInformacjiPorty) {
                    string nazwaPortu = null;
                    foreach (ManagementObject zarządzanyPort in pobieraczInformacjiPorty.Get()) {
                        // Entities with no Caption are skipped, because ToString on a null
                        // property value would throw.
                        if (zarządzanyPort != null && zarządzanyPort["Caption"] != null) {
                            nazwaPortu = zarządzanyPort["Caption"].ToString();
                            if (nazwaPortu.Contains("(COM")) {
                                // Example: caption "USB Serial Device (COM3)" becomes "(COM3)"
                                // from the last "(COM", then "COM3" after both brackets are
                                // removed; LastIndexOf picks the final occurrence if the text
                                // contains more than one.
                                nazwaPortu = nazwaPortu.Substring(nazwaPortu.LastIndexOf("(COM"));
                                nazwaPortu = nazwaPortu.Replace("(", String.Empty);
                                nazwaPortu = nazwaPortu.Replace(")", String.Empty);
                                // Each port adds a new submenu item, which the next line reads
                                // back as the last entry to set its text, name and click handler.
                                portMenuItem.DropDownItems.Add(new ToolStripMenuItem(nazwaPortu));
                                ToolStripItem guzik = portMenuItem.DropDownItems[portMenuItem.DropDownItems.Count - 1];
                                guzik.Text = nazwaPortu;
                                // The count is read after the add, so the first port added to an
                                // empty menu is named "Port_nr1", the second "Port_nr2", and so
                                // on.
                                guzik.Name = "Port_nr" + portMenuItem.DropDownItems.Count.ToString();
                                // Every port entry shares one handler, ObsługaWyboruPortu, which
                                // receives the clicked item as sender.
                                guzik.Click += new EventHandler(ObsługaWyboruPortu);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Error path: focus the log, append a timestamped localised message with the
                // exception text, then move the caret to the end and scroll so the newest line is
                // visible.
                poleLogu.Focus();
                poleLogu.AppendText(System.DateTime.Now.ToString() + Napisy.PoleLogu.BłądWykrywaniaPortów + ex.Message + "\n");
                poleLogu.SelectionStart = poleLogu.Text.Length;
                poleLogu.ScrollToCaret();
            }

            // Each of the nine status labels is passed to ŚrodkowanieEtykiety with the "."
            // placeholder, the same value WybranyPort starts with.
            ŚrodkowanieEtykiety(fazyLabel, ".");
            ŚrodkowanieEtykiety(napięcieLabel, ".");
            ŚrodkowanieEtykiety(mocLabel, ".");
            ŚrodkowanieEtykiety(portLabel, ".");
            ŚrodkowanieEtykiety(adresLabel, ".");
            ŚrodkowanieEtykiety(baudLabel, ".");
            ŚrodkowanieEtykiety(daneLabel, ".");
            ŚrodkowanieEtykiety(parzystośćLabel, ".");
            ŚrodkowanieEtykiety(stopLabel, ".");

            // Saving, editing, basic configuration and the communication menu start disabled, and
            // the on/off indicator is hidden, so none of them can be used before a device or file
            // is available.
            zapiszToolStripMenuItem.Enabled = false;
            zapiszJakoToolStripMenuItem.Enabled = false;
            edycjaMenuItem.Enabled = false;
            labelOnOff.Visible = false;
            podstawowaKonfiguracjaToolStripMenuItem.Enabled = false;
            komunikacjaMenuItem.Enabled = false;

        }
        #region zmienne

        /// <summary>
        /// Field named after its own type; it holds the active string set and is replaced only by
        /// assigning a new Napisy instance.
        /// </summary>
        Napisy Napisy;
        /// <summary>
        /// Filled once in the constructor from the current culture.
        /// </summary>
        private char ZnakDziesiętny;
        /// <summary>
        /// Serial link and device settings; Adres is a byte, so it can only hold 0 to 255.
        /// </summary>
        private byte Adres;
        private short LiczbaFaz;
        private short NapięcieZasilające;
        private string Moc;
        private int PrędkośćTransmisji;
        private short BityDanych;
        /// <summary>
        /// Parity and StopBits are the System.IO.Ports enums, so these values match what a
        /// SerialPort expects.
        /// </summary>
        private Parity Parzystość;
        private StopBits BityStop;
        private string TreśćOpisu;
        /// <summary>
        /// State flags start as: no device, no communication, not saved, factory highlighting on,
        /// and treated as already exported.
        /// </summary>
        bool JestFalownik = false;
        bool JestKomunikacja = false;
        bool FalownikJestZapisany = false;
        bool PodświetlenieFabryczne = true;
        bool FalownikJestWyeksportowany = true;
        private string NazwaPliku; // moja zmienna
        /// <summary>
        /// "." is the "no port chosen" value, the same text the status labels are given at startup.
        /// </summary>
        string WybranyPort = ".";
        /// <summary>
        /// Empty until a file path is known.
        /// </summary>
        string ŚcieżkaPliku = "";

        /// <summary>
        /// Holds the Falownik object; as a reference field it stays null until something assigns
        /// it.
        /// </summary>
        private Falownik falka;

        /// <summary>
        /// Version text appended to the window title in the constructor.
        /// </summary>
        private string Wersja = "1.3.0";
        #endregion
        /// <summary>
        /// Created by field initialisers, which run before the constructor body, so the constructor
        /// can configure both tooltips.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        ToolTip tooltipŚcieżki = new ToolTip();
        /// <summary>
        /// Empty until the constructor sets it to "pl".
        /// </summary>
        private string WybranyJęzyk = "";

        #region kontrolki

        /// <summary>
        /// Designer-managed container for components that need disposal.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Group selector whose SelectedIndexChanged and MouseWheel handlers drive which parameter
        /// group is shown.
        /// </summary>
        private ComboBox wybórGrupy;
        private GroupBox grupaParametrów;
        private GroupBox grupaOdczytGrupowy;
        private Panel panel1;
        /// <summary>
        /// Parameter rows follow the naming pattern guzikN, etykietaN, wartośćN, ekspN and fabrN
        /// for N from 0 to 74; the constructor finds controls by these exact names, so renaming one
        /// breaks the lookup.
        /// </summary>
        private Button guzik14;
        private Label etykieta14;
        private Button guzik13;
        private Label wartość14;
        private Label etykieta13;
        private Button guzik12;
        private Label wartość13;
        private Label etykieta12;
        private Button guzik11;
        private Label wartość12;
        private Label etykieta11;
        private Button guzik10;
        private Label wartość11;
        private Label etykieta10;
        private Button guzik9;
        private Label wartość10;
        private Label etykieta9;
        private Button guzik8;
        private Label wartość9;
        private Label etykieta8;
        private Button guzik7;
        private Label wartość8;
        private Label etykieta7;
        private Button guzik6;
        private Label wartość7;
        private Label etykieta6;
        private Button guzik5;
        private Label wartość6;
        private Label etykieta5;
        private Button guzik4;
        private Label wartość5;
        private Label etykieta4;
        private Button guzik3;
        private Label wartość4;
        private Label etykieta3;
        private Button guzik2;
        private Label wartość3;
        private Label etykieta2;
        private Button guzik1;
        private Label wartość2;
        private Button guzik0;
        private Label etykieta0;
        private Label etykieta1;
        private Label wartość0;
        private Label wartość1;
        private Panel panel5;
        private Button guzik74;
        private Label etykieta74;
        private Button guzik73;
        private Label wartość74;
        private Label etykieta73;
        private Button guzik72;
        private Label wartość73;
        private Label etykieta72;
        private Button guzik71;
        private Label wartość72;
        private Label etykieta71;
        private Button guzik70;
        private Label wartość71;
        private Label etykieta70;
        private Button guzik69;
        private Label wartość70;
        private Label etykieta69;
        private Button guzik68;
        private Label wartość69;
        private Label etykieta68;
        private Button guzik67;
        private Label wartość68;
        private Label etykieta67;
        private Button guzik66;
        private Label wartość67;
        private Label etykieta66;
        private Label wartość66;
        private Label etykieta65;
        private Button guzik64;
        private Label wartość65;
        private Label etykieta64;
        private Button guzik63;
        private Label wartość64;
        private Label etykieta63;
        private Button guzik62;
        private Label wartość63;
        private Label etykieta62;
        private Button guzik61;
        private Label wartość62;
        private Button guzik60;
        private Label etykieta60;
        private Label etykieta61;
        private Label wartość60;
        private Label wartość61;
        private Panel panel4;
        private Button guzik59;
        private Label etykieta59;
        private Button guzik58;
        private Label wartość59;
        private Label etykieta58;
        private Button guzik57;
        private Label wartość58;
        private Label etykieta57;
        private Button guzik56;
        private Label wartość57;
        private Label etykieta56;
        private Button guzik55;
        private Label wartość56;
        private Label etykieta55;
        private Button guzik54;
        private Label wartość55;
        private Label etykieta54;
        private Button guzik53;
        private Label wartość54;
        private Label etykieta53;
        private Button guzik52;
        private Label wartość53;
        private Label etykieta52;
        private Button guzik51;
        private Label wartość52;
        private Label etykieta51;
        private Button guzik50;
        private Label wartość51;
        private Label etykieta50;
        private Button guzik49;
        private Label wartość50;
        private Label etykieta49;
        private Button guzik48;
        private Label wartość49;
        private Label etykieta48;
        private Button guzik47;
        private Label wartość48;
        private Label etykieta47;
        private Button guzik46;
        private Label wartość47;
        private Button guzik45;
        private Label etykieta45;
        private Label etykieta46;
        private Label wartość45;
        private Label wartość46;
        private Panel panel3;
        private Button guzik44;
        private Label etykieta44;
        private Button guzik43;
        private Label wartość44;
        private Label etykieta43;
        private Button guzik42;
        private Label wartość43;
        private Label etykieta42;
        private Button guzik41;
        private Label wartość42;
        private Label etykieta41;
        private Button guzik40;
        private Label wartość41;
        private Label etykieta40;
        private Button guzik39;
        private Label wartość40;
        private Label etykieta39;
        private Button guzik38;
        private Label wartość39;
        private Label etykieta38;
        private Button guzik37;
        private Label wartość38;
        private Label etykieta37;
        private Button guzik36;
        private Label wartość37;
        private Label etykieta36;
        private Button guzik35;
        private Label wartość36;
        private Label etykieta35;
        private Button guzik34;
        private Label wartość35;
        private Label etykieta34;
        private Button guzik33;
        private Label wartość34;
        private Label etykieta33;
        private Button guzik32;
        private Label wartość33;
        private Label etykieta32;
        private Button guzik31;
        private Label wartość32;
        private Button guzik30;
        private Label etykieta30;
        private Label etykieta31;
        private Label wartość30;
        private Label wartość31;
        private Panel panel2;
        private Button guzik29;
        private Label etykieta29;
        private Button guzik28;
        private Label wartość29;
        private Label etykieta28;
        private Button guzik27;
        private Label wartość28;
        private Label etykieta27;
        private Button guzik26;
        private Label wartość27;
        private Label etykieta26;
        private Button guzik25;
        private Label wartość26;
        private Label etykieta25;
        private Button guzik24;
        private Label wartość25;
        private Label etykieta24;
        private Button guzik23;
        private Label wartość24;
        private Label etykieta23;
        private Button guzik22;
        private Label wartość23;
        private Label etykieta22;
        private Button guzik21;
        private Label wartość22;
        private Label etykieta21;
        private Button guzik20;
        private Label wartość21;
        private Label etykieta20;
        private Button guzik19;
        private Label wartość20;
        private Label etykieta19;
        private Button guzik18;
        private Label wartość19;
        private Label etykieta18;
        private Button guzik17;
        private Label wartość18;
        private Label etykieta17;
        private Button guzik16;
        private Label wartość17;
        private Button guzik15;
        private Label etykieta15;
        private Label etykieta16;
        private Label wartość15;
        private Label wartość16;
        /// <summary>
        /// guzik65 is declared apart from the panel5 block but still belongs to the 0 to 74
        /// numbering used by the name lookups.
        /// </summary>
        private Button guzik65;
        /// <summary>
        /// Factory export button, disabled in the constructor.
        /// </summary>
        private Button eksportFabr;
        private Label eksp74;
        private Label eksp73;
        private Label eksp72;
        private Label eksp71;
        private Label eksp70;
        private Label eksp69;
        private Label eksp68;
        private Label eksp67;
        private Label eksp66;
        private Label eksp65;
        private Label eksp64;
        private Label eksp63;
        private Label eksp62;
        private Label eksp60;
        private Label eksp61;
        private Label eksp59;
        private Label eksp58;
        private Label eksp57;
        private Label eksp56;
        private Label eksp55;
        private Label eksp54;
        private Label eksp53;
        private Label eksp52;
        private Label eksp51;
        private Label eksp50;
        private Label eksp49;
        private Label eksp48;
        private Label eksp47;
        private Label eksp45;
        private Label eksp46;
        private Label eksp44;
        private Label eksp43;
        private Label eksp42;
        private Label eksp41;
        private Label eksp40;
        private Label eksp39;
        private Label eksp38;
        private Label eksp37;
        private Label eksp36;
        private Label eksp35;
        private Label eksp34;
        private Label eksp33;
        private Label eksp32;
        private Label eksp30;
        private Label eksp31;
        private Label eksp29;
        private Label eksp28;
        private Label eksp27;
        private Label eksp26;
        private Label eksp25;
        private Label eksp24;
        private Label eksp23;
        private Label eksp22;
        private Label eksp21;
        private Label eksp20;
        private Label eksp19;
        private Label eksp18;
        private Label eksp17;
        private Label eksp15;
        private Label eksp16;
        private Label eksp14;
        private Label eksp13;
        private Label eksp12;
        private Label eksp11;
        private Label eksp10;
        private Label eksp9;
        private Label eksp8;
        private Label eksp7;
        private Label eksp6;
        private Label eksp5;
        private Label eksp4;
        private Label eksp3;
        private Label eksp2;
        private Label eksp0;
        private Label eksp1;
        /// <summary>
        /// Refresh button, enabled only once the first group has been displayed after a group
        /// selection.
        /// </summary>
        private Button guzikOdśwież;
        private Label labelGrupa;
        /// <summary>
        /// Log box; entries are appended with a timestamp and the view is scrolled to the end.
        /// </summary>
        private RichTextBox poleLogu;
        private Panel panel6;
        /// <summary>
        /// Each of the five row panels has its own par, fabryczne, zapisane and aktualne header
        /// labels, numbered 1 to 5.
        /// </summary>
        private Label par1;
        private Label fabryczne1;
        private Label zapisane1;
        private Label aktualne1;
        private Label fabr14;
        private Label fabr13;
        private Label fabr12;
        private Label fabr11;
        private Label fabr10;
        private Label fabr9;
        private Label fabr8;
        private Label fabr7;
        private Label fabr6;
        private Label fabr5;
        private Label fabr4;
        private Label fabr3;
        private Label fabr2;
        private Label fabr0;
        private Label fabr1;
        private Label par5;
        private Label fabryczne5;
        private Label zapisane5;
        private Label aktualne5;
        private Label fabr74;
        private Label fabr73;
        private Label fabr72;
        private Label fabr71;
        private Label fabr70;
        private Label fabr69;
        private Label fabr68;
        private Label fabr67;
        private Label fabr66;
        private Label fabr65;
        private Label fabr64;
        private Label fabr63;
        private Label fabr62;
        private Label fabr60;
        private Label fabr61;
        private Label par2;
        private Label fabryczne2;
        private Label zapisane2;
        private Label aktualne2;
        private Label fabr29;
        private Label fabr28;
        private Label fabr27;
        private Label fabr26;
        private Label fabr25;
        private Label fabr24;
        private Label fabr23;
        private Label fabr22;
        private Label fabr21;
        private Label fabr20;
        private Label fabr19;
        private Label fabr18;
        private Label fabr17;
        private Label fabr15;
        private Label fabr16;
        private Label par4;
        private Label fabryczne4;
        private Label zapisane4;
        private Label aktualne4;
        private Label fabr59;
        private Label fabr58;
        private Label fabr57;
        private Label fabr56;
        private Label fabr55;
        private Label fabr54;
        private Label fabr53;
        private Label fabr52;
        private Label fabr51;
        private Label fabr50;
        private Label fabr49;
        private Label fabr48;
        private Label fabr47;
        private Label fabr45;
        private Label fabr46;
        private Label par3;
        private Label fabryczne3;
        private Label zapisane3;
        private Label aktualne3;
        private Label fabr44;
        private Label fabr43;
        private Label fabr42;
        private Label fabr41;
        private Label fabr40;
        private Label fabr39;
        private Label fabr38;
        private Label fabr37;
        private Label fabr36;
        private Label fabr35;
        private Label fabr34;
        private Label fabr33;
        private Label fabr32;
        private Label fabr30;
        private Label fabr31;
        private MenuStrip menuStrip1;
        private Label stopLabel;
        private Label parzystośćLabel;
        private Label daneLabel;
        private Label baudLabel;
        private Label adresLabel;
        private Label labelBityStop;
        private Label labelParity;
        private Label labelBityDanych;
        private Label labelAdres;
        private Label labelBaud;
        private ToolStripMenuItem falownikToolStripMenuItem;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private ToolStripMenuItem komunikacjaMenuItem;
        private ToolStripMenuItem komunikacjaONItem;
        private ToolStripMenuItem komunikacjaOFFItem;
        /// <summary>
        /// Its drop-down is filled at runtime with one entry for each detected COM port.
        /// </summary>
        private ToolStripMenuItem portMenuItem;
        private Label labelMoc;
        private Label labelNapięcieZasilania;
        private Label labelLiczbaFaz;
        private Label mocLabel;
        private Label napięcieLabel;
        private Label fazyLabel;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel21;
        private Panel panel22;
        private Panel panel19;
        private Panel panel20;
        private Panel panel17;
        private Panel panel18;
        private Panel panel15;
        private Panel panel16;
        private Panel panel13;
        private Panel panel14;
        private Panel panel23;
        private Label portLabel;
        private Panel panel24;
        private Label labelPort;
        /// <summary>
        /// Description text box, paired with the TreśćOpisu field.
        /// </summary>
        private RichTextBox poleTreściOpisu;
        private Label labelOnOff;
        private Panel panelFabryczne1;
        private Panel panelZapisane1;
        private Panel panelFabryczne5;
        private Panel panelZapisane5;
        private Panel panelFabryczne2;
        private Panel panelZapisane2;
        private Panel panelFabryczne4;
        private Panel panelZapisane4;
        private Panel panelFabryczne3;
        private Panel panelZapisane3;
        /// <summary>
        /// Path label, paired with tooltipŚcieżki.
        /// </summary>
        private Label etykietaŚcieżka;
        private ToolStripMenuItem edycjaMenuItem;
        private Label etykietaOpisu;
        private ToolStripMenuItem HelpMenuItem;
        private ToolStripMenuItem instrukcjaToolStripMenuItem;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private ToolStripMenuItem podstawowaKonfiguracjaToolStripMenuItem;
        private ToolStripMenuItem importMenuItem;

        #endregion


        // Metoda uniemożliwiająca przewijanie formy
        protected override Point ScrollToControl(Control activeControl) {
            // Returning the current display origin stops WinForms from auto-scrolling the form
            // when a control gets focus, such as poleLogu.Focus in the constructor.
            return this.DisplayRectangle.Location;
        }

        /// <summary>
        /// Because the handler is async void, exceptions from WyświetlenieGrupy are not returned to
        /// the caller.
        /// </summary>
        async void wybórGrupy_SelectedIndexChanged(object sender, EventArgs e) {
            // A new waiting dialog is created on each selection; it is not reused between calls.
            OknoOczekiwania modalne = new OknoOczekiwania(Napisy.Interfejs.TekstOczekiwania, Napisy.Interfejs.TytułOczekiwania);
            // BeginInvoke queues ShowDialog so it runs once the handler yields at the await; the
            // dialog's modal loop keeps messages flowing while WyświetlenieGrupy runs.
            this.BeginInvoke(new Action(() => {
                modalne.ShowDialog();
                modalne.Dispose();
            }));
            await WyświetlenieGrupy();
            // Close ends the modal loop started by the queued call, whose ShowDialog then returns
            // and disposes the dialog.
            modalne.Close();
            // Refresh becomes usable only after a group has been shown at least once.
            guzikOdśwież.Enabled = true;
        }

        /// <summary>
        /// Same wait-dialog pattern as the group selection handler, re-running WyświetlenieGrupy
        /// for the current group without changing the button state.
        /// </summary>
        async void guzikOdśwież_Click(object sender, EventArgs e) { // odświeżanie parametrów
            OknoOczekiwania modalne = new OknoOczekiwania(Napisy.Interfejs.TekstOczekiwania, Napisy.Interfejs.TytułOczekiwania);
            this.BeginInvoke(new Action(() => {
                modalne.ShowDialog();
                modalne.Dispose();
            }));
            await WyświetlenieGrupy();
            modalne.Close();
        }
    }
}
