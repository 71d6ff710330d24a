/*
 * Fills the power list from MoceBD600 for the checked supply and writes the chosen power and phase
 * count to the parent OknoImportu. Changing the supply refills the list and sets Poprawność false;
 * picking a power writes only LiczbaFaz and WybranaMoc and does not touch Poprawność.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BD600defs;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Page choosing the power and supply of the inverter to be programmed. The power list follows
    /// the supply; choosing a power sets the window's WybranaMoc and LiczbaFaz.
    /// </summary>
    public class ZdefiniowanieFalownika : UserControl
    {
        public ZdefiniowanieFalownika(TekstyEkranuDefiniowaniaImportu napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            Uwaga.Text = napisy.Uwaga;
            etykietaMoc.Text = napisy.EtykietaMoc;
            grupaZasilanie.Text = napisy.EtykietaZasilanie;
            zasilanieJednofazowe.Text = napisy.ZasilanieJednofazowe;
            zasilanieTrójfazowe.Text = napisy.ZasilanieTrójfazowe;

            // Three-phase is checked in the designer, before the handlers are attached.
            wybórMocy.Items.AddRange(MoceBD600.Trójfazowe);
        }

        /// <summary>
        /// Clears the chosen power; the window turns Next off itself.
        /// </summary>
        public void KasowanieWyboru()
        {
            // The -1 index makes the selection handler return early, so the window's WybranaMoc
            // and LiczbaFaz keep their last chosen values.
            wybórMocy.SelectedIndex = -1;
        }

        /// <summary>
        /// Another supply gives another power list, so the choice made so far is dropped.
        /// </summary>
        private void ObsługaZasilania(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so each switch fires it twice, once for the
            // unchecked button and once for the checked one; only the checked call acts.
            if (!((RadioButton)sender).Checked) return;
            // Clearing Items drops the selection without writing to the window, so WybranaMoc and
            // LiczbaFaz keep the old supply's values until a new power is picked.
            wybórMocy.Items.Clear();
            wybórMocy.Items.AddRange(zasilanieJednofazowe.Checked ? MoceBD600.Jednofazowe : MoceBD600.Trójfazowe);
            ((OknoImportu)ParentForm).Poprawność = false;
        }

        private void wybórMocy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 index, from KasowanieWyboru or from the list being cleared, returns before
            // anything is written to the window.
            if (wybórMocy.SelectedIndex < 0) return;
            OknoImportu okno = (OknoImportu)ParentForm;
            // The phase count is read from the radio button when the power is picked: 1 for
            // single-phase, 3 otherwise.
            okno.LiczbaFaz = (short)(zasilanieJednofazowe.Checked ? 1 : 3);
            okno.WybranaMoc = (string)wybórMocy.SelectedItem;
        }

        private void ZdefiniowanieFalownika_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label Uwaga;
        private Label etykietaMoc;
        private ComboBox wybórMocy;
        private GroupBox grupaZasilanie;
        private RadioButton zasilanieJednofazowe;
        private RadioButton zasilanieTrójfazowe;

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
            this.Uwaga = new System.Windows.Forms.Label();
            this.etykietaMoc = new System.Windows.Forms.Label();
            this.wybórMocy = new System.Windows.Forms.ComboBox();
            this.grupaZasilanie = new System.Windows.Forms.GroupBox();
            this.zasilanieJednofazowe = new System.Windows.Forms.RadioButton();
            this.zasilanieTrójfazowe = new System.Windows.Forms.RadioButton();
            this.grupaZasilanie.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(200, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "Programowany falownik";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 30);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // grupaZasilanie
            // 
            this.grupaZasilanie.Controls.Add(this.zasilanieJednofazowe);
            this.grupaZasilanie.Controls.Add(this.zasilanieTrójfazowe);
            this.grupaZasilanie.Location = new System.Drawing.Point(23, 75);
            this.grupaZasilanie.Name = "grupaZasilanie";
            this.grupaZasilanie.Size = new System.Drawing.Size(160, 70);
            this.grupaZasilanie.TabIndex = 2;
            this.grupaZasilanie.TabStop = false;
            this.grupaZasilanie.Text = "";
            // 
            // zasilanieJednofazowe
            // 
            this.zasilanieJednofazowe.AutoSize = true;
            this.zasilanieJednofazowe.Location = new System.Drawing.Point(12, 20);
            this.zasilanieJednofazowe.Name = "zasilanieJednofazowe";
            this.zasilanieJednofazowe.Size = new System.Drawing.Size(90, 17);
            this.zasilanieJednofazowe.TabIndex = 0;
            this.zasilanieJednofazowe.Text = "";
            this.zasilanieJednofazowe.UseVisualStyleBackColor = true;
            this.zasilanieJednofazowe.CheckedChanged += new System.EventHandler(this.ObsługaZasilania);
            // 
            // zasilanieTrójfazowe
            // 
            this.zasilanieTrójfazowe.AutoSize = true;
            this.zasilanieTrójfazowe.Checked = true;
            this.zasilanieTrójfazowe.Location = new System.Drawing.Point(12, 43);
            this.zasilanieTrójfazowe.Name = "zasilanieTrójfazowe";
            this.zasilanieTrójfazowe.Size = new System.Drawing.Size(90, 17);
            this.zasilanieTrójfazowe.TabIndex = 1;
            this.zasilanieTrójfazowe.TabStop = true;
            this.zasilanieTrójfazowe.Text = "";
            this.zasilanieTrójfazowe.UseVisualStyleBackColor = true;
            this.zasilanieTrójfazowe.CheckedChanged += new System.EventHandler(this.ObsługaZasilania);
            // 
            // etykietaMoc
            // 
            this.etykietaMoc.AutoSize = true;
            this.etykietaMoc.Location = new System.Drawing.Point(200, 85);
            this.etykietaMoc.Name = "etykietaMoc";
            this.etykietaMoc.Size = new System.Drawing.Size(40, 13);
            this.etykietaMoc.TabIndex = 3;
            this.etykietaMoc.Text = "";
            // 
            // wybórMocy
            // 
            this.wybórMocy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórMocy.Location = new System.Drawing.Point(200, 103);
            this.wybórMocy.Name = "wybórMocy";
            this.wybórMocy.Size = new System.Drawing.Size(100, 21);
            this.wybórMocy.TabIndex = 4;
            this.wybórMocy.SelectedIndexChanged += new System.EventHandler(this.wybórMocy_SelectedIndexChanged);
            // 
            // Uwaga
            // 
            this.Uwaga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Uwaga.Location = new System.Drawing.Point(20, 155);
            this.Uwaga.Name = "Uwaga";
            this.Uwaga.Size = new System.Drawing.Size(331, 55);
            this.Uwaga.TabIndex = 5;
            this.Uwaga.Text = "";
            // 
            // ZdefiniowanieFalownika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Uwaga);
            this.Controls.Add(this.wybórMocy);
            this.Controls.Add(this.etykietaMoc);
            this.Controls.Add(this.grupaZasilanie);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "ZdefiniowanieFalownika";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.ZdefiniowanieFalownika_Load);
            this.grupaZasilanie.ResumeLayout(false);
            this.grupaZasilanie.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
