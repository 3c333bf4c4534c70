namespace renlaRel
{
    partial class Hilfe_Kontakt
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Service = new System.Windows.Forms.Label();
            this.label_ServiceAdresse = new System.Windows.Forms.Label();
            this.label_Kontakt = new System.Windows.Forms.Label();
            this.label_KontaktAdresse = new System.Windows.Forms.Label();
            this.label_Hinweis = new System.Windows.Forms.Label();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Service
            // 
            this.label_Service.AutoSize = true;
            this.label_Service.Location = new System.Drawing.Point(12, 15);
            this.label_Service.Name = "label_Service";
            this.label_Service.Size = new System.Drawing.Size(46, 13);
            this.label_Service.TabIndex = 0;
            this.label_Service.Text = "Service:";
            // 
            // label_ServiceAdresse
            // 
            this.label_ServiceAdresse.AutoSize = true;
            this.label_ServiceAdresse.Location = new System.Drawing.Point(80, 15);
            this.label_ServiceAdresse.Name = "label_ServiceAdresse";
            this.label_ServiceAdresse.Size = new System.Drawing.Size(128, 13);
            this.label_ServiceAdresse.TabIndex = 1;
            this.label_ServiceAdresse.Text = "service@vendor.example";
            // 
            // label_Kontakt
            // 
            this.label_Kontakt.AutoSize = true;
            this.label_Kontakt.Location = new System.Drawing.Point(12, 39);
            this.label_Kontakt.Name = "label_Kontakt";
            this.label_Kontakt.Size = new System.Drawing.Size(47, 13);
            this.label_Kontakt.TabIndex = 2;
            this.label_Kontakt.Text = "Kontakt:";
            // 
            // label_KontaktAdresse
            // 
            this.label_KontaktAdresse.AutoSize = true;
            this.label_KontaktAdresse.Location = new System.Drawing.Point(80, 39);
            this.label_KontaktAdresse.Name = "label_KontaktAdresse";
            this.label_KontaktAdresse.Size = new System.Drawing.Size(118, 13);
            this.label_KontaktAdresse.TabIndex = 3;
            this.label_KontaktAdresse.Text = "contact@mail.example";
            // 
            // label_Hinweis
            // 
            this.label_Hinweis.Location = new System.Drawing.Point(12, 66);
            this.label_Hinweis.Name = "label_Hinweis";
            this.label_Hinweis.Size = new System.Drawing.Size(336, 32);
            this.label_Hinweis.TabIndex = 4;
            this.label_Hinweis.Text = "Mit Strg + L und [Nein] wird eine Support-Anfrage mit der Logdatei an den Service vorbereitet.";
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Location = new System.Drawing.Point(273, 106);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(75, 23);
            this.button_Schliessen.TabIndex = 5;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Hilfe_Kontakt
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(360, 141);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.label_Hinweis);
            this.Controls.Add(this.label_KontaktAdresse);
            this.Controls.Add(this.label_Kontakt);
            this.Controls.Add(this.label_ServiceAdresse);
            this.Controls.Add(this.label_Service);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hilfe_Kontakt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Service;
        private System.Windows.Forms.Label label_ServiceAdresse;
        private System.Windows.Forms.Label label_Kontakt;
        private System.Windows.Forms.Label label_KontaktAdresse;
        private System.Windows.Forms.Label label_Hinweis;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
