namespace renlaRel
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Dispose(bool) steht in Form1_Hilfe_Betriebsart.cs (gibt zusätzlich den CommandExecuter frei).

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handbuchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aufUpdatePrüfenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Online = new System.Windows.Forms.TabPage();
            this.MaschineHand = new System.Windows.Forms.TabPage();
            this.Parameter = new System.Windows.Forms.TabPage();
            this.Entwickler = new System.Windows.Forms.TabPage();
            this.gB_G_Code = new System.Windows.Forms.GroupBox();
            this.ClearBtn = new System.Windows.Forms.Button();
            this.g_code_fenster = new Utilities.GUI.GCodeEditor();
            this.gb_nc_grafik = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.StartBtn = new System.Windows.Forms.Button();
            this.PauseBtn = new System.Windows.Forms.Button();
            this.ContinueBtn = new System.Windows.Forms.Button();
            this.STOP_Btn2 = new System.Windows.Forms.Button();
            this.gB_Speed = new System.Windows.Forms.GroupBox();
            this.Speed_10_minus_Btn = new System.Windows.Forms.Button();
            this.Speed_1_minus_Btn = new System.Windows.Forms.Button();
            this.Speed_100_Btn = new System.Windows.Forms.Button();
            this.Speed_1_plus_Btn = new System.Windows.Forms.Button();
            this.Speed_10_plus_Btn = new System.Windows.Forms.Button();
            this.tB_akt_feed_2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.xTxtBx_2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.yTxtBx_2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.zTxtBx_2 = new System.Windows.Forms.TextBox();
            this.gB_verhalten_nach_pg_ende = new System.Windows.Forms.GroupBox();
            this.pg_ende_auswahl_1 = new System.Windows.Forms.CheckBox();
            this.pg_ende_auswahl_2 = new System.Windows.Forms.CheckBox();
            this.pg_ende_auswahl_3 = new System.Windows.Forms.CheckBox();
            this.RefBtn = new System.Windows.Forms.Button();
            this.STOP_Btn = new System.Windows.Forms.Button();
            this.gB_Hand = new System.Windows.Forms.GroupBox();
            this.MoveUpYBtn = new System.Windows.Forms.Button();
            this.MoveLeftXBtn = new System.Windows.Forms.Button();
            this.MoveRightXBtn = new System.Windows.Forms.Button();
            this.MoveDownYBtn = new System.Windows.Forms.Button();
            this.MoveUpZBtn = new System.Windows.Forms.Button();
            this.MoveDownZBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Step1Btn = new System.Windows.Forms.Button();
            this.Step2Btn = new System.Windows.Forms.Button();
            this.Step3Btn = new System.Windows.Forms.Button();
            this.Step4Btn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.xTxtBx = new System.Windows.Forms.TextBox();
            this.mposx = new System.Windows.Forms.Label();
            this.x_set_0 = new System.Windows.Forms.Button();
            this.lb_rest_x_minus = new System.Windows.Forms.Label();
            this.lb_rest_x_plus = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.yTxtBx = new System.Windows.Forms.TextBox();
            this.mposy = new System.Windows.Forms.Label();
            this.y_set_0 = new System.Windows.Forms.Button();
            this.lb_rest_y_minus = new System.Windows.Forms.Label();
            this.lb_rest_y_plus = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.zTxtBx = new System.Windows.Forms.TextBox();
            this.mposz = new System.Windows.Forms.Label();
            this.z_set_0 = new System.Windows.Forms.Button();
            this.lb_rest_z_minus = new System.Windows.Forms.Label();
            this.lb_rest_z_plus = new System.Windows.Forms.Label();
            this.gb_nullpunkt = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.rB_NP1_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP1_X = new System.Windows.Forms.Label();
            this.lb_NP1_Y = new System.Windows.Forms.Label();
            this.lb_NP1_Z = new System.Windows.Forms.Label();
            this.rB_NP2_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP2_X = new System.Windows.Forms.Label();
            this.lb_NP2_Y = new System.Windows.Forms.Label();
            this.lb_NP2_Z = new System.Windows.Forms.Label();
            this.rB_NP3_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP3_X = new System.Windows.Forms.Label();
            this.lb_NP3_Y = new System.Windows.Forms.Label();
            this.lb_NP3_Z = new System.Windows.Forms.Label();
            this.rB_NP4_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP4_X = new System.Windows.Forms.Label();
            this.lb_NP4_Y = new System.Windows.Forms.Label();
            this.lb_NP4_Z = new System.Windows.Forms.Label();
            this.rB_NP5_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP5_X = new System.Windows.Forms.Label();
            this.lb_NP5_Y = new System.Windows.Forms.Label();
            this.lb_NP5_Z = new System.Windows.Forms.Label();
            this.rB_NP6_aktiv = new System.Windows.Forms.RadioButton();
            this.lb_NP6_X = new System.Windows.Forms.Label();
            this.lb_NP6_Y = new System.Windows.Forms.Label();
            this.lb_NP6_Z = new System.Windows.Forms.Label();
            this.gb_nullpunkt_set = new System.Windows.Forms.GroupBox();
            this.NP_SET_Btn = new System.Windows.Forms.Button();
            this.gb_nullpunkt_go = new System.Windows.Forms.GroupBox();
            this.NP_GO_Btn = new System.Windows.Forms.Button();
            this.gB_Spindel = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.f_set_100 = new System.Windows.Forms.Button();
            this.tB_akt_feed = new System.Windows.Forms.TextBox();
            this.chkBx_Endstufe_Aktiv = new System.Windows.Forms.CheckBox();
            this.lbl_par0 = new System.Windows.Forms.Label();
            this.textBox_par0 = new System.Windows.Forms.TextBox();
            this.lbl_par1 = new System.Windows.Forms.Label();
            this.textBox_par1 = new System.Windows.Forms.TextBox();
            this.lbl_par2 = new System.Windows.Forms.Label();
            this.textBox_par2 = new System.Windows.Forms.TextBox();
            this.lbl_par3 = new System.Windows.Forms.Label();
            this.textBox_par3 = new System.Windows.Forms.TextBox();
            this.lbl_par4 = new System.Windows.Forms.Label();
            this.textBox_par4 = new System.Windows.Forms.TextBox();
            this.lbl_par5 = new System.Windows.Forms.Label();
            this.textBox_par5 = new System.Windows.Forms.TextBox();
            this.lbl_par6 = new System.Windows.Forms.Label();
            this.textBox_par6 = new System.Windows.Forms.TextBox();
            this.lbl_par10 = new System.Windows.Forms.Label();
            this.textBox_par10 = new System.Windows.Forms.TextBox();
            this.lbl_par11 = new System.Windows.Forms.Label();
            this.textBox_par11 = new System.Windows.Forms.TextBox();
            this.lbl_par12 = new System.Windows.Forms.Label();
            this.textBox_par12 = new System.Windows.Forms.TextBox();
            this.lbl_par13 = new System.Windows.Forms.Label();
            this.textBox_par13 = new System.Windows.Forms.TextBox();
            this.lbl_par20 = new System.Windows.Forms.Label();
            this.textBox_par20 = new System.Windows.Forms.TextBox();
            this.lbl_par21 = new System.Windows.Forms.Label();
            this.textBox_par21 = new System.Windows.Forms.TextBox();
            this.lbl_par22 = new System.Windows.Forms.Label();
            this.textBox_par22 = new System.Windows.Forms.TextBox();
            this.lbl_par23 = new System.Windows.Forms.Label();
            this.textBox_par23 = new System.Windows.Forms.TextBox();
            this.lbl_par24 = new System.Windows.Forms.Label();
            this.textBox_par24 = new System.Windows.Forms.TextBox();
            this.lbl_par25 = new System.Windows.Forms.Label();
            this.textBox_par25 = new System.Windows.Forms.TextBox();
            this.lbl_par26 = new System.Windows.Forms.Label();
            this.textBox_par26 = new System.Windows.Forms.TextBox();
            this.lbl_par27 = new System.Windows.Forms.Label();
            this.textBox_par27 = new System.Windows.Forms.TextBox();
            this.label_par27 = new System.Windows.Forms.Label();
            this.lbl_par30 = new System.Windows.Forms.Label();
            this.textBox_par30 = new System.Windows.Forms.TextBox();
            this.lbl_par31 = new System.Windows.Forms.Label();
            this.textBox_par31 = new System.Windows.Forms.TextBox();
            this.lbl_par32 = new System.Windows.Forms.Label();
            this.textBox_par32 = new System.Windows.Forms.TextBox();
            this.lbl_par100 = new System.Windows.Forms.Label();
            this.textBox_par100 = new System.Windows.Forms.TextBox();
            this.lbl_par101 = new System.Windows.Forms.Label();
            this.textBox_par101 = new System.Windows.Forms.TextBox();
            this.lbl_par102 = new System.Windows.Forms.Label();
            this.textBox_par102 = new System.Windows.Forms.TextBox();
            this.lbl_par110 = new System.Windows.Forms.Label();
            this.textBox_par110 = new System.Windows.Forms.TextBox();
            this.lbl_par111 = new System.Windows.Forms.Label();
            this.textBox_par111 = new System.Windows.Forms.TextBox();
            this.lbl_par112 = new System.Windows.Forms.Label();
            this.textBox_par112 = new System.Windows.Forms.TextBox();
            this.lbl_par120 = new System.Windows.Forms.Label();
            this.textBox_par120 = new System.Windows.Forms.TextBox();
            this.lbl_par121 = new System.Windows.Forms.Label();
            this.textBox_par121 = new System.Windows.Forms.TextBox();
            this.lbl_par122 = new System.Windows.Forms.Label();
            this.textBox_par122 = new System.Windows.Forms.TextBox();
            this.lbl_par130 = new System.Windows.Forms.Label();
            this.textBox_par130 = new System.Windows.Forms.TextBox();
            this.lbl_par131 = new System.Windows.Forms.Label();
            this.textBox_par131 = new System.Windows.Forms.TextBox();
            this.lbl_par132 = new System.Windows.Forms.Label();
            this.textBox_par132 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.gB_Entwickler_Befehle = new System.Windows.Forms.GroupBox();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.SetupVariableBtn = new System.Windows.Forms.Button();
            this.NullpunkteBtn = new System.Windows.Forms.Button();
            this.VersionBtn = new System.Windows.Forms.Button();
            this.GmtsCodeBtn = new System.Windows.Forms.Button();
            this.SatzNummerBtn = new System.Windows.Forms.Button();
            this.SchlafmodusBtn = new System.Windows.Forms.Button();
            this.SperrenGcodeTestBtn = new System.Windows.Forms.Button();
            this.RefFahrenBtn = new System.Windows.Forms.Button();
            this.EntsperrenBtn = new System.Windows.Forms.Button();
            this.ResetBtn = new System.Windows.Forms.Button();
            this.StatusBtn = new System.Windows.Forms.Button();
            this.TimerStartBtn = new System.Windows.Forms.Button();
            this.TimerStopBtn = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.ResetNcBtn = new System.Windows.Forms.Button();
            this.bt_stop = new System.Windows.Forms.Button();
            this.test = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.bt_Disp_Mode_REF = new System.Windows.Forms.Button();
            this.bt_Disp_Mode_EDIT = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.textBox_rx = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gB_Status = new System.Windows.Forms.GroupBox();
            this.StatusLbl = new System.Windows.Forms.Label();
            this.StatusTxtBx = new System.Windows.Forms.TextBox();
            this.button30 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.StatusCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Online.SuspendLayout();
            this.MaschineHand.SuspendLayout();
            this.Parameter.SuspendLayout();
            this.Entwickler.SuspendLayout();
            this.gB_G_Code.SuspendLayout();
            this.gb_nc_grafik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gB_Speed.SuspendLayout();
            this.gB_verhalten_nach_pg_ende.SuspendLayout();
            this.gB_Hand.SuspendLayout();
            this.gb_nullpunkt.SuspendLayout();
            this.gb_nullpunkt_set.SuspendLayout();
            this.gb_nullpunkt_go.SuspendLayout();
            this.gB_Spindel.SuspendLayout();
            this.gB_Entwickler_Befehle.SuspendLayout();
            this.gB_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.handbuchToolStripMenuItem,
            this.kontaktToolStripMenuItem,
            this.aufUpdatePrüfenToolStripMenuItem,
            this.überToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // handbuchToolStripMenuItem
            // 
            this.handbuchToolStripMenuItem.Name = "handbuchToolStripMenuItem";
            this.handbuchToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.handbuchToolStripMenuItem.Text = "Handbuch";
            this.handbuchToolStripMenuItem.Click += new System.EventHandler(this.handbuchToolStripMenuItem_Click);
            // 
            // kontaktToolStripMenuItem
            // 
            this.kontaktToolStripMenuItem.Name = "kontaktToolStripMenuItem";
            this.kontaktToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kontaktToolStripMenuItem.Text = "Kontakt";
            this.kontaktToolStripMenuItem.Click += new System.EventHandler(this.kontaktToolStripMenuItem_Click);
            // 
            // aufUpdatePrüfenToolStripMenuItem
            // 
            this.aufUpdatePrüfenToolStripMenuItem.Name = "aufUpdatePrüfenToolStripMenuItem";
            this.aufUpdatePrüfenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aufUpdatePrüfenToolStripMenuItem.Text = "Auf Update prüfen";
            this.aufUpdatePrüfenToolStripMenuItem.Click += new System.EventHandler(this.aufUpdatePrüfenToolStripMenuItem_Click);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.überToolStripMenuItem.Text = "Über";
            this.überToolStripMenuItem.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 31);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Betriebsart:";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DarkBlue;
            this.label27.Location = new System.Drawing.Point(110, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(400, 20);
            this.label27.TabIndex = 2;
            this.label27.Text = "---";
            this.label27.TextChanged += new System.EventHandler(this.label27_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Online);
            this.tabControl1.Controls.Add(this.MaschineHand);
            this.tabControl1.Controls.Add(this.Parameter);
            this.tabControl1.Controls.Add(this.Entwickler);
            this.tabControl1.Location = new System.Drawing.Point(12, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1160, 676);
            this.tabControl1.TabIndex = 3;
            // 
            // Online
            // 
            this.Online.Controls.Add(this.gB_verhalten_nach_pg_ende);
            this.Online.Controls.Add(this.zTxtBx_2);
            this.Online.Controls.Add(this.label5);
            this.Online.Controls.Add(this.yTxtBx_2);
            this.Online.Controls.Add(this.label4);
            this.Online.Controls.Add(this.xTxtBx_2);
            this.Online.Controls.Add(this.label3);
            this.Online.Controls.Add(this.gB_Speed);
            this.Online.Controls.Add(this.STOP_Btn2);
            this.Online.Controls.Add(this.ContinueBtn);
            this.Online.Controls.Add(this.PauseBtn);
            this.Online.Controls.Add(this.StartBtn);
            this.Online.Controls.Add(this.gb_nc_grafik);
            this.Online.Controls.Add(this.gB_G_Code);
            this.Online.Location = new System.Drawing.Point(4, 22);
            this.Online.Name = "Online";
            this.Online.Padding = new System.Windows.Forms.Padding(3);
            this.Online.Size = new System.Drawing.Size(1152, 650);
            this.Online.TabIndex = 0;
            this.Online.Text = "Online";
            this.Online.UseVisualStyleBackColor = true;
            // 
            // MaschineHand
            // 
            this.MaschineHand.Controls.Add(this.chkBx_Endstufe_Aktiv);
            this.MaschineHand.Controls.Add(this.tB_akt_feed);
            this.MaschineHand.Controls.Add(this.f_set_100);
            this.MaschineHand.Controls.Add(this.gB_Spindel);
            this.MaschineHand.Controls.Add(this.gb_nullpunkt_go);
            this.MaschineHand.Controls.Add(this.gb_nullpunkt_set);
            this.MaschineHand.Controls.Add(this.gb_nullpunkt);
            this.MaschineHand.Controls.Add(this.lb_rest_z_plus);
            this.MaschineHand.Controls.Add(this.lb_rest_z_minus);
            this.MaschineHand.Controls.Add(this.z_set_0);
            this.MaschineHand.Controls.Add(this.mposz);
            this.MaschineHand.Controls.Add(this.zTxtBx);
            this.MaschineHand.Controls.Add(this.label15);
            this.MaschineHand.Controls.Add(this.lb_rest_y_plus);
            this.MaschineHand.Controls.Add(this.lb_rest_y_minus);
            this.MaschineHand.Controls.Add(this.y_set_0);
            this.MaschineHand.Controls.Add(this.mposy);
            this.MaschineHand.Controls.Add(this.yTxtBx);
            this.MaschineHand.Controls.Add(this.label14);
            this.MaschineHand.Controls.Add(this.lb_rest_x_plus);
            this.MaschineHand.Controls.Add(this.lb_rest_x_minus);
            this.MaschineHand.Controls.Add(this.x_set_0);
            this.MaschineHand.Controls.Add(this.mposx);
            this.MaschineHand.Controls.Add(this.xTxtBx);
            this.MaschineHand.Controls.Add(this.label13);
            this.MaschineHand.Controls.Add(this.label12);
            this.MaschineHand.Controls.Add(this.label11);
            this.MaschineHand.Controls.Add(this.label10);
            this.MaschineHand.Controls.Add(this.label9);
            this.MaschineHand.Controls.Add(this.label8);
            this.MaschineHand.Controls.Add(this.label7);
            this.MaschineHand.Controls.Add(this.gB_Hand);
            this.MaschineHand.Controls.Add(this.STOP_Btn);
            this.MaschineHand.Controls.Add(this.RefBtn);
            this.MaschineHand.Location = new System.Drawing.Point(4, 22);
            this.MaschineHand.Name = "MaschineHand";
            this.MaschineHand.Padding = new System.Windows.Forms.Padding(3);
            this.MaschineHand.Size = new System.Drawing.Size(1152, 650);
            this.MaschineHand.TabIndex = 1;
            this.MaschineHand.Text = "Maschine Hand";
            this.MaschineHand.UseVisualStyleBackColor = true;
            // 
            // Parameter
            // 
            this.Parameter.Controls.Add(this.button9);
            this.Parameter.Controls.Add(this.textBox_par132);
            this.Parameter.Controls.Add(this.lbl_par132);
            this.Parameter.Controls.Add(this.textBox_par131);
            this.Parameter.Controls.Add(this.lbl_par131);
            this.Parameter.Controls.Add(this.textBox_par130);
            this.Parameter.Controls.Add(this.lbl_par130);
            this.Parameter.Controls.Add(this.textBox_par122);
            this.Parameter.Controls.Add(this.lbl_par122);
            this.Parameter.Controls.Add(this.textBox_par121);
            this.Parameter.Controls.Add(this.lbl_par121);
            this.Parameter.Controls.Add(this.textBox_par120);
            this.Parameter.Controls.Add(this.lbl_par120);
            this.Parameter.Controls.Add(this.textBox_par112);
            this.Parameter.Controls.Add(this.lbl_par112);
            this.Parameter.Controls.Add(this.textBox_par111);
            this.Parameter.Controls.Add(this.lbl_par111);
            this.Parameter.Controls.Add(this.textBox_par110);
            this.Parameter.Controls.Add(this.lbl_par110);
            this.Parameter.Controls.Add(this.textBox_par102);
            this.Parameter.Controls.Add(this.lbl_par102);
            this.Parameter.Controls.Add(this.textBox_par101);
            this.Parameter.Controls.Add(this.lbl_par101);
            this.Parameter.Controls.Add(this.textBox_par100);
            this.Parameter.Controls.Add(this.lbl_par100);
            this.Parameter.Controls.Add(this.textBox_par32);
            this.Parameter.Controls.Add(this.lbl_par32);
            this.Parameter.Controls.Add(this.textBox_par31);
            this.Parameter.Controls.Add(this.lbl_par31);
            this.Parameter.Controls.Add(this.textBox_par30);
            this.Parameter.Controls.Add(this.lbl_par30);
            this.Parameter.Controls.Add(this.label_par27);
            this.Parameter.Controls.Add(this.textBox_par27);
            this.Parameter.Controls.Add(this.lbl_par27);
            this.Parameter.Controls.Add(this.textBox_par26);
            this.Parameter.Controls.Add(this.lbl_par26);
            this.Parameter.Controls.Add(this.textBox_par25);
            this.Parameter.Controls.Add(this.lbl_par25);
            this.Parameter.Controls.Add(this.textBox_par24);
            this.Parameter.Controls.Add(this.lbl_par24);
            this.Parameter.Controls.Add(this.textBox_par23);
            this.Parameter.Controls.Add(this.lbl_par23);
            this.Parameter.Controls.Add(this.textBox_par22);
            this.Parameter.Controls.Add(this.lbl_par22);
            this.Parameter.Controls.Add(this.textBox_par21);
            this.Parameter.Controls.Add(this.lbl_par21);
            this.Parameter.Controls.Add(this.textBox_par20);
            this.Parameter.Controls.Add(this.lbl_par20);
            this.Parameter.Controls.Add(this.textBox_par13);
            this.Parameter.Controls.Add(this.lbl_par13);
            this.Parameter.Controls.Add(this.textBox_par12);
            this.Parameter.Controls.Add(this.lbl_par12);
            this.Parameter.Controls.Add(this.textBox_par11);
            this.Parameter.Controls.Add(this.lbl_par11);
            this.Parameter.Controls.Add(this.textBox_par10);
            this.Parameter.Controls.Add(this.lbl_par10);
            this.Parameter.Controls.Add(this.textBox_par6);
            this.Parameter.Controls.Add(this.lbl_par6);
            this.Parameter.Controls.Add(this.textBox_par5);
            this.Parameter.Controls.Add(this.lbl_par5);
            this.Parameter.Controls.Add(this.textBox_par4);
            this.Parameter.Controls.Add(this.lbl_par4);
            this.Parameter.Controls.Add(this.textBox_par3);
            this.Parameter.Controls.Add(this.lbl_par3);
            this.Parameter.Controls.Add(this.textBox_par2);
            this.Parameter.Controls.Add(this.lbl_par2);
            this.Parameter.Controls.Add(this.textBox_par1);
            this.Parameter.Controls.Add(this.lbl_par1);
            this.Parameter.Controls.Add(this.textBox_par0);
            this.Parameter.Controls.Add(this.lbl_par0);
            this.Parameter.Location = new System.Drawing.Point(4, 22);
            this.Parameter.Name = "Parameter";
            this.Parameter.Padding = new System.Windows.Forms.Padding(3);
            this.Parameter.Size = new System.Drawing.Size(1152, 650);
            this.Parameter.TabIndex = 2;
            this.Parameter.Text = "Parameter";
            this.Parameter.UseVisualStyleBackColor = true;
            // 
            // Entwickler
            // 
            this.Entwickler.Controls.Add(this.textBox3);
            this.Entwickler.Controls.Add(this.button2);
            this.Entwickler.Controls.Add(this.numericUpDown4);
            this.Entwickler.Controls.Add(this.numericUpDown3);
            this.Entwickler.Controls.Add(this.numericUpDown2);
            this.Entwickler.Controls.Add(this.numericUpDown1);
            this.Entwickler.Controls.Add(this.label23);
            this.Entwickler.Controls.Add(this.label22);
            this.Entwickler.Controls.Add(this.label21);
            this.Entwickler.Controls.Add(this.label20);
            this.Entwickler.Controls.Add(this.gB_Status);
            this.Entwickler.Controls.Add(this.textBox1);
            this.Entwickler.Controls.Add(this.label19);
            this.Entwickler.Controls.Add(this.button31);
            this.Entwickler.Controls.Add(this.button3);
            this.Entwickler.Controls.Add(this.textBox_rx);
            this.Entwickler.Controls.Add(this.gB_Entwickler_Befehle);
            this.Entwickler.Location = new System.Drawing.Point(4, 22);
            this.Entwickler.Name = "Entwickler";
            this.Entwickler.Padding = new System.Windows.Forms.Padding(3);
            this.Entwickler.Size = new System.Drawing.Size(1152, 650);
            this.Entwickler.TabIndex = 3;
            this.Entwickler.Text = "Entwickler";
            this.Entwickler.UseVisualStyleBackColor = true;
            // 
            // gB_G_Code
            // 
            this.gB_G_Code.Controls.Add(this.g_code_fenster);
            this.gB_G_Code.Controls.Add(this.ClearBtn);
            this.gB_G_Code.Location = new System.Drawing.Point(6, 6);
            this.gB_G_Code.Name = "gB_G_Code";
            this.gB_G_Code.Size = new System.Drawing.Size(560, 420);
            this.gB_G_Code.TabIndex = 0;
            this.gB_G_Code.Text = "G-Code Eingabe";
            // 
            // ClearBtn
            // 
            this.ClearBtn.Location = new System.Drawing.Point(445, 10);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(100, 23);
            this.ClearBtn.TabIndex = 0;
            this.ClearBtn.Text = "Löschen";
            this.ClearBtn.UseVisualStyleBackColor = true;
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // g_code_fenster
            // 
            this.g_code_fenster.Location = new System.Drawing.Point(15, 36);
            this.g_code_fenster.Name = "g_code_fenster";
            this.g_code_fenster.Size = new System.Drawing.Size(530, 380);
            this.g_code_fenster.TabIndex = 1;
            this.g_code_fenster.Click += new System.EventHandler(this.g_code_fenster_Click);
            this.g_code_fenster.Enter += new System.EventHandler(this.g_code_fenster_Enter);
            // 
            // gb_nc_grafik
            // 
            this.gb_nc_grafik.Controls.Add(this.pictureBox1);
            this.gb_nc_grafik.Location = new System.Drawing.Point(580, 6);
            this.gb_nc_grafik.Name = "gb_nc_grafik";
            this.gb_nc_grafik.Size = new System.Drawing.Size(560, 420);
            this.gb_nc_grafik.TabIndex = 1;
            this.gb_nc_grafik.Text = "NC-Grafik";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(540, 380);
            this.pictureBox1.TabStop = false;
            // 
            // StartBtn
            // 
            this.StartBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartBtn.Location = new System.Drawing.Point(6, 436);
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.Size = new System.Drawing.Size(120, 45);
            this.StartBtn.TabIndex = 2;
            this.StartBtn.Text = "Start";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.StartBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // PauseBtn
            // 
            this.PauseBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.PauseBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.PauseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PauseBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PauseBtn.Location = new System.Drawing.Point(132, 436);
            this.PauseBtn.Name = "PauseBtn";
            this.PauseBtn.Size = new System.Drawing.Size(120, 45);
            this.PauseBtn.TabIndex = 3;
            this.PauseBtn.Text = "Pause";
            this.PauseBtn.Click += new System.EventHandler(this.PauseBtn_Click);
            // 
            // ContinueBtn
            // 
            this.ContinueBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.ContinueBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.ContinueBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ContinueBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueBtn.Location = new System.Drawing.Point(258, 436);
            this.ContinueBtn.Name = "ContinueBtn";
            this.ContinueBtn.Size = new System.Drawing.Size(120, 45);
            this.ContinueBtn.TabIndex = 4;
            this.ContinueBtn.Text = "Weiter";
            this.ContinueBtn.Click += new System.EventHandler(this.ContinueBtn_Click);
            // 
            // STOP_Btn2
            // 
            this.STOP_Btn2.BackColor = System.Drawing.Color.Red;
            this.STOP_Btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STOP_Btn2.ForeColor = System.Drawing.Color.White;
            this.STOP_Btn2.Location = new System.Drawing.Point(384, 436);
            this.STOP_Btn2.Name = "STOP_Btn2";
            this.STOP_Btn2.Size = new System.Drawing.Size(120, 45);
            this.STOP_Btn2.TabIndex = 5;
            this.STOP_Btn2.Text = "STOP";
            this.STOP_Btn2.Click += new System.EventHandler(this.STOP_Btn_Click);
            // 
            // gB_Speed
            // 
            this.gB_Speed.Controls.Add(this.label2);
            this.gB_Speed.Controls.Add(this.tB_akt_feed_2);
            this.gB_Speed.Controls.Add(this.Speed_10_plus_Btn);
            this.gB_Speed.Controls.Add(this.Speed_1_plus_Btn);
            this.gB_Speed.Controls.Add(this.Speed_100_Btn);
            this.gB_Speed.Controls.Add(this.Speed_1_minus_Btn);
            this.gB_Speed.Controls.Add(this.Speed_10_minus_Btn);
            this.gB_Speed.Location = new System.Drawing.Point(6, 490);
            this.gB_Speed.Name = "gB_Speed";
            this.gB_Speed.Size = new System.Drawing.Size(500, 75);
            this.gB_Speed.TabIndex = 6;
            this.gB_Speed.Text = "Vorschub in %";
            // 
            // Speed_10_minus_Btn
            // 
            this.Speed_10_minus_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.Speed_10_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Speed_10_minus_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speed_10_minus_Btn.Location = new System.Drawing.Point(10, 22);
            this.Speed_10_minus_Btn.Name = "Speed_10_minus_Btn";
            this.Speed_10_minus_Btn.Size = new System.Drawing.Size(60, 40);
            this.Speed_10_minus_Btn.TabIndex = 0;
            this.Speed_10_minus_Btn.Text = "-10";
            this.Speed_10_minus_Btn.Click += new System.EventHandler(this.FeedDown10_Click);
            // 
            // Speed_1_minus_Btn
            // 
            this.Speed_1_minus_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.Speed_1_minus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Speed_1_minus_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speed_1_minus_Btn.Location = new System.Drawing.Point(76, 22);
            this.Speed_1_minus_Btn.Name = "Speed_1_minus_Btn";
            this.Speed_1_minus_Btn.Size = new System.Drawing.Size(60, 40);
            this.Speed_1_minus_Btn.TabIndex = 1;
            this.Speed_1_minus_Btn.Text = "-1";
            this.Speed_1_minus_Btn.Click += new System.EventHandler(this.FeedDown1_Click);
            // 
            // Speed_100_Btn
            // 
            this.Speed_100_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.Speed_100_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Speed_100_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speed_100_Btn.Location = new System.Drawing.Point(142, 22);
            this.Speed_100_Btn.Name = "Speed_100_Btn";
            this.Speed_100_Btn.Size = new System.Drawing.Size(60, 40);
            this.Speed_100_Btn.TabIndex = 2;
            this.Speed_100_Btn.Text = "100 %";
            this.Speed_100_Btn.Click += new System.EventHandler(this.FeedNormal_Click);
            // 
            // Speed_1_plus_Btn
            // 
            this.Speed_1_plus_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.Speed_1_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Speed_1_plus_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speed_1_plus_Btn.Location = new System.Drawing.Point(208, 22);
            this.Speed_1_plus_Btn.Name = "Speed_1_plus_Btn";
            this.Speed_1_plus_Btn.Size = new System.Drawing.Size(60, 40);
            this.Speed_1_plus_Btn.TabIndex = 3;
            this.Speed_1_plus_Btn.Text = "+1";
            this.Speed_1_plus_Btn.Click += new System.EventHandler(this.FeedUp1_Click);
            // 
            // Speed_10_plus_Btn
            // 
            this.Speed_10_plus_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.Speed_10_plus_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Speed_10_plus_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speed_10_plus_Btn.Location = new System.Drawing.Point(274, 22);
            this.Speed_10_plus_Btn.Name = "Speed_10_plus_Btn";
            this.Speed_10_plus_Btn.Size = new System.Drawing.Size(60, 40);
            this.Speed_10_plus_Btn.TabIndex = 4;
            this.Speed_10_plus_Btn.Text = "+10";
            this.Speed_10_plus_Btn.Click += new System.EventHandler(this.FeedUp10Btn_Click);
            // 
            // tB_akt_feed_2
            // 
            this.tB_akt_feed_2.Location = new System.Drawing.Point(350, 32);
            this.tB_akt_feed_2.Name = "tB_akt_feed_2";
            this.tB_akt_feed_2.ReadOnly = true;
            this.tB_akt_feed_2.Size = new System.Drawing.Size(70, 20);
            this.tB_akt_feed_2.TabIndex = 5;
            this.tB_akt_feed_2.Text = "100";
            this.tB_akt_feed_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(426, 35);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(580, 440);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "X";
            // 
            // xTxtBx_2
            // 
            this.xTxtBx_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTxtBx_2.Location = new System.Drawing.Point(605, 437);
            this.xTxtBx_2.Name = "xTxtBx_2";
            this.xTxtBx_2.ReadOnly = true;
            this.xTxtBx_2.Size = new System.Drawing.Size(100, 26);
            this.xTxtBx_2.TabIndex = 8;
            this.xTxtBx_2.Text = "-.---";
            this.xTxtBx_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(580, 472);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "Y";
            // 
            // yTxtBx_2
            // 
            this.yTxtBx_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yTxtBx_2.Location = new System.Drawing.Point(605, 469);
            this.yTxtBx_2.Name = "yTxtBx_2";
            this.yTxtBx_2.ReadOnly = true;
            this.yTxtBx_2.Size = new System.Drawing.Size(100, 26);
            this.yTxtBx_2.TabIndex = 10;
            this.yTxtBx_2.Text = "-.---";
            this.yTxtBx_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(580, 504);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "Z";
            // 
            // zTxtBx_2
            // 
            this.zTxtBx_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zTxtBx_2.Location = new System.Drawing.Point(605, 501);
            this.zTxtBx_2.Name = "zTxtBx_2";
            this.zTxtBx_2.ReadOnly = true;
            this.zTxtBx_2.Size = new System.Drawing.Size(100, 26);
            this.zTxtBx_2.TabIndex = 12;
            this.zTxtBx_2.Text = "-.---";
            this.zTxtBx_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gB_verhalten_nach_pg_ende
            // 
            this.gB_verhalten_nach_pg_ende.Controls.Add(this.pg_ende_auswahl_3);
            this.gB_verhalten_nach_pg_ende.Controls.Add(this.pg_ende_auswahl_2);
            this.gB_verhalten_nach_pg_ende.Controls.Add(this.pg_ende_auswahl_1);
            this.gB_verhalten_nach_pg_ende.Location = new System.Drawing.Point(720, 432);
            this.gB_verhalten_nach_pg_ende.Name = "gB_verhalten_nach_pg_ende";
            this.gB_verhalten_nach_pg_ende.Size = new System.Drawing.Size(420, 105);
            this.gB_verhalten_nach_pg_ende.TabIndex = 13;
            this.gB_verhalten_nach_pg_ende.Text = "Verhalten nach Programmende";
            // 
            // pg_ende_auswahl_1
            // 
            this.pg_ende_auswahl_1.Location = new System.Drawing.Point(15, 22);
            this.pg_ende_auswahl_1.Name = "pg_ende_auswahl_1";
            this.pg_ende_auswahl_1.Size = new System.Drawing.Size(300, 20);
            this.pg_ende_auswahl_1.TabIndex = 0;
            this.pg_ende_auswahl_1.Text = "Programm wiederholen";
            this.pg_ende_auswahl_1.UseVisualStyleBackColor = true;
            // 
            // pg_ende_auswahl_2
            // 
            this.pg_ende_auswahl_2.Location = new System.Drawing.Point(15, 48);
            this.pg_ende_auswahl_2.Name = "pg_ende_auswahl_2";
            this.pg_ende_auswahl_2.Size = new System.Drawing.Size(300, 20);
            this.pg_ende_auswahl_2.TabIndex = 1;
            this.pg_ende_auswahl_2.Text = "Referenzfahrt";
            this.pg_ende_auswahl_2.UseVisualStyleBackColor = true;
            // 
            // pg_ende_auswahl_3
            // 
            this.pg_ende_auswahl_3.Location = new System.Drawing.Point(15, 74);
            this.pg_ende_auswahl_3.Name = "pg_ende_auswahl_3";
            this.pg_ende_auswahl_3.Size = new System.Drawing.Size(300, 20);
            this.pg_ende_auswahl_3.TabIndex = 2;
            this.pg_ende_auswahl_3.Text = "Parken auf Nullpunkt 6";
            this.pg_ende_auswahl_3.UseVisualStyleBackColor = true;
            // 
            // RefBtn
            // 
            this.RefBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.RefBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.RefBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefBtn.Location = new System.Drawing.Point(6, 6);
            this.RefBtn.Name = "RefBtn";
            this.RefBtn.Size = new System.Drawing.Size(150, 50);
            this.RefBtn.TabIndex = 0;
            this.RefBtn.Text = "Referenzfahrt";
            this.RefBtn.Click += new System.EventHandler(this.RefBtn_Click);
            // 
            // STOP_Btn
            // 
            this.STOP_Btn.BackColor = System.Drawing.Color.Red;
            this.STOP_Btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STOP_Btn.ForeColor = System.Drawing.Color.White;
            this.STOP_Btn.Location = new System.Drawing.Point(6, 62);
            this.STOP_Btn.Name = "STOP_Btn";
            this.STOP_Btn.Size = new System.Drawing.Size(150, 50);
            this.STOP_Btn.TabIndex = 1;
            this.STOP_Btn.Text = "STOP";
            this.STOP_Btn.Click += new System.EventHandler(this.STOP_Btn_Click);
            // 
            // gB_Hand
            // 
            this.gB_Hand.Controls.Add(this.Step4Btn);
            this.gB_Hand.Controls.Add(this.Step3Btn);
            this.gB_Hand.Controls.Add(this.Step2Btn);
            this.gB_Hand.Controls.Add(this.Step1Btn);
            this.gB_Hand.Controls.Add(this.label6);
            this.gB_Hand.Controls.Add(this.MoveDownZBtn);
            this.gB_Hand.Controls.Add(this.MoveUpZBtn);
            this.gB_Hand.Controls.Add(this.MoveDownYBtn);
            this.gB_Hand.Controls.Add(this.MoveRightXBtn);
            this.gB_Hand.Controls.Add(this.MoveLeftXBtn);
            this.gB_Hand.Controls.Add(this.MoveUpYBtn);
            this.gB_Hand.Location = new System.Drawing.Point(170, 6);
            this.gB_Hand.Name = "gB_Hand";
            this.gB_Hand.Size = new System.Drawing.Size(420, 300);
            this.gB_Hand.TabIndex = 2;
            this.gB_Hand.Text = "Handbetrieb";
            this.gB_Hand.MouseHover += new System.EventHandler(this.gB_Hand_MouseHover);
            // 
            // MoveUpYBtn
            // 
            this.MoveUpYBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveUpYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveUpYBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveUpYBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveUpYBtn.Location = new System.Drawing.Point(90, 30);
            this.MoveUpYBtn.Name = "MoveUpYBtn";
            this.MoveUpYBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveUpYBtn.TabIndex = 0;
            this.MoveUpYBtn.Text = "Y+";
            this.MoveUpYBtn.Click += new System.EventHandler(this.MoveUpYBtn_Click);
            // 
            // MoveLeftXBtn
            // 
            this.MoveLeftXBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveLeftXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveLeftXBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveLeftXBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveLeftXBtn.Location = new System.Drawing.Point(25, 85);
            this.MoveLeftXBtn.Name = "MoveLeftXBtn";
            this.MoveLeftXBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveLeftXBtn.TabIndex = 1;
            this.MoveLeftXBtn.Text = "X-";
            this.MoveLeftXBtn.Click += new System.EventHandler(this.MoveLeftXBtn_Click);
            // 
            // MoveRightXBtn
            // 
            this.MoveRightXBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveRightXBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveRightXBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveRightXBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveRightXBtn.Location = new System.Drawing.Point(155, 85);
            this.MoveRightXBtn.Name = "MoveRightXBtn";
            this.MoveRightXBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveRightXBtn.TabIndex = 2;
            this.MoveRightXBtn.Text = "X+";
            this.MoveRightXBtn.Click += new System.EventHandler(this.MoveRightXBtn_Click);
            // 
            // MoveDownYBtn
            // 
            this.MoveDownYBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveDownYBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveDownYBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveDownYBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveDownYBtn.Location = new System.Drawing.Point(90, 140);
            this.MoveDownYBtn.Name = "MoveDownYBtn";
            this.MoveDownYBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveDownYBtn.TabIndex = 3;
            this.MoveDownYBtn.Text = "Y-";
            this.MoveDownYBtn.Click += new System.EventHandler(this.MoveDownYBtn_Click);
            // 
            // MoveUpZBtn
            // 
            this.MoveUpZBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveUpZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveUpZBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveUpZBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveUpZBtn.Location = new System.Drawing.Point(280, 30);
            this.MoveUpZBtn.Name = "MoveUpZBtn";
            this.MoveUpZBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveUpZBtn.TabIndex = 4;
            this.MoveUpZBtn.Text = "Z+";
            this.MoveUpZBtn.Click += new System.EventHandler(this.MoveUpZBtn_Click);
            // 
            // MoveDownZBtn
            // 
            this.MoveDownZBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.MoveDownZBtn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.MoveDownZBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveDownZBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveDownZBtn.Location = new System.Drawing.Point(280, 140);
            this.MoveDownZBtn.Name = "MoveDownZBtn";
            this.MoveDownZBtn.Size = new System.Drawing.Size(60, 50);
            this.MoveDownZBtn.TabIndex = 5;
            this.MoveDownZBtn.Text = "Z-";
            this.MoveDownZBtn.Click += new System.EventHandler(this.MoveDownZBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 205);
            this.label6.Name = "label6";
            this.label6.TabIndex = 6;
            this.label6.Text = "Schrittweite in mm:";
            // 
            // Step1Btn
            // 
            this.Step1Btn.BackColor = System.Drawing.Color.LightGray;
            this.Step1Btn.Location = new System.Drawing.Point(20, 225);
            this.Step1Btn.Name = "Step1Btn";
            this.Step1Btn.Size = new System.Drawing.Size(85, 40);
            this.Step1Btn.TabIndex = 7;
            this.Step1Btn.Text = "0,01";
            this.Step1Btn.Click += new System.EventHandler(this.StepBtn1_Click);
            // 
            // Step2Btn
            // 
            this.Step2Btn.BackColor = System.Drawing.Color.LightGray;
            this.Step2Btn.Location = new System.Drawing.Point(115, 225);
            this.Step2Btn.Name = "Step2Btn";
            this.Step2Btn.Size = new System.Drawing.Size(85, 40);
            this.Step2Btn.TabIndex = 8;
            this.Step2Btn.Text = "0,1";
            this.Step2Btn.Click += new System.EventHandler(this.StepBtn2_Click);
            // 
            // Step3Btn
            // 
            this.Step3Btn.BackColor = System.Drawing.Color.LightGray;
            this.Step3Btn.Location = new System.Drawing.Point(210, 225);
            this.Step3Btn.Name = "Step3Btn";
            this.Step3Btn.Size = new System.Drawing.Size(85, 40);
            this.Step3Btn.TabIndex = 9;
            this.Step3Btn.Text = "1";
            this.Step3Btn.Click += new System.EventHandler(this.StepBtn3_Click);
            // 
            // Step4Btn
            // 
            this.Step4Btn.BackColor = System.Drawing.Color.LightGray;
            this.Step4Btn.Location = new System.Drawing.Point(305, 225);
            this.Step4Btn.Name = "Step4Btn";
            this.Step4Btn.Size = new System.Drawing.Size(85, 40);
            this.Step4Btn.TabIndex = 10;
            this.Step4Btn.Text = "10";
            this.Step4Btn.Click += new System.EventHandler(this.StepBtn4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(600, 8);
            this.label7.Name = "label7";
            this.label7.TabIndex = 3;
            this.label7.Text = "Achse";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(635, 8);
            this.label8.Name = "label8";
            this.label8.TabIndex = 4;
            this.label8.Text = "WPos";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(735, 8);
            this.label9.Name = "label9";
            this.label9.TabIndex = 5;
            this.label9.Text = "MPos";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(825, 8);
            this.label10.Name = "label10";
            this.label10.TabIndex = 6;
            this.label10.Text = "Nullen";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(895, 8);
            this.label11.Name = "label11";
            this.label11.TabIndex = 7;
            this.label11.Text = "Rest -";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(985, 8);
            this.label12.Name = "label12";
            this.label12.TabIndex = 8;
            this.label12.Text = "Rest +";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(600, 33);
            this.label13.Name = "label13";
            this.label13.TabIndex = 9;
            this.label13.Text = "X";
            // 
            // xTxtBx
            // 
            this.xTxtBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTxtBx.Location = new System.Drawing.Point(635, 30);
            this.xTxtBx.Name = "xTxtBx";
            this.xTxtBx.ReadOnly = true;
            this.xTxtBx.Size = new System.Drawing.Size(90, 26);
            this.xTxtBx.TabIndex = 10;
            this.xTxtBx.Text = "-.---";
            this.xTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mposx
            // 
            this.mposx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mposx.Location = new System.Drawing.Point(735, 32);
            this.mposx.Name = "mposx";
            this.mposx.Size = new System.Drawing.Size(80, 22);
            this.mposx.TabIndex = 11;
            this.mposx.Text = "000.000";
            this.mposx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // x_set_0
            // 
            this.x_set_0.Location = new System.Drawing.Point(825, 30);
            this.x_set_0.Name = "x_set_0";
            this.x_set_0.Size = new System.Drawing.Size(60, 26);
            this.x_set_0.TabIndex = 12;
            this.x_set_0.Text = "X=0";
            this.x_set_0.UseVisualStyleBackColor = true;
            this.x_set_0.Click += new System.EventHandler(this.x_set_0_click);
            // 
            // lb_rest_x_minus
            // 
            this.lb_rest_x_minus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_x_minus.Location = new System.Drawing.Point(895, 32);
            this.lb_rest_x_minus.Name = "lb_rest_x_minus";
            this.lb_rest_x_minus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_x_minus.TabIndex = 13;
            this.lb_rest_x_minus.Text = "000.000";
            this.lb_rest_x_minus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_rest_x_plus
            // 
            this.lb_rest_x_plus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_x_plus.Location = new System.Drawing.Point(985, 32);
            this.lb_rest_x_plus.Name = "lb_rest_x_plus";
            this.lb_rest_x_plus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_x_plus.TabIndex = 14;
            this.lb_rest_x_plus.Text = "000.000";
            this.lb_rest_x_plus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(600, 65);
            this.label14.Name = "label14";
            this.label14.TabIndex = 15;
            this.label14.Text = "Y";
            // 
            // yTxtBx
            // 
            this.yTxtBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yTxtBx.Location = new System.Drawing.Point(635, 62);
            this.yTxtBx.Name = "yTxtBx";
            this.yTxtBx.ReadOnly = true;
            this.yTxtBx.Size = new System.Drawing.Size(90, 26);
            this.yTxtBx.TabIndex = 16;
            this.yTxtBx.Text = "-.---";
            this.yTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mposy
            // 
            this.mposy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mposy.Location = new System.Drawing.Point(735, 64);
            this.mposy.Name = "mposy";
            this.mposy.Size = new System.Drawing.Size(80, 22);
            this.mposy.TabIndex = 17;
            this.mposy.Text = "000.000";
            this.mposy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // y_set_0
            // 
            this.y_set_0.Location = new System.Drawing.Point(825, 62);
            this.y_set_0.Name = "y_set_0";
            this.y_set_0.Size = new System.Drawing.Size(60, 26);
            this.y_set_0.TabIndex = 18;
            this.y_set_0.Text = "Y=0";
            this.y_set_0.UseVisualStyleBackColor = true;
            this.y_set_0.Click += new System.EventHandler(this.y_set_0_click);
            // 
            // lb_rest_y_minus
            // 
            this.lb_rest_y_minus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_y_minus.Location = new System.Drawing.Point(895, 64);
            this.lb_rest_y_minus.Name = "lb_rest_y_minus";
            this.lb_rest_y_minus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_y_minus.TabIndex = 19;
            this.lb_rest_y_minus.Text = "000.000";
            this.lb_rest_y_minus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_rest_y_plus
            // 
            this.lb_rest_y_plus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_y_plus.Location = new System.Drawing.Point(985, 64);
            this.lb_rest_y_plus.Name = "lb_rest_y_plus";
            this.lb_rest_y_plus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_y_plus.TabIndex = 20;
            this.lb_rest_y_plus.Text = "000.000";
            this.lb_rest_y_plus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(600, 97);
            this.label15.Name = "label15";
            this.label15.TabIndex = 21;
            this.label15.Text = "Z";
            // 
            // zTxtBx
            // 
            this.zTxtBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zTxtBx.Location = new System.Drawing.Point(635, 94);
            this.zTxtBx.Name = "zTxtBx";
            this.zTxtBx.ReadOnly = true;
            this.zTxtBx.Size = new System.Drawing.Size(90, 26);
            this.zTxtBx.TabIndex = 22;
            this.zTxtBx.Text = "-.---";
            this.zTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mposz
            // 
            this.mposz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mposz.Location = new System.Drawing.Point(735, 96);
            this.mposz.Name = "mposz";
            this.mposz.Size = new System.Drawing.Size(80, 22);
            this.mposz.TabIndex = 23;
            this.mposz.Text = "000.000";
            this.mposz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // z_set_0
            // 
            this.z_set_0.Location = new System.Drawing.Point(825, 94);
            this.z_set_0.Name = "z_set_0";
            this.z_set_0.Size = new System.Drawing.Size(60, 26);
            this.z_set_0.TabIndex = 24;
            this.z_set_0.Text = "Z=0";
            this.z_set_0.UseVisualStyleBackColor = true;
            this.z_set_0.Click += new System.EventHandler(this.z_set_0_click);
            // 
            // lb_rest_z_minus
            // 
            this.lb_rest_z_minus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_z_minus.Location = new System.Drawing.Point(895, 96);
            this.lb_rest_z_minus.Name = "lb_rest_z_minus";
            this.lb_rest_z_minus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_z_minus.TabIndex = 25;
            this.lb_rest_z_minus.Text = "000.000";
            this.lb_rest_z_minus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_rest_z_plus
            // 
            this.lb_rest_z_plus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_rest_z_plus.Location = new System.Drawing.Point(985, 96);
            this.lb_rest_z_plus.Name = "lb_rest_z_plus";
            this.lb_rest_z_plus.Size = new System.Drawing.Size(80, 22);
            this.lb_rest_z_plus.TabIndex = 26;
            this.lb_rest_z_plus.Text = "000.000";
            this.lb_rest_z_plus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_nullpunkt
            // 
            this.gb_nullpunkt.Controls.Add(this.lb_NP6_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP6_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP6_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP6_aktiv);
            this.gb_nullpunkt.Controls.Add(this.lb_NP5_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP5_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP5_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP5_aktiv);
            this.gb_nullpunkt.Controls.Add(this.lb_NP4_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP4_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP4_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP4_aktiv);
            this.gb_nullpunkt.Controls.Add(this.lb_NP3_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP3_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP3_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP3_aktiv);
            this.gb_nullpunkt.Controls.Add(this.lb_NP2_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP2_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP2_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP2_aktiv);
            this.gb_nullpunkt.Controls.Add(this.lb_NP1_Z);
            this.gb_nullpunkt.Controls.Add(this.lb_NP1_Y);
            this.gb_nullpunkt.Controls.Add(this.lb_NP1_X);
            this.gb_nullpunkt.Controls.Add(this.rB_NP1_aktiv);
            this.gb_nullpunkt.Controls.Add(this.label18);
            this.gb_nullpunkt.Controls.Add(this.label17);
            this.gb_nullpunkt.Controls.Add(this.label16);
            this.gb_nullpunkt.Location = new System.Drawing.Point(600, 130);
            this.gb_nullpunkt.Name = "gb_nullpunkt";
            this.gb_nullpunkt.Size = new System.Drawing.Size(450, 215);
            this.gb_nullpunkt.TabIndex = 27;
            this.gb_nullpunkt.Text = "Nullpunkte";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(120, 20);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "X";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(230, 20);
            this.label17.Name = "label17";
            this.label17.TabIndex = 1;
            this.label17.Text = "Y";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(340, 20);
            this.label18.Name = "label18";
            this.label18.TabIndex = 2;
            this.label18.Text = "Z";
            // 
            // rB_NP1_aktiv
            // 
            this.rB_NP1_aktiv.Location = new System.Drawing.Point(10, 40);
            this.rB_NP1_aktiv.Name = "rB_NP1_aktiv";
            this.rB_NP1_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP1_aktiv.TabIndex = 3;
            this.rB_NP1_aktiv.Text = "NP 1 (G54)";
            this.rB_NP1_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP1_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP1_X
            // 
            this.lb_NP1_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP1_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP1_X.Location = new System.Drawing.Point(120, 40);
            this.lb_NP1_X.Name = "lb_NP1_X";
            this.lb_NP1_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP1_X.TabIndex = 4;
            this.lb_NP1_X.Text = "---.---";
            this.lb_NP1_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP1_Y
            // 
            this.lb_NP1_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP1_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP1_Y.Location = new System.Drawing.Point(230, 40);
            this.lb_NP1_Y.Name = "lb_NP1_Y";
            this.lb_NP1_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP1_Y.TabIndex = 5;
            this.lb_NP1_Y.Text = "---.---";
            this.lb_NP1_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP1_Z
            // 
            this.lb_NP1_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP1_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP1_Z.Location = new System.Drawing.Point(340, 40);
            this.lb_NP1_Z.Name = "lb_NP1_Z";
            this.lb_NP1_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP1_Z.TabIndex = 6;
            this.lb_NP1_Z.Text = "---.---";
            this.lb_NP1_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rB_NP2_aktiv
            // 
            this.rB_NP2_aktiv.Location = new System.Drawing.Point(10, 68);
            this.rB_NP2_aktiv.Name = "rB_NP2_aktiv";
            this.rB_NP2_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP2_aktiv.TabIndex = 7;
            this.rB_NP2_aktiv.Text = "NP 2 (G55)";
            this.rB_NP2_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP2_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP2_X
            // 
            this.lb_NP2_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP2_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP2_X.Location = new System.Drawing.Point(120, 68);
            this.lb_NP2_X.Name = "lb_NP2_X";
            this.lb_NP2_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP2_X.TabIndex = 8;
            this.lb_NP2_X.Text = "---.---";
            this.lb_NP2_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP2_Y
            // 
            this.lb_NP2_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP2_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP2_Y.Location = new System.Drawing.Point(230, 68);
            this.lb_NP2_Y.Name = "lb_NP2_Y";
            this.lb_NP2_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP2_Y.TabIndex = 9;
            this.lb_NP2_Y.Text = "---.---";
            this.lb_NP2_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP2_Z
            // 
            this.lb_NP2_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP2_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP2_Z.Location = new System.Drawing.Point(340, 68);
            this.lb_NP2_Z.Name = "lb_NP2_Z";
            this.lb_NP2_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP2_Z.TabIndex = 10;
            this.lb_NP2_Z.Text = "---.---";
            this.lb_NP2_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rB_NP3_aktiv
            // 
            this.rB_NP3_aktiv.Location = new System.Drawing.Point(10, 96);
            this.rB_NP3_aktiv.Name = "rB_NP3_aktiv";
            this.rB_NP3_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP3_aktiv.TabIndex = 11;
            this.rB_NP3_aktiv.Text = "NP 3 (G56)";
            this.rB_NP3_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP3_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP3_X
            // 
            this.lb_NP3_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP3_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP3_X.Location = new System.Drawing.Point(120, 96);
            this.lb_NP3_X.Name = "lb_NP3_X";
            this.lb_NP3_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP3_X.TabIndex = 12;
            this.lb_NP3_X.Text = "---.---";
            this.lb_NP3_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP3_Y
            // 
            this.lb_NP3_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP3_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP3_Y.Location = new System.Drawing.Point(230, 96);
            this.lb_NP3_Y.Name = "lb_NP3_Y";
            this.lb_NP3_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP3_Y.TabIndex = 13;
            this.lb_NP3_Y.Text = "---.---";
            this.lb_NP3_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP3_Z
            // 
            this.lb_NP3_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP3_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP3_Z.Location = new System.Drawing.Point(340, 96);
            this.lb_NP3_Z.Name = "lb_NP3_Z";
            this.lb_NP3_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP3_Z.TabIndex = 14;
            this.lb_NP3_Z.Text = "---.---";
            this.lb_NP3_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rB_NP4_aktiv
            // 
            this.rB_NP4_aktiv.Location = new System.Drawing.Point(10, 124);
            this.rB_NP4_aktiv.Name = "rB_NP4_aktiv";
            this.rB_NP4_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP4_aktiv.TabIndex = 15;
            this.rB_NP4_aktiv.Text = "NP 4 (G57)";
            this.rB_NP4_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP4_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP4_X
            // 
            this.lb_NP4_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP4_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP4_X.Location = new System.Drawing.Point(120, 124);
            this.lb_NP4_X.Name = "lb_NP4_X";
            this.lb_NP4_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP4_X.TabIndex = 16;
            this.lb_NP4_X.Text = "---.---";
            this.lb_NP4_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP4_Y
            // 
            this.lb_NP4_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP4_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP4_Y.Location = new System.Drawing.Point(230, 124);
            this.lb_NP4_Y.Name = "lb_NP4_Y";
            this.lb_NP4_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP4_Y.TabIndex = 17;
            this.lb_NP4_Y.Text = "---.---";
            this.lb_NP4_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP4_Z
            // 
            this.lb_NP4_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP4_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP4_Z.Location = new System.Drawing.Point(340, 124);
            this.lb_NP4_Z.Name = "lb_NP4_Z";
            this.lb_NP4_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP4_Z.TabIndex = 18;
            this.lb_NP4_Z.Text = "---.---";
            this.lb_NP4_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rB_NP5_aktiv
            // 
            this.rB_NP5_aktiv.Location = new System.Drawing.Point(10, 152);
            this.rB_NP5_aktiv.Name = "rB_NP5_aktiv";
            this.rB_NP5_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP5_aktiv.TabIndex = 19;
            this.rB_NP5_aktiv.Text = "NP 5 (G58)";
            this.rB_NP5_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP5_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP5_X
            // 
            this.lb_NP5_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP5_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP5_X.Location = new System.Drawing.Point(120, 152);
            this.lb_NP5_X.Name = "lb_NP5_X";
            this.lb_NP5_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP5_X.TabIndex = 20;
            this.lb_NP5_X.Text = "---.---";
            this.lb_NP5_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP5_Y
            // 
            this.lb_NP5_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP5_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP5_Y.Location = new System.Drawing.Point(230, 152);
            this.lb_NP5_Y.Name = "lb_NP5_Y";
            this.lb_NP5_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP5_Y.TabIndex = 21;
            this.lb_NP5_Y.Text = "---.---";
            this.lb_NP5_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP5_Z
            // 
            this.lb_NP5_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP5_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP5_Z.Location = new System.Drawing.Point(340, 152);
            this.lb_NP5_Z.Name = "lb_NP5_Z";
            this.lb_NP5_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP5_Z.TabIndex = 22;
            this.lb_NP5_Z.Text = "---.---";
            this.lb_NP5_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rB_NP6_aktiv
            // 
            this.rB_NP6_aktiv.Location = new System.Drawing.Point(10, 180);
            this.rB_NP6_aktiv.Name = "rB_NP6_aktiv";
            this.rB_NP6_aktiv.Size = new System.Drawing.Size(105, 22);
            this.rB_NP6_aktiv.TabIndex = 23;
            this.rB_NP6_aktiv.Text = "NP 6 (G59)";
            this.rB_NP6_aktiv.UseVisualStyleBackColor = true;
            this.rB_NP6_aktiv.CheckedChanged += new System.EventHandler(this.rb_np_Changed);
            // 
            // lb_NP6_X
            // 
            this.lb_NP6_X.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP6_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP6_X.Location = new System.Drawing.Point(120, 180);
            this.lb_NP6_X.Name = "lb_NP6_X";
            this.lb_NP6_X.Size = new System.Drawing.Size(100, 22);
            this.lb_NP6_X.TabIndex = 24;
            this.lb_NP6_X.Text = "---.---";
            this.lb_NP6_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP6_Y
            // 
            this.lb_NP6_Y.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP6_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP6_Y.Location = new System.Drawing.Point(230, 180);
            this.lb_NP6_Y.Name = "lb_NP6_Y";
            this.lb_NP6_Y.Size = new System.Drawing.Size(100, 22);
            this.lb_NP6_Y.TabIndex = 25;
            this.lb_NP6_Y.Text = "---.---";
            this.lb_NP6_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_NP6_Z
            // 
            this.lb_NP6_Z.BackColor = System.Drawing.Color.LightGray;
            this.lb_NP6_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_NP6_Z.Location = new System.Drawing.Point(340, 180);
            this.lb_NP6_Z.Name = "lb_NP6_Z";
            this.lb_NP6_Z.Size = new System.Drawing.Size(100, 22);
            this.lb_NP6_Z.TabIndex = 26;
            this.lb_NP6_Z.Text = "---.---";
            this.lb_NP6_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_nullpunkt_set
            // 
            this.gb_nullpunkt_set.Controls.Add(this.NP_SET_Btn);
            this.gb_nullpunkt_set.Location = new System.Drawing.Point(600, 355);
            this.gb_nullpunkt_set.Name = "gb_nullpunkt_set";
            this.gb_nullpunkt_set.Size = new System.Drawing.Size(220, 70);
            this.gb_nullpunkt_set.TabIndex = 28;
            this.gb_nullpunkt_set.Text = "Nullpunkt setzen";
            // 
            // NP_SET_Btn
            // 
            this.NP_SET_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.NP_SET_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.NP_SET_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NP_SET_Btn.Location = new System.Drawing.Point(10, 20);
            this.NP_SET_Btn.Name = "NP_SET_Btn";
            this.NP_SET_Btn.Size = new System.Drawing.Size(200, 40);
            this.NP_SET_Btn.TabIndex = 0;
            this.NP_SET_Btn.Text = "NP setzen";
            this.NP_SET_Btn.Click += new System.EventHandler(this.NullpunktSetBtn_Click);
            // 
            // gb_nullpunkt_go
            // 
            this.gb_nullpunkt_go.Controls.Add(this.NP_GO_Btn);
            this.gb_nullpunkt_go.Location = new System.Drawing.Point(830, 355);
            this.gb_nullpunkt_go.Name = "gb_nullpunkt_go";
            this.gb_nullpunkt_go.Size = new System.Drawing.Size(220, 70);
            this.gb_nullpunkt_go.TabIndex = 29;
            this.gb_nullpunkt_go.Text = "Nullpunkt anfahren";
            // 
            // NP_GO_Btn
            // 
            this.NP_GO_Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.NP_GO_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.NP_GO_Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NP_GO_Btn.Location = new System.Drawing.Point(10, 20);
            this.NP_GO_Btn.Name = "NP_GO_Btn";
            this.NP_GO_Btn.Size = new System.Drawing.Size(200, 40);
            this.NP_GO_Btn.TabIndex = 0;
            this.NP_GO_Btn.Text = "NP anfahren";
            this.NP_GO_Btn.Click += new System.EventHandler(this.NP_GO_Btn_Click);
            // 
            // gB_Spindel
            // 
            this.gB_Spindel.Controls.Add(this.checkBox2);
            this.gB_Spindel.Controls.Add(this.checkBox1);
            this.gB_Spindel.Location = new System.Drawing.Point(170, 320);
            this.gB_Spindel.Name = "gB_Spindel";
            this.gB_Spindel.Size = new System.Drawing.Size(200, 80);
            this.gB_Spindel.TabIndex = 30;
            this.gB_Spindel.Text = "Spindel / Kühlung";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(15, 22);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(150, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Spindel";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(15, 48);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(150, 20);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Wasser";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // f_set_100
            // 
            this.f_set_100.Location = new System.Drawing.Point(390, 326);
            this.f_set_100.Name = "f_set_100";
            this.f_set_100.Size = new System.Drawing.Size(120, 30);
            this.f_set_100.TabIndex = 31;
            this.f_set_100.Text = "Vorschub 100 %";
            this.f_set_100.UseVisualStyleBackColor = true;
            this.f_set_100.Click += new System.EventHandler(this.f_set_100_Click);
            // 
            // tB_akt_feed
            // 
            this.tB_akt_feed.Location = new System.Drawing.Point(520, 331);
            this.tB_akt_feed.Name = "tB_akt_feed";
            this.tB_akt_feed.ReadOnly = true;
            this.tB_akt_feed.Size = new System.Drawing.Size(60, 20);
            this.tB_akt_feed.TabIndex = 32;
            this.tB_akt_feed.Text = "100";
            this.tB_akt_feed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkBx_Endstufe_Aktiv
            // 
            this.chkBx_Endstufe_Aktiv.Location = new System.Drawing.Point(390, 370);
            this.chkBx_Endstufe_Aktiv.Name = "chkBx_Endstufe_Aktiv";
            this.chkBx_Endstufe_Aktiv.Size = new System.Drawing.Size(150, 20);
            this.chkBx_Endstufe_Aktiv.TabIndex = 33;
            this.chkBx_Endstufe_Aktiv.Text = "Endstufe aktiv";
            this.chkBx_Endstufe_Aktiv.UseVisualStyleBackColor = true;
            // 
            // lbl_par0
            // 
            this.lbl_par0.AutoSize = true;
            this.lbl_par0.Location = new System.Drawing.Point(20, 23);
            this.lbl_par0.Name = "lbl_par0";
            this.lbl_par0.TabIndex = 0;
            this.lbl_par0.Text = "$0";
            // 
            // textBox_par0
            // 
            this.textBox_par0.Location = new System.Drawing.Point(75, 20);
            this.textBox_par0.Name = "textBox_par0";
            this.textBox_par0.Size = new System.Drawing.Size(100, 20);
            this.textBox_par0.TabIndex = 1;
            // 
            // lbl_par1
            // 
            this.lbl_par1.AutoSize = true;
            this.lbl_par1.Location = new System.Drawing.Point(20, 53);
            this.lbl_par1.Name = "lbl_par1";
            this.lbl_par1.TabIndex = 2;
            this.lbl_par1.Text = "$1";
            // 
            // textBox_par1
            // 
            this.textBox_par1.Location = new System.Drawing.Point(75, 50);
            this.textBox_par1.Name = "textBox_par1";
            this.textBox_par1.Size = new System.Drawing.Size(100, 20);
            this.textBox_par1.TabIndex = 3;
            // 
            // lbl_par2
            // 
            this.lbl_par2.AutoSize = true;
            this.lbl_par2.Location = new System.Drawing.Point(20, 83);
            this.lbl_par2.Name = "lbl_par2";
            this.lbl_par2.TabIndex = 4;
            this.lbl_par2.Text = "$2";
            // 
            // textBox_par2
            // 
            this.textBox_par2.Location = new System.Drawing.Point(75, 80);
            this.textBox_par2.Name = "textBox_par2";
            this.textBox_par2.Size = new System.Drawing.Size(100, 20);
            this.textBox_par2.TabIndex = 5;
            // 
            // lbl_par3
            // 
            this.lbl_par3.AutoSize = true;
            this.lbl_par3.Location = new System.Drawing.Point(20, 113);
            this.lbl_par3.Name = "lbl_par3";
            this.lbl_par3.TabIndex = 6;
            this.lbl_par3.Text = "$3";
            // 
            // textBox_par3
            // 
            this.textBox_par3.Location = new System.Drawing.Point(75, 110);
            this.textBox_par3.Name = "textBox_par3";
            this.textBox_par3.Size = new System.Drawing.Size(100, 20);
            this.textBox_par3.TabIndex = 7;
            // 
            // lbl_par4
            // 
            this.lbl_par4.AutoSize = true;
            this.lbl_par4.Location = new System.Drawing.Point(20, 143);
            this.lbl_par4.Name = "lbl_par4";
            this.lbl_par4.TabIndex = 8;
            this.lbl_par4.Text = "$4";
            // 
            // textBox_par4
            // 
            this.textBox_par4.Location = new System.Drawing.Point(75, 140);
            this.textBox_par4.Name = "textBox_par4";
            this.textBox_par4.Size = new System.Drawing.Size(100, 20);
            this.textBox_par4.TabIndex = 9;
            // 
            // lbl_par5
            // 
            this.lbl_par5.AutoSize = true;
            this.lbl_par5.Location = new System.Drawing.Point(20, 173);
            this.lbl_par5.Name = "lbl_par5";
            this.lbl_par5.TabIndex = 10;
            this.lbl_par5.Text = "$5";
            // 
            // textBox_par5
            // 
            this.textBox_par5.Location = new System.Drawing.Point(75, 170);
            this.textBox_par5.Name = "textBox_par5";
            this.textBox_par5.Size = new System.Drawing.Size(100, 20);
            this.textBox_par5.TabIndex = 11;
            // 
            // lbl_par6
            // 
            this.lbl_par6.AutoSize = true;
            this.lbl_par6.Location = new System.Drawing.Point(20, 203);
            this.lbl_par6.Name = "lbl_par6";
            this.lbl_par6.TabIndex = 12;
            this.lbl_par6.Text = "$6";
            // 
            // textBox_par6
            // 
            this.textBox_par6.Location = new System.Drawing.Point(75, 200);
            this.textBox_par6.Name = "textBox_par6";
            this.textBox_par6.Size = new System.Drawing.Size(100, 20);
            this.textBox_par6.TabIndex = 13;
            // 
            // lbl_par10
            // 
            this.lbl_par10.AutoSize = true;
            this.lbl_par10.Location = new System.Drawing.Point(20, 233);
            this.lbl_par10.Name = "lbl_par10";
            this.lbl_par10.TabIndex = 14;
            this.lbl_par10.Text = "$10";
            // 
            // textBox_par10
            // 
            this.textBox_par10.Location = new System.Drawing.Point(75, 230);
            this.textBox_par10.Name = "textBox_par10";
            this.textBox_par10.Size = new System.Drawing.Size(100, 20);
            this.textBox_par10.TabIndex = 15;
            // 
            // lbl_par11
            // 
            this.lbl_par11.AutoSize = true;
            this.lbl_par11.Location = new System.Drawing.Point(20, 263);
            this.lbl_par11.Name = "lbl_par11";
            this.lbl_par11.TabIndex = 16;
            this.lbl_par11.Text = "$11";
            // 
            // textBox_par11
            // 
            this.textBox_par11.Location = new System.Drawing.Point(75, 260);
            this.textBox_par11.Name = "textBox_par11";
            this.textBox_par11.Size = new System.Drawing.Size(100, 20);
            this.textBox_par11.TabIndex = 17;
            // 
            // lbl_par12
            // 
            this.lbl_par12.AutoSize = true;
            this.lbl_par12.Location = new System.Drawing.Point(300, 23);
            this.lbl_par12.Name = "lbl_par12";
            this.lbl_par12.TabIndex = 18;
            this.lbl_par12.Text = "$12";
            // 
            // textBox_par12
            // 
            this.textBox_par12.Location = new System.Drawing.Point(355, 20);
            this.textBox_par12.Name = "textBox_par12";
            this.textBox_par12.Size = new System.Drawing.Size(100, 20);
            this.textBox_par12.TabIndex = 19;
            // 
            // lbl_par13
            // 
            this.lbl_par13.AutoSize = true;
            this.lbl_par13.Location = new System.Drawing.Point(300, 53);
            this.lbl_par13.Name = "lbl_par13";
            this.lbl_par13.TabIndex = 20;
            this.lbl_par13.Text = "$13";
            // 
            // textBox_par13
            // 
            this.textBox_par13.Location = new System.Drawing.Point(355, 50);
            this.textBox_par13.Name = "textBox_par13";
            this.textBox_par13.Size = new System.Drawing.Size(100, 20);
            this.textBox_par13.TabIndex = 21;
            // 
            // lbl_par20
            // 
            this.lbl_par20.AutoSize = true;
            this.lbl_par20.Location = new System.Drawing.Point(300, 83);
            this.lbl_par20.Name = "lbl_par20";
            this.lbl_par20.TabIndex = 22;
            this.lbl_par20.Text = "$20";
            // 
            // textBox_par20
            // 
            this.textBox_par20.Location = new System.Drawing.Point(355, 80);
            this.textBox_par20.Name = "textBox_par20";
            this.textBox_par20.Size = new System.Drawing.Size(100, 20);
            this.textBox_par20.TabIndex = 23;
            // 
            // lbl_par21
            // 
            this.lbl_par21.AutoSize = true;
            this.lbl_par21.Location = new System.Drawing.Point(300, 113);
            this.lbl_par21.Name = "lbl_par21";
            this.lbl_par21.TabIndex = 24;
            this.lbl_par21.Text = "$21";
            // 
            // textBox_par21
            // 
            this.textBox_par21.Location = new System.Drawing.Point(355, 110);
            this.textBox_par21.Name = "textBox_par21";
            this.textBox_par21.Size = new System.Drawing.Size(100, 20);
            this.textBox_par21.TabIndex = 25;
            // 
            // lbl_par22
            // 
            this.lbl_par22.AutoSize = true;
            this.lbl_par22.Location = new System.Drawing.Point(300, 143);
            this.lbl_par22.Name = "lbl_par22";
            this.lbl_par22.TabIndex = 26;
            this.lbl_par22.Text = "$22";
            // 
            // textBox_par22
            // 
            this.textBox_par22.Location = new System.Drawing.Point(355, 140);
            this.textBox_par22.Name = "textBox_par22";
            this.textBox_par22.Size = new System.Drawing.Size(100, 20);
            this.textBox_par22.TabIndex = 27;
            // 
            // lbl_par23
            // 
            this.lbl_par23.AutoSize = true;
            this.lbl_par23.Location = new System.Drawing.Point(300, 173);
            this.lbl_par23.Name = "lbl_par23";
            this.lbl_par23.TabIndex = 28;
            this.lbl_par23.Text = "$23";
            // 
            // textBox_par23
            // 
            this.textBox_par23.Location = new System.Drawing.Point(355, 170);
            this.textBox_par23.Name = "textBox_par23";
            this.textBox_par23.Size = new System.Drawing.Size(100, 20);
            this.textBox_par23.TabIndex = 29;
            // 
            // lbl_par24
            // 
            this.lbl_par24.AutoSize = true;
            this.lbl_par24.Location = new System.Drawing.Point(300, 203);
            this.lbl_par24.Name = "lbl_par24";
            this.lbl_par24.TabIndex = 30;
            this.lbl_par24.Text = "$24";
            // 
            // textBox_par24
            // 
            this.textBox_par24.Location = new System.Drawing.Point(355, 200);
            this.textBox_par24.Name = "textBox_par24";
            this.textBox_par24.Size = new System.Drawing.Size(100, 20);
            this.textBox_par24.TabIndex = 31;
            // 
            // lbl_par25
            // 
            this.lbl_par25.AutoSize = true;
            this.lbl_par25.Location = new System.Drawing.Point(300, 233);
            this.lbl_par25.Name = "lbl_par25";
            this.lbl_par25.TabIndex = 32;
            this.lbl_par25.Text = "$25";
            // 
            // textBox_par25
            // 
            this.textBox_par25.Location = new System.Drawing.Point(355, 230);
            this.textBox_par25.Name = "textBox_par25";
            this.textBox_par25.Size = new System.Drawing.Size(100, 20);
            this.textBox_par25.TabIndex = 33;
            // 
            // lbl_par26
            // 
            this.lbl_par26.AutoSize = true;
            this.lbl_par26.Location = new System.Drawing.Point(300, 263);
            this.lbl_par26.Name = "lbl_par26";
            this.lbl_par26.TabIndex = 34;
            this.lbl_par26.Text = "$26";
            // 
            // textBox_par26
            // 
            this.textBox_par26.Location = new System.Drawing.Point(355, 260);
            this.textBox_par26.Name = "textBox_par26";
            this.textBox_par26.Size = new System.Drawing.Size(100, 20);
            this.textBox_par26.TabIndex = 35;
            // 
            // lbl_par27
            // 
            this.lbl_par27.AutoSize = true;
            this.lbl_par27.Location = new System.Drawing.Point(580, 23);
            this.lbl_par27.Name = "lbl_par27";
            this.lbl_par27.TabIndex = 36;
            this.lbl_par27.Text = "$27";
            // 
            // textBox_par27
            // 
            this.textBox_par27.Location = new System.Drawing.Point(635, 20);
            this.textBox_par27.Name = "textBox_par27";
            this.textBox_par27.Size = new System.Drawing.Size(100, 20);
            this.textBox_par27.TabIndex = 37;
            // 
            // label_par27
            // 
            this.label_par27.AutoSize = true;
            this.label_par27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_par27.ForeColor = System.Drawing.Color.Blue;
            this.label_par27.Location = new System.Drawing.Point(740, 23);
            this.label_par27.Name = "label_par27";
            this.label_par27.TabIndex = 38;
            this.label_par27.Text = "$27 schreiben";
            this.label_par27.Click += new System.EventHandler(this.label_par27_Click);
            // 
            // lbl_par30
            // 
            this.lbl_par30.AutoSize = true;
            this.lbl_par30.Location = new System.Drawing.Point(580, 53);
            this.lbl_par30.Name = "lbl_par30";
            this.lbl_par30.TabIndex = 39;
            this.lbl_par30.Text = "$30";
            // 
            // textBox_par30
            // 
            this.textBox_par30.Location = new System.Drawing.Point(635, 50);
            this.textBox_par30.Name = "textBox_par30";
            this.textBox_par30.Size = new System.Drawing.Size(100, 20);
            this.textBox_par30.TabIndex = 40;
            // 
            // lbl_par31
            // 
            this.lbl_par31.AutoSize = true;
            this.lbl_par31.Location = new System.Drawing.Point(580, 83);
            this.lbl_par31.Name = "lbl_par31";
            this.lbl_par31.TabIndex = 41;
            this.lbl_par31.Text = "$31";
            // 
            // textBox_par31
            // 
            this.textBox_par31.Location = new System.Drawing.Point(635, 80);
            this.textBox_par31.Name = "textBox_par31";
            this.textBox_par31.Size = new System.Drawing.Size(100, 20);
            this.textBox_par31.TabIndex = 42;
            // 
            // lbl_par32
            // 
            this.lbl_par32.AutoSize = true;
            this.lbl_par32.Location = new System.Drawing.Point(580, 113);
            this.lbl_par32.Name = "lbl_par32";
            this.lbl_par32.TabIndex = 43;
            this.lbl_par32.Text = "$32";
            // 
            // textBox_par32
            // 
            this.textBox_par32.Location = new System.Drawing.Point(635, 110);
            this.textBox_par32.Name = "textBox_par32";
            this.textBox_par32.Size = new System.Drawing.Size(100, 20);
            this.textBox_par32.TabIndex = 44;
            // 
            // lbl_par100
            // 
            this.lbl_par100.AutoSize = true;
            this.lbl_par100.Location = new System.Drawing.Point(580, 143);
            this.lbl_par100.Name = "lbl_par100";
            this.lbl_par100.TabIndex = 45;
            this.lbl_par100.Text = "$100";
            // 
            // textBox_par100
            // 
            this.textBox_par100.Location = new System.Drawing.Point(635, 140);
            this.textBox_par100.Name = "textBox_par100";
            this.textBox_par100.Size = new System.Drawing.Size(100, 20);
            this.textBox_par100.TabIndex = 46;
            // 
            // lbl_par101
            // 
            this.lbl_par101.AutoSize = true;
            this.lbl_par101.Location = new System.Drawing.Point(580, 173);
            this.lbl_par101.Name = "lbl_par101";
            this.lbl_par101.TabIndex = 47;
            this.lbl_par101.Text = "$101";
            // 
            // textBox_par101
            // 
            this.textBox_par101.Location = new System.Drawing.Point(635, 170);
            this.textBox_par101.Name = "textBox_par101";
            this.textBox_par101.Size = new System.Drawing.Size(100, 20);
            this.textBox_par101.TabIndex = 48;
            // 
            // lbl_par102
            // 
            this.lbl_par102.AutoSize = true;
            this.lbl_par102.Location = new System.Drawing.Point(580, 203);
            this.lbl_par102.Name = "lbl_par102";
            this.lbl_par102.TabIndex = 49;
            this.lbl_par102.Text = "$102";
            // 
            // textBox_par102
            // 
            this.textBox_par102.Location = new System.Drawing.Point(635, 200);
            this.textBox_par102.Name = "textBox_par102";
            this.textBox_par102.Size = new System.Drawing.Size(100, 20);
            this.textBox_par102.TabIndex = 50;
            // 
            // lbl_par110
            // 
            this.lbl_par110.AutoSize = true;
            this.lbl_par110.Location = new System.Drawing.Point(580, 233);
            this.lbl_par110.Name = "lbl_par110";
            this.lbl_par110.TabIndex = 51;
            this.lbl_par110.Text = "$110";
            // 
            // textBox_par110
            // 
            this.textBox_par110.Location = new System.Drawing.Point(635, 230);
            this.textBox_par110.Name = "textBox_par110";
            this.textBox_par110.Size = new System.Drawing.Size(100, 20);
            this.textBox_par110.TabIndex = 52;
            // 
            // lbl_par111
            // 
            this.lbl_par111.AutoSize = true;
            this.lbl_par111.Location = new System.Drawing.Point(580, 263);
            this.lbl_par111.Name = "lbl_par111";
            this.lbl_par111.TabIndex = 53;
            this.lbl_par111.Text = "$111";
            // 
            // textBox_par111
            // 
            this.textBox_par111.Location = new System.Drawing.Point(635, 260);
            this.textBox_par111.Name = "textBox_par111";
            this.textBox_par111.Size = new System.Drawing.Size(100, 20);
            this.textBox_par111.TabIndex = 54;
            // 
            // lbl_par112
            // 
            this.lbl_par112.AutoSize = true;
            this.lbl_par112.Location = new System.Drawing.Point(860, 23);
            this.lbl_par112.Name = "lbl_par112";
            this.lbl_par112.TabIndex = 55;
            this.lbl_par112.Text = "$112";
            // 
            // textBox_par112
            // 
            this.textBox_par112.Location = new System.Drawing.Point(915, 20);
            this.textBox_par112.Name = "textBox_par112";
            this.textBox_par112.Size = new System.Drawing.Size(100, 20);
            this.textBox_par112.TabIndex = 56;
            // 
            // lbl_par120
            // 
            this.lbl_par120.AutoSize = true;
            this.lbl_par120.Location = new System.Drawing.Point(860, 53);
            this.lbl_par120.Name = "lbl_par120";
            this.lbl_par120.TabIndex = 57;
            this.lbl_par120.Text = "$120";
            // 
            // textBox_par120
            // 
            this.textBox_par120.Location = new System.Drawing.Point(915, 50);
            this.textBox_par120.Name = "textBox_par120";
            this.textBox_par120.Size = new System.Drawing.Size(100, 20);
            this.textBox_par120.TabIndex = 58;
            // 
            // lbl_par121
            // 
            this.lbl_par121.AutoSize = true;
            this.lbl_par121.Location = new System.Drawing.Point(860, 83);
            this.lbl_par121.Name = "lbl_par121";
            this.lbl_par121.TabIndex = 59;
            this.lbl_par121.Text = "$121";
            // 
            // textBox_par121
            // 
            this.textBox_par121.Location = new System.Drawing.Point(915, 80);
            this.textBox_par121.Name = "textBox_par121";
            this.textBox_par121.Size = new System.Drawing.Size(100, 20);
            this.textBox_par121.TabIndex = 60;
            // 
            // lbl_par122
            // 
            this.lbl_par122.AutoSize = true;
            this.lbl_par122.Location = new System.Drawing.Point(860, 113);
            this.lbl_par122.Name = "lbl_par122";
            this.lbl_par122.TabIndex = 61;
            this.lbl_par122.Text = "$122";
            // 
            // textBox_par122
            // 
            this.textBox_par122.Location = new System.Drawing.Point(915, 110);
            this.textBox_par122.Name = "textBox_par122";
            this.textBox_par122.Size = new System.Drawing.Size(100, 20);
            this.textBox_par122.TabIndex = 62;
            // 
            // lbl_par130
            // 
            this.lbl_par130.AutoSize = true;
            this.lbl_par130.Location = new System.Drawing.Point(860, 143);
            this.lbl_par130.Name = "lbl_par130";
            this.lbl_par130.TabIndex = 63;
            this.lbl_par130.Text = "$130";
            // 
            // textBox_par130
            // 
            this.textBox_par130.Location = new System.Drawing.Point(915, 140);
            this.textBox_par130.Name = "textBox_par130";
            this.textBox_par130.Size = new System.Drawing.Size(100, 20);
            this.textBox_par130.TabIndex = 64;
            // 
            // lbl_par131
            // 
            this.lbl_par131.AutoSize = true;
            this.lbl_par131.Location = new System.Drawing.Point(860, 173);
            this.lbl_par131.Name = "lbl_par131";
            this.lbl_par131.TabIndex = 65;
            this.lbl_par131.Text = "$131";
            // 
            // textBox_par131
            // 
            this.textBox_par131.Location = new System.Drawing.Point(915, 170);
            this.textBox_par131.Name = "textBox_par131";
            this.textBox_par131.Size = new System.Drawing.Size(100, 20);
            this.textBox_par131.TabIndex = 66;
            // 
            // lbl_par132
            // 
            this.lbl_par132.AutoSize = true;
            this.lbl_par132.Location = new System.Drawing.Point(860, 203);
            this.lbl_par132.Name = "lbl_par132";
            this.lbl_par132.TabIndex = 67;
            this.lbl_par132.Text = "$132";
            // 
            // textBox_par132
            // 
            this.textBox_par132.Location = new System.Drawing.Point(915, 200);
            this.textBox_par132.Name = "textBox_par132";
            this.textBox_par132.Size = new System.Drawing.Size(100, 20);
            this.textBox_par132.TabIndex = 68;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(20, 310);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(160, 40);
            this.button9.TabIndex = 69;
            this.button9.Text = "Reset nach Alarm";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // gB_Entwickler_Befehle
            // 
            this.gB_Entwickler_Befehle.Controls.Add(this.button16);
            this.gB_Entwickler_Befehle.Controls.Add(this.button15);
            this.gB_Entwickler_Befehle.Controls.Add(this.button14);
            this.gB_Entwickler_Befehle.Controls.Add(this.button10);
            this.gB_Entwickler_Befehle.Controls.Add(this.button8);
            this.gB_Entwickler_Befehle.Controls.Add(this.button7);
            this.gB_Entwickler_Befehle.Controls.Add(this.button6);
            this.gB_Entwickler_Befehle.Controls.Add(this.bt_Disp_Mode_EDIT);
            this.gB_Entwickler_Befehle.Controls.Add(this.bt_Disp_Mode_REF);
            this.gB_Entwickler_Befehle.Controls.Add(this.button5);
            this.gB_Entwickler_Befehle.Controls.Add(this.button4);
            this.gB_Entwickler_Befehle.Controls.Add(this.test);
            this.gB_Entwickler_Befehle.Controls.Add(this.bt_stop);
            this.gB_Entwickler_Befehle.Controls.Add(this.ResetNcBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.CloseBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.TimerStopBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.TimerStartBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.StatusBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.ResetBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.EntsperrenBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.RefFahrenBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.SperrenGcodeTestBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.SchlafmodusBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.SatzNummerBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.GmtsCodeBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.VersionBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.NullpunkteBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.SetupVariableBtn);
            this.gB_Entwickler_Befehle.Controls.Add(this.HelpBtn);
            this.gB_Entwickler_Befehle.Location = new System.Drawing.Point(6, 6);
            this.gB_Entwickler_Befehle.Name = "gB_Entwickler_Befehle";
            this.gB_Entwickler_Befehle.Size = new System.Drawing.Size(560, 330);
            this.gB_Entwickler_Befehle.TabIndex = 0;
            this.gB_Entwickler_Befehle.Text = "Befehle";
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(10, 20);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(130, 30);
            this.HelpBtn.TabIndex = 0;
            this.HelpBtn.Text = "Hilfe $";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // SetupVariableBtn
            // 
            this.SetupVariableBtn.Location = new System.Drawing.Point(145, 20);
            this.SetupVariableBtn.Name = "SetupVariableBtn";
            this.SetupVariableBtn.Size = new System.Drawing.Size(130, 30);
            this.SetupVariableBtn.TabIndex = 1;
            this.SetupVariableBtn.Text = "Parameter $$";
            this.SetupVariableBtn.UseVisualStyleBackColor = true;
            this.SetupVariableBtn.Click += new System.EventHandler(this.SetupVariableBtn_Click);
            // 
            // NullpunkteBtn
            // 
            this.NullpunkteBtn.Location = new System.Drawing.Point(280, 20);
            this.NullpunkteBtn.Name = "NullpunkteBtn";
            this.NullpunkteBtn.Size = new System.Drawing.Size(130, 30);
            this.NullpunkteBtn.TabIndex = 2;
            this.NullpunkteBtn.Text = "Nullpunkte $#";
            this.NullpunkteBtn.UseVisualStyleBackColor = true;
            this.NullpunkteBtn.Click += new System.EventHandler(this.NullpunkteBtn_Click);
            // 
            // VersionBtn
            // 
            this.VersionBtn.Location = new System.Drawing.Point(415, 20);
            this.VersionBtn.Name = "VersionBtn";
            this.VersionBtn.Size = new System.Drawing.Size(130, 30);
            this.VersionBtn.TabIndex = 3;
            this.VersionBtn.Text = "Version $I";
            this.VersionBtn.UseVisualStyleBackColor = true;
            this.VersionBtn.Click += new System.EventHandler(this.VersionBtn_Click);
            // 
            // GmtsCodeBtn
            // 
            this.GmtsCodeBtn.Location = new System.Drawing.Point(10, 56);
            this.GmtsCodeBtn.Name = "GmtsCodeBtn";
            this.GmtsCodeBtn.Size = new System.Drawing.Size(130, 30);
            this.GmtsCodeBtn.TabIndex = 4;
            this.GmtsCodeBtn.Text = "G-Modi $G";
            this.GmtsCodeBtn.UseVisualStyleBackColor = true;
            this.GmtsCodeBtn.Click += new System.EventHandler(this.GmtsCodeBtn_Click);
            // 
            // SatzNummerBtn
            // 
            this.SatzNummerBtn.Location = new System.Drawing.Point(145, 56);
            this.SatzNummerBtn.Name = "SatzNummerBtn";
            this.SatzNummerBtn.Size = new System.Drawing.Size(130, 30);
            this.SatzNummerBtn.TabIndex = 5;
            this.SatzNummerBtn.Text = "Satznummer $N";
            this.SatzNummerBtn.UseVisualStyleBackColor = true;
            this.SatzNummerBtn.Click += new System.EventHandler(this.SatzNummerBtn_Click);
            // 
            // SchlafmodusBtn
            // 
            this.SchlafmodusBtn.Location = new System.Drawing.Point(280, 56);
            this.SchlafmodusBtn.Name = "SchlafmodusBtn";
            this.SchlafmodusBtn.Size = new System.Drawing.Size(130, 30);
            this.SchlafmodusBtn.TabIndex = 6;
            this.SchlafmodusBtn.Text = "Schlafmodus $SLP";
            this.SchlafmodusBtn.UseVisualStyleBackColor = true;
            this.SchlafmodusBtn.Click += new System.EventHandler(this.SchlafmodusBtn_Click);
            // 
            // SperrenGcodeTestBtn
            // 
            this.SperrenGcodeTestBtn.Location = new System.Drawing.Point(415, 56);
            this.SperrenGcodeTestBtn.Name = "SperrenGcodeTestBtn";
            this.SperrenGcodeTestBtn.Size = new System.Drawing.Size(130, 30);
            this.SperrenGcodeTestBtn.TabIndex = 7;
            this.SperrenGcodeTestBtn.Text = "Endstufe ein/aus";
            this.SperrenGcodeTestBtn.UseVisualStyleBackColor = true;
            this.SperrenGcodeTestBtn.Click += new System.EventHandler(this.SperrenGcodeTestBtn_Click);
            // 
            // RefFahrenBtn
            // 
            this.RefFahrenBtn.Location = new System.Drawing.Point(10, 92);
            this.RefFahrenBtn.Name = "RefFahrenBtn";
            this.RefFahrenBtn.Size = new System.Drawing.Size(130, 30);
            this.RefFahrenBtn.TabIndex = 8;
            this.RefFahrenBtn.Text = "Ref. fahren $H";
            this.RefFahrenBtn.UseVisualStyleBackColor = true;
            this.RefFahrenBtn.Click += new System.EventHandler(this.RefFahrenBtn_Click);
            // 
            // EntsperrenBtn
            // 
            this.EntsperrenBtn.Location = new System.Drawing.Point(145, 92);
            this.EntsperrenBtn.Name = "EntsperrenBtn";
            this.EntsperrenBtn.Size = new System.Drawing.Size(130, 30);
            this.EntsperrenBtn.TabIndex = 9;
            this.EntsperrenBtn.Text = "Entsperren $X";
            this.EntsperrenBtn.UseVisualStyleBackColor = true;
            this.EntsperrenBtn.Click += new System.EventHandler(this.EntsperrenBtn_Click);
            // 
            // ResetBtn
            // 
            this.ResetBtn.Location = new System.Drawing.Point(280, 92);
            this.ResetBtn.Name = "ResetBtn";
            this.ResetBtn.Size = new System.Drawing.Size(130, 30);
            this.ResetBtn.TabIndex = 10;
            this.ResetBtn.Text = "Reset";
            this.ResetBtn.UseVisualStyleBackColor = true;
            this.ResetBtn.Click += new System.EventHandler(this.ResetBtn_Click);
            // 
            // StatusBtn
            // 
            this.StatusBtn.Location = new System.Drawing.Point(415, 92);
            this.StatusBtn.Name = "StatusBtn";
            this.StatusBtn.Size = new System.Drawing.Size(130, 30);
            this.StatusBtn.TabIndex = 11;
            this.StatusBtn.Text = "Status ?";
            this.StatusBtn.UseVisualStyleBackColor = true;
            this.StatusBtn.Click += new System.EventHandler(this.StatusBtn_Click);
            // 
            // TimerStartBtn
            // 
            this.TimerStartBtn.Location = new System.Drawing.Point(10, 128);
            this.TimerStartBtn.Name = "TimerStartBtn";
            this.TimerStartBtn.Size = new System.Drawing.Size(130, 30);
            this.TimerStartBtn.TabIndex = 12;
            this.TimerStartBtn.Text = "Timer Start";
            this.TimerStartBtn.UseVisualStyleBackColor = true;
            this.TimerStartBtn.Click += new System.EventHandler(this.TimerStartBtn_Click);
            // 
            // TimerStopBtn
            // 
            this.TimerStopBtn.Location = new System.Drawing.Point(145, 128);
            this.TimerStopBtn.Name = "TimerStopBtn";
            this.TimerStopBtn.Size = new System.Drawing.Size(130, 30);
            this.TimerStopBtn.TabIndex = 13;
            this.TimerStopBtn.Text = "Timer Stop";
            this.TimerStopBtn.UseVisualStyleBackColor = true;
            this.TimerStopBtn.Click += new System.EventHandler(this.TimerStopBtn_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(280, 128);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(130, 30);
            this.CloseBtn.TabIndex = 14;
            this.CloseBtn.Text = "Verbindung schließen";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // ResetNcBtn
            // 
            this.ResetNcBtn.Location = new System.Drawing.Point(415, 128);
            this.ResetNcBtn.Name = "ResetNcBtn";
            this.ResetNcBtn.Size = new System.Drawing.Size(130, 30);
            this.ResetNcBtn.TabIndex = 15;
            this.ResetNcBtn.Text = "NC Reset";
            this.ResetNcBtn.UseVisualStyleBackColor = true;
            this.ResetNcBtn.Click += new System.EventHandler(this.ResetNcBtn_Click);
            // 
            // bt_stop
            // 
            this.bt_stop.Location = new System.Drawing.Point(10, 164);
            this.bt_stop.Name = "bt_stop";
            this.bt_stop.Size = new System.Drawing.Size(130, 30);
            this.bt_stop.TabIndex = 16;
            this.bt_stop.Text = "Stop";
            this.bt_stop.UseVisualStyleBackColor = true;
            this.bt_stop.Click += new System.EventHandler(this.bt_stop_Click);
            // 
            // test
            // 
            this.test.Location = new System.Drawing.Point(145, 164);
            this.test.Name = "test";
            this.test.Size = new System.Drawing.Size(130, 30);
            this.test.TabIndex = 17;
            this.test.Text = "Test";
            this.test.UseVisualStyleBackColor = true;
            this.test.Click += new System.EventHandler(this.test_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(280, 164);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(130, 30);
            this.button4.TabIndex = 18;
            this.button4.Text = "NP anzeigen";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(415, 164);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 30);
            this.button5.TabIndex = 19;
            this.button5.Text = "WPos rechnen";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // bt_Disp_Mode_REF
            // 
            this.bt_Disp_Mode_REF.Location = new System.Drawing.Point(10, 200);
            this.bt_Disp_Mode_REF.Name = "bt_Disp_Mode_REF";
            this.bt_Disp_Mode_REF.Size = new System.Drawing.Size(130, 30);
            this.bt_Disp_Mode_REF.TabIndex = 20;
            this.bt_Disp_Mode_REF.Text = "Mode REF";
            this.bt_Disp_Mode_REF.UseVisualStyleBackColor = true;
            this.bt_Disp_Mode_REF.Click += new System.EventHandler(this.bt_Disp_Mode_REF_Click);
            // 
            // bt_Disp_Mode_EDIT
            // 
            this.bt_Disp_Mode_EDIT.Location = new System.Drawing.Point(145, 200);
            this.bt_Disp_Mode_EDIT.Name = "bt_Disp_Mode_EDIT";
            this.bt_Disp_Mode_EDIT.Size = new System.Drawing.Size(130, 30);
            this.bt_Disp_Mode_EDIT.TabIndex = 21;
            this.bt_Disp_Mode_EDIT.Text = "Mode EDIT";
            this.bt_Disp_Mode_EDIT.UseVisualStyleBackColor = true;
            this.bt_Disp_Mode_EDIT.Click += new System.EventHandler(this.bt_Disp_Mode_EDIT_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(280, 200);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 30);
            this.button6.TabIndex = 22;
            this.button6.Text = "Mode JOG";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(415, 200);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 30);
            this.button7.TabIndex = 23;
            this.button7.Text = "Mode RUN";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(10, 236);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(130, 30);
            this.button8.TabIndex = 24;
            this.button8.Text = "Mode STOP";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(145, 236);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(130, 30);
            this.button10.TabIndex = 25;
            this.button10.Text = "Mode HALT";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_2);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(280, 236);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(130, 30);
            this.button14.TabIndex = 26;
            this.button14.Text = "Schritt 0,1";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(415, 236);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(130, 30);
            this.button15.TabIndex = 27;
            this.button15.Text = "Schritt 1";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(10, 272);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(130, 30);
            this.button16.TabIndex = 28;
            this.button16.Text = "Schritt 10";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // textBox_rx
            // 
            this.textBox_rx.Location = new System.Drawing.Point(580, 6);
            this.textBox_rx.Multiline = true;
            this.textBox_rx.Name = "textBox_rx";
            this.textBox_rx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_rx.Size = new System.Drawing.Size(560, 330);
            this.textBox_rx.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(580, 342);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 28);
            this.button3.TabIndex = 2;
            this.button3.Text = "Löschen";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(690, 342);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(100, 28);
            this.button31.TabIndex = 3;
            this.button31.Text = "Speichern";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(580, 380);
            this.label19.Name = "label19";
            this.label19.TabIndex = 4;
            this.label19.Text = "Betriebsart-Protokoll:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(580, 398);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(270, 240);
            this.textBox1.TabIndex = 5;
            // 
            // gB_Status
            // 
            this.gB_Status.Controls.Add(this.button30);
            this.gB_Status.Controls.Add(this.StatusTxtBx);
            this.gB_Status.Controls.Add(this.StatusLbl);
            this.gB_Status.Location = new System.Drawing.Point(6, 345);
            this.gB_Status.Name = "gB_Status";
            this.gB_Status.Size = new System.Drawing.Size(560, 120);
            this.gB_Status.TabIndex = 6;
            this.gB_Status.Text = "Status";
            // 
            // StatusLbl
            // 
            this.StatusLbl.Location = new System.Drawing.Point(10, 22);
            this.StatusLbl.Name = "StatusLbl";
            this.StatusLbl.Size = new System.Drawing.Size(440, 18);
            this.StatusLbl.TabIndex = 0;
            this.StatusLbl.Text = "Status";
            // 
            // StatusTxtBx
            // 
            this.StatusTxtBx.Location = new System.Drawing.Point(10, 45);
            this.StatusTxtBx.Multiline = true;
            this.StatusTxtBx.Name = "StatusTxtBx";
            this.StatusTxtBx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StatusTxtBx.Size = new System.Drawing.Size(440, 62);
            this.StatusTxtBx.TabIndex = 1;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(460, 45);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(90, 28);
            this.button30.TabIndex = 2;
            this.button30.Text = "Löschen";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 475);
            this.label20.Name = "label20";
            this.label20.TabIndex = 7;
            this.label20.Text = "Drehwinkel";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(96, 475);
            this.label21.Name = "label21";
            this.label21.TabIndex = 8;
            this.label21.Text = "Spitzen";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(186, 475);
            this.label22.Name = "label22";
            this.label22.TabIndex = 9;
            this.label22.Text = "X";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(276, 475);
            this.label23.Name = "label23";
            this.label23.TabIndex = 10;
            this.label23.Text = "Y";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Location = new System.Drawing.Point(6, 493);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown1.TabIndex = 11;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Location = new System.Drawing.Point(96, 493);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown2.TabIndex = 12;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 3;
            this.numericUpDown3.Location = new System.Drawing.Point(186, 493);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown3.TabIndex = 13;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 3;
            this.numericUpDown4.Location = new System.Drawing.Point(276, 493);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown4.TabIndex = 14;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(366, 490);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 26);
            this.button2.TabIndex = 15;
            this.button2.Text = "Winkel berechnen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 525);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(490, 110);
            this.textBox3.TabIndex = 16;
            // 
            // StatusCheckTimer
            // 
            this.StatusCheckTimer.Interval = 300;
            this.StatusCheckTimer.Tick += new System.EventHandler(this.StatusCheckTimer_Tick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1184, 741);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "nc-control";
            this.Activated += new System.EventHandler(this.MainFrm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainFrm_KeyUp);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.Online.ResumeLayout(false);
            this.Online.PerformLayout();
            this.MaschineHand.ResumeLayout(false);
            this.MaschineHand.PerformLayout();
            this.Parameter.ResumeLayout(false);
            this.Parameter.PerformLayout();
            this.Entwickler.ResumeLayout(false);
            this.Entwickler.PerformLayout();
            this.gB_G_Code.ResumeLayout(false);
            this.gB_G_Code.PerformLayout();
            this.gb_nc_grafik.ResumeLayout(false);
            this.gb_nc_grafik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gB_Speed.ResumeLayout(false);
            this.gB_Speed.PerformLayout();
            this.gB_verhalten_nach_pg_ende.ResumeLayout(false);
            this.gB_verhalten_nach_pg_ende.PerformLayout();
            this.gB_Hand.ResumeLayout(false);
            this.gB_Hand.PerformLayout();
            this.gb_nullpunkt.ResumeLayout(false);
            this.gb_nullpunkt.PerformLayout();
            this.gb_nullpunkt_set.ResumeLayout(false);
            this.gb_nullpunkt_set.PerformLayout();
            this.gb_nullpunkt_go.ResumeLayout(false);
            this.gb_nullpunkt_go.PerformLayout();
            this.gB_Spindel.ResumeLayout(false);
            this.gB_Spindel.PerformLayout();
            this.gB_Entwickler_Befehle.ResumeLayout(false);
            this.gB_Entwickler_Befehle.PerformLayout();
            this.gB_Status.ResumeLayout(false);
            this.gB_Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem handbuchToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem kontaktToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem aufUpdatePrüfenToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage Online;
        public System.Windows.Forms.TabPage MaschineHand;
        public System.Windows.Forms.TabPage Parameter;
        public System.Windows.Forms.TabPage Entwickler;
        public System.Windows.Forms.GroupBox gB_G_Code;
        public System.Windows.Forms.Button ClearBtn;
        public Utilities.GUI.GCodeEditor g_code_fenster;
        public System.Windows.Forms.GroupBox gb_nc_grafik;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button StartBtn;
        public System.Windows.Forms.Button PauseBtn;
        public System.Windows.Forms.Button ContinueBtn;
        public System.Windows.Forms.Button STOP_Btn2;
        public System.Windows.Forms.GroupBox gB_Speed;
        public System.Windows.Forms.Button Speed_10_minus_Btn;
        public System.Windows.Forms.Button Speed_1_minus_Btn;
        public System.Windows.Forms.Button Speed_100_Btn;
        public System.Windows.Forms.Button Speed_1_plus_Btn;
        public System.Windows.Forms.Button Speed_10_plus_Btn;
        public System.Windows.Forms.TextBox tB_akt_feed_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox xTxtBx_2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox yTxtBx_2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox zTxtBx_2;
        public System.Windows.Forms.GroupBox gB_verhalten_nach_pg_ende;
        public System.Windows.Forms.CheckBox pg_ende_auswahl_1;
        public System.Windows.Forms.CheckBox pg_ende_auswahl_2;
        public System.Windows.Forms.CheckBox pg_ende_auswahl_3;
        public System.Windows.Forms.Button RefBtn;
        public System.Windows.Forms.Button STOP_Btn;
        public System.Windows.Forms.GroupBox gB_Hand;
        public System.Windows.Forms.Button MoveUpYBtn;
        public System.Windows.Forms.Button MoveLeftXBtn;
        public System.Windows.Forms.Button MoveRightXBtn;
        public System.Windows.Forms.Button MoveDownYBtn;
        public System.Windows.Forms.Button MoveUpZBtn;
        public System.Windows.Forms.Button MoveDownZBtn;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Button Step1Btn;
        public System.Windows.Forms.Button Step2Btn;
        public System.Windows.Forms.Button Step3Btn;
        public System.Windows.Forms.Button Step4Btn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox xTxtBx;
        public System.Windows.Forms.Label mposx;
        public System.Windows.Forms.Button x_set_0;
        public System.Windows.Forms.Label lb_rest_x_minus;
        public System.Windows.Forms.Label lb_rest_x_plus;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox yTxtBx;
        public System.Windows.Forms.Label mposy;
        public System.Windows.Forms.Button y_set_0;
        public System.Windows.Forms.Label lb_rest_y_minus;
        public System.Windows.Forms.Label lb_rest_y_plus;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox zTxtBx;
        public System.Windows.Forms.Label mposz;
        public System.Windows.Forms.Button z_set_0;
        public System.Windows.Forms.Label lb_rest_z_minus;
        public System.Windows.Forms.Label lb_rest_z_plus;
        public System.Windows.Forms.GroupBox gb_nullpunkt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.RadioButton rB_NP1_aktiv;
        public System.Windows.Forms.Label lb_NP1_X;
        public System.Windows.Forms.Label lb_NP1_Y;
        public System.Windows.Forms.Label lb_NP1_Z;
        public System.Windows.Forms.RadioButton rB_NP2_aktiv;
        public System.Windows.Forms.Label lb_NP2_X;
        public System.Windows.Forms.Label lb_NP2_Y;
        public System.Windows.Forms.Label lb_NP2_Z;
        public System.Windows.Forms.RadioButton rB_NP3_aktiv;
        public System.Windows.Forms.Label lb_NP3_X;
        public System.Windows.Forms.Label lb_NP3_Y;
        public System.Windows.Forms.Label lb_NP3_Z;
        public System.Windows.Forms.RadioButton rB_NP4_aktiv;
        public System.Windows.Forms.Label lb_NP4_X;
        public System.Windows.Forms.Label lb_NP4_Y;
        public System.Windows.Forms.Label lb_NP4_Z;
        public System.Windows.Forms.RadioButton rB_NP5_aktiv;
        public System.Windows.Forms.Label lb_NP5_X;
        public System.Windows.Forms.Label lb_NP5_Y;
        public System.Windows.Forms.Label lb_NP5_Z;
        public System.Windows.Forms.RadioButton rB_NP6_aktiv;
        public System.Windows.Forms.Label lb_NP6_X;
        public System.Windows.Forms.Label lb_NP6_Y;
        public System.Windows.Forms.Label lb_NP6_Z;
        public System.Windows.Forms.GroupBox gb_nullpunkt_set;
        public System.Windows.Forms.Button NP_SET_Btn;
        public System.Windows.Forms.GroupBox gb_nullpunkt_go;
        public System.Windows.Forms.Button NP_GO_Btn;
        public System.Windows.Forms.GroupBox gB_Spindel;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.Button f_set_100;
        public System.Windows.Forms.TextBox tB_akt_feed;
        public System.Windows.Forms.CheckBox chkBx_Endstufe_Aktiv;
        private System.Windows.Forms.Label lbl_par0;
        public System.Windows.Forms.TextBox textBox_par0;
        private System.Windows.Forms.Label lbl_par1;
        public System.Windows.Forms.TextBox textBox_par1;
        private System.Windows.Forms.Label lbl_par2;
        public System.Windows.Forms.TextBox textBox_par2;
        private System.Windows.Forms.Label lbl_par3;
        public System.Windows.Forms.TextBox textBox_par3;
        private System.Windows.Forms.Label lbl_par4;
        public System.Windows.Forms.TextBox textBox_par4;
        private System.Windows.Forms.Label lbl_par5;
        public System.Windows.Forms.TextBox textBox_par5;
        private System.Windows.Forms.Label lbl_par6;
        public System.Windows.Forms.TextBox textBox_par6;
        private System.Windows.Forms.Label lbl_par10;
        public System.Windows.Forms.TextBox textBox_par10;
        private System.Windows.Forms.Label lbl_par11;
        public System.Windows.Forms.TextBox textBox_par11;
        private System.Windows.Forms.Label lbl_par12;
        public System.Windows.Forms.TextBox textBox_par12;
        private System.Windows.Forms.Label lbl_par13;
        public System.Windows.Forms.TextBox textBox_par13;
        private System.Windows.Forms.Label lbl_par20;
        public System.Windows.Forms.TextBox textBox_par20;
        private System.Windows.Forms.Label lbl_par21;
        public System.Windows.Forms.TextBox textBox_par21;
        private System.Windows.Forms.Label lbl_par22;
        public System.Windows.Forms.TextBox textBox_par22;
        private System.Windows.Forms.Label lbl_par23;
        public System.Windows.Forms.TextBox textBox_par23;
        private System.Windows.Forms.Label lbl_par24;
        public System.Windows.Forms.TextBox textBox_par24;
        private System.Windows.Forms.Label lbl_par25;
        public System.Windows.Forms.TextBox textBox_par25;
        private System.Windows.Forms.Label lbl_par26;
        public System.Windows.Forms.TextBox textBox_par26;
        private System.Windows.Forms.Label lbl_par27;
        public System.Windows.Forms.TextBox textBox_par27;
        public System.Windows.Forms.Label label_par27;
        private System.Windows.Forms.Label lbl_par30;
        public System.Windows.Forms.TextBox textBox_par30;
        private System.Windows.Forms.Label lbl_par31;
        public System.Windows.Forms.TextBox textBox_par31;
        private System.Windows.Forms.Label lbl_par32;
        public System.Windows.Forms.TextBox textBox_par32;
        private System.Windows.Forms.Label lbl_par100;
        public System.Windows.Forms.TextBox textBox_par100;
        private System.Windows.Forms.Label lbl_par101;
        public System.Windows.Forms.TextBox textBox_par101;
        private System.Windows.Forms.Label lbl_par102;
        public System.Windows.Forms.TextBox textBox_par102;
        private System.Windows.Forms.Label lbl_par110;
        public System.Windows.Forms.TextBox textBox_par110;
        private System.Windows.Forms.Label lbl_par111;
        public System.Windows.Forms.TextBox textBox_par111;
        private System.Windows.Forms.Label lbl_par112;
        public System.Windows.Forms.TextBox textBox_par112;
        private System.Windows.Forms.Label lbl_par120;
        public System.Windows.Forms.TextBox textBox_par120;
        private System.Windows.Forms.Label lbl_par121;
        public System.Windows.Forms.TextBox textBox_par121;
        private System.Windows.Forms.Label lbl_par122;
        public System.Windows.Forms.TextBox textBox_par122;
        private System.Windows.Forms.Label lbl_par130;
        public System.Windows.Forms.TextBox textBox_par130;
        private System.Windows.Forms.Label lbl_par131;
        public System.Windows.Forms.TextBox textBox_par131;
        private System.Windows.Forms.Label lbl_par132;
        public System.Windows.Forms.TextBox textBox_par132;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.GroupBox gB_Entwickler_Befehle;
        public System.Windows.Forms.Button HelpBtn;
        public System.Windows.Forms.Button SetupVariableBtn;
        public System.Windows.Forms.Button NullpunkteBtn;
        public System.Windows.Forms.Button VersionBtn;
        public System.Windows.Forms.Button GmtsCodeBtn;
        public System.Windows.Forms.Button SatzNummerBtn;
        public System.Windows.Forms.Button SchlafmodusBtn;
        public System.Windows.Forms.Button SperrenGcodeTestBtn;
        public System.Windows.Forms.Button RefFahrenBtn;
        public System.Windows.Forms.Button EntsperrenBtn;
        public System.Windows.Forms.Button ResetBtn;
        public System.Windows.Forms.Button StatusBtn;
        public System.Windows.Forms.Button TimerStartBtn;
        public System.Windows.Forms.Button TimerStopBtn;
        public System.Windows.Forms.Button CloseBtn;
        public System.Windows.Forms.Button ResetNcBtn;
        public System.Windows.Forms.Button bt_stop;
        public System.Windows.Forms.Button test;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button bt_Disp_Mode_REF;
        public System.Windows.Forms.Button bt_Disp_Mode_EDIT;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.TextBox textBox_rx;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.GroupBox gB_Status;
        public System.Windows.Forms.Label StatusLbl;
        public System.Windows.Forms.TextBox StatusTxtBx;
        public System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.NumericUpDown numericUpDown2;
        public System.Windows.Forms.NumericUpDown numericUpDown3;
        public System.Windows.Forms.NumericUpDown numericUpDown4;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Timer StatusCheckTimer;
        public System.Windows.Forms.PrintDialog printDialog1;
    }
}
