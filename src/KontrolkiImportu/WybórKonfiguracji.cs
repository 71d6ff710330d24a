/*
 * Picks an .eksp file and checks it before the import window may move on. The dialog hands the
 * path to WybórPliku, which borrows a Falownik from the sibling WybórPortu page and validates the
 * file with it. It then compares the file's Moc and Fazy nodes with the parent OknoImportu's
 * WybranaMoc and LiczbaFaz. Only a file passing both checks sets PlikEksportu,
 * RozdzielczośćCzęstotliwościowa and Poprawność; every other outcome leaves Poprawność false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Page choosing the exported settings file. Only a file with an unchanged export of the power
    /// and phases chosen before turns Next on.
    /// </summary>
    public class WybórKonfiguracji : UserControl
    {
        public WybórKonfiguracji(TekstyEkranuKonfiguracjiImportu napisy)
        {
            InitializeComponent();

            Napisy = napisy;
            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            przyciskWyboru.Text = napisy.PrzyciskWyboru;
            stanPliku.Text = napisy.PoleOpisu;
        }

        /// <summary>
        /// The captions are kept after construction because KasowanieWyboru and the file check
        /// switch the status text between them.
        /// </summary>
        private TekstyEkranuKonfiguracjiImportu Napisy;

        /// <summary>
        /// Forgets the checked file; the window turns Next off itself.
        /// </summary>
        public void KasowanieWyboru()
        {
            stanPliku.Text = Napisy.PoleOpisu;
        }

        private void przyciskWyboru_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog wybieracz = new OpenFileDialog())
            {
                wybieracz.Filter = "*.eksp|*.eksp";
                if (wybieracz.ShowDialog() == DialogResult.OK)
                    WybórPliku(wybieracz.FileName);
            }
        }

        /// <summary>
        /// Checks the chosen file with a Falownik built as the port page builds it (port "." is
        /// never opened) and hands a compatible file's path and F00.11 to the window.
        /// </summary>
        private void WybórPliku(string ścieżka)
        {
            OknoImportu okno = (OknoImportu)ParentForm;
            // Poprawność is cleared first, so every branch below that fails or throws leaves the
            // window unable to go on.
            okno.Poprawność = false;

            byte adres;
            // First() needs a WybórPortu among the siblings on the same parent and throws
            // InvalidOperationException if there is none.
            Falownik falownik = Parent.Controls.OfType<WybórPortu>().First().NowyFalownik(".", out adres);

            // The check's result picks the branch: 0 shows PustyPlik, 1 goes on to the content
            // checks, and any other value shows the error text followed by the Falownik's Stan.
            switch (falownik.SprawdzeniePlikuEksportuXML(ścieżka))
            {
                case 0:
                    stanPliku.Text = Napisy.PustyPlik;
                    break;
                case 1:
                    XmlDocument plik = new XmlDocument();
                    plik.Load(ścieżka);
                    // Both are exact string compares against the window's values; if either node
                    // is missing, SelectSingleNode returns null and reading InnerText on it
                    // throws.
                    if (plik.SelectSingleNode("//Falowniki/Moc").InnerText != okno.WybranaMoc
                        || plik.SelectSingleNode("//Falowniki/Fazy").InnerText != okno.LiczbaFaz.ToString())
                    {
                        stanPliku.Text = Napisy.NiezgodnyPlik;
                        break;
                    }

                    List<string> wartości = new List<string>();
                    falownik.OdczytGrupyWartościFabrycznychXML(ref wartości, "F00", ścieżka);
                    stanPliku.Text = Napisy.ZgodnyPlik;
                    okno.PlikEksportu = ścieżka;
                    // Index 11 of the F00 group read from the file is F00.11, so the list must
                    // hold at least twelve entries or this indexing throws.
                    okno.RozdzielczośćCzęstotliwościowa = wartości[11];
                    okno.Poprawność = true;
                    // F00.00: 0 SVC and 1 VC are vector modes, 2 is U/f.
                    if (wartości[0] == "0" || wartości[0] == "1")
                        MessageBox.Show(Napisy.TreśćMsgBoxa, Napisy.Tytuł, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    stanPliku.Text = Napisy.TreśćBłędu + falownik.Stan;
                    break;
            }
        }

        private void WybórKonfiguracji_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Button przyciskWyboru;
        private Label stanPliku;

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
            this.przyciskWyboru = new System.Windows.Forms.Button();
            this.stanPliku = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(100, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "Wybór pliku";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 40);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // przyciskWyboru
            // 
            this.przyciskWyboru.Location = new System.Drawing.Point(23, 90);
            this.przyciskWyboru.Name = "przyciskWyboru";
            this.przyciskWyboru.Size = new System.Drawing.Size(90, 23);
            this.przyciskWyboru.TabIndex = 2;
            this.przyciskWyboru.Text = "Wybierz...";
            this.przyciskWyboru.UseVisualStyleBackColor = true;
            this.przyciskWyboru.Click += new System.EventHandler(this.przyciskWyboru_Click);
            // 
            // stanPliku
            // 
            this.stanPliku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stanPliku.Location = new System.Drawing.Point(20, 125);
            this.stanPliku.Name = "stanPliku";
            this.stanPliku.Size = new System.Drawing.Size(331, 80);
            this.stanPliku.TabIndex = 3;
            this.stanPliku.Text = "";
            // 
            // WybórKonfiguracji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stanPliku);
            this.Controls.Add(this.przyciskWyboru);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "WybórKonfiguracji";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.WybórKonfiguracji_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
