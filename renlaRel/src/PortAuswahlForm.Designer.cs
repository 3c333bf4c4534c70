namespace renlaRel
{
    partial class PortAuswahlForm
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
            this.label_Info = new System.Windows.Forms.Label();
            this.label_Port = new System.Windows.Forms.Label();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_ErneutSuchen = new System.Windows.Forms.Button();
            this.button_Uebernehmen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Info
            // 
            this.label_Info.Location = new System.Drawing.Point(12, 12);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(376, 40);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "Bitte wählen Sie den Port der Steuerung.";
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new System.Drawing.Point(12, 67);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(29, 13);
            this.label_Port.TabIndex = 1;
            this.label_Port.Text = "Port:";
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.FormattingEnabled = true;
            this.comboBox_Port.Location = new System.Drawing.Point(60, 64);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Port.TabIndex = 2;
            this.comboBox_Port.TextChanged += new System.EventHandler(this.comboBox_Port_TextChanged);
            // 
            // button_Beenden
            // 
            this.button_Beenden.Location = new System.Drawing.Point(12, 104);
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.Size = new System.Drawing.Size(116, 25);
            this.button_Beenden.TabIndex = 5;
            this.button_Beenden.Text = "Beenden";
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_ErneutSuchen
            // 
            this.button_ErneutSuchen.Location = new System.Drawing.Point(142, 104);
            this.button_ErneutSuchen.Name = "button_ErneutSuchen";
            this.button_ErneutSuchen.Size = new System.Drawing.Size(116, 25);
            this.button_ErneutSuchen.TabIndex = 4;
            this.button_ErneutSuchen.Text = "Erneut suchen";
            this.button_ErneutSuchen.UseVisualStyleBackColor = true;
            this.button_ErneutSuchen.Click += new System.EventHandler(this.button_ErneutSuchen_Click);
            // 
            // button_Uebernehmen
            // 
            this.button_Uebernehmen.Location = new System.Drawing.Point(272, 104);
            this.button_Uebernehmen.Name = "button_Uebernehmen";
            this.button_Uebernehmen.Size = new System.Drawing.Size(116, 25);
            this.button_Uebernehmen.TabIndex = 3;
            this.button_Uebernehmen.Text = "Port übernehmen";
            this.button_Uebernehmen.UseVisualStyleBackColor = true;
            this.button_Uebernehmen.Click += new System.EventHandler(this.button_Uebernehmen_Click);
            // 
            // PortAuswahlForm
            // 
            this.AcceptButton = this.button_Uebernehmen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 141);
            this.Controls.Add(this.button_Uebernehmen);
            this.Controls.Add(this.button_ErneutSuchen);
            this.Controls.Add(this.button_Beenden);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.label_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortAuswahlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Port-Auswahl";
            this.Load += new System.EventHandler(this.PortAuswahlForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox comboBox_Port;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.Button button_ErneutSuchen;
        private System.Windows.Forms.Button button_Uebernehmen;
    }
}
