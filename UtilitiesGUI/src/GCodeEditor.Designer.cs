namespace Utilities.GUI
{
    partial class GCodeEditor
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_editor = new ScintillaNET.Scintilla();
            this.m_mainTlp = new System.Windows.Forms.TableLayoutPanel();
            this.m_bottomLeftPnl = new System.Windows.Forms.Panel();
            this.m_JumpToLineBtn = new System.Windows.Forms.Button();
            this.m_lineJumpTb = new System.Windows.Forms.TextBox();
            this.m_lineTitleLbl = new System.Windows.Forms.Label();
            this.m_rowCountLbl = new System.Windows.Forms.Label();
            this.m_mainTlp.SuspendLayout();
            this.m_bottomLeftPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_editor
            // 
            this.m_editor.ScrollWidth = 500;
            this.m_mainTlp.SetColumnSpan(this.m_editor, 2);
            this.m_editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_editor.Location = new System.Drawing.Point(0, 0);
            this.m_editor.Margin = new System.Windows.Forms.Padding(0);
            this.m_editor.Name = "m_editor";
            this.m_editor.Size = new System.Drawing.Size(534, 161);
            this.m_editor.TabIndex = 0;
            this.m_editor.Click += new System.EventHandler(this.m_editor_Click);
            // 
            // m_mainTlp
            // 
            this.m_mainTlp.ColumnCount = 2;
            this.m_mainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_mainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_mainTlp.Controls.Add(this.m_editor, 0, 0);
            this.m_mainTlp.Controls.Add(this.m_bottomLeftPnl, 0, 1);
            this.m_mainTlp.Controls.Add(this.m_rowCountLbl, 1, 1);
            this.m_mainTlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainTlp.Location = new System.Drawing.Point(0, 0);
            this.m_mainTlp.Margin = new System.Windows.Forms.Padding(0);
            this.m_mainTlp.Name = "m_mainTlp";
            this.m_mainTlp.RowCount = 2;
            this.m_mainTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_mainTlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_mainTlp.Size = new System.Drawing.Size(534, 202);
            this.m_mainTlp.TabIndex = 1;
            // 
            // m_bottomLeftPnl
            // 
            this.m_bottomLeftPnl.Controls.Add(this.m_JumpToLineBtn);
            this.m_bottomLeftPnl.Controls.Add(this.m_lineJumpTb);
            this.m_bottomLeftPnl.Controls.Add(this.m_lineTitleLbl);
            this.m_bottomLeftPnl.Location = new System.Drawing.Point(3, 164);
            this.m_bottomLeftPnl.Name = "m_bottomLeftPnl";
            this.m_bottomLeftPnl.Size = new System.Drawing.Size(239, 35);
            this.m_bottomLeftPnl.TabIndex = 2;
            // 
            // m_JumpToLineBtn
            // 
            this.m_JumpToLineBtn.Enabled = false;
            this.m_JumpToLineBtn.Location = new System.Drawing.Point(149, 4);
            this.m_JumpToLineBtn.Name = "m_JumpToLineBtn";
            this.m_JumpToLineBtn.Size = new System.Drawing.Size(85, 26);
            this.m_JumpToLineBtn.TabIndex = 2;
            this.m_JumpToLineBtn.Text = "&Springen";
            this.m_JumpToLineBtn.UseVisualStyleBackColor = true;
            this.m_JumpToLineBtn.Click += new System.EventHandler(this.JumpToLineBtn_Click);
            // 
            // m_lineJumpTb
            // 
            this.m_lineJumpTb.Location = new System.Drawing.Point(43, 7);
            this.m_lineJumpTb.Name = "m_lineJumpTb";
            this.m_lineJumpTb.Size = new System.Drawing.Size(100, 20);
            this.m_lineJumpTb.TabIndex = 1;
            this.m_lineJumpTb.TextChanged += new System.EventHandler(this.LineJumpTb_TextChanged);
            this.m_lineJumpTb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LineJumpTb_KeyDown);
            // 
            // m_lineTitleLbl
            // 
            this.m_lineTitleLbl.AutoSize = true;
            this.m_lineTitleLbl.Location = new System.Drawing.Point(3, 10);
            this.m_lineTitleLbl.Name = "m_lineTitleLbl";
            this.m_lineTitleLbl.Size = new System.Drawing.Size(30, 13);
            this.m_lineTitleLbl.TabIndex = 0;
            this.m_lineTitleLbl.Text = "Zeile";
            // 
            // m_rowCountLbl
            // 
            this.m_rowCountLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rowCountLbl.AutoSize = true;
            this.m_rowCountLbl.Location = new System.Drawing.Point(531, 164);
            this.m_rowCountLbl.Margin = new System.Windows.Forms.Padding(3);
            this.m_rowCountLbl.Name = "m_rowCountLbl";
            this.m_rowCountLbl.Size = new System.Drawing.Size(0, 13);
            this.m_rowCountLbl.TabIndex = 1;
            // 
            // GCodeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainTlp);
            this.Name = "GCodeEditor";
            this.Size = new System.Drawing.Size(534, 202);
            this.m_mainTlp.ResumeLayout(false);
            this.m_mainTlp.PerformLayout();
            this.m_bottomLeftPnl.ResumeLayout(false);
            this.m_bottomLeftPnl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel m_mainTlp;
        protected System.Windows.Forms.Label m_rowCountLbl;
        private System.Windows.Forms.Panel m_bottomLeftPnl;
        public ScintillaNET.Scintilla m_editor;
        public System.Windows.Forms.Button m_JumpToLineBtn;
        public System.Windows.Forms.TextBox m_lineJumpTb;
        public System.Windows.Forms.Label m_lineTitleLbl;
    }
}
