/*
 * Shows a message in a fixed, centred dialog whose single label fills the client area and centres
 * its text; the caller sets the caption and the message through the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Small modal window shown while the inverter is being read or written. It has no buttons
    /// and no close box; the caller closes it when the work is done.
    /// </summary>
    public class OknoOczekiwania : Form
    {
        public OknoOczekiwania(string tekst, string tytuł)
        {
            // Must run first, because it creates etykietaTekstu and sets its text to empty, so an
            // earlier assignment would fail or be lost.
            InitializeComponent();

            Text = tytuł;
            etykietaTekstu.Text = tekst;
        }

        private IContainer components = null;
        private Label etykietaTekstu;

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
            this.etykietaTekstu = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // etykietaTekstu
            // 
            this.etykietaTekstu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etykietaTekstu.Name = "etykietaTekstu";
            this.etykietaTekstu.TabIndex = 0;
            this.etykietaTekstu.Text = "";
            this.etykietaTekstu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OknoOczekiwania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ControlBox = false;
            this.Controls.Add(this.etykietaTekstu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoOczekiwania";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
    }
}
