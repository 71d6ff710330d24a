using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Management;
using Microsoft.Win32;

namespace BD600_Communicator_Full
{
    public partial class Form1 : Form
    {
           
        /// <summary>
        /// Builds five 15-row parameter panels (0-74); every Zmień button shares one click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            wybórGrupy = new ComboBox();
            grupaParametrów = new GroupBox();
            etykietaŚcieżka = new Label();
            labelOnOff = new Label();
            panel6 = new Panel();
            panel1 = new Panel();
            panelFabryczne1 = new Panel();
            fabryczne1 = new Label();
            par1 = new Label();
            aktualne1 = new Label();
            fabr14 = new Label();
            fabr13 = new Label();
            fabr12 = new Label();
            fabr11 = new Label();
            fabr10 = new Label();
            fabr9 = new Label();
            fabr8 = new Label();
            fabr7 = new Label();
            fabr6 = new Label();
            fabr5 = new Label();
            fabr4 = new Label();
            fabr3 = new Label();
            fabr2 = new Label();
            fabr0 = new Label();
            fabr1 = new Label();
            eksp14 = new Label();
            eksp13 = new Label();
            eksp12 = new Label();
            eksp11 = new Label();
            eksp10 = new Label();
            eksp9 = new Label();
            eksp8 = new Label();
            eksp7 = new Label();
            eksp6 = new Label();
            eksp5 = new Label();
            eksp4 = new Label();
            eksp3 = new Label();
            eksp2 = new Label();
            eksp0 = new Label();
            eksp1 = new Label();
            guzik14 = new Button();
            etykieta14 = new Label();
            guzik13 = new Button();
            wartość14 = new Label();
            etykieta13 = new Label();
            guzik12 = new Button();
            wartość13 = new Label();
            etykieta12 = new Label();
            guzik11 = new Button();
            wartość12 = new Label();
            etykieta11 = new Label();
            guzik10 = new Button();
            wartość11 = new Label();
            etykieta10 = new Label();
            guzik9 = new Button();
            wartość10 = new Label();
            etykieta9 = new Label();
            guzik8 = new Button();
            wartość9 = new Label();
            etykieta8 = new Label();
            guzik7 = new Button();
            wartość8 = new Label();
            etykieta7 = new Label();
            guzik6 = new Button();
            wartość7 = new Label();
            etykieta6 = new Label();
            guzik5 = new Button();
            wartość6 = new Label();
            etykieta5 = new Label();
            guzik4 = new Button();
            wartość5 = new Label();
            etykieta4 = new Label();
            guzik3 = new Button();
            wartość4 = new Label();
            etykieta3 = new Label();
            guzik2 = new Button();
            wartość3 = new Label();
            etykieta2 = new Label();
            guzik1 = new Button();
            wartość2 = new Label();
            guzik0 = new Button();
            etykieta0 = new Label();
            etykieta1 = new Label();
            wartość0 = new Label();
            wartość1 = new Label();
            panelZapisane1 = new Panel();
            zapisane1 = new Label();
            panel5 = new Panel();
            panelFabryczne5 = new Panel();
            fabryczne5 = new Label();
            panelZapisane5 = new Panel();
            zapisane5 = new Label();
            par5 = new Label();
            aktualne5 = new Label();
            fabr74 = new Label();
            fabr73 = new Label();
            fabr72 = new Label();
            fabr71 = new Label();
            fabr70 = new Label();
            fabr69 = new Label();
            fabr68 = new Label();
            fabr67 = new Label();
            fabr66 = new Label();
            fabr65 = new Label();
            fabr64 = new Label();
            fabr63 = new Label();
            fabr62 = new Label();
            fabr60 = new Label();
            fabr61 = new Label();
            eksp74 = new Label();
            eksp73 = new Label();
            eksp72 = new Label();
            eksp71 = new Label();
            eksp70 = new Label();
            eksp69 = new Label();
            eksp68 = new Label();
            eksp67 = new Label();
            eksp66 = new Label();
            eksp65 = new Label();
            eksp64 = new Label();
            eksp63 = new Label();
            eksp62 = new Label();
            eksp60 = new Label();
            eksp61 = new Label();
            guzik74 = new Button();
            etykieta74 = new Label();
            guzik73 = new Button();
            wartość74 = new Label();
            etykieta73 = new Label();
            guzik72 = new Button();
            wartość73 = new Label();
            etykieta72 = new Label();
            guzik71 = new Button();
            wartość72 = new Label();
            etykieta71 = new Label();
            guzik70 = new Button();
            wartość71 = new Label();
            etykieta70 = new Label();
            guzik69 = new Button();
            wartość70 = new Label();
            etykieta69 = new Label();
            guzik68 = new Button();
            wartość69 = new Label();
            etykieta68 = new Label();
            guzik67 = new Button();
            wartość68 = new Label();
            etykieta67 = new Label();
            guzik66 = new Button();
            wartość67 = new Label();
            etykieta66 = new Label();
            guzik65 = new Button();
            wartość66 = new Label();
            etykieta65 = new Label();
            guzik64 = new Button();
            wartość65 = new Label();
            etykieta64 = new Label();
            guzik63 = new Button();
            wartość64 = new Label();
            etykieta63 = new Label();
            guzik62 = new Button();
            wartość63 = new Label();
            etykieta62 = new Label();
            guzik61 = new Button();
            wartość62 = new Label();
            guzik60 = new Button();
            etykieta60 = new Label();
            etykieta61 = new Label();
            wartość60 = new Label();
            wartość61 = new Label();
            panel2 = new Panel();
            panelFabryczne2 = new Panel();
            fabryczne2 = new Label();
            panelZapisane2 = new Panel();
            zapisane2 = new Label();
            par2 = new Label();
            aktualne2 = new Label();
            fabr29 = new Label();
            fabr28 = new Label();
            fabr27 = new Label();
            fabr26 = new Label();
            fabr25 = new Label();
            fabr24 = new Label();
            fabr23 = new Label();
            fabr22 = new Label();
            fabr21 = new Label();
            fabr20 = new Label();
            fabr19 = new Label();
            fabr18 = new Label();
            fabr17 = new Label();
            fabr15 = new Label();
            fabr16 = new Label();
            eksp29 = new Label();
            guzik29 = new Button();
            eksp28 = new Label();
            etykieta29 = new Label();
            eksp27 = new Label();
            guzik28 = new Button();
            eksp26 = new Label();
            wartość29 = new Label();
            eksp25 = new Label();
            etykieta28 = new Label();
            eksp24 = new Label();
            guzik27 = new Button();
            eksp23 = new Label();
            wartość28 = new Label();
            eksp22 = new Label();
            etykieta27 = new Label();
            eksp21 = new Label();
            guzik26 = new Button();
            eksp20 = new Label();
            wartość27 = new Label();
            eksp19 = new Label();
            etykieta26 = new Label();
            eksp18 = new Label();
            guzik25 = new Button();
            eksp17 = new Label();
            wartość26 = new Label();
            eksp15 = new Label();
            eksp16 = new Label();
            etykieta25 = new Label();
            guzik24 = new Button();
            wartość25 = new Label();
            etykieta24 = new Label();
            guzik23 = new Button();
            wartość24 = new Label();
            etykieta23 = new Label();
            guzik22 = new Button();
            wartość23 = new Label();
            etykieta22 = new Label();
            guzik21 = new Button();
            wartość22 = new Label();
            etykieta21 = new Label();
            guzik20 = new Button();
            wartość21 = new Label();
            etykieta20 = new Label();
            guzik19 = new Button();
            wartość20 = new Label();
            etykieta19 = new Label();
            guzik18 = new Button();
            wartość19 = new Label();
            etykieta18 = new Label();
            guzik17 = new Button();
            wartość18 = new Label();
            etykieta17 = new Label();
            guzik16 = new Button();
            wartość17 = new Label();
            guzik15 = new Button();
            etykieta15 = new Label();
            etykieta16 = new Label();
            wartość15 = new Label();
            wartość16 = new Label();
            panel4 = new Panel();
            panelFabryczne4 = new Panel();
            fabryczne4 = new Label();
            panelZapisane4 = new Panel();
            zapisane4 = new Label();
            par4 = new Label();
            aktualne4 = new Label();
            fabr59 = new Label();
            fabr58 = new Label();
            fabr57 = new Label();
            fabr56 = new Label();
            fabr55 = new Label();
            fabr54 = new Label();
            fabr53 = new Label();
            fabr52 = new Label();
            fabr51 = new Label();
            fabr50 = new Label();
            fabr49 = new Label();
            fabr48 = new Label();
            fabr47 = new Label();
            fabr45 = new Label();
            fabr46 = new Label();
            eksp59 = new Label();
            eksp58 = new Label();
            eksp57 = new Label();
            eksp56 = new Label();
            eksp55 = new Label();
            eksp54 = new Label();
            eksp53 = new Label();
            eksp52 = new Label();
            eksp51 = new Label();
            eksp50 = new Label();
            eksp49 = new Label();
            eksp48 = new Label();
            eksp47 = new Label();
            eksp45 = new Label();
            eksp46 = new Label();
            guzik59 = new Button();
            etykieta59 = new Label();
            guzik58 = new Button();
            wartość59 = new Label();
            etykieta58 = new Label();
            guzik57 = new Button();
            wartość58 = new Label();
            etykieta57 = new Label();
            guzik56 = new Button();
            wartość57 = new Label();
            etykieta56 = new Label();
            guzik55 = new Button();
            wartość56 = new Label();
            etykieta55 = new Label();
            guzik54 = new Button();
            wartość55 = new Label();
            etykieta54 = new Label();
            guzik53 = new Button();
            wartość54 = new Label();
            etykieta53 = new Label();
            guzik52 = new Button();
            wartość53 = new Label();
            etykieta52 = new Label();
            guzik51 = new Button();
            wartość52 = new Label();
            etykieta51 = new Label();
            guzik50 = new Button();
            wartość51 = new Label();
            etykieta50 = new Label();
            guzik49 = new Button();
            wartość50 = new Label();
            etykieta49 = new Label();
            guzik48 = new Button();
            wartość49 = new Label();
            etykieta48 = new Label();
            guzik47 = new Button();
            wartość48 = new Label();
            etykieta47 = new Label();
            guzik46 = new Button();
            wartość47 = new Label();
            guzik45 = new Button();
            etykieta45 = new Label();
            etykieta46 = new Label();
            wartość45 = new Label();
            wartość46 = new Label();
            panel3 = new Panel();
            panelFabryczne3 = new Panel();
            fabryczne3 = new Label();
            panelZapisane3 = new Panel();
            zapisane3 = new Label();
            par3 = new Label();
            aktualne3 = new Label();
            fabr44 = new Label();
            fabr43 = new Label();
            fabr42 = new Label();
            fabr41 = new Label();
            fabr40 = new Label();
            fabr39 = new Label();
            fabr38 = new Label();
            fabr37 = new Label();
            fabr36 = new Label();
            fabr35 = new Label();
            fabr34 = new Label();
            fabr33 = new Label();
            fabr32 = new Label();
            fabr30 = new Label();
            fabr31 = new Label();
            eksp44 = new Label();
            guzik44 = new Button();
            eksp43 = new Label();
            etykieta44 = new Label();
            eksp42 = new Label();
            guzik43 = new Button();
            eksp41 = new Label();
            wartość44 = new Label();
            eksp40 = new Label();
            etykieta43 = new Label();
            eksp39 = new Label();
            guzik42 = new Button();
            eksp38 = new Label();
            wartość43 = new Label();
            eksp37 = new Label();
            etykieta42 = new Label();
            eksp36 = new Label();
            guzik41 = new Button();
            eksp35 = new Label();
            wartość42 = new Label();
            eksp34 = new Label();
            etykieta41 = new Label();
            eksp33 = new Label();
            guzik40 = new Button();
            eksp32 = new Label();
            wartość41 = new Label();
            eksp30 = new Label();
            eksp31 = new Label();
            etykieta40 = new Label();
            guzik39 = new Button();
            wartość40 = new Label();
            etykieta39 = new Label();
            guzik38 = new Button();
            wartość39 = new Label();
            etykieta38 = new Label();
            guzik37 = new Button();
            wartość38 = new Label();
            etykieta37 = new Label();
            guzik36 = new Button();
            wartość37 = new Label();
            etykieta36 = new Label();
            guzik35 = new Button();
            wartość36 = new Label();
            etykieta35 = new Label();
            guzik34 = new Button();
            wartość35 = new Label();
            etykieta34 = new Label();
            guzik33 = new Button();
            wartość34 = new Label();
            etykieta33 = new Label();
            guzik32 = new Button();
            wartość33 = new Label();
            etykieta32 = new Label();
            guzik31 = new Button();
            wartość32 = new Label();
            guzik30 = new Button();
            etykieta30 = new Label();
            etykieta31 = new Label();
            wartość30 = new Label();
            wartość31 = new Label();
            labelGrupa = new Label();
            guzikOdśwież = new Button();
            eksportFabr = new Button();
            grupaOdczytGrupowy = new GroupBox();
            etykietaOpisu = new Label();
            poleTreściOpisu = new RichTextBox();
            panel23 = new Panel();
            portLabel = new Label();
            panel24 = new Panel();
            labelPort = new Label();
            panel12 = new Panel();
            mocLabel = new Label();
            panel21 = new Panel();
            stopLabel = new Label();
            panel11 = new Panel();
            napięcieLabel = new Label();
            panel22 = new Panel();
            labelBityStop = new Label();
            panel10 = new Panel();
            fazyLabel = new Label();
            panel9 = new Panel();
            labelMoc = new Label();
            panel19 = new Panel();
            parzystośćLabel = new Label();
            panel8 = new Panel();
            labelNapięcieZasilania = new Label();
            panel20 = new Panel();
            labelParity = new Label();
            panel7 = new Panel();
            labelLiczbaFaz = new Label();
            panel17 = new Panel();
            daneLabel = new Label();
            panel18 = new Panel();
            labelBityDanych = new Label();
            panel15 = new Panel();
            baudLabel = new Label();
            panel16 = new Panel();
            labelBaud = new Label();
            panel13 = new Panel();
            adresLabel = new Label();
            panel14 = new Panel();
            labelAdres = new Label();
            poleLogu = new RichTextBox();
            menuStrip1 = new MenuStrip();
            falownikToolStripMenuItem = new ToolStripMenuItem();
            nowyToolStripMenuItem = new ToolStripMenuItem();
            edycjaMenuItem = new ToolStripMenuItem();
            otwórzToolStripMenuItem = new ToolStripMenuItem();
            zapiszToolStripMenuItem = new ToolStripMenuItem();
            zapiszJakoToolStripMenuItem = new ToolStripMenuItem();
            komunikacjaMenuItem = new ToolStripMenuItem();
            komunikacjaONItem = new ToolStripMenuItem();
            komunikacjaOFFItem = new ToolStripMenuItem();
            portMenuItem = new ToolStripMenuItem();
            HelpMenuItem = new ToolStripMenuItem();
            instrukcjaToolStripMenuItem = new ToolStripMenuItem();
            oProgramieToolStripMenuItem = new ToolStripMenuItem();
            podstawowaKonfiguracjaToolStripMenuItem = new ToolStripMenuItem();
            importMenuItem = new ToolStripMenuItem();
            grupaParametrów.SuspendLayout();
            panel6.SuspendLayout();
            panel1.SuspendLayout();
            panelFabryczne1.SuspendLayout();
            panelZapisane1.SuspendLayout();
            panel5.SuspendLayout();
            panelFabryczne5.SuspendLayout();
            panelZapisane5.SuspendLayout();
            panel2.SuspendLayout();
            panelFabryczne2.SuspendLayout();
            panelZapisane2.SuspendLayout();
            panel4.SuspendLayout();
            panelFabryczne4.SuspendLayout();
            panelZapisane4.SuspendLayout();
            panel3.SuspendLayout();
            panelFabryczne3.SuspendLayout();
            panelZapisane3.SuspendLayout();
            grupaOdczytGrupowy.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            panel12.SuspendLayout();
            panel21.SuspendLayout();
            panel11.SuspendLayout();
            panel22.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            panel19.SuspendLayout();
            panel8.SuspendLayout();
            panel20.SuspendLayout();
            panel7.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // wybórGrupy
            // 
            wybórGrupy.DropDownStyle = ComboBoxStyle.DropDownList;
            wybórGrupy.FormattingEnabled = true;
            wybórGrupy.Items.AddRange(new object[] { "F00", "F01", "F02", "F03", "F04", "F05", "F06", "F07", "F08", "F09", "F10", "F11", "F12", "F13", "F15" });
            wybórGrupy.Location = new Point(51, 22);
            wybórGrupy.Name = "wybórGrupy";
            wybórGrupy.Size = new Size(70, 21);
            wybórGrupy.TabIndex = 20;
            wybórGrupy.SelectedIndexChanged += new EventHandler(wybórGrupy_SelectedIndexChanged);
            // 
            // grupaParametrów
            // 
            grupaParametrów.Controls.Add(etykietaŚcieżka);
            grupaParametrów.Controls.Add(labelOnOff);
            grupaParametrów.Controls.Add(panel6);
            grupaParametrów.Controls.Add(labelGrupa);
            grupaParametrów.Controls.Add(wybórGrupy);
            grupaParametrów.Controls.Add(guzikOdśwież);
            grupaParametrów.Controls.Add(eksportFabr);
            grupaParametrów.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            grupaParametrów.Location = new Point(12, 159);
            grupaParametrów.Name = "grupaParametrów";
            grupaParametrów.Size = new Size(1730, 638);
            grupaParametrów.TabIndex = 21;
            grupaParametrów.TabStop = false;
            grupaParametrów.Text = "Parametry";
            // 
            // etykietaŚcieżka
            // 
            etykietaŚcieżka.AutoEllipsis = true;
            etykietaŚcieżka.AutoSize = true;
            etykietaŚcieżka.Location = new Point(515, 26);
            etykietaŚcieżka.MaximumSize = new Size(500, 23);
            etykietaŚcieżka.Name = "etykietaŚcieżka";
            etykietaŚcieżka.Size = new Size(10, 13);
            etykietaŚcieżka.TabIndex = 31;
            etykietaŚcieżka.Text = ".";
            etykietaŚcieżka.TextChanged += new EventHandler(etykietaŚcieżka_TextChanged);
            // 
            // labelOnOff
            // 
            labelOnOff.AutoSize = true;
            labelOnOff.BackColor = Color.Red;
            labelOnOff.ForeColor = Color.White;
            labelOnOff.Location = new Point(440, 26);
            labelOnOff.Name = "labelOnOff";
            labelOnOff.Size = new Size(51, 13);
            labelOnOff.TabIndex = 30;
            labelOnOff.Text = "OFFLINE";
            // 
            // panel6
            // 
            panel6.AutoScroll = true;
            panel6.Controls.Add(panel1);
            panel6.Controls.Add(panel5);
            panel6.Controls.Add(panel2);
            panel6.Controls.Add(panel4);
            panel6.Controls.Add(panel3);
            panel6.Location = new Point(6, 57);
            panel6.Name = "panel6";
            panel6.Size = new Size(1712, 574);
            panel6.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Control;
            panel1.Controls.Add(panelFabryczne1);
            panel1.Controls.Add(par1);
            panel1.Controls.Add(aktualne1);
            panel1.Controls.Add(fabr14);
            panel1.Controls.Add(fabr13);
            panel1.Controls.Add(fabr12);
            panel1.Controls.Add(fabr11);
            panel1.Controls.Add(fabr10);
            panel1.Controls.Add(fabr9);
            panel1.Controls.Add(fabr8);
            panel1.Controls.Add(fabr7);
            panel1.Controls.Add(fabr6);
            panel1.Controls.Add(fabr5);
            panel1.Controls.Add(fabr4);
            panel1.Controls.Add(fabr3);
            panel1.Controls.Add(fabr2);
            panel1.Controls.Add(fabr0);
            panel1.Controls.Add(fabr1);
            panel1.Controls.Add(eksp14);
            panel1.Controls.Add(eksp13);
            panel1.Controls.Add(eksp12);
            panel1.Controls.Add(eksp11);
            panel1.Controls.Add(eksp10);
            panel1.Controls.Add(eksp9);
            panel1.Controls.Add(eksp8);
            panel1.Controls.Add(eksp7);
            panel1.Controls.Add(eksp6);
            panel1.Controls.Add(eksp5);
            panel1.Controls.Add(eksp4);
            panel1.Controls.Add(eksp3);
            panel1.Controls.Add(eksp2);
            panel1.Controls.Add(eksp0);
            panel1.Controls.Add(eksp1);
            panel1.Controls.Add(guzik14);
            panel1.Controls.Add(etykieta14);
            panel1.Controls.Add(guzik13);
            panel1.Controls.Add(wartość14);
            panel1.Controls.Add(etykieta13);
            panel1.Controls.Add(guzik12);
            panel1.Controls.Add(wartość13);
            panel1.Controls.Add(etykieta12);
            panel1.Controls.Add(guzik11);
            panel1.Controls.Add(wartość12);
            panel1.Controls.Add(etykieta11);
            panel1.Controls.Add(guzik10);
            panel1.Controls.Add(wartość11);
            panel1.Controls.Add(etykieta10);
            panel1.Controls.Add(guzik9);
            panel1.Controls.Add(wartość10);
            panel1.Controls.Add(etykieta9);
            panel1.Controls.Add(guzik8);
            panel1.Controls.Add(wartość9);
            panel1.Controls.Add(etykieta8);
            panel1.Controls.Add(guzik7);
            panel1.Controls.Add(wartość8);
            panel1.Controls.Add(etykieta7);
            panel1.Controls.Add(guzik6);
            panel1.Controls.Add(wartość7);
            panel1.Controls.Add(etykieta6);
            panel1.Controls.Add(guzik5);
            panel1.Controls.Add(wartość6);
            panel1.Controls.Add(etykieta5);
            panel1.Controls.Add(guzik4);
            panel1.Controls.Add(wartość5);
            panel1.Controls.Add(etykieta4);
            panel1.Controls.Add(guzik3);
            panel1.Controls.Add(wartość4);
            panel1.Controls.Add(etykieta3);
            panel1.Controls.Add(guzik2);
            panel1.Controls.Add(wartość3);
            panel1.Controls.Add(etykieta2);
            panel1.Controls.Add(guzik1);
            panel1.Controls.Add(wartość2);
            panel1.Controls.Add(guzik0);
            panel1.Controls.Add(etykieta0);
            panel1.Controls.Add(etykieta1);
            panel1.Controls.Add(wartość0);
            panel1.Controls.Add(wartość1);
            panel1.Controls.Add(panelZapisane1);
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(336, 538);
            panel1.TabIndex = 0;
            // 
            // panelFabryczne1
            // 
            panelFabryczne1.BackColor = Color.Yellow;
            panelFabryczne1.Controls.Add(fabryczne1);
            panelFabryczne1.Location = new Point(184, 65);
            panelFabryczne1.Name = "panelFabryczne1";
            panelFabryczne1.Size = new Size(60, 23);
            panelFabryczne1.TabIndex = 55;
            panelFabryczne1.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // fabryczne1
            // 
            fabryczne1.AutoSize = true;
            fabryczne1.Location = new Point(1, 4);
            fabryczne1.Name = "fabryczne1";
            fabryczne1.Size = new Size(56, 13);
            fabryczne1.TabIndex = 42;
            fabryczne1.Text = "Fabryczne";
            fabryczne1.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // par1
            // 
            par1.AutoSize = true;
            par1.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 204);
            par1.Location = new Point(95, 28);
            par1.Name = "par1";
            par1.Size = new Size(135, 24);
            par1.TabIndex = 43;
            par1.Text = "Parametry 0-14";
            // 
            // aktualne1
            // 
            aktualne1.AutoSize = true;
            aktualne1.Location = new Point(52, 69);
            aktualne1.Name = "aktualne1";
            aktualne1.Size = new Size(49, 13);
            aktualne1.TabIndex = 40;
            aktualne1.Text = "Aktualne";
            // 
            // fabr14
            // 
            fabr14.AutoSize = true;
            fabr14.Location = new Point(184, 507);
            fabr14.Name = "fabr14";
            fabr14.Size = new Size(60, 13);
            fabr14.TabIndex = 28;
            fabr14.Text = "WartF0000";
            // 
            // fabr13
            // 
            fabr13.AutoSize = true;
            fabr13.Location = new Point(184, 478);
            fabr13.Name = "fabr13";
            fabr13.Size = new Size(60, 13);
            fabr13.TabIndex = 29;
            fabr13.Text = "WartF0000";
            // 
            // fabr12
            // 
            fabr12.AutoSize = true;
            fabr12.Location = new Point(184, 449);
            fabr12.Name = "fabr12";
            fabr12.Size = new Size(60, 13);
            fabr12.TabIndex = 30;
            fabr12.Text = "WartF0000";
            // 
            // fabr11
            // 
            fabr11.AutoSize = true;
            fabr11.Location = new Point(184, 420);
            fabr11.Name = "fabr11";
            fabr11.Size = new Size(60, 13);
            fabr11.TabIndex = 31;
            fabr11.Text = "WartF0000";
            // 
            // fabr10
            // 
            fabr10.AutoSize = true;
            fabr10.Location = new Point(184, 391);
            fabr10.Name = "fabr10";
            fabr10.Size = new Size(60, 13);
            fabr10.TabIndex = 32;
            fabr10.Text = "WartF0000";
            // 
            // fabr9
            // 
            fabr9.AutoSize = true;
            fabr9.Location = new Point(184, 362);
            fabr9.Name = "fabr9";
            fabr9.Size = new Size(60, 13);
            fabr9.TabIndex = 33;
            fabr9.Text = "WartF0000";
            // 
            // fabr8
            // 
            fabr8.AutoSize = true;
            fabr8.Location = new Point(184, 333);
            fabr8.Name = "fabr8";
            fabr8.Size = new Size(60, 13);
            fabr8.TabIndex = 34;
            fabr8.Text = "WartF0000";
            // 
            // fabr7
            // 
            fabr7.AutoSize = true;
            fabr7.Location = new Point(184, 304);
            fabr7.Name = "fabr7";
            fabr7.Size = new Size(60, 13);
            fabr7.TabIndex = 35;
            fabr7.Text = "WartF0000";
            // 
            // fabr6
            // 
            fabr6.AutoSize = true;
            fabr6.Location = new Point(184, 275);
            fabr6.Name = "fabr6";
            fabr6.Size = new Size(60, 13);
            fabr6.TabIndex = 36;
            fabr6.Text = "WartF0000";
            // 
            // fabr5
            // 
            fabr5.AutoSize = true;
            fabr5.ForeColor = Color.DarkViolet;
            fabr5.Location = new Point(184, 246);
            fabr5.Name = "fabr5";
            fabr5.Size = new Size(60, 13);
            fabr5.TabIndex = 37;
            fabr5.Text = "WartF0000";
            // 
            // fabr4
            // 
            fabr4.AutoSize = true;
            fabr4.ForeColor = Color.DarkViolet;
            fabr4.Location = new Point(184, 217);
            fabr4.Name = "fabr4";
            fabr4.Size = new Size(60, 13);
            fabr4.TabIndex = 38;
            fabr4.Text = "WartF0000";
            // 
            // fabr3
            // 
            fabr3.AutoSize = true;
            fabr3.ForeColor = Color.DarkViolet;
            fabr3.Location = new Point(184, 188);
            fabr3.Name = "fabr3";
            fabr3.Size = new Size(60, 13);
            fabr3.TabIndex = 39;
            fabr3.Text = "WartF0000";
            // 
            // fabr2
            // 
            fabr2.AutoSize = true;
            fabr2.ForeColor = Color.DarkViolet;
            fabr2.Location = new Point(184, 159);
            fabr2.Name = "fabr2";
            fabr2.Size = new Size(60, 13);
            fabr2.TabIndex = 26;
            fabr2.Text = "WartF0000";
            // 
            // fabr0
            // 
            fabr0.AutoSize = true;
            fabr0.ForeColor = Color.DarkViolet;
            fabr0.Location = new Point(184, 101);
            fabr0.Name = "fabr0";
            fabr0.Size = new Size(60, 13);
            fabr0.TabIndex = 25;
            fabr0.Text = "WartF0000";
            // 
            // fabr1
            // 
            fabr1.AutoSize = true;
            fabr1.ForeColor = Color.DarkViolet;
            fabr1.Location = new Point(184, 130);
            fabr1.Name = "fabr1";
            fabr1.Size = new Size(60, 13);
            fabr1.TabIndex = 27;
            fabr1.Text = "WartF0000";
            // 
            // eksp14
            // 
            eksp14.AutoSize = true;
            eksp14.Location = new Point(118, 507);
            eksp14.Name = "eksp14";
            eksp14.Size = new Size(60, 13);
            eksp14.TabIndex = 13;
            eksp14.Text = "WartF0000";
            // 
            // eksp13
            // 
            eksp13.AutoSize = true;
            eksp13.Location = new Point(118, 478);
            eksp13.Name = "eksp13";
            eksp13.Size = new Size(60, 13);
            eksp13.TabIndex = 14;
            eksp13.Text = "WartF0000";
            // 
            // eksp12
            // 
            eksp12.AutoSize = true;
            eksp12.Location = new Point(118, 449);
            eksp12.Name = "eksp12";
            eksp12.Size = new Size(60, 13);
            eksp12.TabIndex = 15;
            eksp12.Text = "WartF0000";
            // 
            // eksp11
            // 
            eksp11.AutoSize = true;
            eksp11.Location = new Point(118, 420);
            eksp11.Name = "eksp11";
            eksp11.Size = new Size(60, 13);
            eksp11.TabIndex = 16;
            eksp11.Text = "WartF0000";
            // 
            // eksp10
            // 
            eksp10.AutoSize = true;
            eksp10.Location = new Point(118, 391);
            eksp10.Name = "eksp10";
            eksp10.Size = new Size(60, 13);
            eksp10.TabIndex = 17;
            eksp10.Text = "WartF0000";
            // 
            // eksp9
            // 
            eksp9.AutoSize = true;
            eksp9.Location = new Point(118, 362);
            eksp9.Name = "eksp9";
            eksp9.Size = new Size(60, 13);
            eksp9.TabIndex = 18;
            eksp9.Text = "WartF0000";
            // 
            // eksp8
            // 
            eksp8.AutoSize = true;
            eksp8.Location = new Point(118, 333);
            eksp8.Name = "eksp8";
            eksp8.Size = new Size(60, 13);
            eksp8.TabIndex = 19;
            eksp8.Text = "WartF0000";
            // 
            // eksp7
            // 
            eksp7.AutoSize = true;
            eksp7.Location = new Point(118, 304);
            eksp7.Name = "eksp7";
            eksp7.Size = new Size(60, 13);
            eksp7.TabIndex = 20;
            eksp7.Text = "WartF0000";
            // 
            // eksp6
            // 
            eksp6.AutoSize = true;
            eksp6.Location = new Point(118, 275);
            eksp6.Name = "eksp6";
            eksp6.Size = new Size(60, 13);
            eksp6.TabIndex = 21;
            eksp6.Text = "WartF0000";
            // 
            // eksp5
            // 
            eksp5.AutoSize = true;
            eksp5.Location = new Point(118, 246);
            eksp5.Name = "eksp5";
            eksp5.Size = new Size(60, 13);
            eksp5.TabIndex = 22;
            eksp5.Text = "WartF0000";
            // 
            // eksp4
            // 
            eksp4.AutoSize = true;
            eksp4.Location = new Point(118, 217);
            eksp4.Name = "eksp4";
            eksp4.Size = new Size(60, 13);
            eksp4.TabIndex = 23;
            eksp4.Text = "WartF0000";
            // 
            // eksp3
            // 
            eksp3.AutoSize = true;
            eksp3.Location = new Point(118, 188);
            eksp3.Name = "eksp3";
            eksp3.Size = new Size(60, 13);
            eksp3.TabIndex = 24;
            eksp3.Text = "WartF0000";
            // 
            // eksp2
            // 
            eksp2.AutoSize = true;
            eksp2.Location = new Point(118, 159);
            eksp2.Name = "eksp2";
            eksp2.Size = new Size(60, 13);
            eksp2.TabIndex = 11;
            eksp2.Text = "WartF0000";
            // 
            // eksp0
            // 
            eksp0.AutoSize = true;
            eksp0.Location = new Point(118, 101);
            eksp0.Name = "eksp0";
            eksp0.Size = new Size(60, 13);
            eksp0.TabIndex = 10;
            eksp0.Text = "WartF0000";
            // 
            // eksp1
            // 
            eksp1.AutoSize = true;
            eksp1.Location = new Point(118, 130);
            eksp1.Name = "eksp1";
            eksp1.Size = new Size(60, 13);
            eksp1.TabIndex = 12;
            eksp1.Text = "WartF0000";
            // 
            // guzik14
            // 
            guzik14.Location = new Point(250, 502);
            guzik14.Name = "guzik14";
            guzik14.Size = new Size(75, 23);
            guzik14.TabIndex = 9;
            guzik14.Text = "Zmień";
            guzik14.UseVisualStyleBackColor = true;
            guzik14.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta14
            // 
            etykieta14.AutoSize = true;
            etykieta14.Location = new Point(3, 507);
            etykieta14.Name = "etykieta14";
            etykieta14.Size = new Size(45, 13);
            etykieta14.TabIndex = 7;
            etykieta14.Text = "FXX.14:";
            // 
            // guzik13
            // 
            guzik13.Location = new Point(250, 473);
            guzik13.Name = "guzik13";
            guzik13.Size = new Size(75, 23);
            guzik13.TabIndex = 9;
            guzik13.Text = "Zmień";
            guzik13.UseVisualStyleBackColor = true;
            guzik13.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość14
            // 
            wartość14.AutoSize = true;
            wartość14.Location = new Point(52, 507);
            wartość14.Name = "wartość14";
            wartość14.Size = new Size(60, 13);
            wartość14.TabIndex = 8;
            wartość14.Text = "WartF0000";
            // 
            // etykieta13
            // 
            etykieta13.AutoSize = true;
            etykieta13.Location = new Point(3, 478);
            etykieta13.Name = "etykieta13";
            etykieta13.Size = new Size(45, 13);
            etykieta13.TabIndex = 7;
            etykieta13.Text = "FXX.13:";
            // 
            // guzik12
            // 
            guzik12.Location = new Point(250, 444);
            guzik12.Name = "guzik12";
            guzik12.Size = new Size(75, 23);
            guzik12.TabIndex = 9;
            guzik12.Text = "Zmień";
            guzik12.UseVisualStyleBackColor = true;
            guzik12.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość13
            // 
            wartość13.AutoSize = true;
            wartość13.Location = new Point(52, 478);
            wartość13.Name = "wartość13";
            wartość13.Size = new Size(60, 13);
            wartość13.TabIndex = 8;
            wartość13.Text = "WartF0000";
            // 
            // etykieta12
            // 
            etykieta12.AutoSize = true;
            etykieta12.Location = new Point(3, 449);
            etykieta12.Name = "etykieta12";
            etykieta12.Size = new Size(45, 13);
            etykieta12.TabIndex = 7;
            etykieta12.Text = "FXX.12:";
            // 
            // guzik11
            // 
            guzik11.Location = new Point(250, 415);
            guzik11.Name = "guzik11";
            guzik11.Size = new Size(75, 23);
            guzik11.TabIndex = 9;
            guzik11.Text = "Zmień";
            guzik11.UseVisualStyleBackColor = true;
            guzik11.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość12
            // 
            wartość12.AutoSize = true;
            wartość12.Location = new Point(52, 449);
            wartość12.Name = "wartość12";
            wartość12.Size = new Size(60, 13);
            wartość12.TabIndex = 8;
            wartość12.Text = "WartF0000";
            // 
            // etykieta11
            // 
            etykieta11.AutoSize = true;
            etykieta11.Location = new Point(3, 420);
            etykieta11.Name = "etykieta11";
            etykieta11.Size = new Size(45, 13);
            etykieta11.TabIndex = 7;
            etykieta11.Text = "FXX.11:";
            // 
            // guzik10
            // 
            guzik10.Location = new Point(250, 386);
            guzik10.Name = "guzik10";
            guzik10.Size = new Size(75, 23);
            guzik10.TabIndex = 9;
            guzik10.Text = "Zmień";
            guzik10.UseVisualStyleBackColor = true;
            guzik10.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość11
            // 
            wartość11.AutoSize = true;
            wartość11.Location = new Point(52, 420);
            wartość11.Name = "wartość11";
            wartość11.Size = new Size(60, 13);
            wartość11.TabIndex = 8;
            wartość11.Text = "WartF0000";
            // 
            // etykieta10
            // 
            etykieta10.AutoSize = true;
            etykieta10.Location = new Point(3, 391);
            etykieta10.Name = "etykieta10";
            etykieta10.Size = new Size(45, 13);
            etykieta10.TabIndex = 7;
            etykieta10.Text = "FXX.10:";
            // 
            // guzik9
            // 
            guzik9.Location = new Point(250, 357);
            guzik9.Name = "guzik9";
            guzik9.Size = new Size(75, 23);
            guzik9.TabIndex = 9;
            guzik9.Text = "Zmień";
            guzik9.UseVisualStyleBackColor = true;
            guzik9.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość10
            // 
            wartość10.AutoSize = true;
            wartość10.Location = new Point(52, 391);
            wartość10.Name = "wartość10";
            wartość10.Size = new Size(60, 13);
            wartość10.TabIndex = 8;
            wartość10.Text = "WartF0000";
            // 
            // etykieta9
            // 
            etykieta9.AutoSize = true;
            etykieta9.Location = new Point(3, 362);
            etykieta9.Name = "etykieta9";
            etykieta9.Size = new Size(45, 13);
            etykieta9.TabIndex = 7;
            etykieta9.Text = "FXX.09:";
            // 
            // guzik8
            // 
            guzik8.Location = new Point(250, 328);
            guzik8.Name = "guzik8";
            guzik8.Size = new Size(75, 23);
            guzik8.TabIndex = 9;
            guzik8.Text = "Zmień";
            guzik8.UseVisualStyleBackColor = true;
            guzik8.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość9
            // 
            wartość9.AutoSize = true;
            wartość9.Location = new Point(52, 362);
            wartość9.Name = "wartość9";
            wartość9.Size = new Size(60, 13);
            wartość9.TabIndex = 8;
            wartość9.Text = "WartF0000";
            // 
            // etykieta8
            // 
            etykieta8.AutoSize = true;
            etykieta8.Location = new Point(3, 333);
            etykieta8.Name = "etykieta8";
            etykieta8.Size = new Size(45, 13);
            etykieta8.TabIndex = 7;
            etykieta8.Text = "FXX.08:";
            // 
            // guzik7
            // 
            guzik7.Location = new Point(250, 299);
            guzik7.Name = "guzik7";
            guzik7.Size = new Size(75, 23);
            guzik7.TabIndex = 9;
            guzik7.Text = "Zmień";
            guzik7.UseVisualStyleBackColor = true;
            guzik7.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość8
            // 
            wartość8.AutoSize = true;
            wartość8.Location = new Point(52, 333);
            wartość8.Name = "wartość8";
            wartość8.Size = new Size(60, 13);
            wartość8.TabIndex = 8;
            wartość8.Text = "WartF0000";
            // 
            // etykieta7
            // 
            etykieta7.AutoSize = true;
            etykieta7.Location = new Point(3, 304);
            etykieta7.Name = "etykieta7";
            etykieta7.Size = new Size(45, 13);
            etykieta7.TabIndex = 7;
            etykieta7.Text = "FXX.07:";
            // 
            // guzik6
            // 
            guzik6.Location = new Point(250, 270);
            guzik6.Name = "guzik6";
            guzik6.Size = new Size(75, 23);
            guzik6.TabIndex = 9;
            guzik6.Text = "Zmień";
            guzik6.UseVisualStyleBackColor = true;
            guzik6.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość7
            // 
            wartość7.AutoSize = true;
            wartość7.Location = new Point(52, 304);
            wartość7.Name = "wartość7";
            wartość7.Size = new Size(60, 13);
            wartość7.TabIndex = 8;
            wartość7.Text = "WartF0000";
            // 
            // etykieta6
            // 
            etykieta6.AutoSize = true;
            etykieta6.Location = new Point(3, 275);
            etykieta6.Name = "etykieta6";
            etykieta6.Size = new Size(45, 13);
            etykieta6.TabIndex = 7;
            etykieta6.Text = "FXX.06:";
            // 
            // guzik5
            // 
            guzik5.Location = new Point(250, 241);
            guzik5.Name = "guzik5";
            guzik5.Size = new Size(75, 23);
            guzik5.TabIndex = 9;
            guzik5.Text = "Zmień";
            guzik5.UseVisualStyleBackColor = true;
            guzik5.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość6
            // 
            wartość6.AutoSize = true;
            wartość6.Location = new Point(52, 275);
            wartość6.Name = "wartość6";
            wartość6.Size = new Size(60, 13);
            wartość6.TabIndex = 8;
            wartość6.Text = "WartF0000";
            // 
            // etykieta5
            // 
            etykieta5.AutoSize = true;
            etykieta5.Location = new Point(3, 246);
            etykieta5.Name = "etykieta5";
            etykieta5.Size = new Size(45, 13);
            etykieta5.TabIndex = 7;
            etykieta5.Text = "FXX.05:";
            // 
            // guzik4
            // 
            guzik4.Location = new Point(250, 212);
            guzik4.Name = "guzik4";
            guzik4.Size = new Size(75, 23);
            guzik4.TabIndex = 9;
            guzik4.Text = "Zmień";
            guzik4.UseVisualStyleBackColor = true;
            guzik4.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość5
            // 
            wartość5.AutoSize = true;
            wartość5.Location = new Point(52, 246);
            wartość5.Name = "wartość5";
            wartość5.Size = new Size(60, 13);
            wartość5.TabIndex = 8;
            wartość5.Text = "WartF0000";
            // 
            // etykieta4
            // 
            etykieta4.AutoSize = true;
            etykieta4.Location = new Point(3, 217);
            etykieta4.Name = "etykieta4";
            etykieta4.Size = new Size(45, 13);
            etykieta4.TabIndex = 7;
            etykieta4.Text = "FXX.04:";
            // 
            // guzik3
            // 
            guzik3.Location = new Point(250, 183);
            guzik3.Name = "guzik3";
            guzik3.Size = new Size(75, 23);
            guzik3.TabIndex = 9;
            guzik3.Text = "Zmień";
            guzik3.UseVisualStyleBackColor = true;
            guzik3.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość4
            // 
            wartość4.AutoSize = true;
            wartość4.Location = new Point(52, 217);
            wartość4.Name = "wartość4";
            wartość4.Size = new Size(60, 13);
            wartość4.TabIndex = 8;
            wartość4.Text = "WartF0000";
            // 
            // etykieta3
            // 
            etykieta3.AllowDrop = true;
            etykieta3.AutoSize = true;
            etykieta3.Location = new Point(3, 188);
            etykieta3.Name = "etykieta3";
            etykieta3.Size = new Size(45, 13);
            etykieta3.TabIndex = 7;
            etykieta3.Text = "FXX.03:";
            // 
            // guzik2
            // 
            guzik2.Location = new Point(250, 154);
            guzik2.Name = "guzik2";
            guzik2.Size = new Size(75, 23);
            guzik2.TabIndex = 6;
            guzik2.Text = "Zmień";
            guzik2.UseVisualStyleBackColor = true;
            guzik2.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość3
            // 
            wartość3.AutoSize = true;
            wartość3.Location = new Point(52, 188);
            wartość3.Name = "wartość3";
            wartość3.Size = new Size(60, 13);
            wartość3.TabIndex = 8;
            wartość3.Text = "WartF0000";
            // 
            // etykieta2
            // 
            etykieta2.AutoSize = true;
            etykieta2.Location = new Point(3, 159);
            etykieta2.Name = "etykieta2";
            etykieta2.Size = new Size(45, 13);
            etykieta2.TabIndex = 4;
            etykieta2.Text = "FXX.02:";
            // 
            // guzik1
            // 
            guzik1.Location = new Point(250, 125);
            guzik1.Name = "guzik1";
            guzik1.Size = new Size(75, 23);
            guzik1.TabIndex = 6;
            guzik1.Text = "Zmień";
            guzik1.UseVisualStyleBackColor = true;
            guzik1.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość2
            // 
            wartość2.AutoSize = true;
            wartość2.Location = new Point(52, 159);
            wartość2.Name = "wartość2";
            wartość2.Size = new Size(60, 13);
            wartość2.TabIndex = 5;
            wartość2.Text = "WartF0000";
            // 
            // guzik0
            // 
            guzik0.Location = new Point(250, 96);
            guzik0.Name = "guzik0";
            guzik0.Size = new Size(75, 23);
            guzik0.TabIndex = 3;
            guzik0.Text = "Zmień";
            guzik0.UseVisualStyleBackColor = true;
            guzik0.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta0
            // 
            etykieta0.AutoSize = true;
            etykieta0.BackColor = SystemColors.Control;
            etykieta0.Location = new Point(3, 101);
            etykieta0.Name = "etykieta0";
            etykieta0.Size = new Size(45, 13);
            etykieta0.TabIndex = 1;
            etykieta0.Text = "FXX.00:";
            // 
            // etykieta1
            // 
            etykieta1.AutoSize = true;
            etykieta1.Location = new Point(3, 130);
            etykieta1.Name = "etykieta1";
            etykieta1.Size = new Size(45, 13);
            etykieta1.TabIndex = 4;
            etykieta1.Text = "FXX.01:";
            // 
            // wartość0
            // 
            wartość0.AutoSize = true;
            wartość0.BackColor = SystemColors.Control;
            wartość0.Location = new Point(52, 101);
            wartość0.Name = "wartość0";
            wartość0.Size = new Size(60, 13);
            wartość0.TabIndex = 2;
            wartość0.Text = "WartF0000";
            // 
            // wartość1
            // 
            wartość1.AutoSize = true;
            wartość1.Location = new Point(52, 130);
            wartość1.Name = "wartość1";
            wartość1.Size = new Size(60, 13);
            wartość1.TabIndex = 5;
            wartość1.Text = "WartF0000";
            // 
            // panelZapisane1
            // 
            panelZapisane1.BackColor = SystemColors.ControlLightLight;
            panelZapisane1.Controls.Add(zapisane1);
            panelZapisane1.Location = new Point(118, 65);
            panelZapisane1.Name = "panelZapisane1";
            panelZapisane1.Size = new Size(60, 23);
            panelZapisane1.TabIndex = 54;
            panelZapisane1.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // zapisane1
            // 
            zapisane1.AutoSize = true;
            zapisane1.Location = new Point(3, 4);
            zapisane1.Name = "zapisane1";
            zapisane1.Size = new Size(51, 13);
            zapisane1.TabIndex = 41;
            zapisane1.Text = "Zapisane";
            zapisane1.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // panel5
            // 
            panel5.BackColor = SystemColors.Control;
            panel5.Controls.Add(panelFabryczne5);
            panel5.Controls.Add(panelZapisane5);
            panel5.Controls.Add(par5);
            panel5.Controls.Add(aktualne5);
            panel5.Controls.Add(fabr74);
            panel5.Controls.Add(fabr73);
            panel5.Controls.Add(fabr72);
            panel5.Controls.Add(fabr71);
            panel5.Controls.Add(fabr70);
            panel5.Controls.Add(fabr69);
            panel5.Controls.Add(fabr68);
            panel5.Controls.Add(fabr67);
            panel5.Controls.Add(fabr66);
            panel5.Controls.Add(fabr65);
            panel5.Controls.Add(fabr64);
            panel5.Controls.Add(fabr63);
            panel5.Controls.Add(fabr62);
            panel5.Controls.Add(fabr60);
            panel5.Controls.Add(fabr61);
            panel5.Controls.Add(eksp74);
            panel5.Controls.Add(eksp73);
            panel5.Controls.Add(eksp72);
            panel5.Controls.Add(eksp71);
            panel5.Controls.Add(eksp70);
            panel5.Controls.Add(eksp69);
            panel5.Controls.Add(eksp68);
            panel5.Controls.Add(eksp67);
            panel5.Controls.Add(eksp66);
            panel5.Controls.Add(eksp65);
            panel5.Controls.Add(eksp64);
            panel5.Controls.Add(eksp63);
            panel5.Controls.Add(eksp62);
            panel5.Controls.Add(eksp60);
            panel5.Controls.Add(eksp61);
            panel5.Controls.Add(guzik74);
            panel5.Controls.Add(etykieta74);
            panel5.Controls.Add(guzik73);
            panel5.Controls.Add(wartość74);
            panel5.Controls.Add(etykieta73);
            panel5.Controls.Add(guzik72);
            panel5.Controls.Add(wartość73);
            panel5.Controls.Add(etykieta72);
            panel5.Controls.Add(guzik71);
            panel5.Controls.Add(wartość72);
            panel5.Controls.Add(etykieta71);
            panel5.Controls.Add(guzik70);
            panel5.Controls.Add(wartość71);
            panel5.Controls.Add(etykieta70);
            panel5.Controls.Add(guzik69);
            panel5.Controls.Add(wartość70);
            panel5.Controls.Add(etykieta69);
            panel5.Controls.Add(guzik68);
            panel5.Controls.Add(wartość69);
            panel5.Controls.Add(etykieta68);
            panel5.Controls.Add(guzik67);
            panel5.Controls.Add(wartość68);
            panel5.Controls.Add(etykieta67);
            panel5.Controls.Add(guzik66);
            panel5.Controls.Add(wartość67);
            panel5.Controls.Add(etykieta66);
            panel5.Controls.Add(guzik65);
            panel5.Controls.Add(wartość66);
            panel5.Controls.Add(etykieta65);
            panel5.Controls.Add(guzik64);
            panel5.Controls.Add(wartość65);
            panel5.Controls.Add(etykieta64);
            panel5.Controls.Add(guzik63);
            panel5.Controls.Add(wartość64);
            panel5.Controls.Add(etykieta63);
            panel5.Controls.Add(guzik62);
            panel5.Controls.Add(wartość63);
            panel5.Controls.Add(etykieta62);
            panel5.Controls.Add(guzik61);
            panel5.Controls.Add(wartość62);
            panel5.Controls.Add(guzik60);
            panel5.Controls.Add(etykieta60);
            panel5.Controls.Add(etykieta61);
            panel5.Controls.Add(wartość60);
            panel5.Controls.Add(wartość61);
            panel5.Location = new Point(1371, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(336, 538);
            panel5.TabIndex = 4;
            // 
            // panelFabryczne5
            // 
            panelFabryczne5.BackColor = Color.Yellow;
            panelFabryczne5.Controls.Add(fabryczne5);
            panelFabryczne5.Location = new Point(184, 65);
            panelFabryczne5.Name = "panelFabryczne5";
            panelFabryczne5.Size = new Size(60, 23);
            panelFabryczne5.TabIndex = 90;
            panelFabryczne5.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // fabryczne5
            // 
            fabryczne5.AutoSize = true;
            fabryczne5.Location = new Point(1, 4);
            fabryczne5.Name = "fabryczne5";
            fabryczne5.Size = new Size(56, 13);
            fabryczne5.TabIndex = 87;
            fabryczne5.Text = "Fabryczne";
            fabryczne5.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // panelZapisane5
            // 
            panelZapisane5.BackColor = SystemColors.ControlLightLight;
            panelZapisane5.Controls.Add(zapisane5);
            panelZapisane5.Location = new Point(118, 65);
            panelZapisane5.Name = "panelZapisane5";
            panelZapisane5.Size = new Size(60, 23);
            panelZapisane5.TabIndex = 89;
            panelZapisane5.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // zapisane5
            // 
            zapisane5.AutoSize = true;
            zapisane5.Location = new Point(3, 4);
            zapisane5.Name = "zapisane5";
            zapisane5.Size = new Size(51, 13);
            zapisane5.TabIndex = 86;
            zapisane5.Text = "Zapisane";
            zapisane5.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // par5
            // 
            par5.AutoSize = true;
            par5.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 204);
            par5.Location = new Point(95, 28);
            par5.Name = "par5";
            par5.Size = new Size(145, 24);
            par5.TabIndex = 88;
            par5.Text = "Parametry 60-74";
            // 
            // aktualne5
            // 
            aktualne5.AutoSize = true;
            aktualne5.Location = new Point(52, 69);
            aktualne5.Name = "aktualne5";
            aktualne5.Size = new Size(49, 13);
            aktualne5.TabIndex = 85;
            aktualne5.Text = "Aktualne";
            // 
            // fabr74
            // 
            fabr74.AutoSize = true;
            fabr74.Location = new Point(184, 507);
            fabr74.Name = "fabr74";
            fabr74.Size = new Size(60, 13);
            fabr74.TabIndex = 73;
            fabr74.Text = "WartF0000";
            // 
            // fabr73
            // 
            fabr73.AutoSize = true;
            fabr73.Location = new Point(184, 478);
            fabr73.Name = "fabr73";
            fabr73.Size = new Size(60, 13);
            fabr73.TabIndex = 74;
            fabr73.Text = "WartF0000";
            // 
            // fabr72
            // 
            fabr72.AutoSize = true;
            fabr72.Location = new Point(184, 449);
            fabr72.Name = "fabr72";
            fabr72.Size = new Size(60, 13);
            fabr72.TabIndex = 75;
            fabr72.Text = "WartF0000";
            // 
            // fabr71
            // 
            fabr71.AutoSize = true;
            fabr71.Location = new Point(184, 420);
            fabr71.Name = "fabr71";
            fabr71.Size = new Size(60, 13);
            fabr71.TabIndex = 76;
            fabr71.Text = "WartF0000";
            // 
            // fabr70
            // 
            fabr70.AutoSize = true;
            fabr70.Location = new Point(184, 391);
            fabr70.Name = "fabr70";
            fabr70.Size = new Size(60, 13);
            fabr70.TabIndex = 77;
            fabr70.Text = "WartF0000";
            // 
            // fabr69
            // 
            fabr69.AutoSize = true;
            fabr69.Location = new Point(184, 362);
            fabr69.Name = "fabr69";
            fabr69.Size = new Size(60, 13);
            fabr69.TabIndex = 78;
            fabr69.Text = "WartF0000";
            // 
            // fabr68
            // 
            fabr68.AutoSize = true;
            fabr68.Location = new Point(184, 333);
            fabr68.Name = "fabr68";
            fabr68.Size = new Size(60, 13);
            fabr68.TabIndex = 79;
            fabr68.Text = "WartF0000";
            // 
            // fabr67
            // 
            fabr67.AutoSize = true;
            fabr67.Location = new Point(184, 304);
            fabr67.Name = "fabr67";
            fabr67.Size = new Size(60, 13);
            fabr67.TabIndex = 80;
            fabr67.Text = "WartF0000";
            // 
            // fabr66
            // 
            fabr66.AutoSize = true;
            fabr66.Location = new Point(184, 275);
            fabr66.Name = "fabr66";
            fabr66.Size = new Size(60, 13);
            fabr66.TabIndex = 81;
            fabr66.Text = "WartF0000";
            // 
            // fabr65
            // 
            fabr65.AutoSize = true;
            fabr65.Location = new Point(184, 246);
            fabr65.Name = "fabr65";
            fabr65.Size = new Size(60, 13);
            fabr65.TabIndex = 82;
            fabr65.Text = "WartF0000";
            // 
            // fabr64
            // 
            fabr64.AutoSize = true;
            fabr64.Location = new Point(184, 217);
            fabr64.Name = "fabr64";
            fabr64.Size = new Size(60, 13);
            fabr64.TabIndex = 83;
            fabr64.Text = "WartF0000";
            // 
            // fabr63
            // 
            fabr63.AutoSize = true;
            fabr63.Location = new Point(184, 188);
            fabr63.Name = "fabr63";
            fabr63.Size = new Size(60, 13);
            fabr63.TabIndex = 84;
            fabr63.Text = "WartF0000";
            // 
            // fabr62
            // 
            fabr62.AutoSize = true;
            fabr62.Location = new Point(184, 159);
            fabr62.Name = "fabr62";
            fabr62.Size = new Size(60, 13);
            fabr62.TabIndex = 71;
            fabr62.Text = "WartF0000";
            // 
            // fabr60
            // 
            fabr60.AutoSize = true;
            fabr60.Location = new Point(184, 101);
            fabr60.Name = "fabr60";
            fabr60.Size = new Size(60, 13);
            fabr60.TabIndex = 70;
            fabr60.Text = "WartF0000";
            // 
            // fabr61
            // 
            fabr61.AutoSize = true;
            fabr61.Location = new Point(184, 130);
            fabr61.Name = "fabr61";
            fabr61.Size = new Size(60, 13);
            fabr61.TabIndex = 72;
            fabr61.Text = "WartF0000";
            // 
            // eksp74
            // 
            eksp74.AutoSize = true;
            eksp74.Location = new Point(118, 507);
            eksp74.Name = "eksp74";
            eksp74.Size = new Size(60, 13);
            eksp74.TabIndex = 13;
            eksp74.Text = "WartF0000";
            // 
            // eksp73
            // 
            eksp73.AutoSize = true;
            eksp73.Location = new Point(118, 478);
            eksp73.Name = "eksp73";
            eksp73.Size = new Size(60, 13);
            eksp73.TabIndex = 14;
            eksp73.Text = "WartF0000";
            // 
            // eksp72
            // 
            eksp72.AutoSize = true;
            eksp72.Location = new Point(118, 449);
            eksp72.Name = "eksp72";
            eksp72.Size = new Size(60, 13);
            eksp72.TabIndex = 15;
            eksp72.Text = "WartF0000";
            // 
            // eksp71
            // 
            eksp71.AutoSize = true;
            eksp71.Location = new Point(118, 420);
            eksp71.Name = "eksp71";
            eksp71.Size = new Size(60, 13);
            eksp71.TabIndex = 16;
            eksp71.Text = "WartF0000";
            // 
            // eksp70
            // 
            eksp70.AutoSize = true;
            eksp70.Location = new Point(118, 391);
            eksp70.Name = "eksp70";
            eksp70.Size = new Size(60, 13);
            eksp70.TabIndex = 17;
            eksp70.Text = "WartF0000";
            // 
            // eksp69
            // 
            eksp69.AutoSize = true;
            eksp69.Location = new Point(118, 362);
            eksp69.Name = "eksp69";
            eksp69.Size = new Size(60, 13);
            eksp69.TabIndex = 18;
            eksp69.Text = "WartF0000";
            // 
            // eksp68
            // 
            eksp68.AutoSize = true;
            eksp68.Location = new Point(118, 333);
            eksp68.Name = "eksp68";
            eksp68.Size = new Size(60, 13);
            eksp68.TabIndex = 19;
            eksp68.Text = "WartF0000";
            // 
            // eksp67
            // 
            eksp67.AutoSize = true;
            eksp67.Location = new Point(118, 304);
            eksp67.Name = "eksp67";
            eksp67.Size = new Size(60, 13);
            eksp67.TabIndex = 20;
            eksp67.Text = "WartF0000";
            // 
            // eksp66
            // 
            eksp66.AutoSize = true;
            eksp66.Location = new Point(118, 275);
            eksp66.Name = "eksp66";
            eksp66.Size = new Size(60, 13);
            eksp66.TabIndex = 21;
            eksp66.Text = "WartF0000";
            // 
            // eksp65
            // 
            eksp65.AutoSize = true;
            eksp65.Location = new Point(118, 246);
            eksp65.Name = "eksp65";
            eksp65.Size = new Size(60, 13);
            eksp65.TabIndex = 22;
            eksp65.Text = "WartF0000";
            // 
            // eksp64
            // 
            eksp64.AutoSize = true;
            eksp64.Location = new Point(118, 217);
            eksp64.Name = "eksp64";
            eksp64.Size = new Size(60, 13);
            eksp64.TabIndex = 23;
            eksp64.Text = "WartF0000";
            // 
            // eksp63
            // 
            eksp63.AutoSize = true;
            eksp63.Location = new Point(118, 188);
            eksp63.Name = "eksp63";
            eksp63.Size = new Size(60, 13);
            eksp63.TabIndex = 24;
            eksp63.Text = "WartF0000";
            // 
            // eksp62
            // 
            eksp62.AutoSize = true;
            eksp62.Location = new Point(118, 159);
            eksp62.Name = "eksp62";
            eksp62.Size = new Size(60, 13);
            eksp62.TabIndex = 11;
            eksp62.Text = "WartF0000";
            // 
            // eksp60
            // 
            eksp60.AutoSize = true;
            eksp60.Location = new Point(118, 101);
            eksp60.Name = "eksp60";
            eksp60.Size = new Size(60, 13);
            eksp60.TabIndex = 10;
            eksp60.Text = "WartF0000";
            // 
            // eksp61
            // 
            eksp61.AutoSize = true;
            eksp61.Location = new Point(118, 130);
            eksp61.Name = "eksp61";
            eksp61.Size = new Size(60, 13);
            eksp61.TabIndex = 12;
            eksp61.Text = "WartF0000";
            // 
            // guzik74
            // 
            guzik74.Location = new Point(250, 502);
            guzik74.Name = "guzik74";
            guzik74.Size = new Size(75, 23);
            guzik74.TabIndex = 9;
            guzik74.Text = "Zmień";
            guzik74.UseVisualStyleBackColor = true;
            guzik74.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta74
            // 
            etykieta74.AutoSize = true;
            etykieta74.Location = new Point(3, 507);
            etykieta74.Name = "etykieta74";
            etykieta74.Size = new Size(43, 13);
            etykieta74.TabIndex = 7;
            etykieta74.Text = "F00.00:";
            // 
            // guzik73
            // 
            guzik73.Location = new Point(250, 473);
            guzik73.Name = "guzik73";
            guzik73.Size = new Size(75, 23);
            guzik73.TabIndex = 9;
            guzik73.Text = "Zmień";
            guzik73.UseVisualStyleBackColor = true;
            guzik73.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość74
            // 
            wartość74.AutoSize = true;
            wartość74.Location = new Point(52, 507);
            wartość74.Name = "wartość74";
            wartość74.Size = new Size(60, 13);
            wartość74.TabIndex = 8;
            wartość74.Text = "WartF0000";
            // 
            // etykieta73
            // 
            etykieta73.AutoSize = true;
            etykieta73.Location = new Point(3, 478);
            etykieta73.Name = "etykieta73";
            etykieta73.Size = new Size(43, 13);
            etykieta73.TabIndex = 7;
            etykieta73.Text = "F00.00:";
            // 
            // guzik72
            // 
            guzik72.Location = new Point(250, 444);
            guzik72.Name = "guzik72";
            guzik72.Size = new Size(75, 23);
            guzik72.TabIndex = 9;
            guzik72.Text = "Zmień";
            guzik72.UseVisualStyleBackColor = true;
            guzik72.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość73
            // 
            wartość73.AutoSize = true;
            wartość73.Location = new Point(52, 478);
            wartość73.Name = "wartość73";
            wartość73.Size = new Size(60, 13);
            wartość73.TabIndex = 8;
            wartość73.Text = "WartF0000";
            // 
            // etykieta72
            // 
            etykieta72.AutoSize = true;
            etykieta72.Location = new Point(3, 449);
            etykieta72.Name = "etykieta72";
            etykieta72.Size = new Size(43, 13);
            etykieta72.TabIndex = 7;
            etykieta72.Text = "F00.00:";
            // 
            // guzik71
            // 
            guzik71.Location = new Point(250, 415);
            guzik71.Name = "guzik71";
            guzik71.Size = new Size(75, 23);
            guzik71.TabIndex = 9;
            guzik71.Text = "Zmień";
            guzik71.UseVisualStyleBackColor = true;
            guzik71.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość72
            // 
            wartość72.AutoSize = true;
            wartość72.Location = new Point(52, 449);
            wartość72.Name = "wartość72";
            wartość72.Size = new Size(60, 13);
            wartość72.TabIndex = 8;
            wartość72.Text = "WartF0000";
            // 
            // etykieta71
            // 
            etykieta71.AutoSize = true;
            etykieta71.Location = new Point(3, 420);
            etykieta71.Name = "etykieta71";
            etykieta71.Size = new Size(43, 13);
            etykieta71.TabIndex = 7;
            etykieta71.Text = "F00.00:";
            // 
            // guzik70
            // 
            guzik70.Location = new Point(250, 386);
            guzik70.Name = "guzik70";
            guzik70.Size = new Size(75, 23);
            guzik70.TabIndex = 9;
            guzik70.Text = "Zmień";
            guzik70.UseVisualStyleBackColor = true;
            guzik70.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość71
            // 
            wartość71.AutoSize = true;
            wartość71.Location = new Point(52, 420);
            wartość71.Name = "wartość71";
            wartość71.Size = new Size(60, 13);
            wartość71.TabIndex = 8;
            wartość71.Text = "WartF0000";
            // 
            // etykieta70
            // 
            etykieta70.AutoSize = true;
            etykieta70.Location = new Point(3, 391);
            etykieta70.Name = "etykieta70";
            etykieta70.Size = new Size(43, 13);
            etykieta70.TabIndex = 7;
            etykieta70.Text = "F00.00:";
            // 
            // guzik69
            // 
            guzik69.Location = new Point(250, 357);
            guzik69.Name = "guzik69";
            guzik69.Size = new Size(75, 23);
            guzik69.TabIndex = 9;
            guzik69.Text = "Zmień";
            guzik69.UseVisualStyleBackColor = true;
            guzik69.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość70
            // 
            wartość70.AutoSize = true;
            wartość70.Location = new Point(52, 391);
            wartość70.Name = "wartość70";
            wartość70.Size = new Size(60, 13);
            wartość70.TabIndex = 8;
            wartość70.Text = "WartF0000";
            // 
            // etykieta69
            // 
            etykieta69.AutoSize = true;
            etykieta69.Location = new Point(3, 362);
            etykieta69.Name = "etykieta69";
            etykieta69.Size = new Size(43, 13);
            etykieta69.TabIndex = 7;
            etykieta69.Text = "F00.00:";
            // 
            // guzik68
            // 
            guzik68.Location = new Point(250, 328);
            guzik68.Name = "guzik68";
            guzik68.Size = new Size(75, 23);
            guzik68.TabIndex = 9;
            guzik68.Text = "Zmień";
            guzik68.UseVisualStyleBackColor = true;
            guzik68.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość69
            // 
            wartość69.AutoSize = true;
            wartość69.Location = new Point(52, 362);
            wartość69.Name = "wartość69";
            wartość69.Size = new Size(60, 13);
            wartość69.TabIndex = 8;
            wartość69.Text = "WartF0000";
            // 
            // etykieta68
            // 
            etykieta68.AutoSize = true;
            etykieta68.Location = new Point(3, 333);
            etykieta68.Name = "etykieta68";
            etykieta68.Size = new Size(43, 13);
            etykieta68.TabIndex = 7;
            etykieta68.Text = "F00.00:";
            // 
            // guzik67
            // 
            guzik67.Location = new Point(250, 299);
            guzik67.Name = "guzik67";
            guzik67.Size = new Size(75, 23);
            guzik67.TabIndex = 9;
            guzik67.Text = "Zmień";
            guzik67.UseVisualStyleBackColor = true;
            guzik67.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość68
            // 
            wartość68.AutoSize = true;
            wartość68.Location = new Point(52, 333);
            wartość68.Name = "wartość68";
            wartość68.Size = new Size(60, 13);
            wartość68.TabIndex = 8;
            wartość68.Text = "WartF0000";
            // 
            // etykieta67
            // 
            etykieta67.AutoSize = true;
            etykieta67.Location = new Point(3, 304);
            etykieta67.Name = "etykieta67";
            etykieta67.Size = new Size(43, 13);
            etykieta67.TabIndex = 7;
            etykieta67.Text = "F00.00:";
            // 
            // guzik66
            // 
            guzik66.Location = new Point(250, 270);
            guzik66.Name = "guzik66";
            guzik66.Size = new Size(75, 23);
            guzik66.TabIndex = 9;
            guzik66.Text = "Zmień";
            guzik66.UseVisualStyleBackColor = true;
            guzik66.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość67
            // 
            wartość67.AutoSize = true;
            wartość67.Location = new Point(52, 304);
            wartość67.Name = "wartość67";
            wartość67.Size = new Size(60, 13);
            wartość67.TabIndex = 8;
            wartość67.Text = "WartF0000";
            // 
            // etykieta66
            // 
            etykieta66.AutoSize = true;
            etykieta66.Location = new Point(3, 275);
            etykieta66.Name = "etykieta66";
            etykieta66.Size = new Size(43, 13);
            etykieta66.TabIndex = 7;
            etykieta66.Text = "F00.00:";
            // 
            // guzik65
            // 
            guzik65.Location = new Point(250, 241);
            guzik65.Name = "guzik65";
            guzik65.Size = new Size(75, 23);
            guzik65.TabIndex = 9;
            guzik65.Text = "Zmień";
            guzik65.UseVisualStyleBackColor = true;
            guzik65.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość66
            // 
            wartość66.AutoSize = true;
            wartość66.Location = new Point(52, 275);
            wartość66.Name = "wartość66";
            wartość66.Size = new Size(60, 13);
            wartość66.TabIndex = 8;
            wartość66.Text = "WartF0000";
            // 
            // etykieta65
            // 
            etykieta65.AutoSize = true;
            etykieta65.Location = new Point(3, 246);
            etykieta65.Name = "etykieta65";
            etykieta65.Size = new Size(43, 13);
            etykieta65.TabIndex = 7;
            etykieta65.Text = "F00.00:";
            // 
            // guzik64
            // 
            guzik64.Location = new Point(250, 212);
            guzik64.Name = "guzik64";
            guzik64.Size = new Size(75, 23);
            guzik64.TabIndex = 9;
            guzik64.Text = "Zmień";
            guzik64.UseVisualStyleBackColor = true;
            guzik64.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość65
            // 
            wartość65.AutoSize = true;
            wartość65.Location = new Point(52, 246);
            wartość65.Name = "wartość65";
            wartość65.Size = new Size(60, 13);
            wartość65.TabIndex = 8;
            wartość65.Text = "WartF0000";
            // 
            // etykieta64
            // 
            etykieta64.AutoSize = true;
            etykieta64.Location = new Point(3, 217);
            etykieta64.Name = "etykieta64";
            etykieta64.Size = new Size(43, 13);
            etykieta64.TabIndex = 7;
            etykieta64.Text = "F00.00:";
            // 
            // guzik63
            // 
            guzik63.Location = new Point(250, 183);
            guzik63.Name = "guzik63";
            guzik63.Size = new Size(75, 23);
            guzik63.TabIndex = 9;
            guzik63.Text = "Zmień";
            guzik63.UseVisualStyleBackColor = true;
            guzik63.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość64
            // 
            wartość64.AutoSize = true;
            wartość64.Location = new Point(52, 217);
            wartość64.Name = "wartość64";
            wartość64.Size = new Size(60, 13);
            wartość64.TabIndex = 8;
            wartość64.Text = "WartF0000";
            // 
            // etykieta63
            // 
            etykieta63.AutoSize = true;
            etykieta63.Location = new Point(3, 188);
            etykieta63.Name = "etykieta63";
            etykieta63.Size = new Size(43, 13);
            etykieta63.TabIndex = 7;
            etykieta63.Text = "F00.00:";
            // 
            // guzik62
            // 
            guzik62.Location = new Point(250, 154);
            guzik62.Name = "guzik62";
            guzik62.Size = new Size(75, 23);
            guzik62.TabIndex = 6;
            guzik62.Text = "Zmień";
            guzik62.UseVisualStyleBackColor = true;
            guzik62.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość63
            // 
            wartość63.AutoSize = true;
            wartość63.Location = new Point(52, 188);
            wartość63.Name = "wartość63";
            wartość63.Size = new Size(60, 13);
            wartość63.TabIndex = 8;
            wartość63.Text = "WartF0000";
            // 
            // etykieta62
            // 
            etykieta62.AutoSize = true;
            etykieta62.Location = new Point(3, 159);
            etykieta62.Name = "etykieta62";
            etykieta62.Size = new Size(43, 13);
            etykieta62.TabIndex = 4;
            etykieta62.Text = "F00.00:";
            // 
            // guzik61
            // 
            guzik61.Location = new Point(250, 125);
            guzik61.Name = "guzik61";
            guzik61.Size = new Size(75, 23);
            guzik61.TabIndex = 6;
            guzik61.Text = "Zmień";
            guzik61.UseVisualStyleBackColor = true;
            guzik61.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość62
            // 
            wartość62.AutoSize = true;
            wartość62.Location = new Point(52, 159);
            wartość62.Name = "wartość62";
            wartość62.Size = new Size(60, 13);
            wartość62.TabIndex = 5;
            wartość62.Text = "WartF0000";
            // 
            // guzik60
            // 
            guzik60.Location = new Point(250, 96);
            guzik60.Name = "guzik60";
            guzik60.Size = new Size(75, 23);
            guzik60.TabIndex = 3;
            guzik60.Text = "Zmień";
            guzik60.UseVisualStyleBackColor = true;
            guzik60.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta60
            // 
            etykieta60.AutoSize = true;
            etykieta60.Location = new Point(3, 101);
            etykieta60.Name = "etykieta60";
            etykieta60.Size = new Size(43, 13);
            etykieta60.TabIndex = 1;
            etykieta60.Text = "F00.00:";
            // 
            // etykieta61
            // 
            etykieta61.AutoSize = true;
            etykieta61.Location = new Point(3, 130);
            etykieta61.Name = "etykieta61";
            etykieta61.Size = new Size(43, 13);
            etykieta61.TabIndex = 4;
            etykieta61.Text = "F00.00:";
            // 
            // wartość60
            // 
            wartość60.AutoSize = true;
            wartość60.Location = new Point(52, 101);
            wartość60.Name = "wartość60";
            wartość60.Size = new Size(60, 13);
            wartość60.TabIndex = 2;
            wartość60.Text = "WartF0000";
            // 
            // wartość61
            // 
            wartość61.AutoSize = true;
            wartość61.Location = new Point(52, 130);
            wartość61.Name = "wartość61";
            wartość61.Size = new Size(60, 13);
            wartość61.TabIndex = 5;
            wartość61.Text = "WartF0000";
            // 
            // panel2
            // 
            panel2.BackColor = SystemColors.Control;
            panel2.Controls.Add(panelFabryczne2);
            panel2.Controls.Add(panelZapisane2);
            panel2.Controls.Add(par2);
            panel2.Controls.Add(aktualne2);
            panel2.Controls.Add(fabr29);
            panel2.Controls.Add(fabr28);
            panel2.Controls.Add(fabr27);
            panel2.Controls.Add(fabr26);
            panel2.Controls.Add(fabr25);
            panel2.Controls.Add(fabr24);
            panel2.Controls.Add(fabr23);
            panel2.Controls.Add(fabr22);
            panel2.Controls.Add(fabr21);
            panel2.Controls.Add(fabr20);
            panel2.Controls.Add(fabr19);
            panel2.Controls.Add(fabr18);
            panel2.Controls.Add(fabr17);
            panel2.Controls.Add(fabr15);
            panel2.Controls.Add(fabr16);
            panel2.Controls.Add(eksp29);
            panel2.Controls.Add(guzik29);
            panel2.Controls.Add(eksp28);
            panel2.Controls.Add(etykieta29);
            panel2.Controls.Add(eksp27);
            panel2.Controls.Add(guzik28);
            panel2.Controls.Add(eksp26);
            panel2.Controls.Add(wartość29);
            panel2.Controls.Add(eksp25);
            panel2.Controls.Add(etykieta28);
            panel2.Controls.Add(eksp24);
            panel2.Controls.Add(guzik27);
            panel2.Controls.Add(eksp23);
            panel2.Controls.Add(wartość28);
            panel2.Controls.Add(eksp22);
            panel2.Controls.Add(etykieta27);
            panel2.Controls.Add(eksp21);
            panel2.Controls.Add(guzik26);
            panel2.Controls.Add(eksp20);
            panel2.Controls.Add(wartość27);
            panel2.Controls.Add(eksp19);
            panel2.Controls.Add(etykieta26);
            panel2.Controls.Add(eksp18);
            panel2.Controls.Add(guzik25);
            panel2.Controls.Add(eksp17);
            panel2.Controls.Add(wartość26);
            panel2.Controls.Add(eksp15);
            panel2.Controls.Add(eksp16);
            panel2.Controls.Add(etykieta25);
            panel2.Controls.Add(guzik24);
            panel2.Controls.Add(wartość25);
            panel2.Controls.Add(etykieta24);
            panel2.Controls.Add(guzik23);
            panel2.Controls.Add(wartość24);
            panel2.Controls.Add(etykieta23);
            panel2.Controls.Add(guzik22);
            panel2.Controls.Add(wartość23);
            panel2.Controls.Add(etykieta22);
            panel2.Controls.Add(guzik21);
            panel2.Controls.Add(wartość22);
            panel2.Controls.Add(etykieta21);
            panel2.Controls.Add(guzik20);
            panel2.Controls.Add(wartość21);
            panel2.Controls.Add(etykieta20);
            panel2.Controls.Add(guzik19);
            panel2.Controls.Add(wartość20);
            panel2.Controls.Add(etykieta19);
            panel2.Controls.Add(guzik18);
            panel2.Controls.Add(wartość19);
            panel2.Controls.Add(etykieta18);
            panel2.Controls.Add(guzik17);
            panel2.Controls.Add(wartość18);
            panel2.Controls.Add(etykieta17);
            panel2.Controls.Add(guzik16);
            panel2.Controls.Add(wartość17);
            panel2.Controls.Add(guzik15);
            panel2.Controls.Add(etykieta15);
            panel2.Controls.Add(etykieta16);
            panel2.Controls.Add(wartość15);
            panel2.Controls.Add(wartość16);
            panel2.Location = new Point(345, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(336, 538);
            panel2.TabIndex = 1;
            // 
            // panelFabryczne2
            // 
            panelFabryczne2.BackColor = Color.Yellow;
            panelFabryczne2.Controls.Add(fabryczne2);
            panelFabryczne2.Location = new Point(184, 65);
            panelFabryczne2.Name = "panelFabryczne2";
            panelFabryczne2.Size = new Size(60, 23);
            panelFabryczne2.TabIndex = 57;
            panelFabryczne2.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // fabryczne2
            // 
            fabryczne2.AutoSize = true;
            fabryczne2.Location = new Point(1, 4);
            fabryczne2.Name = "fabryczne2";
            fabryczne2.Size = new Size(56, 13);
            fabryczne2.TabIndex = 45;
            fabryczne2.Text = "Fabryczne";
            fabryczne2.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // panelZapisane2
            // 
            panelZapisane2.BackColor = SystemColors.ControlLightLight;
            panelZapisane2.Controls.Add(zapisane2);
            panelZapisane2.Location = new Point(118, 65);
            panelZapisane2.Name = "panelZapisane2";
            panelZapisane2.Size = new Size(60, 23);
            panelZapisane2.TabIndex = 56;
            panelZapisane2.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // zapisane2
            // 
            zapisane2.AutoSize = true;
            zapisane2.Location = new Point(3, 4);
            zapisane2.Name = "zapisane2";
            zapisane2.Size = new Size(51, 13);
            zapisane2.TabIndex = 44;
            zapisane2.Text = "Zapisane";
            zapisane2.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // par2
            // 
            par2.AutoSize = true;
            par2.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 204);
            par2.Location = new Point(95, 28);
            par2.Name = "par2";
            par2.Size = new Size(145, 24);
            par2.TabIndex = 46;
            par2.Text = "Parametry 15-29";
            // 
            // aktualne2
            // 
            aktualne2.AutoSize = true;
            aktualne2.Location = new Point(52, 69);
            aktualne2.Name = "aktualne2";
            aktualne2.Size = new Size(49, 13);
            aktualne2.TabIndex = 43;
            aktualne2.Text = "Aktualne";
            // 
            // fabr29
            // 
            fabr29.AutoSize = true;
            fabr29.Location = new Point(184, 507);
            fabr29.Name = "fabr29";
            fabr29.Size = new Size(60, 13);
            fabr29.TabIndex = 28;
            fabr29.Text = "WartF0000";
            // 
            // fabr28
            // 
            fabr28.AutoSize = true;
            fabr28.Location = new Point(184, 478);
            fabr28.Name = "fabr28";
            fabr28.Size = new Size(60, 13);
            fabr28.TabIndex = 29;
            fabr28.Text = "WartF0000";
            // 
            // fabr27
            // 
            fabr27.AutoSize = true;
            fabr27.Location = new Point(184, 449);
            fabr27.Name = "fabr27";
            fabr27.Size = new Size(60, 13);
            fabr27.TabIndex = 30;
            fabr27.Text = "WartF0000";
            // 
            // fabr26
            // 
            fabr26.AutoSize = true;
            fabr26.Location = new Point(184, 420);
            fabr26.Name = "fabr26";
            fabr26.Size = new Size(60, 13);
            fabr26.TabIndex = 31;
            fabr26.Text = "WartF0000";
            // 
            // fabr25
            // 
            fabr25.AutoSize = true;
            fabr25.Location = new Point(184, 391);
            fabr25.Name = "fabr25";
            fabr25.Size = new Size(60, 13);
            fabr25.TabIndex = 32;
            fabr25.Text = "WartF0000";
            // 
            // fabr24
            // 
            fabr24.AutoSize = true;
            fabr24.Location = new Point(184, 362);
            fabr24.Name = "fabr24";
            fabr24.Size = new Size(60, 13);
            fabr24.TabIndex = 33;
            fabr24.Text = "WartF0000";
            // 
            // fabr23
            // 
            fabr23.AutoSize = true;
            fabr23.Location = new Point(184, 333);
            fabr23.Name = "fabr23";
            fabr23.Size = new Size(60, 13);
            fabr23.TabIndex = 34;
            fabr23.Text = "WartF0000";
            // 
            // fabr22
            // 
            fabr22.AutoSize = true;
            fabr22.Location = new Point(184, 304);
            fabr22.Name = "fabr22";
            fabr22.Size = new Size(60, 13);
            fabr22.TabIndex = 35;
            fabr22.Text = "WartF0000";
            // 
            // fabr21
            // 
            fabr21.AutoSize = true;
            fabr21.Location = new Point(184, 275);
            fabr21.Name = "fabr21";
            fabr21.Size = new Size(60, 13);
            fabr21.TabIndex = 36;
            fabr21.Text = "WartF0000";
            // 
            // fabr20
            // 
            fabr20.AutoSize = true;
            fabr20.Location = new Point(184, 246);
            fabr20.Name = "fabr20";
            fabr20.Size = new Size(60, 13);
            fabr20.TabIndex = 37;
            fabr20.Text = "WartF0000";
            // 
            // fabr19
            // 
            fabr19.AutoSize = true;
            fabr19.Location = new Point(184, 217);
            fabr19.Name = "fabr19";
            fabr19.Size = new Size(60, 13);
            fabr19.TabIndex = 38;
            fabr19.Text = "WartF0000";
            // 
            // fabr18
            // 
            fabr18.AutoSize = true;
            fabr18.Location = new Point(184, 188);
            fabr18.Name = "fabr18";
            fabr18.Size = new Size(60, 13);
            fabr18.TabIndex = 39;
            fabr18.Text = "WartF0000";
            // 
            // fabr17
            // 
            fabr17.AutoSize = true;
            fabr17.Location = new Point(184, 159);
            fabr17.Name = "fabr17";
            fabr17.Size = new Size(60, 13);
            fabr17.TabIndex = 26;
            fabr17.Text = "WartF0000";
            // 
            // fabr15
            // 
            fabr15.AutoSize = true;
            fabr15.Location = new Point(184, 101);
            fabr15.Name = "fabr15";
            fabr15.Size = new Size(60, 13);
            fabr15.TabIndex = 25;
            fabr15.Text = "WartF0000";
            // 
            // fabr16
            // 
            fabr16.AutoSize = true;
            fabr16.Location = new Point(184, 130);
            fabr16.Name = "fabr16";
            fabr16.Size = new Size(60, 13);
            fabr16.TabIndex = 27;
            fabr16.Text = "WartF0000";
            // 
            // eksp29
            // 
            eksp29.AutoSize = true;
            eksp29.Location = new Point(118, 507);
            eksp29.Name = "eksp29";
            eksp29.Size = new Size(60, 13);
            eksp29.TabIndex = 12;
            eksp29.Text = "WartF0000";
            // 
            // guzik29
            // 
            guzik29.Location = new Point(250, 502);
            guzik29.Name = "guzik29";
            guzik29.Size = new Size(75, 23);
            guzik29.TabIndex = 9;
            guzik29.Text = "Zmień";
            guzik29.UseVisualStyleBackColor = true;
            guzik29.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp28
            // 
            eksp28.AutoSize = true;
            eksp28.Location = new Point(118, 478);
            eksp28.Name = "eksp28";
            eksp28.Size = new Size(60, 13);
            eksp28.TabIndex = 13;
            eksp28.Text = "WartF0000";
            // 
            // etykieta29
            // 
            etykieta29.AutoSize = true;
            etykieta29.Location = new Point(3, 507);
            etykieta29.Name = "etykieta29";
            etykieta29.Size = new Size(43, 13);
            etykieta29.TabIndex = 7;
            etykieta29.Text = "F00.00:";
            // 
            // eksp27
            // 
            eksp27.AutoSize = true;
            eksp27.Location = new Point(118, 449);
            eksp27.Name = "eksp27";
            eksp27.Size = new Size(60, 13);
            eksp27.TabIndex = 14;
            eksp27.Text = "WartF0000";
            // 
            // guzik28
            // 
            guzik28.Location = new Point(250, 473);
            guzik28.Name = "guzik28";
            guzik28.Size = new Size(75, 23);
            guzik28.TabIndex = 9;
            guzik28.Text = "Zmień";
            guzik28.UseVisualStyleBackColor = true;
            guzik28.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp26
            // 
            eksp26.AutoSize = true;
            eksp26.Location = new Point(118, 420);
            eksp26.Name = "eksp26";
            eksp26.Size = new Size(60, 13);
            eksp26.TabIndex = 15;
            eksp26.Text = "WartF0000";
            // 
            // wartość29
            // 
            wartość29.AutoSize = true;
            wartość29.Location = new Point(52, 507);
            wartość29.Name = "wartość29";
            wartość29.Size = new Size(60, 13);
            wartość29.TabIndex = 8;
            wartość29.Text = "WartF0000";
            // 
            // eksp25
            // 
            eksp25.AutoSize = true;
            eksp25.Location = new Point(118, 391);
            eksp25.Name = "eksp25";
            eksp25.Size = new Size(60, 13);
            eksp25.TabIndex = 16;
            eksp25.Text = "WartF0000";
            // 
            // etykieta28
            // 
            etykieta28.AutoSize = true;
            etykieta28.Location = new Point(3, 478);
            etykieta28.Name = "etykieta28";
            etykieta28.Size = new Size(43, 13);
            etykieta28.TabIndex = 7;
            etykieta28.Text = "F00.00:";
            // 
            // eksp24
            // 
            eksp24.AutoSize = true;
            eksp24.Location = new Point(118, 362);
            eksp24.Name = "eksp24";
            eksp24.Size = new Size(60, 13);
            eksp24.TabIndex = 17;
            eksp24.Text = "WartF0000";
            // 
            // guzik27
            // 
            guzik27.Location = new Point(250, 444);
            guzik27.Name = "guzik27";
            guzik27.Size = new Size(75, 23);
            guzik27.TabIndex = 9;
            guzik27.Text = "Zmień";
            guzik27.UseVisualStyleBackColor = true;
            guzik27.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp23
            // 
            eksp23.AutoSize = true;
            eksp23.Location = new Point(118, 333);
            eksp23.Name = "eksp23";
            eksp23.Size = new Size(60, 13);
            eksp23.TabIndex = 18;
            eksp23.Text = "WartF0000";
            // 
            // wartość28
            // 
            wartość28.AutoSize = true;
            wartość28.Location = new Point(52, 478);
            wartość28.Name = "wartość28";
            wartość28.Size = new Size(60, 13);
            wartość28.TabIndex = 8;
            wartość28.Text = "WartF0000";
            // 
            // eksp22
            // 
            eksp22.AutoSize = true;
            eksp22.Location = new Point(118, 304);
            eksp22.Name = "eksp22";
            eksp22.Size = new Size(60, 13);
            eksp22.TabIndex = 19;
            eksp22.Text = "WartF0000";
            // 
            // etykieta27
            // 
            etykieta27.AutoSize = true;
            etykieta27.Location = new Point(3, 449);
            etykieta27.Name = "etykieta27";
            etykieta27.Size = new Size(43, 13);
            etykieta27.TabIndex = 7;
            etykieta27.Text = "F00.00:";
            // 
            // eksp21
            // 
            eksp21.AutoSize = true;
            eksp21.Location = new Point(118, 275);
            eksp21.Name = "eksp21";
            eksp21.Size = new Size(60, 13);
            eksp21.TabIndex = 20;
            eksp21.Text = "WartF0000";
            // 
            // guzik26
            // 
            guzik26.Location = new Point(250, 415);
            guzik26.Name = "guzik26";
            guzik26.Size = new Size(75, 23);
            guzik26.TabIndex = 9;
            guzik26.Text = "Zmień";
            guzik26.UseVisualStyleBackColor = true;
            guzik26.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp20
            // 
            eksp20.AutoSize = true;
            eksp20.Location = new Point(118, 246);
            eksp20.Name = "eksp20";
            eksp20.Size = new Size(60, 13);
            eksp20.TabIndex = 21;
            eksp20.Text = "WartF0000";
            // 
            // wartość27
            // 
            wartość27.AutoSize = true;
            wartość27.Location = new Point(52, 449);
            wartość27.Name = "wartość27";
            wartość27.Size = new Size(60, 13);
            wartość27.TabIndex = 8;
            wartość27.Text = "WartF0000";
            // 
            // eksp19
            // 
            eksp19.AutoSize = true;
            eksp19.Location = new Point(118, 217);
            eksp19.Name = "eksp19";
            eksp19.Size = new Size(60, 13);
            eksp19.TabIndex = 22;
            eksp19.Text = "WartF0000";
            // 
            // etykieta26
            // 
            etykieta26.AutoSize = true;
            etykieta26.Location = new Point(3, 420);
            etykieta26.Name = "etykieta26";
            etykieta26.Size = new Size(43, 13);
            etykieta26.TabIndex = 7;
            etykieta26.Text = "F00.00:";
            // 
            // eksp18
            // 
            eksp18.AutoSize = true;
            eksp18.Location = new Point(118, 188);
            eksp18.Name = "eksp18";
            eksp18.Size = new Size(60, 13);
            eksp18.TabIndex = 23;
            eksp18.Text = "WartF0000";
            // 
            // guzik25
            // 
            guzik25.Location = new Point(250, 386);
            guzik25.Name = "guzik25";
            guzik25.Size = new Size(75, 23);
            guzik25.TabIndex = 9;
            guzik25.Text = "Zmień";
            guzik25.UseVisualStyleBackColor = true;
            guzik25.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp17
            // 
            eksp17.AutoSize = true;
            eksp17.Location = new Point(118, 159);
            eksp17.Name = "eksp17";
            eksp17.Size = new Size(60, 13);
            eksp17.TabIndex = 10;
            eksp17.Text = "WartF0000";
            // 
            // wartość26
            // 
            wartość26.AutoSize = true;
            wartość26.Location = new Point(52, 420);
            wartość26.Name = "wartość26";
            wartość26.Size = new Size(60, 13);
            wartość26.TabIndex = 8;
            wartość26.Text = "WartF0000";
            // 
            // eksp15
            // 
            eksp15.AutoSize = true;
            eksp15.Location = new Point(118, 101);
            eksp15.Name = "eksp15";
            eksp15.Size = new Size(60, 13);
            eksp15.TabIndex = 9;
            eksp15.Text = "WartF0000";
            // 
            // eksp16
            // 
            eksp16.AutoSize = true;
            eksp16.Location = new Point(118, 130);
            eksp16.Name = "eksp16";
            eksp16.Size = new Size(60, 13);
            eksp16.TabIndex = 11;
            eksp16.Text = "WartF0000";
            // 
            // etykieta25
            // 
            etykieta25.AutoSize = true;
            etykieta25.Location = new Point(3, 391);
            etykieta25.Name = "etykieta25";
            etykieta25.Size = new Size(43, 13);
            etykieta25.TabIndex = 7;
            etykieta25.Text = "F00.00:";
            // 
            // guzik24
            // 
            guzik24.Location = new Point(250, 357);
            guzik24.Name = "guzik24";
            guzik24.Size = new Size(75, 23);
            guzik24.TabIndex = 9;
            guzik24.Text = "Zmień";
            guzik24.UseVisualStyleBackColor = true;
            guzik24.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość25
            // 
            wartość25.AutoSize = true;
            wartość25.Location = new Point(52, 391);
            wartość25.Name = "wartość25";
            wartość25.Size = new Size(60, 13);
            wartość25.TabIndex = 8;
            wartość25.Text = "WartF0000";
            // 
            // etykieta24
            // 
            etykieta24.AutoSize = true;
            etykieta24.Location = new Point(3, 362);
            etykieta24.Name = "etykieta24";
            etykieta24.Size = new Size(43, 13);
            etykieta24.TabIndex = 7;
            etykieta24.Text = "F00.00:";
            // 
            // guzik23
            // 
            guzik23.Location = new Point(250, 328);
            guzik23.Name = "guzik23";
            guzik23.Size = new Size(75, 23);
            guzik23.TabIndex = 9;
            guzik23.Text = "Zmień";
            guzik23.UseVisualStyleBackColor = true;
            guzik23.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość24
            // 
            wartość24.AutoSize = true;
            wartość24.Location = new Point(52, 362);
            wartość24.Name = "wartość24";
            wartość24.Size = new Size(60, 13);
            wartość24.TabIndex = 8;
            wartość24.Text = "WartF0000";
            // 
            // etykieta23
            // 
            etykieta23.AutoSize = true;
            etykieta23.Location = new Point(3, 333);
            etykieta23.Name = "etykieta23";
            etykieta23.Size = new Size(43, 13);
            etykieta23.TabIndex = 7;
            etykieta23.Text = "F00.00:";
            // 
            // guzik22
            // 
            guzik22.Location = new Point(250, 299);
            guzik22.Name = "guzik22";
            guzik22.Size = new Size(75, 23);
            guzik22.TabIndex = 9;
            guzik22.Text = "Zmień";
            guzik22.UseVisualStyleBackColor = true;
            guzik22.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość23
            // 
            wartość23.AutoSize = true;
            wartość23.Location = new Point(52, 333);
            wartość23.Name = "wartość23";
            wartość23.Size = new Size(60, 13);
            wartość23.TabIndex = 8;
            wartość23.Text = "WartF0000";
            // 
            // etykieta22
            // 
            etykieta22.AutoSize = true;
            etykieta22.Location = new Point(3, 304);
            etykieta22.Name = "etykieta22";
            etykieta22.Size = new Size(43, 13);
            etykieta22.TabIndex = 7;
            etykieta22.Text = "F00.00:";
            // 
            // guzik21
            // 
            guzik21.Location = new Point(250, 270);
            guzik21.Name = "guzik21";
            guzik21.Size = new Size(75, 23);
            guzik21.TabIndex = 9;
            guzik21.Text = "Zmień";
            guzik21.UseVisualStyleBackColor = true;
            guzik21.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość22
            // 
            wartość22.AutoSize = true;
            wartość22.Location = new Point(52, 304);
            wartość22.Name = "wartość22";
            wartość22.Size = new Size(60, 13);
            wartość22.TabIndex = 8;
            wartość22.Text = "WartF0000";
            // 
            // etykieta21
            // 
            etykieta21.AutoSize = true;
            etykieta21.Location = new Point(3, 275);
            etykieta21.Name = "etykieta21";
            etykieta21.Size = new Size(43, 13);
            etykieta21.TabIndex = 7;
            etykieta21.Text = "F00.00:";
            // 
            // guzik20
            // 
            guzik20.Location = new Point(250, 241);
            guzik20.Name = "guzik20";
            guzik20.Size = new Size(75, 23);
            guzik20.TabIndex = 9;
            guzik20.Text = "Zmień";
            guzik20.UseVisualStyleBackColor = true;
            guzik20.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość21
            // 
            wartość21.AutoSize = true;
            wartość21.Location = new Point(52, 275);
            wartość21.Name = "wartość21";
            wartość21.Size = new Size(60, 13);
            wartość21.TabIndex = 8;
            wartość21.Text = "WartF0000";
            // 
            // etykieta20
            // 
            etykieta20.AutoSize = true;
            etykieta20.Location = new Point(3, 246);
            etykieta20.Name = "etykieta20";
            etykieta20.Size = new Size(43, 13);
            etykieta20.TabIndex = 7;
            etykieta20.Text = "F00.00:";
            // 
            // guzik19
            // 
            guzik19.Location = new Point(250, 212);
            guzik19.Name = "guzik19";
            guzik19.Size = new Size(75, 23);
            guzik19.TabIndex = 9;
            guzik19.Text = "Zmień";
            guzik19.UseVisualStyleBackColor = true;
            guzik19.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość20
            // 
            wartość20.AutoSize = true;
            wartość20.Location = new Point(52, 246);
            wartość20.Name = "wartość20";
            wartość20.Size = new Size(60, 13);
            wartość20.TabIndex = 8;
            wartość20.Text = "WartF0000";
            // 
            // etykieta19
            // 
            etykieta19.AutoSize = true;
            etykieta19.Location = new Point(3, 217);
            etykieta19.Name = "etykieta19";
            etykieta19.Size = new Size(43, 13);
            etykieta19.TabIndex = 7;
            etykieta19.Text = "F00.00:";
            // 
            // guzik18
            // 
            guzik18.Location = new Point(250, 183);
            guzik18.Name = "guzik18";
            guzik18.Size = new Size(75, 23);
            guzik18.TabIndex = 9;
            guzik18.Text = "Zmień";
            guzik18.UseVisualStyleBackColor = true;
            guzik18.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość19
            // 
            wartość19.AutoSize = true;
            wartość19.Location = new Point(52, 217);
            wartość19.Name = "wartość19";
            wartość19.Size = new Size(60, 13);
            wartość19.TabIndex = 8;
            wartość19.Text = "WartF0000";
            // 
            // etykieta18
            // 
            etykieta18.AutoSize = true;
            etykieta18.Location = new Point(3, 188);
            etykieta18.Name = "etykieta18";
            etykieta18.Size = new Size(43, 13);
            etykieta18.TabIndex = 7;
            etykieta18.Text = "F00.00:";
            // 
            // guzik17
            // 
            guzik17.Location = new Point(250, 154);
            guzik17.Name = "guzik17";
            guzik17.Size = new Size(75, 23);
            guzik17.TabIndex = 6;
            guzik17.Text = "Zmień";
            guzik17.UseVisualStyleBackColor = true;
            guzik17.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość18
            // 
            wartość18.AutoSize = true;
            wartość18.Location = new Point(52, 188);
            wartość18.Name = "wartość18";
            wartość18.Size = new Size(60, 13);
            wartość18.TabIndex = 8;
            wartość18.Text = "WartF0000";
            // 
            // etykieta17
            // 
            etykieta17.AutoSize = true;
            etykieta17.Location = new Point(3, 159);
            etykieta17.Name = "etykieta17";
            etykieta17.Size = new Size(43, 13);
            etykieta17.TabIndex = 4;
            etykieta17.Text = "F00.00:";
            // 
            // guzik16
            // 
            guzik16.Location = new Point(250, 125);
            guzik16.Name = "guzik16";
            guzik16.Size = new Size(75, 23);
            guzik16.TabIndex = 6;
            guzik16.Text = "Zmień";
            guzik16.UseVisualStyleBackColor = true;
            guzik16.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość17
            // 
            wartość17.AutoSize = true;
            wartość17.Location = new Point(52, 159);
            wartość17.Name = "wartość17";
            wartość17.Size = new Size(60, 13);
            wartość17.TabIndex = 5;
            wartość17.Text = "WartF0000";
            // 
            // guzik15
            // 
            guzik15.Location = new Point(250, 96);
            guzik15.Name = "guzik15";
            guzik15.Size = new Size(75, 23);
            guzik15.TabIndex = 3;
            guzik15.Text = "Zmień";
            guzik15.UseVisualStyleBackColor = true;
            guzik15.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta15
            // 
            etykieta15.AutoSize = true;
            etykieta15.Location = new Point(3, 101);
            etykieta15.Name = "etykieta15";
            etykieta15.Size = new Size(43, 13);
            etykieta15.TabIndex = 1;
            etykieta15.Text = "F00.00:";
            // 
            // etykieta16
            // 
            etykieta16.AutoSize = true;
            etykieta16.Location = new Point(3, 130);
            etykieta16.Name = "etykieta16";
            etykieta16.Size = new Size(43, 13);
            etykieta16.TabIndex = 4;
            etykieta16.Text = "F00.00:";
            // 
            // wartość15
            // 
            wartość15.AutoSize = true;
            wartość15.Location = new Point(52, 101);
            wartość15.Name = "wartość15";
            wartość15.Size = new Size(60, 13);
            wartość15.TabIndex = 2;
            wartość15.Text = "WartF0000";
            // 
            // wartość16
            // 
            wartość16.AutoSize = true;
            wartość16.Location = new Point(52, 130);
            wartość16.Name = "wartość16";
            wartość16.Size = new Size(60, 13);
            wartość16.TabIndex = 5;
            wartość16.Text = "WartF0000";
            // 
            // panel4
            // 
            panel4.BackColor = SystemColors.Control;
            panel4.Controls.Add(panelFabryczne4);
            panel4.Controls.Add(panelZapisane4);
            panel4.Controls.Add(par4);
            panel4.Controls.Add(aktualne4);
            panel4.Controls.Add(fabr59);
            panel4.Controls.Add(fabr58);
            panel4.Controls.Add(fabr57);
            panel4.Controls.Add(fabr56);
            panel4.Controls.Add(fabr55);
            panel4.Controls.Add(fabr54);
            panel4.Controls.Add(fabr53);
            panel4.Controls.Add(fabr52);
            panel4.Controls.Add(fabr51);
            panel4.Controls.Add(fabr50);
            panel4.Controls.Add(fabr49);
            panel4.Controls.Add(fabr48);
            panel4.Controls.Add(fabr47);
            panel4.Controls.Add(fabr45);
            panel4.Controls.Add(fabr46);
            panel4.Controls.Add(eksp59);
            panel4.Controls.Add(eksp58);
            panel4.Controls.Add(eksp57);
            panel4.Controls.Add(eksp56);
            panel4.Controls.Add(eksp55);
            panel4.Controls.Add(eksp54);
            panel4.Controls.Add(eksp53);
            panel4.Controls.Add(eksp52);
            panel4.Controls.Add(eksp51);
            panel4.Controls.Add(eksp50);
            panel4.Controls.Add(eksp49);
            panel4.Controls.Add(eksp48);
            panel4.Controls.Add(eksp47);
            panel4.Controls.Add(eksp45);
            panel4.Controls.Add(eksp46);
            panel4.Controls.Add(guzik59);
            panel4.Controls.Add(etykieta59);
            panel4.Controls.Add(guzik58);
            panel4.Controls.Add(wartość59);
            panel4.Controls.Add(etykieta58);
            panel4.Controls.Add(guzik57);
            panel4.Controls.Add(wartość58);
            panel4.Controls.Add(etykieta57);
            panel4.Controls.Add(guzik56);
            panel4.Controls.Add(wartość57);
            panel4.Controls.Add(etykieta56);
            panel4.Controls.Add(guzik55);
            panel4.Controls.Add(wartość56);
            panel4.Controls.Add(etykieta55);
            panel4.Controls.Add(guzik54);
            panel4.Controls.Add(wartość55);
            panel4.Controls.Add(etykieta54);
            panel4.Controls.Add(guzik53);
            panel4.Controls.Add(wartość54);
            panel4.Controls.Add(etykieta53);
            panel4.Controls.Add(guzik52);
            panel4.Controls.Add(wartość53);
            panel4.Controls.Add(etykieta52);
            panel4.Controls.Add(guzik51);
            panel4.Controls.Add(wartość52);
            panel4.Controls.Add(etykieta51);
            panel4.Controls.Add(guzik50);
            panel4.Controls.Add(wartość51);
            panel4.Controls.Add(etykieta50);
            panel4.Controls.Add(guzik49);
            panel4.Controls.Add(wartość50);
            panel4.Controls.Add(etykieta49);
            panel4.Controls.Add(guzik48);
            panel4.Controls.Add(wartość49);
            panel4.Controls.Add(etykieta48);
            panel4.Controls.Add(guzik47);
            panel4.Controls.Add(wartość48);
            panel4.Controls.Add(etykieta47);
            panel4.Controls.Add(guzik46);
            panel4.Controls.Add(wartość47);
            panel4.Controls.Add(guzik45);
            panel4.Controls.Add(etykieta45);
            panel4.Controls.Add(etykieta46);
            panel4.Controls.Add(wartość45);
            panel4.Controls.Add(wartość46);
            panel4.Location = new Point(1029, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(336, 538);
            panel4.TabIndex = 3;
            // 
            // panelFabryczne4
            // 
            panelFabryczne4.BackColor = Color.Yellow;
            panelFabryczne4.Controls.Add(fabryczne4);
            panelFabryczne4.Location = new Point(184, 65);
            panelFabryczne4.Name = "panelFabryczne4";
            panelFabryczne4.Size = new Size(60, 23);
            panelFabryczne4.TabIndex = 75;
            panelFabryczne4.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // fabryczne4
            // 
            fabryczne4.AutoSize = true;
            fabryczne4.Location = new Point(1, 4);
            fabryczne4.Name = "fabryczne4";
            fabryczne4.Size = new Size(56, 13);
            fabryczne4.TabIndex = 72;
            fabryczne4.Text = "Fabryczne";
            fabryczne4.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // panelZapisane4
            // 
            panelZapisane4.BackColor = SystemColors.ControlLightLight;
            panelZapisane4.Controls.Add(zapisane4);
            panelZapisane4.Location = new Point(118, 65);
            panelZapisane4.Name = "panelZapisane4";
            panelZapisane4.Size = new Size(60, 23);
            panelZapisane4.TabIndex = 74;
            panelZapisane4.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // zapisane4
            // 
            zapisane4.AutoSize = true;
            zapisane4.Location = new Point(3, 4);
            zapisane4.Name = "zapisane4";
            zapisane4.Size = new Size(51, 13);
            zapisane4.TabIndex = 71;
            zapisane4.Text = "Zapisane";
            zapisane4.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // par4
            // 
            par4.AutoSize = true;
            par4.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 204);
            par4.Location = new Point(95, 28);
            par4.Name = "par4";
            par4.Size = new Size(145, 24);
            par4.TabIndex = 73;
            par4.Text = "Parametry 45-59";
            // 
            // aktualne4
            // 
            aktualne4.AutoSize = true;
            aktualne4.Location = new Point(52, 69);
            aktualne4.Name = "aktualne4";
            aktualne4.Size = new Size(49, 13);
            aktualne4.TabIndex = 70;
            aktualne4.Text = "Aktualne";
            // 
            // fabr59
            // 
            fabr59.AutoSize = true;
            fabr59.Location = new Point(184, 507);
            fabr59.Name = "fabr59";
            fabr59.Size = new Size(60, 13);
            fabr59.TabIndex = 58;
            fabr59.Text = "WartF0000";
            // 
            // fabr58
            // 
            fabr58.AutoSize = true;
            fabr58.Location = new Point(184, 478);
            fabr58.Name = "fabr58";
            fabr58.Size = new Size(60, 13);
            fabr58.TabIndex = 59;
            fabr58.Text = "WartF0000";
            // 
            // fabr57
            // 
            fabr57.AutoSize = true;
            fabr57.Location = new Point(184, 449);
            fabr57.Name = "fabr57";
            fabr57.Size = new Size(60, 13);
            fabr57.TabIndex = 60;
            fabr57.Text = "WartF0000";
            // 
            // fabr56
            // 
            fabr56.AutoSize = true;
            fabr56.Location = new Point(184, 420);
            fabr56.Name = "fabr56";
            fabr56.Size = new Size(60, 13);
            fabr56.TabIndex = 61;
            fabr56.Text = "WartF0000";
            // 
            // fabr55
            // 
            fabr55.AutoSize = true;
            fabr55.Location = new Point(184, 391);
            fabr55.Name = "fabr55";
            fabr55.Size = new Size(60, 13);
            fabr55.TabIndex = 62;
            fabr55.Text = "WartF0000";
            // 
            // fabr54
            // 
            fabr54.AutoSize = true;
            fabr54.Location = new Point(184, 362);
            fabr54.Name = "fabr54";
            fabr54.Size = new Size(60, 13);
            fabr54.TabIndex = 63;
            fabr54.Text = "WartF0000";
            // 
            // fabr53
            // 
            fabr53.AutoSize = true;
            fabr53.Location = new Point(184, 333);
            fabr53.Name = "fabr53";
            fabr53.Size = new Size(60, 13);
            fabr53.TabIndex = 64;
            fabr53.Text = "WartF0000";
            // 
            // fabr52
            // 
            fabr52.AutoSize = true;
            fabr52.Location = new Point(184, 304);
            fabr52.Name = "fabr52";
            fabr52.Size = new Size(60, 13);
            fabr52.TabIndex = 65;
            fabr52.Text = "WartF0000";
            // 
            // fabr51
            // 
            fabr51.AutoSize = true;
            fabr51.Location = new Point(184, 275);
            fabr51.Name = "fabr51";
            fabr51.Size = new Size(60, 13);
            fabr51.TabIndex = 66;
            fabr51.Text = "WartF0000";
            // 
            // fabr50
            // 
            fabr50.AutoSize = true;
            fabr50.Location = new Point(184, 246);
            fabr50.Name = "fabr50";
            fabr50.Size = new Size(60, 13);
            fabr50.TabIndex = 67;
            fabr50.Text = "WartF0000";
            // 
            // fabr49
            // 
            fabr49.AutoSize = true;
            fabr49.Location = new Point(184, 217);
            fabr49.Name = "fabr49";
            fabr49.Size = new Size(60, 13);
            fabr49.TabIndex = 68;
            fabr49.Text = "WartF0000";
            // 
            // fabr48
            // 
            fabr48.AutoSize = true;
            fabr48.Location = new Point(184, 188);
            fabr48.Name = "fabr48";
            fabr48.Size = new Size(60, 13);
            fabr48.TabIndex = 69;
            fabr48.Text = "WartF0000";
            // 
            // fabr47
            // 
            fabr47.AutoSize = true;
            fabr47.Location = new Point(184, 159);
            fabr47.Name = "fabr47";
            fabr47.Size = new Size(60, 13);
            fabr47.TabIndex = 56;
            fabr47.Text = "WartF0000";
            // 
            // fabr45
            // 
            fabr45.AutoSize = true;
            fabr45.Location = new Point(184, 101);
            fabr45.Name = "fabr45";
            fabr45.Size = new Size(60, 13);
            fabr45.TabIndex = 55;
            fabr45.Text = "WartF0000";
            // 
            // fabr46
            // 
            fabr46.AutoSize = true;
            fabr46.Location = new Point(184, 130);
            fabr46.Name = "fabr46";
            fabr46.Size = new Size(60, 13);
            fabr46.TabIndex = 57;
            fabr46.Text = "WartF0000";
            // 
            // eksp59
            // 
            eksp59.AutoSize = true;
            eksp59.Location = new Point(118, 507);
            eksp59.Name = "eksp59";
            eksp59.Size = new Size(60, 13);
            eksp59.TabIndex = 13;
            eksp59.Text = "WartF0000";
            // 
            // eksp58
            // 
            eksp58.AutoSize = true;
            eksp58.Location = new Point(118, 478);
            eksp58.Name = "eksp58";
            eksp58.Size = new Size(60, 13);
            eksp58.TabIndex = 14;
            eksp58.Text = "WartF0000";
            // 
            // eksp57
            // 
            eksp57.AutoSize = true;
            eksp57.Location = new Point(118, 449);
            eksp57.Name = "eksp57";
            eksp57.Size = new Size(60, 13);
            eksp57.TabIndex = 15;
            eksp57.Text = "WartF0000";
            // 
            // eksp56
            // 
            eksp56.AutoSize = true;
            eksp56.Location = new Point(118, 420);
            eksp56.Name = "eksp56";
            eksp56.Size = new Size(60, 13);
            eksp56.TabIndex = 16;
            eksp56.Text = "WartF0000";
            // 
            // eksp55
            // 
            eksp55.AutoSize = true;
            eksp55.Location = new Point(118, 391);
            eksp55.Name = "eksp55";
            eksp55.Size = new Size(60, 13);
            eksp55.TabIndex = 17;
            eksp55.Text = "WartF0000";
            // 
            // eksp54
            // 
            eksp54.AutoSize = true;
            eksp54.Location = new Point(118, 362);
            eksp54.Name = "eksp54";
            eksp54.Size = new Size(60, 13);
            eksp54.TabIndex = 18;
            eksp54.Text = "WartF0000";
            // 
            // eksp53
            // 
            eksp53.AutoSize = true;
            eksp53.Location = new Point(118, 333);
            eksp53.Name = "eksp53";
            eksp53.Size = new Size(60, 13);
            eksp53.TabIndex = 19;
            eksp53.Text = "WartF0000";
            // 
            // eksp52
            // 
            eksp52.AutoSize = true;
            eksp52.Location = new Point(118, 304);
            eksp52.Name = "eksp52";
            eksp52.Size = new Size(60, 13);
            eksp52.TabIndex = 20;
            eksp52.Text = "WartF0000";
            // 
            // eksp51
            // 
            eksp51.AutoSize = true;
            eksp51.Location = new Point(118, 275);
            eksp51.Name = "eksp51";
            eksp51.Size = new Size(60, 13);
            eksp51.TabIndex = 21;
            eksp51.Text = "WartF0000";
            // 
            // eksp50
            // 
            eksp50.AutoSize = true;
            eksp50.Location = new Point(118, 246);
            eksp50.Name = "eksp50";
            eksp50.Size = new Size(60, 13);
            eksp50.TabIndex = 22;
            eksp50.Text = "WartF0000";
            // 
            // eksp49
            // 
            eksp49.AutoSize = true;
            eksp49.Location = new Point(118, 217);
            eksp49.Name = "eksp49";
            eksp49.Size = new Size(60, 13);
            eksp49.TabIndex = 23;
            eksp49.Text = "WartF0000";
            // 
            // eksp48
            // 
            eksp48.AutoSize = true;
            eksp48.Location = new Point(118, 188);
            eksp48.Name = "eksp48";
            eksp48.Size = new Size(60, 13);
            eksp48.TabIndex = 24;
            eksp48.Text = "WartF0000";
            // 
            // eksp47
            // 
            eksp47.AutoSize = true;
            eksp47.Location = new Point(118, 159);
            eksp47.Name = "eksp47";
            eksp47.Size = new Size(60, 13);
            eksp47.TabIndex = 11;
            eksp47.Text = "WartF0000";
            // 
            // eksp45
            // 
            eksp45.AutoSize = true;
            eksp45.Location = new Point(118, 101);
            eksp45.Name = "eksp45";
            eksp45.Size = new Size(60, 13);
            eksp45.TabIndex = 10;
            eksp45.Text = "WartF0000";
            // 
            // eksp46
            // 
            eksp46.AutoSize = true;
            eksp46.Location = new Point(118, 130);
            eksp46.Name = "eksp46";
            eksp46.Size = new Size(60, 13);
            eksp46.TabIndex = 12;
            eksp46.Text = "WartF0000";
            // 
            // guzik59
            // 
            guzik59.Location = new Point(250, 502);
            guzik59.Name = "guzik59";
            guzik59.Size = new Size(75, 23);
            guzik59.TabIndex = 9;
            guzik59.Text = "Zmień";
            guzik59.UseVisualStyleBackColor = true;
            guzik59.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta59
            // 
            etykieta59.AutoSize = true;
            etykieta59.Location = new Point(3, 507);
            etykieta59.Name = "etykieta59";
            etykieta59.Size = new Size(43, 13);
            etykieta59.TabIndex = 7;
            etykieta59.Text = "F00.00:";
            // 
            // guzik58
            // 
            guzik58.Location = new Point(250, 473);
            guzik58.Name = "guzik58";
            guzik58.Size = new Size(75, 23);
            guzik58.TabIndex = 9;
            guzik58.Text = "Zmień";
            guzik58.UseVisualStyleBackColor = true;
            guzik58.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość59
            // 
            wartość59.AutoSize = true;
            wartość59.Location = new Point(52, 507);
            wartość59.Name = "wartość59";
            wartość59.Size = new Size(60, 13);
            wartość59.TabIndex = 8;
            wartość59.Text = "WartF0000";
            // 
            // etykieta58
            // 
            etykieta58.AutoSize = true;
            etykieta58.Location = new Point(3, 478);
            etykieta58.Name = "etykieta58";
            etykieta58.Size = new Size(43, 13);
            etykieta58.TabIndex = 7;
            etykieta58.Text = "F00.00:";
            // 
            // guzik57
            // 
            guzik57.Location = new Point(250, 444);
            guzik57.Name = "guzik57";
            guzik57.Size = new Size(75, 23);
            guzik57.TabIndex = 9;
            guzik57.Text = "Zmień";
            guzik57.UseVisualStyleBackColor = true;
            guzik57.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość58
            // 
            wartość58.AutoSize = true;
            wartość58.Location = new Point(52, 478);
            wartość58.Name = "wartość58";
            wartość58.Size = new Size(60, 13);
            wartość58.TabIndex = 8;
            wartość58.Text = "WartF0000";
            // 
            // etykieta57
            // 
            etykieta57.AutoSize = true;
            etykieta57.Location = new Point(3, 449);
            etykieta57.Name = "etykieta57";
            etykieta57.Size = new Size(43, 13);
            etykieta57.TabIndex = 7;
            etykieta57.Text = "F00.00:";
            // 
            // guzik56
            // 
            guzik56.Location = new Point(250, 415);
            guzik56.Name = "guzik56";
            guzik56.Size = new Size(75, 23);
            guzik56.TabIndex = 9;
            guzik56.Text = "Zmień";
            guzik56.UseVisualStyleBackColor = true;
            guzik56.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość57
            // 
            wartość57.AutoSize = true;
            wartość57.Location = new Point(52, 449);
            wartość57.Name = "wartość57";
            wartość57.Size = new Size(60, 13);
            wartość57.TabIndex = 8;
            wartość57.Text = "WartF0000";
            // 
            // etykieta56
            // 
            etykieta56.AutoSize = true;
            etykieta56.Location = new Point(3, 420);
            etykieta56.Name = "etykieta56";
            etykieta56.Size = new Size(43, 13);
            etykieta56.TabIndex = 7;
            etykieta56.Text = "F00.00:";
            // 
            // guzik55
            // 
            guzik55.Location = new Point(250, 386);
            guzik55.Name = "guzik55";
            guzik55.Size = new Size(75, 23);
            guzik55.TabIndex = 9;
            guzik55.Text = "Zmień";
            guzik55.UseVisualStyleBackColor = true;
            guzik55.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość56
            // 
            wartość56.AutoSize = true;
            wartość56.Location = new Point(52, 420);
            wartość56.Name = "wartość56";
            wartość56.Size = new Size(60, 13);
            wartość56.TabIndex = 8;
            wartość56.Text = "WartF0000";
            // 
            // etykieta55
            // 
            etykieta55.AutoSize = true;
            etykieta55.Location = new Point(3, 391);
            etykieta55.Name = "etykieta55";
            etykieta55.Size = new Size(43, 13);
            etykieta55.TabIndex = 7;
            etykieta55.Text = "F00.00:";
            // 
            // guzik54
            // 
            guzik54.Location = new Point(250, 357);
            guzik54.Name = "guzik54";
            guzik54.Size = new Size(75, 23);
            guzik54.TabIndex = 9;
            guzik54.Text = "Zmień";
            guzik54.UseVisualStyleBackColor = true;
            guzik54.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość55
            // 
            wartość55.AutoSize = true;
            wartość55.Location = new Point(52, 391);
            wartość55.Name = "wartość55";
            wartość55.Size = new Size(60, 13);
            wartość55.TabIndex = 8;
            wartość55.Text = "WartF0000";
            // 
            // etykieta54
            // 
            etykieta54.AutoSize = true;
            etykieta54.Location = new Point(3, 362);
            etykieta54.Name = "etykieta54";
            etykieta54.Size = new Size(43, 13);
            etykieta54.TabIndex = 7;
            etykieta54.Text = "F00.00:";
            // 
            // guzik53
            // 
            guzik53.Location = new Point(250, 328);
            guzik53.Name = "guzik53";
            guzik53.Size = new Size(75, 23);
            guzik53.TabIndex = 9;
            guzik53.Text = "Zmień";
            guzik53.UseVisualStyleBackColor = true;
            guzik53.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość54
            // 
            wartość54.AutoSize = true;
            wartość54.Location = new Point(52, 362);
            wartość54.Name = "wartość54";
            wartość54.Size = new Size(60, 13);
            wartość54.TabIndex = 8;
            wartość54.Text = "WartF0000";
            // 
            // etykieta53
            // 
            etykieta53.AutoSize = true;
            etykieta53.Location = new Point(3, 333);
            etykieta53.Name = "etykieta53";
            etykieta53.Size = new Size(43, 13);
            etykieta53.TabIndex = 7;
            etykieta53.Text = "F00.00:";
            // 
            // guzik52
            // 
            guzik52.Location = new Point(250, 299);
            guzik52.Name = "guzik52";
            guzik52.Size = new Size(75, 23);
            guzik52.TabIndex = 9;
            guzik52.Text = "Zmień";
            guzik52.UseVisualStyleBackColor = true;
            guzik52.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość53
            // 
            wartość53.AutoSize = true;
            wartość53.Location = new Point(52, 333);
            wartość53.Name = "wartość53";
            wartość53.Size = new Size(60, 13);
            wartość53.TabIndex = 8;
            wartość53.Text = "WartF0000";
            // 
            // etykieta52
            // 
            etykieta52.AutoSize = true;
            etykieta52.Location = new Point(3, 304);
            etykieta52.Name = "etykieta52";
            etykieta52.Size = new Size(43, 13);
            etykieta52.TabIndex = 7;
            etykieta52.Text = "F00.00:";
            // 
            // guzik51
            // 
            guzik51.Location = new Point(250, 270);
            guzik51.Name = "guzik51";
            guzik51.Size = new Size(75, 23);
            guzik51.TabIndex = 9;
            guzik51.Text = "Zmień";
            guzik51.UseVisualStyleBackColor = true;
            guzik51.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość52
            // 
            wartość52.AutoSize = true;
            wartość52.Location = new Point(52, 304);
            wartość52.Name = "wartość52";
            wartość52.Size = new Size(60, 13);
            wartość52.TabIndex = 8;
            wartość52.Text = "WartF0000";
            // 
            // etykieta51
            // 
            etykieta51.AutoSize = true;
            etykieta51.Location = new Point(3, 275);
            etykieta51.Name = "etykieta51";
            etykieta51.Size = new Size(43, 13);
            etykieta51.TabIndex = 7;
            etykieta51.Text = "F00.00:";
            // 
            // guzik50
            // 
            guzik50.Location = new Point(250, 241);
            guzik50.Name = "guzik50";
            guzik50.Size = new Size(75, 23);
            guzik50.TabIndex = 9;
            guzik50.Text = "Zmień";
            guzik50.UseVisualStyleBackColor = true;
            guzik50.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość51
            // 
            wartość51.AutoSize = true;
            wartość51.Location = new Point(52, 275);
            wartość51.Name = "wartość51";
            wartość51.Size = new Size(60, 13);
            wartość51.TabIndex = 8;
            wartość51.Text = "WartF0000";
            // 
            // etykieta50
            // 
            etykieta50.AutoSize = true;
            etykieta50.Location = new Point(3, 246);
            etykieta50.Name = "etykieta50";
            etykieta50.Size = new Size(43, 13);
            etykieta50.TabIndex = 7;
            etykieta50.Text = "F00.00:";
            // 
            // guzik49
            // 
            guzik49.Location = new Point(250, 212);
            guzik49.Name = "guzik49";
            guzik49.Size = new Size(75, 23);
            guzik49.TabIndex = 9;
            guzik49.Text = "Zmień";
            guzik49.UseVisualStyleBackColor = true;
            guzik49.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość50
            // 
            wartość50.AutoSize = true;
            wartość50.Location = new Point(52, 246);
            wartość50.Name = "wartość50";
            wartość50.Size = new Size(60, 13);
            wartość50.TabIndex = 8;
            wartość50.Text = "WartF0000";
            // 
            // etykieta49
            // 
            etykieta49.AutoSize = true;
            etykieta49.Location = new Point(3, 217);
            etykieta49.Name = "etykieta49";
            etykieta49.Size = new Size(43, 13);
            etykieta49.TabIndex = 7;
            etykieta49.Text = "F00.00:";
            // 
            // guzik48
            // 
            guzik48.Location = new Point(250, 183);
            guzik48.Name = "guzik48";
            guzik48.Size = new Size(75, 23);
            guzik48.TabIndex = 9;
            guzik48.Text = "Zmień";
            guzik48.UseVisualStyleBackColor = true;
            guzik48.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość49
            // 
            wartość49.AutoSize = true;
            wartość49.Location = new Point(52, 217);
            wartość49.Name = "wartość49";
            wartość49.Size = new Size(60, 13);
            wartość49.TabIndex = 8;
            wartość49.Text = "WartF0000";
            // 
            // etykieta48
            // 
            etykieta48.AutoSize = true;
            etykieta48.Location = new Point(3, 188);
            etykieta48.Name = "etykieta48";
            etykieta48.Size = new Size(43, 13);
            etykieta48.TabIndex = 7;
            etykieta48.Text = "F00.00:";
            // 
            // guzik47
            // 
            guzik47.Location = new Point(250, 154);
            guzik47.Name = "guzik47";
            guzik47.Size = new Size(75, 23);
            guzik47.TabIndex = 6;
            guzik47.Text = "Zmień";
            guzik47.UseVisualStyleBackColor = true;
            guzik47.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość48
            // 
            wartość48.AutoSize = true;
            wartość48.Location = new Point(52, 188);
            wartość48.Name = "wartość48";
            wartość48.Size = new Size(60, 13);
            wartość48.TabIndex = 8;
            wartość48.Text = "WartF0000";
            // 
            // etykieta47
            // 
            etykieta47.AutoSize = true;
            etykieta47.Location = new Point(3, 159);
            etykieta47.Name = "etykieta47";
            etykieta47.Size = new Size(43, 13);
            etykieta47.TabIndex = 4;
            etykieta47.Text = "F00.00:";
            // 
            // guzik46
            // 
            guzik46.Location = new Point(250, 125);
            guzik46.Name = "guzik46";
            guzik46.Size = new Size(75, 23);
            guzik46.TabIndex = 6;
            guzik46.Text = "Zmień";
            guzik46.UseVisualStyleBackColor = true;
            guzik46.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość47
            // 
            wartość47.AutoSize = true;
            wartość47.Location = new Point(52, 159);
            wartość47.Name = "wartość47";
            wartość47.Size = new Size(60, 13);
            wartość47.TabIndex = 5;
            wartość47.Text = "WartF0000";
            // 
            // guzik45
            // 
            guzik45.Location = new Point(250, 96);
            guzik45.Name = "guzik45";
            guzik45.Size = new Size(75, 23);
            guzik45.TabIndex = 3;
            guzik45.Text = "Zmień";
            guzik45.UseVisualStyleBackColor = true;
            guzik45.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta45
            // 
            etykieta45.AutoSize = true;
            etykieta45.Location = new Point(3, 101);
            etykieta45.Name = "etykieta45";
            etykieta45.Size = new Size(43, 13);
            etykieta45.TabIndex = 1;
            etykieta45.Text = "F00.00:";
            // 
            // etykieta46
            // 
            etykieta46.AutoSize = true;
            etykieta46.Location = new Point(3, 130);
            etykieta46.Name = "etykieta46";
            etykieta46.Size = new Size(43, 13);
            etykieta46.TabIndex = 4;
            etykieta46.Text = "F00.00:";
            // 
            // wartość45
            // 
            wartość45.AutoSize = true;
            wartość45.Location = new Point(52, 101);
            wartość45.Name = "wartość45";
            wartość45.Size = new Size(60, 13);
            wartość45.TabIndex = 2;
            wartość45.Text = "WartF0000";
            // 
            // wartość46
            // 
            wartość46.AutoSize = true;
            wartość46.Location = new Point(52, 130);
            wartość46.Name = "wartość46";
            wartość46.Size = new Size(60, 13);
            wartość46.TabIndex = 5;
            wartość46.Text = "WartF0000";
            // 
            // panel3
            // 
            panel3.BackColor = SystemColors.Control;
            panel3.Controls.Add(panelFabryczne3);
            panel3.Controls.Add(panelZapisane3);
            panel3.Controls.Add(par3);
            panel3.Controls.Add(aktualne3);
            panel3.Controls.Add(fabr44);
            panel3.Controls.Add(fabr43);
            panel3.Controls.Add(fabr42);
            panel3.Controls.Add(fabr41);
            panel3.Controls.Add(fabr40);
            panel3.Controls.Add(fabr39);
            panel3.Controls.Add(fabr38);
            panel3.Controls.Add(fabr37);
            panel3.Controls.Add(fabr36);
            panel3.Controls.Add(fabr35);
            panel3.Controls.Add(fabr34);
            panel3.Controls.Add(fabr33);
            panel3.Controls.Add(fabr32);
            panel3.Controls.Add(fabr30);
            panel3.Controls.Add(fabr31);
            panel3.Controls.Add(eksp44);
            panel3.Controls.Add(guzik44);
            panel3.Controls.Add(eksp43);
            panel3.Controls.Add(etykieta44);
            panel3.Controls.Add(eksp42);
            panel3.Controls.Add(guzik43);
            panel3.Controls.Add(eksp41);
            panel3.Controls.Add(wartość44);
            panel3.Controls.Add(eksp40);
            panel3.Controls.Add(etykieta43);
            panel3.Controls.Add(eksp39);
            panel3.Controls.Add(guzik42);
            panel3.Controls.Add(eksp38);
            panel3.Controls.Add(wartość43);
            panel3.Controls.Add(eksp37);
            panel3.Controls.Add(etykieta42);
            panel3.Controls.Add(eksp36);
            panel3.Controls.Add(guzik41);
            panel3.Controls.Add(eksp35);
            panel3.Controls.Add(wartość42);
            panel3.Controls.Add(eksp34);
            panel3.Controls.Add(etykieta41);
            panel3.Controls.Add(eksp33);
            panel3.Controls.Add(guzik40);
            panel3.Controls.Add(eksp32);
            panel3.Controls.Add(wartość41);
            panel3.Controls.Add(eksp30);
            panel3.Controls.Add(eksp31);
            panel3.Controls.Add(etykieta40);
            panel3.Controls.Add(guzik39);
            panel3.Controls.Add(wartość40);
            panel3.Controls.Add(etykieta39);
            panel3.Controls.Add(guzik38);
            panel3.Controls.Add(wartość39);
            panel3.Controls.Add(etykieta38);
            panel3.Controls.Add(guzik37);
            panel3.Controls.Add(wartość38);
            panel3.Controls.Add(etykieta37);
            panel3.Controls.Add(guzik36);
            panel3.Controls.Add(wartość37);
            panel3.Controls.Add(etykieta36);
            panel3.Controls.Add(guzik35);
            panel3.Controls.Add(wartość36);
            panel3.Controls.Add(etykieta35);
            panel3.Controls.Add(guzik34);
            panel3.Controls.Add(wartość35);
            panel3.Controls.Add(etykieta34);
            panel3.Controls.Add(guzik33);
            panel3.Controls.Add(wartość34);
            panel3.Controls.Add(etykieta33);
            panel3.Controls.Add(guzik32);
            panel3.Controls.Add(wartość33);
            panel3.Controls.Add(etykieta32);
            panel3.Controls.Add(guzik31);
            panel3.Controls.Add(wartość32);
            panel3.Controls.Add(guzik30);
            panel3.Controls.Add(etykieta30);
            panel3.Controls.Add(etykieta31);
            panel3.Controls.Add(wartość30);
            panel3.Controls.Add(wartość31);
            panel3.Location = new Point(687, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(336, 538);
            panel3.TabIndex = 2;
            // 
            // panelFabryczne3
            // 
            panelFabryczne3.BackColor = Color.Yellow;
            panelFabryczne3.Controls.Add(fabryczne3);
            panelFabryczne3.Location = new Point(184, 65);
            panelFabryczne3.Name = "panelFabryczne3";
            panelFabryczne3.Size = new Size(60, 23);
            panelFabryczne3.TabIndex = 60;
            panelFabryczne3.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // fabryczne3
            // 
            fabryczne3.AutoSize = true;
            fabryczne3.Location = new Point(1, 4);
            fabryczne3.Name = "fabryczne3";
            fabryczne3.Size = new Size(56, 13);
            fabryczne3.TabIndex = 57;
            fabryczne3.Text = "Fabryczne";
            fabryczne3.Click += new EventHandler(PodświetlenieFabrycznych);
            // 
            // panelZapisane3
            // 
            panelZapisane3.BackColor = SystemColors.ControlLightLight;
            panelZapisane3.Controls.Add(zapisane3);
            panelZapisane3.Location = new Point(118, 65);
            panelZapisane3.Name = "panelZapisane3";
            panelZapisane3.Size = new Size(60, 23);
            panelZapisane3.TabIndex = 59;
            panelZapisane3.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // zapisane3
            // 
            zapisane3.AutoSize = true;
            zapisane3.Location = new Point(3, 4);
            zapisane3.Name = "zapisane3";
            zapisane3.Size = new Size(51, 13);
            zapisane3.TabIndex = 56;
            zapisane3.Text = "Zapisane";
            zapisane3.Click += new EventHandler(PodświetlenieZapisanych);
            // 
            // par3
            // 
            par3.AutoSize = true;
            par3.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 204);
            par3.Location = new Point(95, 28);
            par3.Name = "par3";
            par3.Size = new Size(145, 24);
            par3.TabIndex = 58;
            par3.Text = "Parametry 30-44";
            // 
            // aktualne3
            // 
            aktualne3.AutoSize = true;
            aktualne3.Location = new Point(52, 69);
            aktualne3.Name = "aktualne3";
            aktualne3.Size = new Size(49, 13);
            aktualne3.TabIndex = 55;
            aktualne3.Text = "Aktualne";
            // 
            // fabr44
            // 
            fabr44.AutoSize = true;
            fabr44.Location = new Point(184, 507);
            fabr44.Name = "fabr44";
            fabr44.Size = new Size(60, 13);
            fabr44.TabIndex = 43;
            fabr44.Text = "WartF0000";
            // 
            // fabr43
            // 
            fabr43.AutoSize = true;
            fabr43.Location = new Point(184, 478);
            fabr43.Name = "fabr43";
            fabr43.Size = new Size(60, 13);
            fabr43.TabIndex = 44;
            fabr43.Text = "WartF0000";
            // 
            // fabr42
            // 
            fabr42.AutoSize = true;
            fabr42.Location = new Point(184, 449);
            fabr42.Name = "fabr42";
            fabr42.Size = new Size(60, 13);
            fabr42.TabIndex = 45;
            fabr42.Text = "WartF0000";
            // 
            // fabr41
            // 
            fabr41.AutoSize = true;
            fabr41.Location = new Point(184, 420);
            fabr41.Name = "fabr41";
            fabr41.Size = new Size(60, 13);
            fabr41.TabIndex = 46;
            fabr41.Text = "WartF0000";
            // 
            // fabr40
            // 
            fabr40.AutoSize = true;
            fabr40.Location = new Point(184, 391);
            fabr40.Name = "fabr40";
            fabr40.Size = new Size(60, 13);
            fabr40.TabIndex = 47;
            fabr40.Text = "WartF0000";
            // 
            // fabr39
            // 
            fabr39.AutoSize = true;
            fabr39.Location = new Point(184, 362);
            fabr39.Name = "fabr39";
            fabr39.Size = new Size(60, 13);
            fabr39.TabIndex = 48;
            fabr39.Text = "WartF0000";
            // 
            // fabr38
            // 
            fabr38.AutoSize = true;
            fabr38.Location = new Point(184, 333);
            fabr38.Name = "fabr38";
            fabr38.Size = new Size(60, 13);
            fabr38.TabIndex = 49;
            fabr38.Text = "WartF0000";
            // 
            // fabr37
            // 
            fabr37.AutoSize = true;
            fabr37.Location = new Point(184, 304);
            fabr37.Name = "fabr37";
            fabr37.Size = new Size(60, 13);
            fabr37.TabIndex = 50;
            fabr37.Text = "WartF0000";
            // 
            // fabr36
            // 
            fabr36.AutoSize = true;
            fabr36.Location = new Point(184, 275);
            fabr36.Name = "fabr36";
            fabr36.Size = new Size(60, 13);
            fabr36.TabIndex = 51;
            fabr36.Text = "WartF0000";
            // 
            // fabr35
            // 
            fabr35.AutoSize = true;
            fabr35.Location = new Point(184, 246);
            fabr35.Name = "fabr35";
            fabr35.Size = new Size(60, 13);
            fabr35.TabIndex = 52;
            fabr35.Text = "WartF0000";
            // 
            // fabr34
            // 
            fabr34.AutoSize = true;
            fabr34.Location = new Point(184, 217);
            fabr34.Name = "fabr34";
            fabr34.Size = new Size(60, 13);
            fabr34.TabIndex = 53;
            fabr34.Text = "WartF0000";
            // 
            // fabr33
            // 
            fabr33.AutoSize = true;
            fabr33.Location = new Point(184, 188);
            fabr33.Name = "fabr33";
            fabr33.Size = new Size(60, 13);
            fabr33.TabIndex = 54;
            fabr33.Text = "WartF0000";
            // 
            // fabr32
            // 
            fabr32.AutoSize = true;
            fabr32.Location = new Point(184, 159);
            fabr32.Name = "fabr32";
            fabr32.Size = new Size(60, 13);
            fabr32.TabIndex = 41;
            fabr32.Text = "WartF0000";
            // 
            // fabr30
            // 
            fabr30.AutoSize = true;
            fabr30.Location = new Point(184, 101);
            fabr30.Name = "fabr30";
            fabr30.Size = new Size(60, 13);
            fabr30.TabIndex = 40;
            fabr30.Text = "WartF0000";
            // 
            // fabr31
            // 
            fabr31.AutoSize = true;
            fabr31.Location = new Point(184, 130);
            fabr31.Name = "fabr31";
            fabr31.Size = new Size(60, 13);
            fabr31.TabIndex = 42;
            fabr31.Text = "WartF0000";
            // 
            // eksp44
            // 
            eksp44.AutoSize = true;
            eksp44.Location = new Point(118, 507);
            eksp44.Name = "eksp44";
            eksp44.Size = new Size(60, 13);
            eksp44.TabIndex = 12;
            eksp44.Text = "WartF0000";
            // 
            // guzik44
            // 
            guzik44.Location = new Point(250, 502);
            guzik44.Name = "guzik44";
            guzik44.Size = new Size(75, 23);
            guzik44.TabIndex = 9;
            guzik44.Text = "Zmień";
            guzik44.UseVisualStyleBackColor = true;
            guzik44.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp43
            // 
            eksp43.AutoSize = true;
            eksp43.Location = new Point(118, 478);
            eksp43.Name = "eksp43";
            eksp43.Size = new Size(60, 13);
            eksp43.TabIndex = 13;
            eksp43.Text = "WartF0000";
            // 
            // etykieta44
            // 
            etykieta44.AutoSize = true;
            etykieta44.Location = new Point(3, 507);
            etykieta44.Name = "etykieta44";
            etykieta44.Size = new Size(43, 13);
            etykieta44.TabIndex = 7;
            etykieta44.Text = "F00.00:";
            // 
            // eksp42
            // 
            eksp42.AutoSize = true;
            eksp42.Location = new Point(118, 449);
            eksp42.Name = "eksp42";
            eksp42.Size = new Size(60, 13);
            eksp42.TabIndex = 14;
            eksp42.Text = "WartF0000";
            // 
            // guzik43
            // 
            guzik43.Location = new Point(250, 473);
            guzik43.Name = "guzik43";
            guzik43.Size = new Size(75, 23);
            guzik43.TabIndex = 9;
            guzik43.Text = "Zmień";
            guzik43.UseVisualStyleBackColor = true;
            guzik43.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp41
            // 
            eksp41.AutoSize = true;
            eksp41.Location = new Point(118, 420);
            eksp41.Name = "eksp41";
            eksp41.Size = new Size(60, 13);
            eksp41.TabIndex = 15;
            eksp41.Text = "WartF0000";
            // 
            // wartość44
            // 
            wartość44.AutoSize = true;
            wartość44.Location = new Point(52, 507);
            wartość44.Name = "wartość44";
            wartość44.Size = new Size(60, 13);
            wartość44.TabIndex = 8;
            wartość44.Text = "WartF0000";
            // 
            // eksp40
            // 
            eksp40.AutoSize = true;
            eksp40.Location = new Point(118, 391);
            eksp40.Name = "eksp40";
            eksp40.Size = new Size(60, 13);
            eksp40.TabIndex = 16;
            eksp40.Text = "WartF0000";
            // 
            // etykieta43
            // 
            etykieta43.AutoSize = true;
            etykieta43.Location = new Point(3, 478);
            etykieta43.Name = "etykieta43";
            etykieta43.Size = new Size(43, 13);
            etykieta43.TabIndex = 7;
            etykieta43.Text = "F00.00:";
            // 
            // eksp39
            // 
            eksp39.AutoSize = true;
            eksp39.Location = new Point(118, 362);
            eksp39.Name = "eksp39";
            eksp39.Size = new Size(60, 13);
            eksp39.TabIndex = 17;
            eksp39.Text = "WartF0000";
            // 
            // guzik42
            // 
            guzik42.Location = new Point(250, 444);
            guzik42.Name = "guzik42";
            guzik42.Size = new Size(75, 23);
            guzik42.TabIndex = 9;
            guzik42.Text = "Zmień";
            guzik42.UseVisualStyleBackColor = true;
            guzik42.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp38
            // 
            eksp38.AutoSize = true;
            eksp38.Location = new Point(118, 333);
            eksp38.Name = "eksp38";
            eksp38.Size = new Size(60, 13);
            eksp38.TabIndex = 18;
            eksp38.Text = "WartF0000";
            // 
            // wartość43
            // 
            wartość43.AutoSize = true;
            wartość43.Location = new Point(52, 478);
            wartość43.Name = "wartość43";
            wartość43.Size = new Size(60, 13);
            wartość43.TabIndex = 8;
            wartość43.Text = "WartF0000";
            // 
            // eksp37
            // 
            eksp37.AutoSize = true;
            eksp37.Location = new Point(118, 304);
            eksp37.Name = "eksp37";
            eksp37.Size = new Size(60, 13);
            eksp37.TabIndex = 19;
            eksp37.Text = "WartF0000";
            // 
            // etykieta42
            // 
            etykieta42.AutoSize = true;
            etykieta42.Location = new Point(3, 449);
            etykieta42.Name = "etykieta42";
            etykieta42.Size = new Size(43, 13);
            etykieta42.TabIndex = 7;
            etykieta42.Text = "F00.00:";
            // 
            // eksp36
            // 
            eksp36.AutoSize = true;
            eksp36.Location = new Point(118, 275);
            eksp36.Name = "eksp36";
            eksp36.Size = new Size(60, 13);
            eksp36.TabIndex = 20;
            eksp36.Text = "WartF0000";
            // 
            // guzik41
            // 
            guzik41.Location = new Point(250, 415);
            guzik41.Name = "guzik41";
            guzik41.Size = new Size(75, 23);
            guzik41.TabIndex = 9;
            guzik41.Text = "Zmień";
            guzik41.UseVisualStyleBackColor = true;
            guzik41.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp35
            // 
            eksp35.AutoSize = true;
            eksp35.Location = new Point(118, 246);
            eksp35.Name = "eksp35";
            eksp35.Size = new Size(60, 13);
            eksp35.TabIndex = 21;
            eksp35.Text = "WartF0000";
            // 
            // wartość42
            // 
            wartość42.AutoSize = true;
            wartość42.Location = new Point(52, 449);
            wartość42.Name = "wartość42";
            wartość42.Size = new Size(60, 13);
            wartość42.TabIndex = 8;
            wartość42.Text = "WartF0000";
            // 
            // eksp34
            // 
            eksp34.AutoSize = true;
            eksp34.Location = new Point(118, 217);
            eksp34.Name = "eksp34";
            eksp34.Size = new Size(60, 13);
            eksp34.TabIndex = 22;
            eksp34.Text = "WartF0000";
            // 
            // etykieta41
            // 
            etykieta41.AutoSize = true;
            etykieta41.Location = new Point(3, 420);
            etykieta41.Name = "etykieta41";
            etykieta41.Size = new Size(43, 13);
            etykieta41.TabIndex = 7;
            etykieta41.Text = "F00.00:";
            // 
            // eksp33
            // 
            eksp33.AutoSize = true;
            eksp33.Location = new Point(118, 188);
            eksp33.Name = "eksp33";
            eksp33.Size = new Size(60, 13);
            eksp33.TabIndex = 23;
            eksp33.Text = "WartF0000";
            // 
            // guzik40
            // 
            guzik40.Location = new Point(250, 386);
            guzik40.Name = "guzik40";
            guzik40.Size = new Size(75, 23);
            guzik40.TabIndex = 9;
            guzik40.Text = "Zmień";
            guzik40.UseVisualStyleBackColor = true;
            guzik40.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // eksp32
            // 
            eksp32.AutoSize = true;
            eksp32.Location = new Point(118, 159);
            eksp32.Name = "eksp32";
            eksp32.Size = new Size(60, 13);
            eksp32.TabIndex = 10;
            eksp32.Text = "WartF0000";
            // 
            // wartość41
            // 
            wartość41.AutoSize = true;
            wartość41.Location = new Point(52, 420);
            wartość41.Name = "wartość41";
            wartość41.Size = new Size(60, 13);
            wartość41.TabIndex = 8;
            wartość41.Text = "WartF0000";
            // 
            // eksp30
            // 
            eksp30.AutoSize = true;
            eksp30.Location = new Point(118, 101);
            eksp30.Name = "eksp30";
            eksp30.Size = new Size(60, 13);
            eksp30.TabIndex = 9;
            eksp30.Text = "WartF0000";
            // 
            // eksp31
            // 
            eksp31.AutoSize = true;
            eksp31.Location = new Point(118, 130);
            eksp31.Name = "eksp31";
            eksp31.Size = new Size(60, 13);
            eksp31.TabIndex = 11;
            eksp31.Text = "WartF0000";
            // 
            // etykieta40
            // 
            etykieta40.AutoSize = true;
            etykieta40.Location = new Point(3, 391);
            etykieta40.Name = "etykieta40";
            etykieta40.Size = new Size(43, 13);
            etykieta40.TabIndex = 7;
            etykieta40.Text = "F00.00:";
            // 
            // guzik39
            // 
            guzik39.Location = new Point(250, 357);
            guzik39.Name = "guzik39";
            guzik39.Size = new Size(75, 23);
            guzik39.TabIndex = 9;
            guzik39.Text = "Zmień";
            guzik39.UseVisualStyleBackColor = true;
            guzik39.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość40
            // 
            wartość40.AutoSize = true;
            wartość40.Location = new Point(52, 391);
            wartość40.Name = "wartość40";
            wartość40.Size = new Size(60, 13);
            wartość40.TabIndex = 8;
            wartość40.Text = "WartF0000";
            // 
            // etykieta39
            // 
            etykieta39.AutoSize = true;
            etykieta39.Location = new Point(3, 362);
            etykieta39.Name = "etykieta39";
            etykieta39.Size = new Size(43, 13);
            etykieta39.TabIndex = 7;
            etykieta39.Text = "F00.00:";
            // 
            // guzik38
            // 
            guzik38.Location = new Point(250, 328);
            guzik38.Name = "guzik38";
            guzik38.Size = new Size(75, 23);
            guzik38.TabIndex = 9;
            guzik38.Text = "Zmień";
            guzik38.UseVisualStyleBackColor = true;
            guzik38.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość39
            // 
            wartość39.AutoSize = true;
            wartość39.Location = new Point(52, 362);
            wartość39.Name = "wartość39";
            wartość39.Size = new Size(60, 13);
            wartość39.TabIndex = 8;
            wartość39.Text = "WartF0000";
            // 
            // etykieta38
            // 
            etykieta38.AutoSize = true;
            etykieta38.Location = new Point(3, 333);
            etykieta38.Name = "etykieta38";
            etykieta38.Size = new Size(43, 13);
            etykieta38.TabIndex = 7;
            etykieta38.Text = "F00.00:";
            // 
            // guzik37
            // 
            guzik37.Location = new Point(250, 299);
            guzik37.Name = "guzik37";
            guzik37.Size = new Size(75, 23);
            guzik37.TabIndex = 9;
            guzik37.Text = "Zmień";
            guzik37.UseVisualStyleBackColor = true;
            guzik37.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość38
            // 
            wartość38.AutoSize = true;
            wartość38.Location = new Point(52, 333);
            wartość38.Name = "wartość38";
            wartość38.Size = new Size(60, 13);
            wartość38.TabIndex = 8;
            wartość38.Text = "WartF0000";
            // 
            // etykieta37
            // 
            etykieta37.AutoSize = true;
            etykieta37.Location = new Point(3, 304);
            etykieta37.Name = "etykieta37";
            etykieta37.Size = new Size(43, 13);
            etykieta37.TabIndex = 7;
            etykieta37.Text = "F00.00:";
            // 
            // guzik36
            // 
            guzik36.Location = new Point(250, 270);
            guzik36.Name = "guzik36";
            guzik36.Size = new Size(75, 23);
            guzik36.TabIndex = 9;
            guzik36.Text = "Zmień";
            guzik36.UseVisualStyleBackColor = true;
            guzik36.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość37
            // 
            wartość37.AutoSize = true;
            wartość37.Location = new Point(52, 304);
            wartość37.Name = "wartość37";
            wartość37.Size = new Size(60, 13);
            wartość37.TabIndex = 8;
            wartość37.Text = "WartF0000";
            // 
            // etykieta36
            // 
            etykieta36.AutoSize = true;
            etykieta36.Location = new Point(3, 275);
            etykieta36.Name = "etykieta36";
            etykieta36.Size = new Size(43, 13);
            etykieta36.TabIndex = 7;
            etykieta36.Text = "F00.00:";
            // 
            // guzik35
            // 
            guzik35.Location = new Point(250, 241);
            guzik35.Name = "guzik35";
            guzik35.Size = new Size(75, 23);
            guzik35.TabIndex = 9;
            guzik35.Text = "Zmień";
            guzik35.UseVisualStyleBackColor = true;
            guzik35.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość36
            // 
            wartość36.AutoSize = true;
            wartość36.Location = new Point(52, 275);
            wartość36.Name = "wartość36";
            wartość36.Size = new Size(60, 13);
            wartość36.TabIndex = 8;
            wartość36.Text = "WartF0000";
            // 
            // etykieta35
            // 
            etykieta35.AutoSize = true;
            etykieta35.Location = new Point(3, 246);
            etykieta35.Name = "etykieta35";
            etykieta35.Size = new Size(43, 13);
            etykieta35.TabIndex = 7;
            etykieta35.Text = "F00.00:";
            // 
            // guzik34
            // 
            guzik34.Location = new Point(250, 212);
            guzik34.Name = "guzik34";
            guzik34.Size = new Size(75, 23);
            guzik34.TabIndex = 9;
            guzik34.Text = "Zmień";
            guzik34.UseVisualStyleBackColor = true;
            guzik34.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość35
            // 
            wartość35.AutoSize = true;
            wartość35.Location = new Point(52, 246);
            wartość35.Name = "wartość35";
            wartość35.Size = new Size(60, 13);
            wartość35.TabIndex = 8;
            wartość35.Text = "WartF0000";
            // 
            // etykieta34
            // 
            etykieta34.AutoSize = true;
            etykieta34.Location = new Point(3, 217);
            etykieta34.Name = "etykieta34";
            etykieta34.Size = new Size(43, 13);
            etykieta34.TabIndex = 7;
            etykieta34.Text = "F00.00:";
            // 
            // guzik33
            // 
            guzik33.Location = new Point(250, 183);
            guzik33.Name = "guzik33";
            guzik33.Size = new Size(75, 23);
            guzik33.TabIndex = 9;
            guzik33.Text = "Zmień";
            guzik33.UseVisualStyleBackColor = true;
            guzik33.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość34
            // 
            wartość34.AutoSize = true;
            wartość34.Location = new Point(52, 217);
            wartość34.Name = "wartość34";
            wartość34.Size = new Size(60, 13);
            wartość34.TabIndex = 8;
            wartość34.Text = "WartF0000";
            // 
            // etykieta33
            // 
            etykieta33.AutoSize = true;
            etykieta33.Location = new Point(3, 188);
            etykieta33.Name = "etykieta33";
            etykieta33.Size = new Size(43, 13);
            etykieta33.TabIndex = 7;
            etykieta33.Text = "F00.00:";
            // 
            // guzik32
            // 
            guzik32.Location = new Point(250, 154);
            guzik32.Name = "guzik32";
            guzik32.Size = new Size(75, 23);
            guzik32.TabIndex = 6;
            guzik32.Text = "Zmień";
            guzik32.UseVisualStyleBackColor = true;
            guzik32.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość33
            // 
            wartość33.AutoSize = true;
            wartość33.Location = new Point(52, 188);
            wartość33.Name = "wartość33";
            wartość33.Size = new Size(60, 13);
            wartość33.TabIndex = 8;
            wartość33.Text = "WartF0000";
            // 
            // etykieta32
            // 
            etykieta32.AutoSize = true;
            etykieta32.Location = new Point(3, 159);
            etykieta32.Name = "etykieta32";
            etykieta32.Size = new Size(43, 13);
            etykieta32.TabIndex = 4;
            etykieta32.Text = "F00.00:";
            // 
            // guzik31
            // 
            guzik31.Location = new Point(250, 125);
            guzik31.Name = "guzik31";
            guzik31.Size = new Size(75, 23);
            guzik31.TabIndex = 6;
            guzik31.Text = "Zmień";
            guzik31.UseVisualStyleBackColor = true;
            guzik31.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // wartość32
            // 
            wartość32.AutoSize = true;
            wartość32.Location = new Point(52, 159);
            wartość32.Name = "wartość32";
            wartość32.Size = new Size(60, 13);
            wartość32.TabIndex = 5;
            wartość32.Text = "WartF0000";
            // 
            // guzik30
            // 
            guzik30.Location = new Point(250, 96);
            guzik30.Name = "guzik30";
            guzik30.Size = new Size(75, 23);
            guzik30.TabIndex = 3;
            guzik30.Text = "Zmień";
            guzik30.UseVisualStyleBackColor = true;
            guzik30.Click += new EventHandler(ObsługaGuzikówZadających);
            // 
            // etykieta30
            // 
            etykieta30.AutoSize = true;
            etykieta30.Location = new Point(3, 101);
            etykieta30.Name = "etykieta30";
            etykieta30.Size = new Size(43, 13);
            etykieta30.TabIndex = 1;
            etykieta30.Text = "F00.00:";
            // 
            // etykieta31
            // 
            etykieta31.AutoSize = true;
            etykieta31.Location = new Point(3, 130);
            etykieta31.Name = "etykieta31";
            etykieta31.Size = new Size(43, 13);
            etykieta31.TabIndex = 4;
            etykieta31.Text = "F00.00:";
            // 
            // wartość30
            // 
            wartość30.AutoSize = true;
            wartość30.Location = new Point(52, 101);
            wartość30.Name = "wartość30";
            wartość30.Size = new Size(60, 13);
            wartość30.TabIndex = 2;
            wartość30.Text = "WartF0000";
            // 
            // wartość31
            // 
            wartość31.AutoSize = true;
            wartość31.Location = new Point(52, 130);
            wartość31.Name = "wartość31";
            wartość31.Size = new Size(60, 13);
            wartość31.TabIndex = 5;
            wartość31.Text = "WartF0000";
            // 
            // labelGrupa
            // 
            labelGrupa.AutoSize = true;
            labelGrupa.Location = new Point(6, 26);
            labelGrupa.Name = "labelGrupa";
            labelGrupa.Size = new Size(39, 13);
            labelGrupa.TabIndex = 28;
            labelGrupa.Text = "Grupa:";
            // 
            // guzikOdśwież
            // 
            guzikOdśwież.Location = new Point(127, 21);
            guzikOdśwież.Name = "guzikOdśwież";
            guzikOdśwież.Size = new Size(146, 23);
            guzikOdśwież.TabIndex = 29;
            guzikOdśwież.Text = "Odśwież";
            guzikOdśwież.UseVisualStyleBackColor = true;
            guzikOdśwież.Click += new EventHandler(guzikOdśwież_Click);
            // 
            // eksportFabr
            // 
            eksportFabr.Location = new Point(279, 21);
            eksportFabr.Name = "eksportFabr";
            eksportFabr.Size = new Size(146, 23);
            eksportFabr.TabIndex = 2;
            eksportFabr.Text = "Eksport";
            eksportFabr.UseVisualStyleBackColor = true;
            eksportFabr.Click += new EventHandler(Eksport_Click);
            // 
            // grupaOdczytGrupowy
            // 
            grupaOdczytGrupowy.Controls.Add(etykietaOpisu);
            grupaOdczytGrupowy.Controls.Add(poleTreściOpisu);
            grupaOdczytGrupowy.Controls.Add(panel23);
            grupaOdczytGrupowy.Controls.Add(panel24);
            grupaOdczytGrupowy.Controls.Add(panel12);
            grupaOdczytGrupowy.Controls.Add(panel21);
            grupaOdczytGrupowy.Controls.Add(panel11);
            grupaOdczytGrupowy.Controls.Add(panel22);
            grupaOdczytGrupowy.Controls.Add(panel10);
            grupaOdczytGrupowy.Controls.Add(panel9);
            grupaOdczytGrupowy.Controls.Add(panel19);
            grupaOdczytGrupowy.Controls.Add(panel8);
            grupaOdczytGrupowy.Controls.Add(panel20);
            grupaOdczytGrupowy.Controls.Add(panel7);
            grupaOdczytGrupowy.Controls.Add(panel17);
            grupaOdczytGrupowy.Controls.Add(panel18);
            grupaOdczytGrupowy.Controls.Add(panel15);
            grupaOdczytGrupowy.Controls.Add(panel16);
            grupaOdczytGrupowy.Controls.Add(panel13);
            grupaOdczytGrupowy.Controls.Add(panel14);
            grupaOdczytGrupowy.Location = new Point(12, 27);
            grupaOdczytGrupowy.Name = "grupaOdczytGrupowy";
            grupaOdczytGrupowy.Size = new Size(1730, 120);
            grupaOdczytGrupowy.TabIndex = 22;
            grupaOdczytGrupowy.TabStop = false;
            grupaOdczytGrupowy.Text = "Odczyt grupowy";
            // 
            // etykietaOpisu
            // 
            etykietaOpisu.AutoSize = true;
            etykietaOpisu.Location = new Point(774, 24);
            etykietaOpisu.Name = "etykietaOpisu";
            etykietaOpisu.Size = new Size(71, 13);
            etykietaOpisu.TabIndex = 65;
            etykietaOpisu.Text = "etykietaOpisu";
            // 
            // poleTreściOpisu
            // 
            poleTreściOpisu.BackColor = SystemColors.Control;
            poleTreściOpisu.BorderStyle = BorderStyle.None;
            poleTreściOpisu.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 238);
            poleTreściOpisu.Location = new Point(774, 43);
            poleTreściOpisu.Name = "poleTreściOpisu";
            poleTreściOpisu.ReadOnly = true;
            poleTreściOpisu.ScrollBars = RichTextBoxScrollBars.Vertical;
            poleTreściOpisu.Size = new Size(944, 62);
            poleTreściOpisu.TabIndex = 64;
            poleTreściOpisu.Text = "";
            poleTreściOpisu.SelectionChanged += new EventHandler(poleTreściOpisu_SelectionChanged);
            // 
            // panel23
            // 
            panel23.BackColor = SystemColors.ControlLightLight;
            panel23.Controls.Add(portLabel);
            panel23.Location = new Point(383, 24);
            panel23.Name = "panel23";
            panel23.Size = new Size(129, 23);
            panel23.TabIndex = 63;
            // 
            // portLabel
            // 
            portLabel.AutoSize = true;
            portLabel.Location = new Point(57, 5);
            portLabel.Name = "portLabel";
            portLabel.Size = new Size(10, 13);
            portLabel.TabIndex = 36;
            portLabel.Text = ".";
            // 
            // panel24
            // 
            panel24.BackColor = SystemColors.ActiveCaption;
            panel24.Controls.Add(labelPort);
            panel24.Location = new Point(262, 24);
            panel24.Name = "panel24";
            panel24.Size = new Size(115, 23);
            panel24.TabIndex = 62;
            // 
            // labelPort
            // 
            labelPort.AutoSize = true;
            labelPort.Location = new Point(8, 5);
            labelPort.Name = "labelPort";
            labelPort.Size = new Size(85, 13);
            labelPort.TabIndex = 32;
            labelPort.Text = "Port szeregowy: ";
            // 
            // panel12
            // 
            panel12.BackColor = SystemColors.ControlLightLight;
            panel12.Controls.Add(mocLabel);
            panel12.Location = new Point(127, 82);
            panel12.Name = "panel12";
            panel12.Size = new Size(129, 23);
            panel12.TabIndex = 53;
            // 
            // mocLabel
            // 
            mocLabel.AutoSize = true;
            mocLabel.Location = new Point(36, 4);
            mocLabel.Name = "mocLabel";
            mocLabel.Size = new Size(35, 13);
            mocLabel.TabIndex = 47;
            mocLabel.Text = "label3";
            // 
            // panel21
            // 
            panel21.BackColor = SystemColors.ControlLightLight;
            panel21.Controls.Add(stopLabel);
            panel21.Location = new Point(639, 82);
            panel21.Name = "panel21";
            panel21.Size = new Size(129, 23);
            panel21.TabIndex = 61;
            // 
            // stopLabel
            // 
            stopLabel.AutoSize = true;
            stopLabel.Location = new Point(57, 5);
            stopLabel.Name = "stopLabel";
            stopLabel.Size = new Size(10, 13);
            stopLabel.TabIndex = 40;
            stopLabel.Text = ".";
            // 
            // panel11
            // 
            panel11.BackColor = SystemColors.ControlLightLight;
            panel11.Controls.Add(napięcieLabel);
            panel11.Location = new Point(127, 53);
            panel11.Name = "panel11";
            panel11.Size = new Size(129, 23);
            panel11.TabIndex = 52;
            // 
            // napięcieLabel
            // 
            napięcieLabel.AutoSize = true;
            napięcieLabel.Location = new Point(36, 4);
            napięcieLabel.Name = "napięcieLabel";
            napięcieLabel.Size = new Size(35, 13);
            napięcieLabel.TabIndex = 46;
            napięcieLabel.Text = "label2";
            // 
            // panel22
            // 
            panel22.BackColor = SystemColors.ActiveCaption;
            panel22.Controls.Add(labelBityStop);
            panel22.Location = new Point(518, 82);
            panel22.Name = "panel22";
            panel22.Size = new Size(115, 23);
            panel22.TabIndex = 60;
            // 
            // labelBityStop
            // 
            labelBityStop.AutoSize = true;
            labelBityStop.Location = new Point(8, 5);
            labelBityStop.Name = "labelBityStop";
            labelBityStop.Size = new Size(50, 13);
            labelBityStop.TabIndex = 35;
            labelBityStop.Text = "Bity stop:";
            // 
            // panel10
            // 
            panel10.BackColor = SystemColors.ControlLightLight;
            panel10.Controls.Add(fazyLabel);
            panel10.Location = new Point(127, 24);
            panel10.Name = "panel10";
            panel10.Size = new Size(129, 23);
            panel10.TabIndex = 51;
            // 
            // fazyLabel
            // 
            fazyLabel.AutoSize = true;
            fazyLabel.Location = new Point(36, 5);
            fazyLabel.Name = "fazyLabel";
            fazyLabel.Size = new Size(35, 13);
            fazyLabel.TabIndex = 45;
            fazyLabel.Text = "label1";
            // 
            // panel9
            // 
            panel9.BackColor = SystemColors.ActiveCaption;
            panel9.Controls.Add(labelMoc);
            panel9.Location = new Point(6, 82);
            panel9.Name = "panel9";
            panel9.Size = new Size(115, 23);
            panel9.TabIndex = 50;
            // 
            // labelMoc
            // 
            labelMoc.AutoSize = true;
            labelMoc.Location = new Point(8, 4);
            labelMoc.Name = "labelMoc";
            labelMoc.Size = new Size(40, 13);
            labelMoc.TabIndex = 44;
            labelMoc.Text = "Power:";
            // 
            // panel19
            // 
            panel19.BackColor = SystemColors.ControlLightLight;
            panel19.Controls.Add(parzystośćLabel);
            panel19.Location = new Point(639, 53);
            panel19.Name = "panel19";
            panel19.Size = new Size(129, 23);
            panel19.TabIndex = 59;
            // 
            // parzystośćLabel
            // 
            parzystośćLabel.AutoSize = true;
            parzystośćLabel.Location = new Point(57, 5);
            parzystośćLabel.Name = "parzystośćLabel";
            parzystośćLabel.Size = new Size(10, 13);
            parzystośćLabel.TabIndex = 39;
            parzystośćLabel.Text = ".";
            // 
            // panel8
            // 
            panel8.BackColor = SystemColors.ActiveCaption;
            panel8.Controls.Add(labelNapięcieZasilania);
            panel8.Location = new Point(6, 53);
            panel8.Name = "panel8";
            panel8.Size = new Size(115, 23);
            panel8.TabIndex = 49;
            // 
            // labelNapięcieZasilania
            // 
            labelNapięcieZasilania.AutoSize = true;
            labelNapięcieZasilania.BackColor = SystemColors.ActiveCaption;
            labelNapięcieZasilania.Location = new Point(8, 4);
            labelNapięcieZasilania.Name = "labelNapięcieZasilania";
            labelNapięcieZasilania.Size = new Size(95, 13);
            labelNapięcieZasilania.TabIndex = 43;
            labelNapięcieZasilania.Text = "Napięcie zasilania:";
            // 
            // panel20
            // 
            panel20.BackColor = SystemColors.ActiveCaption;
            panel20.Controls.Add(labelParity);
            panel20.Location = new Point(518, 53);
            panel20.Name = "panel20";
            panel20.Size = new Size(115, 23);
            panel20.TabIndex = 58;
            // 
            // labelParity
            // 
            labelParity.AutoSize = true;
            labelParity.Location = new Point(8, 5);
            labelParity.Name = "labelParity";
            labelParity.Size = new Size(61, 13);
            labelParity.TabIndex = 34;
            labelParity.Text = "Parzystość:";
            // 
            // panel7
            // 
            panel7.BackColor = SystemColors.ActiveCaption;
            panel7.Controls.Add(labelLiczbaFaz);
            panel7.Location = new Point(6, 24);
            panel7.Name = "panel7";
            panel7.Size = new Size(115, 23);
            panel7.TabIndex = 48;
            // 
            // labelLiczbaFaz
            // 
            labelLiczbaFaz.AutoSize = true;
            labelLiczbaFaz.BackColor = SystemColors.ActiveCaption;
            labelLiczbaFaz.Location = new Point(8, 5);
            labelLiczbaFaz.Name = "labelLiczbaFaz";
            labelLiczbaFaz.Size = new Size(71, 13);
            labelLiczbaFaz.TabIndex = 42;
            labelLiczbaFaz.Text = "Input phases:";
            // 
            // panel17
            // 
            panel17.BackColor = SystemColors.ControlLightLight;
            panel17.Controls.Add(daneLabel);
            panel17.Location = new Point(639, 24);
            panel17.Name = "panel17";
            panel17.Size = new Size(129, 23);
            panel17.TabIndex = 57;
            // 
            // daneLabel
            // 
            daneLabel.AutoSize = true;
            daneLabel.Location = new Point(57, 5);
            daneLabel.Name = "daneLabel";
            daneLabel.Size = new Size(10, 13);
            daneLabel.TabIndex = 38;
            daneLabel.Text = ".";
            // 
            // panel18
            // 
            panel18.BackColor = SystemColors.ActiveCaption;
            panel18.Controls.Add(labelBityDanych);
            panel18.Location = new Point(518, 24);
            panel18.Name = "panel18";
            panel18.Size = new Size(115, 23);
            panel18.TabIndex = 56;
            // 
            // labelBityDanych
            // 
            labelBityDanych.AutoSize = true;
            labelBityDanych.Location = new Point(8, 5);
            labelBityDanych.Name = "labelBityDanych";
            labelBityDanych.Size = new Size(68, 13);
            labelBityDanych.TabIndex = 33;
            labelBityDanych.Text = "Bity danych: ";
            // 
            // panel15
            // 
            panel15.BackColor = SystemColors.ControlLightLight;
            panel15.Controls.Add(baudLabel);
            panel15.Location = new Point(383, 83);
            panel15.Name = "panel15";
            panel15.Size = new Size(129, 23);
            panel15.TabIndex = 55;
            // 
            // baudLabel
            // 
            baudLabel.AutoSize = true;
            baudLabel.Location = new Point(57, 5);
            baudLabel.Name = "baudLabel";
            baudLabel.Size = new Size(10, 13);
            baudLabel.TabIndex = 37;
            baudLabel.Text = ".";
            // 
            // panel16
            // 
            panel16.BackColor = SystemColors.ActiveCaption;
            panel16.Controls.Add(labelBaud);
            panel16.Location = new Point(262, 83);
            panel16.Name = "panel16";
            panel16.Size = new Size(115, 23);
            panel16.TabIndex = 54;
            // 
            // labelBaud
            // 
            labelBaud.AutoSize = true;
            labelBaud.Location = new Point(8, 5);
            labelBaud.Name = "labelBaud";
            labelBaud.Size = new Size(38, 13);
            labelBaud.TabIndex = 31;
            labelBaud.Text = "Baud: ";
            // 
            // panel13
            // 
            panel13.BackColor = SystemColors.ControlLightLight;
            panel13.Controls.Add(adresLabel);
            panel13.Location = new Point(383, 53);
            panel13.Name = "panel13";
            panel13.Size = new Size(129, 23);
            panel13.TabIndex = 53;
            // 
            // adresLabel
            // 
            adresLabel.AutoSize = true;
            adresLabel.Location = new Point(57, 5);
            adresLabel.Name = "adresLabel";
            adresLabel.Size = new Size(10, 13);
            adresLabel.TabIndex = 36;
            adresLabel.Text = ".";
            // 
            // panel14
            // 
            panel14.BackColor = SystemColors.ActiveCaption;
            panel14.Controls.Add(labelAdres);
            panel14.Location = new Point(262, 53);
            panel14.Name = "panel14";
            panel14.Size = new Size(115, 23);
            panel14.TabIndex = 52;
            // 
            // labelAdres
            // 
            labelAdres.AutoSize = true;
            labelAdres.Location = new Point(8, 5);
            labelAdres.Name = "labelAdres";
            labelAdres.Size = new Size(40, 13);
            labelAdres.TabIndex = 32;
            labelAdres.Text = "Adres: ";
            // 
            // poleLogu
            // 
            poleLogu.Location = new Point(12, 803);
            poleLogu.Name = "poleLogu";
            poleLogu.ReadOnly = true;
            poleLogu.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            poleLogu.Size = new Size(1727, 86);
            poleLogu.TabIndex = 28;
            poleLogu.Text = "";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { falownikToolStripMenuItem, komunikacjaMenuItem, podstawowaKonfiguracjaToolStripMenuItem, importMenuItem, HelpMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1751, 24);
            menuStrip1.TabIndex = 29;
            menuStrip1.Text = "menuStrip1";
            // 
            // falownikToolStripMenuItem
            // 
            falownikToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { nowyToolStripMenuItem, edycjaMenuItem, otwórzToolStripMenuItem, zapiszToolStripMenuItem, zapiszJakoToolStripMenuItem });
            falownikToolStripMenuItem.Name = "falownikToolStripMenuItem";
            falownikToolStripMenuItem.Size = new Size(66, 20);
            falownikToolStripMenuItem.Text = "Falownik";
            // 
            // nowyToolStripMenuItem
            // 
            nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            nowyToolStripMenuItem.Size = new Size(141, 22);
            nowyToolStripMenuItem.Text = "Nowy...";
            nowyToolStripMenuItem.Click += new EventHandler(NowyToolStripMenuItem_Click);
            // 
            // edycjaMenuItem
            // 
            edycjaMenuItem.Name = "edycjaMenuItem";
            edycjaMenuItem.Size = new Size(141, 22);
            edycjaMenuItem.Text = "edycjaItem";
            edycjaMenuItem.Click += new EventHandler(edycjaMenuItem_Click);
            // 
            // otwórzToolStripMenuItem
            // 
            otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            otwórzToolStripMenuItem.Size = new Size(141, 22);
            otwórzToolStripMenuItem.Text = "Otwórz...";
            otwórzToolStripMenuItem.Click += new EventHandler(ZaładujFalownikToolStripMenuItem_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            zapiszToolStripMenuItem.Size = new Size(141, 22);
            zapiszToolStripMenuItem.Text = "Zapisz";
            zapiszToolStripMenuItem.Click += new EventHandler(ZapiszToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            zapiszJakoToolStripMenuItem.Size = new Size(141, 22);
            zapiszJakoToolStripMenuItem.Text = "Zapisz jako...";
            zapiszJakoToolStripMenuItem.Click += new EventHandler(ZapiszJakoToolStripMenuItem_Click);
            // 
            // komunikacjaMenuItem
            // 
            komunikacjaMenuItem.DropDownItems.AddRange(new ToolStripItem[] { komunikacjaONItem, komunikacjaOFFItem, portMenuItem });
            komunikacjaMenuItem.Name = "komunikacjaMenuItem";
            komunikacjaMenuItem.Size = new Size(112, 20);
            komunikacjaMenuItem.Text = "KomunikacjaItem";
            // 
            // komunikacjaONItem
            // 
            komunikacjaONItem.Name = "komunikacjaONItem";
            komunikacjaONItem.Size = new Size(164, 22);
            komunikacjaONItem.Text = "KomunikacjaON";
            komunikacjaONItem.Click += new EventHandler(WłączanieWyłączaniePołączenia);
            // 
            // komunikacjaOFFItem
            // 
            komunikacjaOFFItem.Checked = true;
            komunikacjaOFFItem.CheckState = CheckState.Checked;
            komunikacjaOFFItem.Name = "komunikacjaOFFItem";
            komunikacjaOFFItem.Size = new Size(164, 22);
            komunikacjaOFFItem.Text = "KomunikacjaOFF";
            komunikacjaOFFItem.Click += new EventHandler(WłączanieWyłączaniePołączenia);
            // 
            // portMenuItem
            // 
            portMenuItem.Name = "portMenuItem";
            portMenuItem.Size = new Size(164, 22);
            portMenuItem.Text = "Port szeregowy";
            // 
            // HelpMenuItem
            // 
            HelpMenuItem.DropDownItems.AddRange(new ToolStripItem[] { instrukcjaToolStripMenuItem, oProgramieToolStripMenuItem });
            HelpMenuItem.Name = "HelpMenuItem";
            HelpMenuItem.Size = new Size(47, 20);
            HelpMenuItem.Text = "hhhh";
            // 
            // instrukcjaToolStripMenuItem
            // 
            instrukcjaToolStripMenuItem.Name = "instrukcjaToolStripMenuItem";
            instrukcjaToolStripMenuItem.Size = new Size(152, 22);
            instrukcjaToolStripMenuItem.Text = "instrukcja";
            instrukcjaToolStripMenuItem.Click += new EventHandler(instrukcjaToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            oProgramieToolStripMenuItem.Size = new Size(152, 22);
            oProgramieToolStripMenuItem.Text = "oProgramie";
            oProgramieToolStripMenuItem.Click += new EventHandler(oProgramieToolStripMenuItem_Click);
            // 
            // podstawowaKonfiguracjaToolStripMenuItem
            // 
            podstawowaKonfiguracjaToolStripMenuItem.Name = "podstawowaKonfiguracjaToolStripMenuItem";
            podstawowaKonfiguracjaToolStripMenuItem.Size = new Size(155, 20);
            podstawowaKonfiguracjaToolStripMenuItem.Text = "Podstawowa konfiguracja";
            podstawowaKonfiguracjaToolStripMenuItem.Click += new EventHandler(podstawowaKonfiguracjaToolStripMenuItem_Click);
            // 
            // importMenuItem
            // 
            importMenuItem.Name = "importMenuItem";
            importMenuItem.Size = new Size(121, 20);
            importMenuItem.Text = "Import konfiguracji";
            importMenuItem.Click += new EventHandler(importMenuItem_Click);
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(1751, 900);
            Controls.Add(poleLogu);
            Controls.Add(grupaOdczytGrupowy);
            Controls.Add(grupaParametrów);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            Name = "Form1";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "BD600 Communicator";
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            grupaParametrów.ResumeLayout(false);
            grupaParametrów.PerformLayout();
            panel6.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelFabryczne1.ResumeLayout(false);
            panelFabryczne1.PerformLayout();
            panelZapisane1.ResumeLayout(false);
            panelZapisane1.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panelFabryczne5.ResumeLayout(false);
            panelFabryczne5.PerformLayout();
            panelZapisane5.ResumeLayout(false);
            panelZapisane5.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panelFabryczne2.ResumeLayout(false);
            panelFabryczne2.PerformLayout();
            panelZapisane2.ResumeLayout(false);
            panelZapisane2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panelFabryczne4.ResumeLayout(false);
            panelFabryczne4.PerformLayout();
            panelZapisane4.ResumeLayout(false);
            panelZapisane4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panelFabryczne3.ResumeLayout(false);
            panelFabryczne3.PerformLayout();
            panelZapisane3.ResumeLayout(false);
            panelZapisane3.PerformLayout();
            grupaOdczytGrupowy.ResumeLayout(false);
            grupaOdczytGrupowy.PerformLayout();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
