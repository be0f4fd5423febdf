/*
 * Loads display settings from a local Access database at startup, then shows a web page built from
 * them, either in an embedded WebKit control or in an external browser started in kiosk mode. A
 * one-second timer drives everything after construction. It reports the user online at most once a
 * minute, forces a first load on its fourth tick, and counts down to the periodic reload. Full
 * screen hides the taskbar and widens the work area through user32 calls, and exit and
 * close-to-tray paths leave full screen before going, so the saved work area is given back.
 * Settings and session values are shared through the static Data class, which the page address is
 * built from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Data.OleDb;
using CCWin;
using System.IO;
using WebKit;

namespace DRAVIZA
{
    /// <summary>
    /// Skinned main window; BaseForm supplies the SysButtonItems list and the SysBottomClick event
    /// wired in InitializeComponent.
    /// </summary>
    public class FormMain : BaseForm
    {
        /// <summary>
        /// Added to Controls in the constructor after InitializeComponent; it only navigates when
        /// Data.AppCoreFlag is "0".
        /// </summary>
        private WebKitBrowser webKitBrowser = new WebKitBrowser();

        /// <summary>
        /// Used with SW_SHOW and SW_HIDE on the taskbar window that SetFormFullScreen finds.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern Int32 ShowWindow(int hwnd, int nCmdShow);
        /// <summary>
        /// Called with SPI_GETWORKAREA and SPI_SETWORKAREA; SPIF_UPDATEINIFILE also writes the
        /// change to the user profile.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
        private static extern Int32 SystemParametersInfo(Int32 uAction, Int32 uParam, ref Rectangle lpvParam, Int32 fuWinIni);
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern Int32 FindWindow(String lpClassName, String lpWindowName);
        public const int SW_SHOW = 5;
        public const int SW_HIDE = 0;
        public const int SPIF_UPDATEINIFILE = 1;
        public const int SPI_SETWORKAREA = 47;
        public const int SPI_GETWORKAREA = 48;
        /// <summary>
        /// Toggled by btnFullScreen_Click in embedded mode and cleared when the window is
        /// minimized; most exit and hide paths check it to restore the taskbar first.
        /// </summary>
        private bool m_IsFullScreen = false;
        // The work area read on entering full screen, given back on leaving it.
        private Rectangle srcRectangle = Rectangle.Empty;
        /// <summary>
        /// Seconds shown in the title before the next timed reload; reset to
        /// Data.RefreshIntervalTime on each reload and lowered by one each tick.
        /// </summary>
        private int left_time=0;
        /// <summary>
        /// Counts ticks until the first forced load; after first_flag is set it is reset to 0 on
        /// every tick.
        /// </summary>
        private int first_time = 0;
        private int first_flag = 0;
        /// <summary>
        /// 1 while refreshing is paused from the menu; loadPageUrl sets it back to 0.
        /// </summary>
        private int pause_flag = 0;
        /// <summary>
        /// Built in the field initializer from the static exePath, which static initialization has
        /// already set. Opened and closed only inside the constructor.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source=" + exePath + "\\jalnevik.mdb");

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnIPAddr;
        private CCWin.SkinControl.SkinContextMenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_show_main_window;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menu_login_parameter;
        private System.Windows.Forms.ToolStripMenuItem menu_system_setup;
        private System.Windows.Forms.ToolStripMenuItem menu_about_cs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menu_exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Timer timer_refresh;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnFullScreen;
        private System.Windows.Forms.ToolStripMenuItem MenuRefreshWindow;
        private CCWin.SkinControl.SkinContextMenuStrip MenuTop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem MenuStopContinue;
        private System.Windows.Forms.ToolStripMenuItem MenuStopContinueNotify;

        /// <summary>
        /// InitializeComponent must run first, because the catch block below uses notifyIcon. No
        /// page is loaded here; the timer does the first load.
        /// </summary>
        public FormMain()
        {            
            InitializeComponent();

            Data.AppVersion = "V25.0515A";

            this.Text = "DRAVIZA " + Data.AppVersion;
            // A fixed past time makes the first tick see more than 60 seconds since the last
            // online report, and more than the interval since the last refresh, so both happen on
            // that first tick.
            Data.LastReportOnlineTime = Convert.ToDateTime("2017-1-1 12:00:00");
            Data.LastRefreshTime = Data.LastReportOnlineTime;
            Data.RefreshFlag = "0";

            try
            {
                conn.Open();
                String str;
                OleDbDataReader dr = null;

                Data.ExitConfirm = 0;
                str = "select number_1 from all_around_value where inner_id=100008";//退出MIS是否需要确认
                OleDbCommand cmd = new OleDbCommand(str, conn);
                dr = cmd.ExecuteReader();
                // Any row whose value is "1" turns confirmation on; with no row, ExitConfirm stays
                // 0.
                while (dr.Read())
                {
                    if (dr.GetValue(0).ToString() == "1")
                    {
                        Data.ExitConfirm = 1;
                    }
                }
                dr.Close();

                Data.AppCoreFlag = "0";
                Data.BrowerPath = "";
                str = "Select number_1,text_1 From all_around_value where inner_id=100014";//DRAVIZA登录参数设置
                cmd = new OleDbCommand(str, conn);
                dr = cmd.ExecuteReader();
                // With several rows, any "1" selects the external browser and the last row's path
                // wins.
                while (dr.Read())
                {
                    if (dr.GetValue(0).ToString() == "1")
                    {
                        Data.AppCoreFlag = "1";
                    }
                    Data.BrowerPath = dr.GetValue(1).ToString();
                }
                dr.Close();

                // A configured browser path that no longer exists is dropped, and installed Chrome
                // is tried instead. If Chrome is not found either, the path stays empty and
                // loadPageUrl reports it when the external browser is used.
                if (Data.BrowerPath != "")
                {
                    if (!File.Exists(Data.BrowerPath))
                    {
                        Data.BrowerPath = "";
                    }
                }
                if (Data.BrowerPath == "")
                {
                    string googlePath = ChromeInstalledChecker.GetChromePath();
                    if (googlePath != null)
                    {
                        Data.BrowerPath = googlePath;
                    }
                }

                // This default holds only when no settings row exists; the other page settings are
                // assigned only inside the loop.
                Data.RefreshIntervalTime = 10;
                str = "Select number_2,number_3,number_4,number_5,text_1,text_2,text_3,text_8 From all_around_value where inner_id=100005";//DRAVIZA设置
                cmd = new OleDbCommand(str, conn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Each value below its floor is replaced by a default: an interval of 3
                    // becomes 10, while 5 stays 5. A null column makes Convert.ToInt32 throw,
                    // which ends in the catch below.
                    Data.RefreshIntervalTime = Convert.ToInt32(dr.GetValue(0));
                    if (Data.RefreshIntervalTime < 5)
                    {
                        Data.RefreshIntervalTime = 10;
                    }
                    // Only set when a settings row exists; otherwise the countdown starts at 0.
                    left_time = Data.RefreshIntervalTime;

                    Data.ShowNumPerPage = Convert.ToInt32(dr.GetValue(1));
                    if (Data.ShowNumPerPage < 10)
                    {
                        Data.ShowNumPerPage = 20;
                    }

                    Data.PageFontSize = Convert.ToInt32(dr.GetValue(2));
                    if (Data.PageFontSize < 9)
                    {
                        Data.PageFontSize = 12;
                    }

                    Data.PageRowHeight = Convert.ToInt32(dr.GetValue(3));
                    if (Data.PageRowHeight < 18)
                    {
                        Data.PageRowHeight = 24;
                    }

                    Data.PageFontName = dr.GetValue(4).ToString();
                    if (Data.PageFontName == "")
                    {
                        Data.PageFontName = "songti";
                    }

                    Data.ShowPage = dr.GetValue(5).ToString();
                    if (Data.ShowPage == "")
                    {
                        Data.ShowPage = "0";
                    }

                    Data.NoBorder = dr.GetValue(6).ToString();
                    if (Data.NoBorder == "")
                    {
                        Data.NoBorder = "0";
                    }

                    Data.PageUrl = dr.GetValue(7).ToString();
                    if (Data.PageUrl == "")
                    {
                        // Uses Data.MISIP as it stands when the form is constructed.
                        Data.PageUrl = "http://" + Data.MISIP + "/mis/pc_desk/kanban_redirect.asp";
                    }
                }
                dr.Close();
            }
            catch (Exception ee)
            {
                // Any failure while opening or reading the database ends the process. The tray
                // icon is hidden first, so no icon is left behind.
                MessageBox.Show("本程序配置数据文件遗失，请重新安装本程序！" + ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                notifyIcon.Visible = false;
                Process.GetCurrentProcess().Kill();
                System.Environment.Exit(0);
            }
            finally
            {
                conn.Close();
            }

            // Fill is only the starting layout; FormMain_SizeChanged switches to manual placement.
            webKitBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(webKitBrowser);

            // In embedded mode, m_IsFullScreen starts false, so this call enters full screen. In
            // external mode it leaves the window normal and hides it.
            btnFullScreen_Click(null, null);
        }

        static string exePath = System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// actFlag 0 is a timed refresh. Any other value forces a restart of the external browser.
        /// Every call also makes sure the timer is running, which ends a pause.
        /// </summary>
        private void loadPageUrl(int actFlag)
        {
            pause_flag = 0;
            timer_refresh.Enabled = true;
            timer_refresh.Start();

            string sep = "?";
            // Keeps an existing query string valid. For ".../page.asp?x=1" the parameters start
            // with "&tokenusername=".
            if (Data.PageUrl.IndexOf("?") > -1)
            {
                sep = "&";
            }
            // Only the user name and font name are escaped; the numbers are written as they are,
            // e.g. ShowNumPerPage 20 gives "&lines=20".
            string currentUrl = Data.PageUrl + sep + "tokenusername=" + Uri.EscapeDataString(Data.UserName) + "&tokenkey=" + Data.TokenKey("") + "&lines=" + Data.ShowNumPerPage + "&showpage=" + Data.ShowPage + "&fontsize=" + Data.PageFontSize + "&fontname=" + Uri.EscapeDataString(Data.PageFontName)+ "&rowheight=" + Data.PageRowHeight + "&noborder=" + Data.NoBorder;

            if (Data.AppCoreFlag == "0")//调用内部浏览器
            {
                // Navigation errors are shown, but the timer keeps running, so the next reload
                // tries again.
                this.Show();
                try
                {
                    webKitBrowser.Navigate(currentUrl);
                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(string.Format("网页打开错误：\r\n{0}", ee.Message), "网页错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else//调用谷歌浏览器
            {
                // In external mode this form stays hidden and only the browser process is shown.
                this.Hide();
                if(File.Exists(Data.BrowerPath))
                {
                    int flag = 0;
                    // A timed refresh starts the browser only when no process from that path is
                    // running, so an open browser is left alone. A forced load kills it and starts
                    // it again.
                    if (actFlag == 0)//刷新检查
                    {
                        List<int> pids = ProcessController.GetProcessIdsByPath(Data.BrowerPath);
                        if (pids.Count > 0)
                        {
                            flag = 1;
                        }
                    }
                    else
                    {
                        ProcessController.CheckAndKillProcess(Data.BrowerPath);
                    }
                    if (flag == 0)
                    {
                        // 1. 创建一个ProcessStartInfo实例
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        // 2. 设置属性
                        startInfo.FileName = Data.BrowerPath; // 谷歌浏览器路径
                        // Kiosk mode opens the page full screen without browser chrome. The address
                        // is quoted, so it stays one argument.
                        startInfo.Arguments = string.Format("--kiosk \"{0}\"", currentUrl);
                        // 3. 通过ProcessStartInfo实例启动外部程序
                        try
                        {
                            Process.Start(startInfo);
                        }
                        catch (System.ComponentModel.Win32Exception e)
                        {
                            MessageBox.Show(string.Format("打开谷歌浏览器错误：{0}\r\n请确认：\r\n1、Chrome安装路径是否正确；\r\n2、是否拥有管理员权限。", e.Message), "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    
                }
                else
                {
                    MessageBox.Show("无法打开指定的浏览器，请在“设置->程序网络设置”中指定浏览器所在位置！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Opens the settings dialog modally, so the user can set a browser path.
                    menu_system_setup_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Closing never ends the process here unless the exit dialog returns Cancel. Every other
        /// path either cancels the close or, on shutdown, lets it go.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Windows shutting down or logging off is not held up: full screen is left, so the
            // taskbar and work area come back, and the window closes.
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                if (m_IsFullScreen)
                {
                    btnFullScreen_Click(null, null);
                }
                return;
            }
            // With confirmation turned off, closing only hides to the tray after leaving full
            // screen.
            if (Data.ExitConfirm == 1)
            {
                if (m_IsFullScreen)
                {
                    btnFullScreen_Click(null, null);
                }
                this.Hide();
                notifyIcon.Visible = true;
                e.Cancel = true;
            }
            else
            {
                FormExit frm = new FormExit();
                DialogResult result = frm.ShowDialog();
                // Cancel from FormExit means a full exit: full screen is left, the tray icon is
                // hidden, and the process is killed.
                if (result == DialogResult.Cancel)
                {
                    if (m_IsFullScreen)
                    {
                        btnFullScreen_Click(null, null);
                    }
                    notifyIcon.Visible = false;
                    Process.GetCurrentProcess().Kill();
                    System.Environment.Exit(0);
                }
                else if (result == DialogResult.Ignore)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (m_IsFullScreen)
                    {
                        btnFullScreen_Click(null, null);
                    }
                    this.Hide();
                    notifyIcon.Visible = true;
                    e.Cancel = true;
                }
            }
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }

        private void btn_setup_Click(object sender, EventArgs e)
        {
            SystemSettingForm frm = new SystemSettingForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Setting Width or Height below raises this event again; the second pass finds the minimum
        /// already met and only redoes the layout.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // Full screen is left first, as when closing to the tray, so the taskbar comes
                // back and the tray can show the window full screen again. The window state is
                // not restored, so the window stays minimized.
                if (m_IsFullScreen)
                {
                    m_IsFullScreen = false;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    SetFormFullScreen(false);
                }
                this.Hide();
                notifyIcon.Visible = true;
            }
            // The browser is hidden and shown again, then placed by hand with a 3-pixel side
            // margin and a 25-pixel top offset: a 915-wide form gives a 909-wide browser.
            if (WindowState == FormWindowState.Maximized)
            {
                webKitBrowser.Visible = false;
                webKitBrowser.Visible = true;
                webKitBrowser.Dock = System.Windows.Forms.DockStyle.None;
                webKitBrowser.Location = new Point(3, 25);
                webKitBrowser.Width = this.Width - 6;
                webKitBrowser.Height = this.Height - 28;   
            }
            if (WindowState == FormWindowState.Normal)
            {
                // Keeps the normal window at least 800 by 560, larger than the designer
                // MinimumSize of 277 by 459.
                if (this.Width < 800)
                {
                    this.Width = 800;
                }
                if (this.Height < 560)
                {
                    this.Height = 560;
                }
                webKitBrowser.Dock = System.Windows.Forms.DockStyle.None;
                webKitBrowser.Location = new Point(3, 25);
                webKitBrowser.Width = this.Width - 6;
                webKitBrowser.Height = this.Height - 28;
            }
        }

        private void btn_menu_Click(object sender, EventArgs e)
        {
            // Opens the menu 4 pixels right of the left edge and 355 pixels above the bottom edge.
            MainMenu.Show(this.Left + 4, this.Bottom - 355);
        }

        private void menu_about_cs_Click(object sender, EventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }

        /// <summary>
        /// Full screen is left before the process is killed, so the taskbar and the saved work area
        /// come back.
        /// </summary>
        private void menu_exit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("您确定要彻底退出本程序吗？", "确认退出", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                if (m_IsFullScreen)
                {
                    btnFullScreen_Click(null, null);
                }
                notifyIcon.Visible = false;
                Process.GetCurrentProcess().Kill();
                System.Environment.Exit(0);
            }
        }

        private void menu_system_setup_Click(object sender, EventArgs e)
        {
            SystemSettingForm frm = new SystemSettingForm();
            frm.ShowDialog();
        }

        private void menu_login_parameter_Click(object sender, EventArgs e)
        {
            FormEnterInfo frm = new FormEnterInfo();
            frm.ShowDialog();
        }

        private void Menu_show_main_window_Click(object sender, EventArgs e)
        {
            // Does nothing while already full screen. TopMost is set briefly to bring the window
            // to the front, and the toggle then enters full screen.
            if (!m_IsFullScreen)
            {
                this.TopMost = true;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Focus();
                this.TopMost = false;
                btnFullScreen_Click(null, null);               
            }
        }

        private void menu_log_off_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("您确定要注销/切换用户吗？", "确认切换", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                if (m_IsFullScreen)
                {
                    btnFullScreen_Click(null, null);
                }
                notifyIcon.Visible = false;
                // The helper is launched with the argument "s" from the startup folder. This
                // process is killed whether or not the launch worked.
                string userChangeAppPath = exePath + "\\UserChange.exe";
                try
                {
                    System.Diagnostics.Process.Start(userChangeAppPath, "s");
                }
                catch (System.Exception)
                {
                    MessageBox.Show("DRAVIZA用户切换程序丢失或被更改名称，自动切换用户失败，请手工打开程序切换用户！", "切换失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Process.GetCurrentProcess().Kill();
                System.Environment.Exit(0);
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the embedded mode has a window to show; in external mode a double-click keeps
            // the form hidden.
            if (Data.AppCoreFlag == "0")
            {
                if (this.WindowState != FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                // Resets the tray icon to the resource icon each time the window is shown.
                notifyIcon.Icon = DRAVIZA.Properties.Resources.cs_ico;
                this.TopMost = true;
                this.Visible = true;
                this.Focus();
                this.TopMost = false;
                if (!m_IsFullScreen)
                {
                    btnFullScreen_Click(null, null);
                }
            }
            else
            {
                this.Visible = false;
                this.Hide();
            }
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            // The report goes out once at least 60 seconds have passed since the last one, with
            // the escaped user name and Data.CPUSerialNumber.
            if ((DateTime.Now - Data.LastReportOnlineTime).TotalSeconds >= 60)
            {
                Data.LastReportOnlineTime = DateTime.Now;

                string url = "http://" + Data.MISIP + "/mis/pc_desk/report_user_online.asp";
                string parameter = "username=" + Uri.EscapeDataString(Data.UserName) + "&hardware_code=" + Data.CPUSerialNumber;
                Data.HttpGet(url, parameter);
            }

            // Ticks 1 to 3 do nothing here; tick 4 sets first_flag and forces a browser restart.
            // Resetting first_time keeps the counter from growing.
            first_time += 1;
            if (first_flag == 0 && first_time > 3)
            {
                first_flag = 1;
                loadPageUrl(1);
            }

            if (first_flag == 1)
            {
                first_time = 0;
            }

            // The title shows left_time before it is lowered, so it counts down once per second.
            this.Text = "DRAVIZA " + Data.AppVersion+"（登录用户："+Data.MyName+"，页面将于 " + left_time.ToString() + " 秒后自动刷新）";
            left_time -= 1;

            TimeSpan t = DateTime.Now - Data.LastRefreshTime;

            // With an interval of 10: after a reload left_time is 10, and ten ticks later it
            // reaches 0, about when 10 seconds have also passed, and the page reloads again.
            if ((Data.RefreshFlag == "0" && t.TotalSeconds >= Data.RefreshIntervalTime) || (Data.RefreshFlag == "1" && t.TotalSeconds > 60) || left_time==0)
            {
                left_time = Data.RefreshIntervalTime;
                Data.RefreshFlag = "1";
                Data.LastRefreshTime = DateTime.Now;
                loadPageUrl(0);
            }
            // Reset on every tick, so the flag set above lasts only until the end of this tick.
            Data.RefreshFlag = "0";
        }

        /// <summary>
        /// The sender and event arguments are unused, so the constructor and other handlers call
        /// this with nulls.
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            if (Data.AppCoreFlag == "0")
            {
                m_IsFullScreen = !m_IsFullScreen;                
                this.SuspendLayout();

                // The work area is widened before maximizing, so the borderless maximized window
                // covers the whole primary screen, including where the taskbar was.
                if (m_IsFullScreen)
                {
                    SetFormFullScreen(m_IsFullScreen);
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.WindowState = FormWindowState.Maximized;
                    this.Activate();
                }
                else
                {
                    // The window returns to normal before the work area is restored, mirroring the
                    // order used on entering.
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    SetFormFullScreen(m_IsFullScreen);
                    this.Activate();
                }
                this.ResumeLayout(false);
            }
            else
            {
                // In external mode this always leaves full screen and hides the form, without
                // changing m_IsFullScreen.
                this.SuspendLayout();
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                SetFormFullScreen(false);
                this.ResumeLayout(false);
                this.Hide();
            }
        }

        private void btnFullScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 goes through PerformClick, so it toggles exactly like the button.
            if (e.KeyCode == Keys.F11)
            {
                btnFullScreen.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape acts only in full screen; it restores the border and the taskbar.
                if (m_IsFullScreen)
                {
                    e.Handled = true;
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    SetFormFullScreen(false);
                }
            }
        }

        /// <summary>
        /// Returns false and changes nothing if no taskbar window is found. Entering saves the
        /// current work area into srcRectangle before replacing it. Two calls with true in a row
        /// would save the already widened area, so a later restore would not bring back the
        /// original.
        /// </summary>
        public bool SetFormFullScreen(bool fullscreen)
        {
            Int32 hWnd = FindWindow("Shell_TrayWnd", null);
            if (hWnd == 0)
                return (false);

            if (fullscreen)
            {
                ShowWindow(hWnd, SW_HIDE);
                SystemParametersInfo(SPI_GETWORKAREA, 0, ref srcRectangle, SPIF_UPDATEINIFILE);
                // Only the primary screen's bounds are used, whichever screen the form is on.
                Rectangle destRectangle = Screen.PrimaryScreen.Bounds;
                SystemParametersInfo(SPI_SETWORKAREA, 0, ref destRectangle, SPIF_UPDATEINIFILE);
            }
            else
            {
                ShowWindow(hWnd, SW_SHOW);
                SystemParametersInfo(SPI_SETWORKAREA, 0, ref srcRectangle, SPIF_UPDATEINIFILE);
            }
            return true;
        }

        private void MenuRefreshWindow_Click(object sender, EventArgs e)
        {
            // A manual refresh is always forced, so an external browser is killed and started
            // again.
            loadPageUrl(1);
        }

        private void FormMain_SysBottomClick(object sender, CCWin.SkinControl.SysButtonEventArgs e)
        {
            // Shows MenuTop 205 pixels left of the right edge and 20 pixels below the top of the
            // form.
            MenuTop.Show(this.Right - 205, this.Top + 20);
        }

        private void MainMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            MenuRefreshWindow_Click(sender, e);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            menu_system_setup_Click(sender, e);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            menu_log_off_Click(sender, e);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            menu_about_cs_Click(sender, e);
        }

        private void MenuStopContinue_Click(object sender, EventArgs e)
        {
            // Pausing stops the timer and kills browser processes started from Data.BrowerPath.
            // Resuming restarts the timer with left_time unchanged, so the countdown continues
            // where it stopped.
            if (pause_flag == 0)
            {
                pause_flag = 1;
                this.Text = "DRAVIZA " + Data.AppVersion + "（登录用户：" + Data.MyName + "，页面暂停刷新）";
                timer_refresh.Enabled = false;
                timer_refresh.Stop();
                ProcessController.CheckAndKillProcess(Data.BrowerPath);
            }
            else
            {
                pause_flag = 0;
                this.Text = "DRAVIZA " + Data.AppVersion + "（登录用户：" + Data.MyName + "，页面将于 " + left_time.ToString() + " 秒后自动刷新）";
                timer_refresh.Enabled = true;
                timer_refresh.Start();
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
        }

        private void MenuStopContinueNotify_Click(object sender, EventArgs e)
        {
            MenuStopContinue_Click(sender, e);
        }

        private void notifyIcon_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs on mouse up on the tray icon, so the show-window item is shown only in embedded
            // mode, where there is a window to show.
            if (Data.AppCoreFlag == "0")
            {
                Menu_show_main_window.Visible = true;
            }
            else
            {
                Menu_show_main_window.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container disposes the tray icon, timer and tooltip that InitializeComponent
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two menus, MainMenu on the tray icon and MenuTop opened from the skin's settings
        /// button, plus the hidden full screen button and a timer that is enabled with a 1000 ms
        /// interval and starts ticking once the message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            CCWin.CmSysButton cmSysButton1 = new CCWin.CmSysButton();
            this.columnName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnIPAddr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MainMenu = new CCWin.SkinControl.SkinContextMenuStrip();
            this.Menu_show_main_window = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRefreshWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStopContinueNotify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_system_setup = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_login_parameter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_about_cs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnFullScreen = new System.Windows.Forms.Button();
            this.MenuTop = new CCWin.SkinControl.SkinContextMenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStopContinue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu.SuspendLayout();
            this.MenuTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnName
            // 
            this.columnName.Text = "名字";
            // 
            // columnIPAddr
            // 
            this.columnIPAddr.Text = "IP地址";
            this.columnIPAddr.Width = 100;
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.MainMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "DRAVIZA";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            this.notifyIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseUp);
            // 
            // MainMenu
            // 
            this.MainMenu.Arrow = System.Drawing.Color.Black;
            this.MainMenu.Back = System.Drawing.Color.White;
            this.MainMenu.BackRadius = 4;
            this.MainMenu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.MainMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MainMenu.Fore = System.Drawing.Color.Black;
            this.MainMenu.HoverFore = System.Drawing.Color.White;
            this.MainMenu.ItemAnamorphosis = false;
            this.MainMenu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MainMenu.ItemBorderShow = false;
            this.MainMenu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MainMenu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MainMenu.ItemRadius = 4;
            this.MainMenu.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_show_main_window,
            this.MenuRefreshWindow,
            this.MenuStopContinueNotify,
            this.toolStripSeparator1,
            this.menu_system_setup,
            this.menu_login_parameter,
            this.toolStripSeparator5,
            this.menu_about_cs,
            this.toolStripSeparator6,
            this.menu_exit});
            this.MainMenu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MainMenu.Name = "主菜单";
            this.MainMenu.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.MainMenu.Size = new System.Drawing.Size(169, 176);
            this.MainMenu.SkinAllColor = true;
            this.MainMenu.TitleAnamorphosis = false;
            this.MainMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.MainMenu.TitleRadius = 4;
            this.MainMenu.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.MainMenu.Opening += new System.ComponentModel.CancelEventHandler(this.MainMenu_Opening);
            // 
            // Menu_show_main_window
            // 
            this.Menu_show_main_window.Image = ((System.Drawing.Image)(resources.GetObject("Menu_show_main_window.Image")));
            this.Menu_show_main_window.Name = "Menu_show_main_window";
            this.Menu_show_main_window.Size = new System.Drawing.Size(168, 22);
            this.Menu_show_main_window.Text = "显示主窗口(&W)";
            this.Menu_show_main_window.Click += new System.EventHandler(this.Menu_show_main_window_Click);
            // 
            // MenuRefreshWindow
            // 
            this.MenuRefreshWindow.Image = ((System.Drawing.Image)(resources.GetObject("MenuRefreshWindow.Image")));
            this.MenuRefreshWindow.Name = "MenuRefreshWindow";
            this.MenuRefreshWindow.Size = new System.Drawing.Size(168, 22);
            this.MenuRefreshWindow.Text = "刷新主窗口(&R)";
            this.MenuRefreshWindow.Click += new System.EventHandler(this.MenuRefreshWindow_Click);
            // 
            // MenuStopContinueNotify
            // 
            this.MenuStopContinueNotify.Image = ((System.Drawing.Image)(resources.GetObject("MenuStopContinueNotify.Image")));
            this.MenuStopContinueNotify.Name = "MenuStopContinueNotify";
            this.MenuStopContinueNotify.Size = new System.Drawing.Size(168, 22);
            this.MenuStopContinueNotify.Text = "暂停/继续刷新(&P)";
            this.MenuStopContinueNotify.Click += new System.EventHandler(this.MenuStopContinueNotify_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // menu_system_setup
            // 
            this.menu_system_setup.Image = ((System.Drawing.Image)(resources.GetObject("menu_system_setup.Image")));
            this.menu_system_setup.Name = "menu_system_setup";
            this.menu_system_setup.Size = new System.Drawing.Size(168, 22);
            this.menu_system_setup.Text = "系统设置(&S)";
            this.menu_system_setup.Click += new System.EventHandler(this.menu_system_setup_Click);
            // 
            // menu_login_parameter
            // 
            this.menu_login_parameter.Image = ((System.Drawing.Image)(resources.GetObject("menu_login_parameter.Image")));
            this.menu_login_parameter.Name = "menu_login_parameter";
            this.menu_login_parameter.Size = new System.Drawing.Size(168, 22);
            this.menu_login_parameter.Text = "登录参数设置(&L)";
            this.menu_login_parameter.Click += new System.EventHandler(this.menu_login_parameter_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(165, 6);
            // 
            // menu_about_cs
            // 
            this.menu_about_cs.Image = ((System.Drawing.Image)(resources.GetObject("menu_about_cs.Image")));
            this.menu_about_cs.Name = "menu_about_cs";
            this.menu_about_cs.Size = new System.Drawing.Size(168, 22);
            this.menu_about_cs.Text = "关于本程序(&A)...";
            this.menu_about_cs.Click += new System.EventHandler(this.menu_about_cs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(165, 6);
            // 
            // menu_exit
            // 
            this.menu_exit.Image = ((System.Drawing.Image)(resources.GetObject("menu_exit.Image")));
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.Size = new System.Drawing.Size(168, 22);
            this.menu_exit.Text = "退出本程序(&E)";
            this.menu_exit.Click += new System.EventHandler(this.menu_exit_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Interval = 1000;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.Location = new System.Drawing.Point(790, 1);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(43, 22);
            this.btnFullScreen.TabIndex = 2;
            this.btnFullScreen.Text = "button1";
            this.btnFullScreen.UseVisualStyleBackColor = true;
            this.btnFullScreen.Visible = false;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // MenuTop
            // 
            this.MenuTop.Arrow = System.Drawing.Color.Black;
            this.MenuTop.Back = System.Drawing.Color.White;
            this.MenuTop.BackRadius = 4;
            this.MenuTop.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.MenuTop.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MenuTop.Fore = System.Drawing.Color.Black;
            this.MenuTop.HoverFore = System.Drawing.Color.White;
            this.MenuTop.ItemAnamorphosis = false;
            this.MenuTop.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuTop.ItemBorderShow = false;
            this.MenuTop.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuTop.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuTop.ItemRadius = 4;
            this.MenuTop.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.MenuStopContinue,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripSeparator7,
            this.toolStripMenuItem7});
            this.MenuTop.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MenuTop.Name = "主菜单";
            this.MenuTop.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.MenuTop.Size = new System.Drawing.Size(169, 104);
            this.MenuTop.SkinAllColor = true;
            this.MenuTop.TitleAnamorphosis = false;
            this.MenuTop.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.MenuTop.TitleRadius = 4;
            this.MenuTop.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem2.Text = "刷新主窗口(&R)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // MenuStopContinue
            // 
            this.MenuStopContinue.Image = ((System.Drawing.Image)(resources.GetObject("MenuStopContinue.Image")));
            this.MenuStopContinue.Name = "MenuStopContinue";
            this.MenuStopContinue.Size = new System.Drawing.Size(168, 22);
            this.MenuStopContinue.Text = "暂停/继续刷新(&P)";
            this.MenuStopContinue.Click += new System.EventHandler(this.MenuStopContinue_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem3.Text = "系统设置(&S)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(165, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem7.Text = "关于本程序(&A)...";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(915, 603);
            this.Controls.Add(this.btnFullScreen);
            this.EffectWidth = 5;
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(277, 459);
            this.Name = "FormMain";
            cmSysButton1.Bounds = new System.Drawing.Rectangle(848, -1, 28, 20);
            cmSysButton1.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton1.Location = new System.Drawing.Point(848, -1);
            cmSysButton1.Name = "system_setup";
            cmSysButton1.OwnerForm = this;
            cmSysButton1.SysButtonDown = global::DRAVIZA.Properties.Resources.btn_set_press;
            cmSysButton1.SysButtonMouse = global::DRAVIZA.Properties.Resources.btn_set_hover;
            cmSysButton1.SysButtonNorml = global::DRAVIZA.Properties.Resources.btn_set_normal;
            cmSysButton1.ToolTip = "参数设置";
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            cmSysButton1});
            this.Text = "DRAVIZA";
            this.SysBottomClick += new CCWin.CCSkinMain.SysBottomEventHandler(this.FormMain_SysBottomClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.MainMenu.ResumeLayout(false);
            this.MenuTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
