/*
 * Shows a read-only page whose four texts all come from the caption object handed to the
 * constructor; it keeps no state and reports nothing back to the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Page asking for a manual factory reset from the inverter's keypad, with its two warnings.
    /// </summary>
    public class ResetFalownika : UserControl
    {
        public ResetFalownika(TekstyEkranuResetuImportu napisy)
        {
            InitializeComponent();

            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            Uwaga1.Text = napisy.Uwaga1;
            Uwaga2.Text = napisy.Uwaga2;
        }

        private void ResetFalownika_Load(object sender, EventArgs e)
        {
            // The header is disabled so it can't be edited or focused; selecting all of it and
            // setting the selection colour to black then gives the whole header black text.
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label Uwaga1;
        private Label Uwaga2;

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
            this.Uwaga1 = new System.Windows.Forms.Label();
            this.Uwaga2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(140, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "Reset falownika";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 65);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // Uwaga1
            // 
            this.Uwaga1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Uwaga1.Location = new System.Drawing.Point(20, 110);
            this.Uwaga1.Name = "Uwaga1";
            this.Uwaga1.Size = new System.Drawing.Size(331, 45);
            this.Uwaga1.TabIndex = 2;
            this.Uwaga1.Text = "";
            // 
            // Uwaga2
            // 
            this.Uwaga2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Uwaga2.Location = new System.Drawing.Point(20, 160);
            this.Uwaga2.Name = "Uwaga2";
            this.Uwaga2.Size = new System.Drawing.Size(331, 45);
            this.Uwaga2.TabIndex = 3;
            this.Uwaga2.Text = "";
            // 
            // ResetFalownika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Uwaga2);
            this.Controls.Add(this.Uwaga1);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "ResetFalownika";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.ResetFalownika_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
