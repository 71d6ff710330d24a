/*
 * Programs the inverter held by the parent OknoImportu with the settings from its chosen export
 * file. A click opens the inverter, shows a modal wait window and writes F00.11 with the file's
 * resolution. It then runs ImportGrupy on a worker thread for each entry of Grupy, stopping at the
 * first failure. ImportGrupy reads a group's values from the export file and from the factory
 * file, walks them alongside the inverter's address and access tables, and writes only the
 * writable values that differ. The result, true only when every write succeeded, goes to the
 * window's PoprawnośćKońcowa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Page that programs the tested inverter from the chosen file: F00.11 first, then group by
    /// group every writable parameter whose value in the file differs from the factory value.
    /// </summary>
    public class Programowanie : UserControl
    {
        public Programowanie(TekstyEkranuProgramowaniaImportu napisy, TekstyOknaOczekiwaniaImportu napisyOczekiwania)
        {
            InitializeComponent();

            Napisy = napisy;
            NapisyOczekiwania = napisyOczekiwania;
            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            przyciskProgramuj.Text = napisy.PrzyciskProgramuj;
        }

        private TekstyEkranuProgramowaniaImportu Napisy;
        private TekstyOknaOczekiwaniaImportu NapisyOczekiwania;

        /// <summary>
        /// Group numbers in the order they are written; 15 is the A0 group.
        /// </summary>
        private static readonly int[] Grupy = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 15 };

        private async void przyciskProgramuj_Click(object sender, EventArgs e)
        {
            // ParentForm must be an OknoImportu, otherwise the cast throws.
            OknoImportu okno = (OknoImportu)ParentForm;
            Falownik falownik = okno.Falownik;
            string rozdzielczość = okno.RozdzielczośćCzęstotliwościowa;
            string plik = okno.PlikEksportu;
            // The inverter is at factory settings, so the file's resolution is set first and the
            // frequency values that follow are scaled by it.
            falownik.RozdzielczośćCzęstotliwości = uint.Parse(rozdzielczość);
            // This stays false if the inverter does not open, so the summary then reports failure
            // without showing a message box.
            bool poprawność = false;
            stanProgramowania.Text = NapisyOczekiwania.Przygotowywanie;

            if (falownik.Otwórz())
            {
                OknoOczekiwania oczekiwanie = new OknoOczekiwania(NapisyOczekiwania.Oczekiwanie, NapisyOczekiwania.TytułOkna);
                // Queued, so this handler carries on to the await while the wait window is up.
                BeginInvoke((Action)(() =>
                {
                    oczekiwanie.ShowDialog();
                }));

                // błąd: "gg.pp" + Błąd2 + value of the first failed write.
                string błąd = null;
                // The write runs on a worker thread so the UI thread stays free for the wait
                // window. Code after each await resumes on the UI thread, so the labels below are
                // updated directly.
                poprawność = await Task.Run(() => falownik.ZapisParametru(0, 11, rozdzielczość));
                if (!poprawność)
                    błąd = "00.11" + Napisy.Błąd2 + rozdzielczość;

                foreach (int grupa in Grupy)
                {
                    // This is checked before each group, so a failed F00.11 write skips every
                    // group and błąd keeps its 00.11 text.
                    if (!poprawność) break;
                    stanProgramowania.Text = Napisy.ImportowanieGrupy + "F" + grupa.ToString("00");
                    błąd = await Task.Run(() => ImportGrupy(falownik, grupa, plik));
                    poprawność = błąd == null;
                }

                // The wait window is closed on both paths, before any error message is shown.
                oczekiwanie.Close();
                if (!poprawność)
                    MessageBox.Show(Napisy.Błąd1 + błąd, NapisyOczekiwania.TytułOkna, MessageBoxButtons.OK, MessageBoxIcon.Error);
                falownik.Zamknij();
            }

            okno.PoprawnośćKońcowa = poprawność;
        }

        /// <summary>
        /// Writes one group's parameters that differ from factory, skipping read-only ones and
        /// F00.11. Entry k of the group is table entry start + k. Returns null when all writes
        /// succeed, else "gg.pp" + Błąd2 + the value of the failed write.
        /// </summary>
        private string ImportGrupy(Falownik falownik, int grupa, string plik)
        {
            string nazwa = "F" + grupa.ToString("00");
            List<string> wartościPliku = new List<string>();
            List<string> wartościFabryczne = new List<string>();
            falownik.OdczytGrupyWartościFabrycznychXML(ref wartościPliku, nazwa, plik);
            falownik.OdczytGrupyWartościFabrycznychXML(ref wartościFabryczne, nazwa, falownik.PlikFabryczny);

            // Gives the group's first table entry: group 0 gives F000 and group 10 gives FA00 (hex
            // digit), while group 7 starts at F701 and group 15 at A000.
            int początek = falownik.AdresyParametrów.IndexOf(grupa == 7 ? "F701" : grupa == 15 ? "A000" : "F" + grupa.ToString("X") + "00");
            for (int k = 0; k < wartościPliku.Count; k++)
            {
                string adres = falownik.AdresyParametrów[początek + k];
                // The two characters after the prefix are a hex parameter number; for example,
                // FA05 gives 5 and F70A gives 10.
                int numer = Convert.ToInt32(adres.Substring(2), 16);
                // F00.11 is skipped here because the click handler has already written it.
                if (falownik.DostępnośćParametrów[początek + k] == "BRAK" || (grupa == 0 && numer == 11))
                    continue;
                // Values are compared as numbers with a dot as the decimal separator, so 1.0 and 1
                // count as equal and are not written; a value that is not a number throws.
                if (double.Parse(wartościPliku[k], CultureInfo.InvariantCulture) == double.Parse(wartościFabryczne[k], CultureInfo.InvariantCulture))
                    continue;
                // The first failed write ends the group at once; writes made earlier in the group
                // stay on the inverter.
                if (!falownik.ZapisParametru(grupa, numer, wartościPliku[k]))
                    return grupa.ToString("00") + "." + numer.ToString("00") + Napisy.Błąd2 + wartościPliku[k];
            }
            return null;
        }

        private void Programowanie_Load(object sender, EventArgs e)
        {
            // The description is disabled so it cannot be edited, then its whole text, set in the
            // constructor, is coloured black.
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Button przyciskProgramuj;
        private Label stanProgramowania;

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
            this.przyciskProgramuj = new System.Windows.Forms.Button();
            this.stanProgramowania = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(220, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "Gotowy do zaprogramowania";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 52);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // przyciskProgramuj
            // 
            this.przyciskProgramuj.Location = new System.Drawing.Point(23, 100);
            this.przyciskProgramuj.Name = "przyciskProgramuj";
            this.przyciskProgramuj.Size = new System.Drawing.Size(90, 23);
            this.przyciskProgramuj.TabIndex = 2;
            this.przyciskProgramuj.Text = "Programuj";
            this.przyciskProgramuj.UseVisualStyleBackColor = true;
            this.przyciskProgramuj.Click += new System.EventHandler(this.przyciskProgramuj_Click);
            // 
            // stanProgramowania
            // 
            this.stanProgramowania.Location = new System.Drawing.Point(20, 135);
            this.stanProgramowania.Name = "stanProgramowania";
            this.stanProgramowania.Size = new System.Drawing.Size(331, 40);
            this.stanProgramowania.TabIndex = 3;
            this.stanProgramowania.Text = "";
            // 
            // Programowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stanProgramowania);
            this.Controls.Add(this.przyciskProgramuj);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "Programowanie";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.Programowanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
