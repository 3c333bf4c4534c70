namespace renlaRel
{
    partial class Hilfe_Update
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
            this.label_Status = new System.Windows.Forms.Label();
            this.label_Kommentar = new System.Windows.Forms.Label();
            this.textBox_Kommentar = new System.Windows.Forms.TextBox();
            this.linkLabel_Download = new System.Windows.Forms.LinkLabel();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(12, 12);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(456, 40);
            this.label_Status.TabIndex = 0;
            this.label_Status.Text = "Suche nach Updates ...";
            // 
            // label_Kommentar
            // 
            this.label_Kommentar.AutoSize = true;
            this.label_Kommentar.Location = new System.Drawing.Point(12, 58);
            this.label_Kommentar.Name = "label_Kommentar";
            this.label_Kommentar.Size = new System.Drawing.Size(140, 13);
            this.label_Kommentar.TabIndex = 1;
            this.label_Kommentar.Text = "Hinweise zur neuen Version:";
            this.label_Kommentar.Visible = false;
            // 
            // textBox_Kommentar
            // 
            this.textBox_Kommentar.Location = new System.Drawing.Point(12, 76);
            this.textBox_Kommentar.Multiline = true;
            this.textBox_Kommentar.Name = "textBox_Kommentar";
            this.textBox_Kommentar.ReadOnly = true;
            this.textBox_Kommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Kommentar.Size = new System.Drawing.Size(456, 120);
            this.textBox_Kommentar.TabIndex = 2;
            this.textBox_Kommentar.TabStop = false;
            this.textBox_Kommentar.Visible = false;
            // 
            // linkLabel_Download
            // 
            this.linkLabel_Download.Location = new System.Drawing.Point(12, 204);
            this.linkLabel_Download.Name = "linkLabel_Download";
            this.linkLabel_Download.Size = new System.Drawing.Size(456, 32);
            this.linkLabel_Download.TabIndex = 3;
            this.linkLabel_Download.TabStop = true;
            this.linkLabel_Download.Text = "Download";
            this.linkLabel_Download.Visible = false;
            this.linkLabel_Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Download_LinkClicked);
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Location = new System.Drawing.Point(393, 244);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(75, 23);
            this.button_Schliessen.TabIndex = 4;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Hilfe_Update
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(480, 279);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.linkLabel_Download);
            this.Controls.Add(this.textBox_Kommentar);
            this.Controls.Add(this.label_Kommentar);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hilfe_Update";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auf Update prüfen";
            this.Shown += new System.EventHandler(this.Hilfe_Update_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Label label_Kommentar;
        private System.Windows.Forms.TextBox textBox_Kommentar;
        private System.Windows.Forms.LinkLabel linkLabel_Download;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
