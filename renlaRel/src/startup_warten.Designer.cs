namespace renlaRel
{
    partial class startup_warten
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
            this.label_Warten = new System.Windows.Forms.Label();
            this.StatusLabel1 = new System.Windows.Forms.Label();
            this.StatusLabel2 = new System.Windows.Forms.Label();
            this.StatusLabel3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Titel
            // 
            this.label_Titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Titel.Location = new System.Drawing.Point(12, 12);
            this.label_Titel.Name = "label_Titel";
            this.label_Titel.Size = new System.Drawing.Size(376, 24);
            this.label_Titel.TabIndex = 0;
            this.label_Titel.Text = "nc-control";
            // 
            // label_Warten
            // 
            this.label_Warten.Location = new System.Drawing.Point(12, 44);
            this.label_Warten.Name = "label_Warten";
            this.label_Warten.Size = new System.Drawing.Size(376, 20);
            this.label_Warten.TabIndex = 1;
            this.label_Warten.Text = "Das Programm wird gestartet, bitte warten ...";
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.Location = new System.Drawing.Point(12, 76);
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(376, 20);
            this.StatusLabel1.TabIndex = 2;
            this.StatusLabel1.Text = "";
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.Location = new System.Drawing.Point(12, 100);
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(376, 20);
            this.StatusLabel2.TabIndex = 3;
            this.StatusLabel2.Text = "";
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.Location = new System.Drawing.Point(12, 124);
            this.StatusLabel3.Name = "StatusLabel3";
            this.StatusLabel3.Size = new System.Drawing.Size(376, 20);
            this.StatusLabel3.TabIndex = 4;
            this.StatusLabel3.Text = "";
            // 
            // startup_warten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.ControlBox = false;
            this.Controls.Add(this.StatusLabel3);
            this.Controls.Add(this.StatusLabel2);
            this.Controls.Add(this.StatusLabel1);
            this.Controls.Add(this.label_Warten);
            this.Controls.Add(this.label_Titel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "startup_warten";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Titel;
        private System.Windows.Forms.Label label_Warten;
        public System.Windows.Forms.Label StatusLabel1;
        public System.Windows.Forms.Label StatusLabel2;
        public System.Windows.Forms.Label StatusLabel3;
    }
}
