namespace renlaRel
{
    partial class Hilfe_Handbuch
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
            this.label_Titel = new System.Windows.Forms.Label();
            this.textBox_Tasten = new System.Windows.Forms.TextBox();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Titel
            // 
            this.label_Titel.AutoSize = true;
            this.label_Titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Titel.Location = new System.Drawing.Point(12, 12);
            this.label_Titel.Name = "label_Titel";
            this.label_Titel.Size = new System.Drawing.Size(122, 16);
            this.label_Titel.TabIndex = 0;
            this.label_Titel.Text = "Tastaturbefehle";
            // 
            // textBox_Tasten
            // 
            this.textBox_Tasten.Location = new System.Drawing.Point(12, 36);
            this.textBox_Tasten.Multiline = true;
            this.textBox_Tasten.Name = "textBox_Tasten";
            this.textBox_Tasten.ReadOnly = true;
            this.textBox_Tasten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Tasten.Size = new System.Drawing.Size(476, 430);
            this.textBox_Tasten.TabIndex = 1;
            this.textBox_Tasten.TabStop = false;
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Location = new System.Drawing.Point(413, 478);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(75, 23);
            this.button_Schliessen.TabIndex = 2;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Hilfe_Handbuch
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(500, 513);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.textBox_Tasten);
            this.Controls.Add(this.label_Titel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hilfe_Handbuch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handbuch";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Titel;
        private System.Windows.Forms.TextBox textBox_Tasten;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
