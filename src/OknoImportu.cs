/*
 * Runs a step-by-step import wizard in a dialog. The constructor stacks seven page controls in the
 * central panel, and the Back and Next buttons move a page index through them, showing only the
 * page at that index. From the third page onward, Next stays disabled until Poprawność or
 * WybranaMoc is set, since their setters turn it back on. Setting PoprawnośćKońcowa passes the
 * result to the summary page, advances one page and leaves only the Cancel button active,
 * relabelled to finish. Going back clears the selection on the page returned to.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Xml.Serialization;

using System.Management;

using BD600_Communicator_Full.KontrolkiImportu;

namespace BD600_Communicator_Full
{
    public partial class OknoImportu : Form
    {
        /// <summary>
        /// Index into panelGłówny.Controls of the visible page. It starts at 0, the welcome page,
        /// and relies on the pages being added in the constructor's order.
        /// </summary>
        private short IndeksStrony;
        private bool PoprawnośćZbiorcza;
        private string Moc;
        private bool PoprawnośćKoniec;

        private KontrolkiImportu.Podsumowanie Podsumowanie;

        private TekstyGłównegoOknaImportu Napisy;

        /// <summary>
        /// Write-only; this setter is the way to enable or disable Next from outside the form.
        /// </summary>
        public bool Poprawność { set { PoprawnośćZbiorcza = value; przyciskDalej.Enabled = value; } }
        public string PlikEksportu { get; set; }
        public string RozdzielczośćCzęstotliwościowa { get; set; }
        /// <summary>
        /// Setting any value enables Next, whatever the value is.
        /// </summary>
        public string WybranaMoc { get { return Moc; } set { Moc = value; przyciskDalej.Enabled = true; } }
        public short LiczbaFaz { get; set; }
        private string NazwaPortu = ".";
        public string WybranyPort { get { return NazwaPortu; } set { NazwaPortu = value; } }
        public Falownik Falownik { get; set; }
        public TekstyStanówFalowników TekstyStanów { get; }
        public OpisyParametrów OpisyParametrów { get; }
        public bool PoprawnośćKońcowa
        {
            // Moves forward exactly one page, e.g. from index 5 to 6, the summary page added last.
            // Back and Next are both disabled, so the wizard can then only be closed.
            set
            {
                PoprawnośćKoniec = value;
                Podsumowanie.Poprawność = value;
                przyciskCofnij.Enabled = false;
                przyciskDalej.Enabled = false;
                przyciskAnuluj.Text = Napisy.PrzyciskZakończ;
                panelGłówny.Controls[IndeksStrony].Visible = false;
                IndeksStrony++;
                panelGłówny.Controls[IndeksStrony].Visible = true;
            }
        }
        public OknoImportu(TekstyStanówFalowników tekstyStanów, OpisyParametrów opisyParametrów, BD600_Communicator_Full.TekstyKreatoraImportu napisy)
        {
            InitializeComponent();
            TekstyStanów = tekstyStanów;
            OpisyParametrów = opisyParametrów;
            Text = napisy.OknoGłówne.TytułOkna;
            przyciskAnuluj.Text = napisy.OknoGłówne.PrzyciskAnuluj;
            przyciskCofnij.Text = napisy.OknoGłówne.PrzyciskCofnij;
            przyciskDalej.Text = napisy.OknoGłówne.PrzyciskDalej;
            Napisy = napisy.OknoGłówne;

            // The order of the Add calls below fixes indices 0 to 6, which the Back handler casts
            // by, so reordering them breaks those casts.
            int Szerokość = panelGłówny.Width;
            int Wysokość = panelGłówny.Height;
            int x, y;
            KontrolkiImportu.Powitanie Powitanie = new Powitanie(napisy.EkranPowitalny);
            // Centres each page in the panel using integer division; e.g. a page 300 wide in the
            // 370-wide panel gets x = 185 - 150 = 35.
            x = Szerokość / 2 - Powitanie.Width / 2;
            y = Wysokość / 2 - Powitanie.Height / 2;
            Powitanie.Location = new System.Drawing.Point(x, y);
            panelGłówny.Controls.Add(Powitanie);

            ResetFalownika ResetFalownika = new ResetFalownika(napisy.EkranResetu);
            x = Szerokość / 2 - ResetFalownika.Width / 2;
            y = Wysokość / 2 - ResetFalownika.Height / 2;
            ResetFalownika.Location = new System.Drawing.Point(x, y);
            // Every page but the first starts hidden, so only index 0 shows when the dialog opens.
            ResetFalownika.Visible = false;
            panelGłówny.Controls.Add(ResetFalownika);

            ZdefiniowanieFalownika ZdefiniowanieFalownika = new ZdefiniowanieFalownika(napisy.EkranDefiniowania);
            x = Szerokość / 2 - ZdefiniowanieFalownika.Width / 2;
            y = Wysokość / 2 - ZdefiniowanieFalownika.Height / 2;
            ZdefiniowanieFalownika.Location = new System.Drawing.Point(x, y);
            ZdefiniowanieFalownika.Visible = false;
            panelGłówny.Controls.Add(ZdefiniowanieFalownika);

            WybórKonfiguracji WybórKonfiguracji = new WybórKonfiguracji(napisy.EkranKonfiguracji);
            x = Szerokość / 2 - WybórKonfiguracji.Width / 2;
            y = Wysokość / 2 - WybórKonfiguracji.Height / 2;
            WybórKonfiguracji.Location = new System.Drawing.Point(x, y);
            WybórKonfiguracji.Visible = false;
            panelGłówny.Controls.Add(WybórKonfiguracji);

            WybórPortu WybórPortu = new WybórPortu(napisy.EkranPortu);
            x = Szerokość / 2 - WybórPortu.Width / 2;
            y = Wysokość / 2 - WybórPortu.Height / 2;
            WybórPortu.Location = new System.Drawing.Point(x, y);
            WybórPortu.Visible = false;
            panelGłówny.Controls.Add(WybórPortu);

            Programowanie Programowanie = new Programowanie(napisy.EkranProgramowania, napisy.OknoOczekiwania);
            x = Szerokość / 2 - Programowanie.Width / 2;
            y = Wysokość / 2 - Programowanie.Height / 2;
            Programowanie.Location = new System.Drawing.Point(x, y);
            Programowanie.Visible = false;
            panelGłówny.Controls.Add(Programowanie);

            // Kept in a field because PoprawnośćKońcowa forwards its value to this page.
            Podsumowanie = new KontrolkiImportu.Podsumowanie(napisy.EkranPodsumowania);
            x = Szerokość / 2 - Podsumowanie.Width / 2;
            y = Wysokość / 2 - Podsumowanie.Height / 2;
            Podsumowanie.Location = new System.Drawing.Point(x, y);
            Podsumowanie.Visible = false;
            panelGłówny.Controls.Add(Podsumowanie);

            // Back starts disabled because the wizard opens on the first page.
            przyciskCofnij.Enabled = false;
        }

        private void przyciskAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void przyciskCofnij_Click(object sender, EventArgs e)
        {
            // Skips the move at index 0 so the index never goes below the first page.
            if (IndeksStrony > 0) { panelGłówny.Controls[IndeksStrony].Visible = false; IndeksStrony--; panelGłówny.Controls[IndeksStrony].Visible = true; }
            // Switches on the new index, so the page being returned to has its selection cleared.
            // The as cast gives null if the control at that index is not of the expected type.
            switch (IndeksStrony)
            {
                case 4:
                    (panelGłówny.Controls[4] as WybórPortu).KasowanieWyboru();
                    break;
                case 3:
                    (panelGłówny.Controls[3] as WybórKonfiguracji).KasowanieWyboru();
                    break;
                case 2:
                    (panelGłówny.Controls[2] as ZdefiniowanieFalownika).KasowanieWyboru();
                    break;
                case 0:
                    przyciskCofnij.Enabled = false;
                    break;
                default:
                    break;
            }
            // Only the first two pages need no choice. For example, returning to index 2 leaves
            // Next disabled until Poprawność or WybranaMoc is set again.
            przyciskDalej.Enabled = IndeksStrony < 2;

        }

        private void przyciskDalej_Click(object sender, EventArgs e)
        {
            // The index must be incremented between hiding and showing so the two calls target the
            // old page and the new one.
            panelGłówny.Controls[IndeksStrony].Visible = false; IndeksStrony++; panelGłówny.Controls[IndeksStrony].Visible = true;
            // From index 2 onward, Next stays off until Poprawność or WybranaMoc turns it back on.
            if (IndeksStrony > 1) przyciskDalej.Enabled = false;
            // Back is enabled on every page except the summary at index 6; e.g. moving from 0 to 1
            // enables it.
            przyciskCofnij.Enabled = IndeksStrony < 6;

        }
    }
}
