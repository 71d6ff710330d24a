namespace BD600_Communicator_Full
{
    partial class OknoImportu
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoImportu));
            this.panelGłówny = new System.Windows.Forms.Panel();
            this.przyciskAnuluj = new System.Windows.Forms.Button();
            this.przyciskCofnij = new System.Windows.Forms.Button();
            this.przyciskDalej = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelGłówny
            // 
            this.panelGłówny.Location = new System.Drawing.Point(12, 12);
            this.panelGłówny.Name = "panelGłówny";
            this.panelGłówny.Size = new System.Drawing.Size(370, 260);
            this.panelGłówny.TabIndex = 1;
            // 
            // przyciskAnuluj
            // 
            this.przyciskAnuluj.Location = new System.Drawing.Point(305, 278);
            this.przyciskAnuluj.Name = "przyciskAnuluj";
            this.przyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.przyciskAnuluj.TabIndex = 2;
            this.przyciskAnuluj.Text = "Anuluj";
            this.przyciskAnuluj.UseVisualStyleBackColor = true;
            this.przyciskAnuluj.Click += new System.EventHandler(this.przyciskAnuluj_Click);
            // 
            // przyciskCofnij
            // 
            this.przyciskCofnij.Location = new System.Drawing.Point(12, 278);
            this.przyciskCofnij.Name = "przyciskCofnij";
            this.przyciskCofnij.Size = new System.Drawing.Size(75, 23);
            this.przyciskCofnij.TabIndex = 3;
            this.przyciskCofnij.Text = "Cofnij";
            this.przyciskCofnij.UseVisualStyleBackColor = true;
            this.przyciskCofnij.Click += new System.EventHandler(this.przyciskCofnij_Click);
            // 
            // przyciskDalej
            // 
            this.przyciskDalej.Location = new System.Drawing.Point(93, 278);
            this.przyciskDalej.Name = "przyciskDalej";
            this.przyciskDalej.Size = new System.Drawing.Size(75, 23);
            this.przyciskDalej.TabIndex = 4;
            this.przyciskDalej.Text = "Dalej";
            this.przyciskDalej.UseVisualStyleBackColor = true;
            this.przyciskDalej.Click += new System.EventHandler(this.przyciskDalej_Click);
            // 
            // OknoImportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 313);
            this.ControlBox = false;
            this.Controls.Add(this.przyciskDalej);
            this.Controls.Add(this.przyciskCofnij);
            this.Controls.Add(this.przyciskAnuluj);
            this.Controls.Add(this.panelGłówny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OknoImportu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OknoImportu";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGłówny;
        private System.Windows.Forms.Button przyciskAnuluj;
        private System.Windows.Forms.Button przyciskCofnij;
        private System.Windows.Forms.Button przyciskDalej;
    }
}
