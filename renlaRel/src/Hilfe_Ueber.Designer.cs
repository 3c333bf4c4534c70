namespace renlaRel
{
    partial class Hilfe_Ueber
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
            this.label_Name = new System.Windows.Forms.Label();
            this.label_NameWert = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_VersionWert = new System.Windows.Forms.Label();
            this.label_CncVersion = new System.Windows.Forms.Label();
            this.label_CncVersionWert = new System.Windows.Forms.Label();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 15);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(55, 13);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Programm:";
            // 
            // label_NameWert
            // 
            this.label_NameWert.Location = new System.Drawing.Point(90, 15);
            this.label_NameWert.Name = "label_NameWert";
            this.label_NameWert.Size = new System.Drawing.Size(318, 13);
            this.label_NameWert.TabIndex = 1;
            this.label_NameWert.Text = "nc-control";
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new System.Drawing.Point(12, 39);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(45, 13);
            this.label_Version.TabIndex = 2;
            this.label_Version.Text = "Version:";
            // 
            // label_VersionWert
            // 
            this.label_VersionWert.Location = new System.Drawing.Point(90, 39);
            this.label_VersionWert.Name = "label_VersionWert";
            this.label_VersionWert.Size = new System.Drawing.Size(318, 13);
            this.label_VersionWert.TabIndex = 3;
            this.label_VersionWert.Text = "";
            // 
            // label_CncVersion
            // 
            this.label_CncVersion.AutoSize = true;
            this.label_CncVersion.Location = new System.Drawing.Point(12, 63);
            this.label_CncVersion.Name = "label_CncVersion";
            this.label_CncVersion.Size = new System.Drawing.Size(58, 13);
            this.label_CncVersion.TabIndex = 4;
            this.label_CncVersion.Text = "Steuerung:";
            // 
            // label_CncVersionWert
            // 
            this.label_CncVersionWert.Location = new System.Drawing.Point(90, 63);
            this.label_CncVersionWert.Name = "label_CncVersionWert";
            this.label_CncVersionWert.Size = new System.Drawing.Size(318, 32);
            this.label_CncVersionWert.TabIndex = 5;
            this.label_CncVersionWert.Text = "";
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Location = new System.Drawing.Point(333, 104);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(75, 23);
            this.button_Schliessen.TabIndex = 6;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Hilfe_Ueber
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(420, 139);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.label_CncVersionWert);
            this.Controls.Add(this.label_CncVersion);
            this.Controls.Add(this.label_VersionWert);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_NameWert);
            this.Controls.Add(this.label_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hilfe_Ueber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über";
            this.Load += new System.EventHandler(this.Hilfe_Ueber_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_NameWert;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_VersionWert;
        private System.Windows.Forms.Label label_CncVersion;
        private System.Windows.Forms.Label label_CncVersionWert;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
