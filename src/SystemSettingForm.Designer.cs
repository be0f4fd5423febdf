namespace DRAVIZA
{
    partial class SystemSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSettingForm));
            CCWin.SkinControl.Animation animation1 = new CCWin.SkinControl.Animation();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.picResetUrl = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbl_show_test_tips = new System.Windows.Forms.Label();
            this.chk_auto_login_windows = new System.Windows.Forms.CheckBox();
            this.gBoxAutoLoginWindows = new System.Windows.Forms.GroupBox();
            this.btn_test_auto_login = new System.Windows.Forms.Button();
            this.txt_auto_login_password = new System.Windows.Forms.TextBox();
            this.txt_auto_login_username = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numeric_wait_time = new System.Windows.Forms.NumericUpDown();
            this.checkBox_exit_minimize = new System.Windows.Forms.CheckBox();
            this.checkBox_TopMost = new System.Windows.Forms.CheckBox();
            this.checkBox_auto_start = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_normal_window_close = new CCWin.SkinControl.SkinButton();
            this.btn_normal_window_save = new CCWin.SkinControl.SkinButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.radioWindowsCore = new System.Windows.Forms.RadioButton();
            this.radioAPPCore = new System.Windows.Forms.RadioButton();
            this.gBoxBrowser = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnBrowseOpen = new System.Windows.Forms.Button();
            this.txtBrowsePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_net_window_close = new CCWin.SkinControl.SkinButton();
            this.btn_net_window_save = new CCWin.SkinControl.SkinButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnTestPageUrl = new System.Windows.Forms.Button();
            this.txtPageUrl = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_page_setup_close = new CCWin.SkinControl.SkinButton();
            this.btn_page_setup_save = new CCWin.SkinControl.SkinButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_no_border = new System.Windows.Forms.CheckBox();
            this.chk_show_page = new System.Windows.Forms.CheckBox();
            this.radio_kaiti = new System.Windows.Forms.RadioButton();
            this.radio_yahei = new System.Windows.Forms.RadioButton();
            this.radio_songti = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.numeric_row_height = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numeric_Num_Per_Page = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numeric_refresh_interval = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numeric_Page_Font_Size = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btn_check_cs_update = new CCWin.SkinControl.SkinButton();
            this.label_brower_CS_more_info = new System.Windows.Forms.Label();
            this.label_brower_CS_update_info = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox_auto_update_from_CS = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btn_download_update_file = new CCWin.SkinControl.SkinButton();
            this.label29 = new System.Windows.Forms.Label();
            this.btn_check_local_udate = new CCWin.SkinControl.SkinButton();
            this.radio_mannul_update = new System.Windows.Forms.RadioButton();
            this.radio_auto_update = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_update_window_close = new CCWin.SkinControl.SkinButton();
            this.label_tuofang_tips = new CCWin.SkinControl.SkinLabel();
            this.pictureBox_lamp = new CCWin.SkinControl.SkinPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picResetUrl)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gBoxAutoLoginWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_wait_time)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.gBoxBrowser.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_row_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Num_Per_Page)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_refresh_interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Page_Font_Size)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lamp)).BeginInit();
            this.SuspendLayout();
            // 
            // picResetUrl
            // 
            this.picResetUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picResetUrl.Image = ((System.Drawing.Image)(resources.GetObject("picResetUrl.Image")));
            this.picResetUrl.Location = new System.Drawing.Point(256, 24);
            this.picResetUrl.Name = "picResetUrl";
            this.picResetUrl.Size = new System.Drawing.Size(19, 16);
            this.picResetUrl.TabIndex = 24;
            this.picResetUrl.TabStop = false;
            this.toolTip.SetToolTip(this.picResetUrl, "将页面网址恢复为预置网址");
            this.picResetUrl.Click += new System.EventHandler(this.picResetUrl_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            animation1.AnimateOnlyDifferences = false;
            animation1.BlindCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.BlindCoeff")));
            animation1.LeafCoeff = 0F;
            animation1.MaxTime = 1F;
            animation1.MinTime = 0F;
            animation1.MosaicCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicCoeff")));
            animation1.MosaicShift = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicShift")));
            animation1.MosaicSize = 0;
            animation1.Padding = new System.Windows.Forms.Padding(0);
            animation1.RotateCoeff = 0F;
            animation1.RotateLimit = 0F;
            animation1.ScaleCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.ScaleCoeff")));
            animation1.SlideCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.SlideCoeff")));
            animation1.TimeCoeff = 2F;
            animation1.TransparencyCoeff = 0F;
            this.tabControl1.Animation = animation1;
            this.tabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabControl1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(30, 100);
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.PageArrowDown = null;
            this.tabControl1.PageArrowHover = null;
            this.tabControl1.PageArrowVisble = false;
            this.tabControl1.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabControl1.PageCloseHover")));
            this.tabControl1.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabControl1.PageCloseNormal")));
            this.tabControl1.PageDown = ((System.Drawing.Image)(resources.GetObject("tabControl1.PageDown")));
            this.tabControl1.PageHover = ((System.Drawing.Image)(resources.GetObject("tabControl1.PageHover")));
            this.tabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.tabControl1.PageNorml = global::DRAVIZA.Properties.Resources.frameBorderEffect_state;
            this.tabControl1.SelectedIndex = 6;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(463, 268);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.lbl_show_test_tips);
            this.tabPage1.Controls.Add(this.chk_auto_login_windows);
            this.tabPage1.Controls.Add(this.gBoxAutoLoginWindows);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.numeric_wait_time);
            this.tabPage1.Controls.Add(this.checkBox_exit_minimize);
            this.tabPage1.Controls.Add(this.checkBox_TopMost);
            this.tabPage1.Controls.Add(this.checkBox_auto_start);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.btn_normal_window_close);
            this.tabPage1.Controls.Add(this.btn_normal_window_save);
            this.tabPage1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabPage1.Location = new System.Drawing.Point(100, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(363, 268);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常用信息设置";
            // 
            // lbl_show_test_tips
            // 
            this.lbl_show_test_tips.ForeColor = System.Drawing.Color.Red;
            this.lbl_show_test_tips.Location = new System.Drawing.Point(2, 232);
            this.lbl_show_test_tips.Name = "lbl_show_test_tips";
            this.lbl_show_test_tips.Size = new System.Drawing.Size(205, 30);
            this.lbl_show_test_tips.TabIndex = 36;
            this.lbl_show_test_tips.Text = "(勾选了“开机后自动登陆Windows系统”时需先通过验证才能激活保存)";
            this.lbl_show_test_tips.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show_test_tips.Visible = false;
            // 
            // chk_auto_login_windows
            // 
            this.chk_auto_login_windows.AutoSize = true;
            this.chk_auto_login_windows.BackColor = System.Drawing.Color.Transparent;
            this.chk_auto_login_windows.Location = new System.Drawing.Point(21, 136);
            this.chk_auto_login_windows.Name = "chk_auto_login_windows";
            this.chk_auto_login_windows.Size = new System.Drawing.Size(294, 16);
            this.chk_auto_login_windows.TabIndex = 34;
            this.chk_auto_login_windows.Text = "开机后自动登陆Windows系统（需无人值守则开启）";
            this.chk_auto_login_windows.UseVisualStyleBackColor = false;
            this.chk_auto_login_windows.Click += new System.EventHandler(this.chk_auto_login_windows_Click);
            // 
            // gBoxAutoLoginWindows
            // 
            this.gBoxAutoLoginWindows.Controls.Add(this.btn_test_auto_login);
            this.gBoxAutoLoginWindows.Controls.Add(this.txt_auto_login_password);
            this.gBoxAutoLoginWindows.Controls.Add(this.txt_auto_login_username);
            this.gBoxAutoLoginWindows.Controls.Add(this.label42);
            this.gBoxAutoLoginWindows.Controls.Add(this.label41);
            this.gBoxAutoLoginWindows.Controls.Add(this.label43);
            this.gBoxAutoLoginWindows.Location = new System.Drawing.Point(14, 136);
            this.gBoxAutoLoginWindows.Name = "gBoxAutoLoginWindows";
            this.gBoxAutoLoginWindows.Size = new System.Drawing.Size(336, 85);
            this.gBoxAutoLoginWindows.TabIndex = 35;
            this.gBoxAutoLoginWindows.TabStop = false;
            // 
            // btn_test_auto_login
            // 
            this.btn_test_auto_login.BackColor = System.Drawing.Color.Honeydew;
            this.btn_test_auto_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_test_auto_login.ForeColor = System.Drawing.Color.Green;
            this.btn_test_auto_login.Location = new System.Drawing.Point(199, 54);
            this.btn_test_auto_login.Name = "btn_test_auto_login";
            this.btn_test_auto_login.Size = new System.Drawing.Size(51, 21);
            this.btn_test_auto_login.TabIndex = 24;
            this.btn_test_auto_login.Text = "验证";
            this.btn_test_auto_login.UseVisualStyleBackColor = false;
            this.btn_test_auto_login.Click += new System.EventHandler(this.btn_test_auto_login_Click);
            // 
            // txt_auto_login_password
            // 
            this.txt_auto_login_password.Location = new System.Drawing.Point(83, 54);
            this.txt_auto_login_password.Name = "txt_auto_login_password";
            this.txt_auto_login_password.PasswordChar = '*';
            this.txt_auto_login_password.Size = new System.Drawing.Size(110, 21);
            this.txt_auto_login_password.TabIndex = 2;
            // 
            // txt_auto_login_username
            // 
            this.txt_auto_login_username.Location = new System.Drawing.Point(83, 26);
            this.txt_auto_login_username.Name = "txt_auto_login_username";
            this.txt_auto_login_username.Size = new System.Drawing.Size(110, 21);
            this.txt_auto_login_username.TabIndex = 2;
            this.txt_auto_login_username.Text = "administrator";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(22, 59);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 12);
            this.label42.TabIndex = 1;
            this.label42.Text = "登陆密码：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 31);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 12);
            this.label41.TabIndex = 1;
            this.label41.Text = "登陆用户名：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label43.Location = new System.Drawing.Point(197, 30);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(125, 12);
            this.label43.TabIndex = 1;
            this.label43.Text = "(无特殊原因务必启用)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(249, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 31;
            this.label13.Text = "秒后自动登录）";
            // 
            // numeric_wait_time
            // 
            this.numeric_wait_time.Location = new System.Drawing.Point(198, 32);
            this.numeric_wait_time.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.numeric_wait_time.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_wait_time.Name = "numeric_wait_time";
            this.numeric_wait_time.ReadOnly = true;
            this.numeric_wait_time.Size = new System.Drawing.Size(45, 21);
            this.numeric_wait_time.TabIndex = 30;
            this.numeric_wait_time.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // checkBox_exit_minimize
            // 
            this.checkBox_exit_minimize.AutoSize = true;
            this.checkBox_exit_minimize.Location = new System.Drawing.Point(14, 101);
            this.checkBox_exit_minimize.Name = "checkBox_exit_minimize";
            this.checkBox_exit_minimize.Size = new System.Drawing.Size(252, 16);
            this.checkBox_exit_minimize.TabIndex = 17;
            this.checkBox_exit_minimize.Text = "关闭时不显示确认退出窗口，关闭为最小化";
            this.checkBox_exit_minimize.UseVisualStyleBackColor = true;
            // 
            // checkBox_TopMost
            // 
            this.checkBox_TopMost.AutoSize = true;
            this.checkBox_TopMost.Location = new System.Drawing.Point(14, 69);
            this.checkBox_TopMost.Name = "checkBox_TopMost";
            this.checkBox_TopMost.Size = new System.Drawing.Size(228, 16);
            this.checkBox_TopMost.TabIndex = 17;
            this.checkBox_TopMost.Text = "主窗口显示在最前面(变动重启后生效)";
            this.checkBox_TopMost.UseVisualStyleBackColor = true;
            // 
            // checkBox_auto_start
            // 
            this.checkBox_auto_start.AutoSize = true;
            this.checkBox_auto_start.Location = new System.Drawing.Point(14, 36);
            this.checkBox_auto_start.Name = "checkBox_auto_start";
            this.checkBox_auto_start.Size = new System.Drawing.Size(186, 16);
            this.checkBox_auto_start.TabIndex = 16;
            this.checkBox_auto_start.Text = "随Windows系统开机自动启动（";
            this.checkBox_auto_start.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "常用信息设置：";
            // 
            // btn_normal_window_close
            // 
            this.btn_normal_window_close.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_normal_window_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_normal_window_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_normal_window_close.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_normal_window_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_normal_window_close.Location = new System.Drawing.Point(285, 236);
            this.btn_normal_window_close.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_normal_window_close.Name = "btn_normal_window_close";
            this.btn_normal_window_close.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_normal_window_close.Size = new System.Drawing.Size(66, 24);
            this.btn_normal_window_close.TabIndex = 13;
            this.btn_normal_window_close.Text = "关闭(&C)";
            this.btn_normal_window_close.UseVisualStyleBackColor = false;
            this.btn_normal_window_close.Click += new System.EventHandler(this.btn_normal_window_close_Click);
            // 
            // btn_normal_window_save
            // 
            this.btn_normal_window_save.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_normal_window_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_normal_window_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_normal_window_save.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_normal_window_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_normal_window_save.Location = new System.Drawing.Point(213, 236);
            this.btn_normal_window_save.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_normal_window_save.Name = "btn_normal_window_save";
            this.btn_normal_window_save.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_normal_window_save.Size = new System.Drawing.Size(66, 24);
            this.btn_normal_window_save.TabIndex = 12;
            this.btn_normal_window_save.Text = "保存(&S)";
            this.btn_normal_window_save.UseVisualStyleBackColor = false;
            this.btn_normal_window_save.Click += new System.EventHandler(this.btn_normal_window_save_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage5.Controls.Add(this.radioWindowsCore);
            this.tabPage5.Controls.Add(this.radioAPPCore);
            this.tabPage5.Controls.Add(this.gBoxBrowser);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.btn_net_window_close);
            this.tabPage5.Controls.Add(this.btn_net_window_save);
            this.tabPage5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabPage5.Location = new System.Drawing.Point(100, 0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(363, 268);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "看板内核设置";
            // 
            // radioWindowsCore
            // 
            this.radioWindowsCore.AutoSize = true;
            this.radioWindowsCore.Location = new System.Drawing.Point(19, 74);
            this.radioWindowsCore.Name = "radioWindowsCore";
            this.radioWindowsCore.Size = new System.Drawing.Size(311, 16);
            this.radioWindowsCore.TabIndex = 19;
            this.radioWindowsCore.Text = "使用谷歌Chrome浏览器(内置内核显示异常时启用本项)";
            this.radioWindowsCore.UseVisualStyleBackColor = true;
            this.radioWindowsCore.CheckedChanged += new System.EventHandler(this.radioWindowsCore_CheckedChanged);
            // 
            // radioAPPCore
            // 
            this.radioAPPCore.AutoSize = true;
            this.radioAPPCore.Checked = true;
            this.radioAPPCore.Location = new System.Drawing.Point(19, 40);
            this.radioAPPCore.Name = "radioAPPCore";
            this.radioAPPCore.Size = new System.Drawing.Size(131, 16);
            this.radioAPPCore.TabIndex = 18;
            this.radioAPPCore.TabStop = true;
            this.radioAPPCore.Text = "使用本程序内置内核";
            this.radioAPPCore.UseVisualStyleBackColor = true;
            this.radioAPPCore.CheckedChanged += new System.EventHandler(this.radioAPPCore_CheckedChanged);
            // 
            // gBoxBrowser
            // 
            this.gBoxBrowser.BackColor = System.Drawing.Color.Transparent;
            this.gBoxBrowser.Controls.Add(this.label_tuofang_tips);
            this.gBoxBrowser.Controls.Add(this.pictureBox_lamp);
            this.gBoxBrowser.Controls.Add(this.label15);
            this.gBoxBrowser.Controls.Add(this.btnBrowseOpen);
            this.gBoxBrowser.Controls.Add(this.txtBrowsePath);
            this.gBoxBrowser.Location = new System.Drawing.Point(35, 102);
            this.gBoxBrowser.Name = "gBoxBrowser";
            this.gBoxBrowser.Size = new System.Drawing.Size(317, 110);
            this.gBoxBrowser.TabIndex = 17;
            this.gBoxBrowser.TabStop = false;
            this.gBoxBrowser.Text = "谷歌Chrome浏览器地址设置";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(8, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(221, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "* 点击文本框选择谷歌浏览器所在地址 *";
            // 
            // btnBrowseOpen
            // 
            this.btnBrowseOpen.Location = new System.Drawing.Point(263, 26);
            this.btnBrowseOpen.Name = "btnBrowseOpen";
            this.btnBrowseOpen.Size = new System.Drawing.Size(46, 23);
            this.btnBrowseOpen.TabIndex = 2;
            this.btnBrowseOpen.Text = "打开";
            this.btnBrowseOpen.UseVisualStyleBackColor = true;
            this.btnBrowseOpen.Click += new System.EventHandler(this.btnBrowseOpen_Click);
            // 
            // txtBrowsePath
            // 
            this.txtBrowsePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBrowsePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtBrowsePath.Location = new System.Drawing.Point(8, 27);
            this.txtBrowsePath.Name = "txtBrowsePath";
            this.txtBrowsePath.ReadOnly = true;
            this.txtBrowsePath.Size = new System.Drawing.Size(254, 21);
            this.txtBrowsePath.TabIndex = 1;
            this.txtBrowsePath.Click += new System.EventHandler(this.txtBrowsePath_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "看板内核设置：";
            // 
            // btn_net_window_close
            // 
            this.btn_net_window_close.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_net_window_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_net_window_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_net_window_close.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_net_window_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_net_window_close.Location = new System.Drawing.Point(286, 236);
            this.btn_net_window_close.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_net_window_close.Name = "btn_net_window_close";
            this.btn_net_window_close.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_net_window_close.Size = new System.Drawing.Size(66, 24);
            this.btn_net_window_close.TabIndex = 15;
            this.btn_net_window_close.Text = "关闭(&C)";
            this.btn_net_window_close.UseVisualStyleBackColor = false;
            this.btn_net_window_close.Click += new System.EventHandler(this.btn_net_window_close_Click);
            // 
            // btn_net_window_save
            // 
            this.btn_net_window_save.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_net_window_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_net_window_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_net_window_save.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_net_window_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_net_window_save.Location = new System.Drawing.Point(214, 236);
            this.btn_net_window_save.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_net_window_save.Name = "btn_net_window_save";
            this.btn_net_window_save.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_net_window_save.Size = new System.Drawing.Size(66, 24);
            this.btn_net_window_save.TabIndex = 14;
            this.btn_net_window_save.Text = "保存(&S)";
            this.btn_net_window_save.UseVisualStyleBackColor = false;
            this.btn_net_window_save.Click += new System.EventHandler(this.btn_net_window_save_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.btn_page_setup_close);
            this.tabPage2.Controls.Add(this.btn_page_setup_save);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(100, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(363, 268);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "页面显示设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.picResetUrl);
            this.groupBox1.Controls.Add(this.btnTestPageUrl);
            this.groupBox1.Controls.Add(this.txtPageUrl);
            this.groupBox1.Location = new System.Drawing.Point(13, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 56);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "页面网址";
            // 
            // btnTestPageUrl
            // 
            this.btnTestPageUrl.BackColor = System.Drawing.Color.Honeydew;
            this.btnTestPageUrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestPageUrl.ForeColor = System.Drawing.Color.Green;
            this.btnTestPageUrl.Location = new System.Drawing.Point(280, 22);
            this.btnTestPageUrl.Name = "btnTestPageUrl";
            this.btnTestPageUrl.Size = new System.Drawing.Size(47, 21);
            this.btnTestPageUrl.TabIndex = 25;
            this.btnTestPageUrl.Text = "验证";
            this.btnTestPageUrl.UseVisualStyleBackColor = false;
            this.btnTestPageUrl.Click += new System.EventHandler(this.btnTestPageUrl_Click);
            // 
            // txtPageUrl
            // 
            this.txtPageUrl.Location = new System.Drawing.Point(10, 22);
            this.txtPageUrl.Name = "txtPageUrl";
            this.txtPageUrl.Size = new System.Drawing.Size(266, 21);
            this.txtPageUrl.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 19);
            this.label14.TabIndex = 22;
            this.label14.Text = "页面显示设置：";
            // 
            // btn_page_setup_close
            // 
            this.btn_page_setup_close.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_page_setup_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_page_setup_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_page_setup_close.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_page_setup_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_page_setup_close.Location = new System.Drawing.Point(285, 236);
            this.btn_page_setup_close.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_page_setup_close.Name = "btn_page_setup_close";
            this.btn_page_setup_close.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_page_setup_close.Size = new System.Drawing.Size(66, 24);
            this.btn_page_setup_close.TabIndex = 21;
            this.btn_page_setup_close.Text = "关闭(&C)";
            this.btn_page_setup_close.UseVisualStyleBackColor = false;
            this.btn_page_setup_close.Click += new System.EventHandler(this.btn_page_setup_close_Click);
            // 
            // btn_page_setup_save
            // 
            this.btn_page_setup_save.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_page_setup_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_page_setup_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_page_setup_save.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_page_setup_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_page_setup_save.Location = new System.Drawing.Point(213, 236);
            this.btn_page_setup_save.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_page_setup_save.Name = "btn_page_setup_save";
            this.btn_page_setup_save.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_page_setup_save.Size = new System.Drawing.Size(66, 24);
            this.btn_page_setup_save.TabIndex = 20;
            this.btn_page_setup_save.Text = "保存(&S)";
            this.btn_page_setup_save.UseVisualStyleBackColor = false;
            this.btn_page_setup_save.Click += new System.EventHandler(this.btn_page_setup_save_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.chk_no_border);
            this.groupBox4.Controls.Add(this.chk_show_page);
            this.groupBox4.Controls.Add(this.radio_kaiti);
            this.groupBox4.Controls.Add(this.radio_yahei);
            this.groupBox4.Controls.Add(this.radio_songti);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.numeric_row_height);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.numeric_Num_Per_Page);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.numeric_refresh_interval);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.numeric_Page_Font_Size);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(13, 89);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(337, 138);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "页面参数";
            // 
            // chk_no_border
            // 
            this.chk_no_border.AutoSize = true;
            this.chk_no_border.Location = new System.Drawing.Point(259, 64);
            this.chk_no_border.Name = "chk_no_border";
            this.chk_no_border.Size = new System.Drawing.Size(72, 16);
            this.chk_no_border.TabIndex = 44;
            this.chk_no_border.Text = "隐藏边框";
            this.chk_no_border.UseVisualStyleBackColor = true;
            // 
            // chk_show_page
            // 
            this.chk_show_page.AutoSize = true;
            this.chk_show_page.Location = new System.Drawing.Point(259, 42);
            this.chk_show_page.Name = "chk_show_page";
            this.chk_show_page.Size = new System.Drawing.Size(72, 16);
            this.chk_show_page.TabIndex = 43;
            this.chk_show_page.Text = "隐藏页码";
            this.chk_show_page.UseVisualStyleBackColor = true;
            // 
            // radio_kaiti
            // 
            this.radio_kaiti.AutoSize = true;
            this.radio_kaiti.Location = new System.Drawing.Point(257, 20);
            this.radio_kaiti.Name = "radio_kaiti";
            this.radio_kaiti.Size = new System.Drawing.Size(47, 16);
            this.radio_kaiti.TabIndex = 42;
            this.radio_kaiti.Text = "楷体";
            this.radio_kaiti.UseVisualStyleBackColor = true;
            // 
            // radio_yahei
            // 
            this.radio_yahei.AutoSize = true;
            this.radio_yahei.Location = new System.Drawing.Point(178, 20);
            this.radio_yahei.Name = "radio_yahei";
            this.radio_yahei.Size = new System.Drawing.Size(71, 16);
            this.radio_yahei.TabIndex = 41;
            this.radio_yahei.Text = "微软雅黑";
            this.radio_yahei.UseVisualStyleBackColor = true;
            // 
            // radio_songti
            // 
            this.radio_songti.AutoSize = true;
            this.radio_songti.Checked = true;
            this.radio_songti.Location = new System.Drawing.Point(124, 20);
            this.radio_songti.Name = "radio_songti";
            this.radio_songti.Size = new System.Drawing.Size(47, 16);
            this.radio_songti.TabIndex = 19;
            this.radio_songti.TabStop = true;
            this.radio_songti.Text = "宋体";
            this.radio_songti.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 12);
            this.label12.TabIndex = 40;
            this.label12.Text = "页面使用字体名称：";
            // 
            // numeric_row_height
            // 
            this.numeric_row_height.Location = new System.Drawing.Point(148, 86);
            this.numeric_row_height.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numeric_row_height.Minimum = new decimal(new int[] { 18, 0, 0, 0 });
            this.numeric_row_height.Name = "numeric_row_height";
            this.numeric_row_height.ReadOnly = true;
            this.numeric_row_height.Size = new System.Drawing.Size(45, 21);
            this.numeric_row_height.TabIndex = 38;
            this.numeric_row_height.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(196, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "PX(像素)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(61, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 39;
            this.label11.Text = "页面每行高度：";
            // 
            // numeric_Num_Per_Page
            // 
            this.numeric_Num_Per_Page.Location = new System.Drawing.Point(148, 109);
            this.numeric_Num_Per_Page.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numeric_Num_Per_Page.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numeric_Num_Per_Page.Name = "numeric_Num_Per_Page";
            this.numeric_Num_Per_Page.ReadOnly = true;
            this.numeric_Num_Per_Page.Size = new System.Drawing.Size(45, 21);
            this.numeric_Num_Per_Page.TabIndex = 32;
            this.numeric_Num_Per_Page.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "行/页";
            // 
            // numeric_refresh_interval
            // 
            this.numeric_refresh_interval.Location = new System.Drawing.Point(148, 40);
            this.numeric_refresh_interval.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numeric_refresh_interval.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numeric_refresh_interval.Name = "numeric_refresh_interval";
            this.numeric_refresh_interval.ReadOnly = true;
            this.numeric_refresh_interval.Size = new System.Drawing.Size(45, 21);
            this.numeric_refresh_interval.TabIndex = 29;
            this.numeric_refresh_interval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "秒/次";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "页面行数显示：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "页面自动刷新时间间隔：";
            // 
            // numeric_Page_Font_Size
            // 
            this.numeric_Page_Font_Size.Location = new System.Drawing.Point(148, 63);
            this.numeric_Page_Font_Size.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.numeric_Page_Font_Size.Minimum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numeric_Page_Font_Size.Name = "numeric_Page_Font_Size";
            this.numeric_Page_Font_Size.ReadOnly = true;
            this.numeric_Page_Font_Size.Size = new System.Drawing.Size(45, 21);
            this.numeric_Page_Font_Size.TabIndex = 35;
            this.numeric_Page_Font_Size.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "PX(像素)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(61, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 36;
            this.label9.Text = "页面字体大小：";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage8.Controls.Add(this.groupBox11);
            this.tabPage8.Controls.Add(this.groupBox10);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Controls.Add(this.btn_update_window_close);
            this.tabPage8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabPage8.Location = new System.Drawing.Point(100, 0);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(363, 268);
            this.tabPage8.TabIndex = 6;
            this.tabPage8.Text = "程序升级设置";
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.btn_check_cs_update);
            this.groupBox11.Controls.Add(this.label_brower_CS_more_info);
            this.groupBox11.Controls.Add(this.label_brower_CS_update_info);
            this.groupBox11.Controls.Add(this.pictureBox2);
            this.groupBox11.Controls.Add(this.pictureBox1);
            this.groupBox11.Controls.Add(this.checkBox_auto_update_from_CS);
            this.groupBox11.Location = new System.Drawing.Point(10, 144);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 85);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "DRAVIZA官网";
            // 
            // btn_check_cs_update
            // 
            this.btn_check_cs_update.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_check_cs_update.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_check_cs_update.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_check_cs_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check_cs_update.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_check_cs_update.DownBack")));
            this.btn_check_cs_update.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_check_cs_update.Location = new System.Drawing.Point(239, 56);
            this.btn_check_cs_update.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_check_cs_update.MouseBack")));
            this.btn_check_cs_update.Name = "btn_check_cs_update";
            this.btn_check_cs_update.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_check_cs_update.NormlBack")));
            this.btn_check_cs_update.Size = new System.Drawing.Size(85, 24);
            this.btn_check_cs_update.TabIndex = 20;
            this.btn_check_cs_update.Text = "检查官网更新";
            this.btn_check_cs_update.UseVisualStyleBackColor = false;
            this.btn_check_cs_update.Click += new System.EventHandler(this.btn_check_cs_update_Click);
            // 
            // label_brower_CS_more_info
            // 
            this.label_brower_CS_more_info.AutoSize = true;
            this.label_brower_CS_more_info.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_brower_CS_more_info.Location = new System.Drawing.Point(26, 62);
            this.label_brower_CS_more_info.Name = "label_brower_CS_more_info";
            this.label_brower_CS_more_info.Size = new System.Drawing.Size(209, 12);
            this.label_brower_CS_more_info.TabIndex = 2;
            this.label_brower_CS_more_info.Text = "前往点晴公司官网获取更多信息通信息";
            this.label_brower_CS_more_info.Click += new System.EventHandler(this.label_brower_CS_more_info_Click);
            // 
            // label_brower_CS_update_info
            // 
            this.label_brower_CS_update_info.AutoSize = true;
            this.label_brower_CS_update_info.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_brower_CS_update_info.Location = new System.Drawing.Point(26, 40);
            this.label_brower_CS_update_info.Name = "label_brower_CS_update_info";
            this.label_brower_CS_update_info.Size = new System.Drawing.Size(179, 12);
            this.label_brower_CS_update_info.TabIndex = 2;
            this.label_brower_CS_update_info.Text = "查看DRAVIZA最新升级信息";
            this.label_brower_CS_update_info.Click += new System.EventHandler(this.label_brower_CS_update_info_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 59);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 16);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // checkBox_auto_update_from_CS
            // 
            this.checkBox_auto_update_from_CS.AutoSize = true;
            this.checkBox_auto_update_from_CS.Location = new System.Drawing.Point(5, 19);
            this.checkBox_auto_update_from_CS.Name = "checkBox_auto_update_from_CS";
            this.checkBox_auto_update_from_CS.Size = new System.Drawing.Size(336, 16);
            this.checkBox_auto_update_from_CS.TabIndex = 0;
            this.checkBox_auto_update_from_CS.Text = "自动从点晴公司官网获取新版本提醒(非管理员勿启用本项)";
            this.checkBox_auto_update_from_CS.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.btn_download_update_file);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.btn_check_local_udate);
            this.groupBox10.Controls.Add(this.radio_mannul_update);
            this.groupBox10.Controls.Add(this.radio_auto_update);
            this.groupBox10.Location = new System.Drawing.Point(10, 29);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(341, 110);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "自动更新设置(由管理员在服务器端直接设定)";
            // 
            // btn_download_update_file
            // 
            this.btn_download_update_file.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_download_update_file.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_download_update_file.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_download_update_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_download_update_file.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_download_update_file.DownBack")));
            this.btn_download_update_file.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_download_update_file.Location = new System.Drawing.Point(239, 82);
            this.btn_download_update_file.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_download_update_file.MouseBack")));
            this.btn_download_update_file.Name = "btn_download_update_file";
            this.btn_download_update_file.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_download_update_file.NormlBack")));
            this.btn_download_update_file.Size = new System.Drawing.Size(85, 24);
            this.btn_download_update_file.TabIndex = 20;
            this.btn_download_update_file.Text = "下载升级程序";
            this.btn_download_update_file.UseVisualStyleBackColor = false;
            this.btn_download_update_file.Click += new System.EventHandler(this.btn_download_update_file_Click);
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.Gray;
            this.label29.Location = new System.Drawing.Point(9, 41);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(323, 40);
            this.label29.TabIndex = 19;
            this.label29.Text = "当DRAVIZA有更新时，自动智能下载升级包安装升级，省心省力，确保所有用户使用同一版本，避免出现不同版本可能出现的功能使用不完整、版本不兼容等问题。";
            // 
            // btn_check_local_udate
            // 
            this.btn_check_local_udate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_check_local_udate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_check_local_udate.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_check_local_udate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_check_local_udate.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_check_local_udate.DownBack")));
            this.btn_check_local_udate.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_check_local_udate.Location = new System.Drawing.Point(239, 14);
            this.btn_check_local_udate.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_check_local_udate.MouseBack")));
            this.btn_check_local_udate.Name = "btn_check_local_udate";
            this.btn_check_local_udate.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_check_local_udate.NormlBack")));
            this.btn_check_local_udate.Size = new System.Drawing.Size(85, 24);
            this.btn_check_local_udate.TabIndex = 18;
            this.btn_check_local_udate.Text = "检查本地更新";
            this.btn_check_local_udate.UseVisualStyleBackColor = false;
            this.btn_check_local_udate.Click += new System.EventHandler(this.btn_check_local_udate_Click);
            // 
            // radio_mannul_update
            // 
            this.radio_mannul_update.AutoSize = true;
            this.radio_mannul_update.Location = new System.Drawing.Point(6, 87);
            this.radio_mannul_update.Name = "radio_mannul_update";
            this.radio_mannul_update.Size = new System.Drawing.Size(227, 16);
            this.radio_mannul_update.TabIndex = 0;
            this.radio_mannul_update.Text = "有更新时不要为我自动安装，但提醒我";
            this.radio_mannul_update.UseVisualStyleBackColor = true;
            // 
            // radio_auto_update
            // 
            this.radio_auto_update.AutoSize = true;
            this.radio_auto_update.Checked = true;
            this.radio_auto_update.Location = new System.Drawing.Point(6, 20);
            this.radio_auto_update.Name = "radio_auto_update";
            this.radio_auto_update.Size = new System.Drawing.Size(227, 16);
            this.radio_auto_update.TabIndex = 0;
            this.radio_auto_update.TabStop = true;
            this.radio_auto_update.Text = "有更新时自动为我更新到最新版(推荐)";
            this.radio_auto_update.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 19);
            this.label7.TabIndex = 16;
            this.label7.Text = "程序升级设置：";
            // 
            // btn_update_window_close
            // 
            this.btn_update_window_close.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_update_window_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_update_window_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update_window_close.DownBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_update_window_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_update_window_close.Location = new System.Drawing.Point(286, 235);
            this.btn_update_window_close.MouseBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_update_window_close.Name = "btn_update_window_close";
            this.btn_update_window_close.NormlBack = global::DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_update_window_close.Size = new System.Drawing.Size(66, 24);
            this.btn_update_window_close.TabIndex = 15;
            this.btn_update_window_close.Text = "关闭(&C)";
            this.btn_update_window_close.UseVisualStyleBackColor = false;
            this.btn_update_window_close.Click += new System.EventHandler(this.btn_update_window_close_Click);
            // 
            // label_tuofang_tips
            // 
            this.label_tuofang_tips.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.label_tuofang_tips.AutoSize = true;
            this.label_tuofang_tips.BackColor = System.Drawing.Color.Transparent;
            this.label_tuofang_tips.BorderColor = System.Drawing.Color.White;
            this.label_tuofang_tips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tuofang_tips.ForeColor = System.Drawing.Color.Red;
            this.label_tuofang_tips.Location = new System.Drawing.Point(20, 82);
            this.label_tuofang_tips.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_tuofang_tips.Name = "label_tuofang_tips";
            this.label_tuofang_tips.Size = new System.Drawing.Size(233, 12);
            this.label_tuofang_tips.TabIndex = 29;
            this.label_tuofang_tips.Text = "谷歌浏览器退出全屏窗口命令为：Alt + F4";
            // 
            // pictureBox_lamp
            // 
            this.pictureBox_lamp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_lamp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_lamp.Image")));
            this.pictureBox_lamp.Location = new System.Drawing.Point(4, 80);
            this.pictureBox_lamp.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox_lamp.Name = "pictureBox_lamp";
            this.pictureBox_lamp.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_lamp.TabIndex = 30;
            this.pictureBox_lamp.TabStop = false;
            // 
            // SystemSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 300);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SystemSettingForm";
            this.Text = "DRAVIZA - 设置";
            this.Load += new System.EventHandler(this.SystemSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picResetUrl)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gBoxAutoLoginWindows.ResumeLayout(false);
            this.gBoxAutoLoginWindows.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_wait_time)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.gBoxBrowser.ResumeLayout(false);
            this.gBoxBrowser.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_row_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Num_Per_Page)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_refresh_interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Page_Font_Size)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_lamp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private CCWin.SkinControl.SkinTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage8;
        private CCWin.SkinControl.SkinButton btn_normal_window_close;
        private CCWin.SkinControl.SkinButton btn_normal_window_save;
        private CCWin.SkinControl.SkinButton btn_net_window_close;
        private CCWin.SkinControl.SkinButton btn_net_window_save;
        private CCWin.SkinControl.SkinButton btn_update_window_close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_exit_minimize;
        private System.Windows.Forms.CheckBox checkBox_TopMost;
        private System.Windows.Forms.CheckBox checkBox_auto_start;
        private System.Windows.Forms.GroupBox gBoxBrowser;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radio_auto_update;
        private System.Windows.Forms.GroupBox groupBox11;
        private CCWin.SkinControl.SkinButton btn_check_cs_update;
        private System.Windows.Forms.Label label_brower_CS_more_info;
        private System.Windows.Forms.Label label_brower_CS_update_info;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox_auto_update_from_CS;
        private CCWin.SkinControl.SkinButton btn_download_update_file;
        private System.Windows.Forms.Label label29;
        private CCWin.SkinControl.SkinButton btn_check_local_udate;
        private System.Windows.Forms.RadioButton radio_mannul_update;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numeric_wait_time;
        private System.Windows.Forms.CheckBox chk_auto_login_windows;
        private System.Windows.Forms.GroupBox gBoxAutoLoginWindows;
        private System.Windows.Forms.Button btn_test_auto_login;
        private System.Windows.Forms.TextBox txt_auto_login_password;
        private System.Windows.Forms.TextBox txt_auto_login_username;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label14;
        private CCWin.SkinControl.SkinButton btn_page_setup_close;
        private CCWin.SkinControl.SkinButton btn_page_setup_save;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chk_no_border;
        private System.Windows.Forms.CheckBox chk_show_page;
        private System.Windows.Forms.RadioButton radio_kaiti;
        private System.Windows.Forms.RadioButton radio_yahei;
        private System.Windows.Forms.RadioButton radio_songti;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numeric_row_height;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numeric_Num_Per_Page;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numeric_refresh_interval;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numeric_Page_Font_Size;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_show_test_tips;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnTestPageUrl;
        private System.Windows.Forms.TextBox txtPageUrl;
        private System.Windows.Forms.PictureBox picResetUrl;
        private System.Windows.Forms.Button btnBrowseOpen;
        private System.Windows.Forms.TextBox txtBrowsePath;
        private System.Windows.Forms.RadioButton radioWindowsCore;
        private System.Windows.Forms.RadioButton radioAPPCore;
        private System.Windows.Forms.Label label15;
        private CCWin.SkinControl.SkinLabel label_tuofang_tips;
        private CCWin.SkinControl.SkinPictureBox pictureBox_lamp;
    }
}
