/*
 * Settings dialog that loads machine and application preferences into its tabs and writes them
 * back to three places: Windows auto-logon and startup entries under the LocalMachine registry
 * hive, rows of the all_around_value table in an Access database beside the executable, and
 * in-memory values on the static Data class. Load fills the controls from all three sources. The
 * save button on each of three tabs validates only that tab's controls and writes only that tab's
 * settings. The single OleDbConnection field is shared by every handler, and each handler opens
 * and closes it itself. Some saves also end running processes whose executable path matches the
 * configured browser path.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
//引注WMI命名空间
using System.Management;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using CCWin;

namespace DRAVIZA
{
    public partial class SystemSettingForm : BaseForm
    {
        /// <summary>
        /// Connection to the Jet database file in the startup folder. It can use exePath even
        /// though that field is declared below, because static fields are initialized before any
        /// instance field initializer runs.
        /// </summary>
        OleDbConnection conn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source=" + exePath + "\\jalnevik.mdb");
        private static string exePath = Application.StartupPath;

        //核心函数
        [System.Runtime.InteropServices.DllImport("Advapi32.dll", EntryPoint = "LogonUser")]
        private static extern bool LogonUser(String userName, String domain, String password, int LogType, int dwLogonProvider, ref int Phandle);

        /// <summary>
        /// InitializeComponent must run first so txtPageUrl exists. The page URL is the only value
        /// filled here; everything else is filled in Load.
        /// </summary>
        public SystemSettingForm()  //继承自父窗体
        {
            InitializeComponent();
            txtPageUrl.Text = Data.PageUrl;
        }

        #region 窗体事件
        /// <summary>
        /// Fills the controls from the Winlogon and Run registry keys, then from two database rows,
        /// then from Data. The registry part and the database part are guarded separately, so a
        /// registry failure does not stop the database values from loading.
        /// </summary>
        private void SystemSettingForm_Load(object sender, EventArgs e)
        {
            //自动登录Windows系统
            RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, System.Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            // Any exception in the registry reads, such as denied access, is swallowed, and the
            // controls keep whatever values were set before it.
            try
            {
                // Opened read-only. The view chosen above makes a 32-bit process on a 64-bit
                // system read the 64-bit Winlogon key rather than the redirected one.
                RegistryKey autoLoginKeys = localKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", false);
                if (autoLoginKeys != null)
                {
                    // Becomes 1 only when AutoAdminLogon holds the string "1". Other values such
                    // as "0", or a missing value, leave it at 0.
                    int checkflag = 0;
                    foreach (string valueName in autoLoginKeys.GetValueNames())
                    {
                        if (valueName == "AutoAdminLogon" && autoLoginKeys.GetValue(valueName).ToString() == "1") checkflag = 1;
                        if (valueName == "DefaultUserName") txt_auto_login_username.Text = autoLoginKeys.GetValue("DefaultUserName").ToString();
                        if (valueName == "DefaultPassword") txt_auto_login_password.Text = autoLoginKeys.GetValue("DefaultPassword").ToString();
                    }
                    // Example: AutoAdminLogon = "1" with a user name but no DefaultPassword value
                    // leaves the password box empty, so the box stays unchecked.
                    if (checkflag == 1 && txt_auto_login_username.Text != "" && txt_auto_login_password.Text != "") //登陆模式启动，并且用户名、密码不为空
                    {
                        chk_auto_login_windows.Checked = true;
                    }
                    else
                    {
                        chk_auto_login_windows.Checked = false;
                    }
                    // While auto-logon is on, the save button stays disabled until
                    // btn_test_auto_login_Click verifies the credentials. This mirrors
                    // chk_auto_login_windows_Click, which does not fire when Checked is set from
                    // code.
                    if (chk_auto_login_windows.Checked) //登陆模式启动，并且用户名、密码不为空
                    {
                        lbl_show_test_tips.Visible = true;
                        gBoxAutoLoginWindows.Enabled = true;
                        btn_normal_window_save.Enabled = false;
                    }
                    else
                    {
                        lbl_show_test_tips.Visible = false;
                        gBoxAutoLoginWindows.Enabled = false;
                        btn_normal_window_save.Enabled = true;
                    }
                }
                autoLoginKeys.Close();
                //检查起动项是否已设置 
                RegistryKey autoRunkey = localKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false);
                if (autoRunkey != null)
                {
                    // Only the presence of a value with the program's name matters here. Its path
                    // is not compared with the current executable.
                    foreach (string valueName in autoRunkey.GetValueNames())
                    {
                        if (valueName == "DRAVIZA")
                        {
                            checkBox_auto_start.Checked = true;
                            break;
                        }
                    }
                }
                autoRunkey.Close();
            }
            catch (Exception) { }
            localKey.Close();
            //从数据库取出已有数值显示在页面上
            try
            {
                // There is no catch here, only finally. An exception from a query or from a
                // control assignment leaves Load, but the connection is still closed.
                conn.Open();
                String strsql;
                OleDbDataReader thisreader = null;
                //让本窗口出现在最前
                strsql = "select number_1 from all_around_value where inner_id=100007";
                OleDbCommand thiscmd = new OleDbCommand(strsql, conn);
                thisreader = thiscmd.ExecuteReader();
                // Only the text "1" checks the box. Any other value, or no matching row, leaves it
                // unchecked as the designer set it.
                while (thisreader.Read())
                {
                    if (thisreader.GetValue(0).ToString() == "1")
                    {
                        checkBox_TopMost.Checked = true;
                    }
                }
                thisreader.Close();
                //关闭时不退出程序为最小化
                strsql = "select number_1 from all_around_value where inner_id=100008";
                thiscmd = new OleDbCommand(strsql, conn);
                thisreader = thiscmd.ExecuteReader();
                while (thisreader.Read())
                {
                    if (thisreader.GetValue(0).ToString() == "1")
                    {
                        checkBox_exit_minimize.Checked = true;
                    }
                }
                thisreader.Close();
                //页面显示设置标签中的参数显示
                numeric_refresh_interval.Value = Data.RefreshIntervalTime;
                // Like the line above, these assignments throw if the Data value is outside the
                // designer range (refresh 5–120, rows 5–150, font 9–80, row height 18–150, wait
                // 1–600), which skips the rest of Load.
                numeric_Num_Per_Page.Value = Data.ShowNumPerPage;
                numeric_Page_Font_Size.Value = Data.PageFontSize;
                numeric_row_height.Value = Data.PageRowHeight;
                numeric_wait_time.Value = Data.AutoLoginWaitTime;
                // A font name other than these three leaves radio_songti checked, as the designer
                // set it.
                if (Data.PageFontName == "songti") { radio_songti.Checked = true; }
                if (Data.PageFontName == "yahei") { radio_yahei.Checked = true; }
                if (Data.PageFontName == "kaiti") { radio_kaiti.Checked = true; }
                if (Data.ShowPage == "1") { chk_show_page.Checked = true; }
                if (Data.NoBorder == "1") { chk_no_border.Checked = true; }
            }
            finally { conn.Close(); }
            //看板内核设置标签中的参数显示
            txtBrowsePath.Text = Data.BrowerPath;
            // AppCoreFlag "1" selects the external browser. Setting Checked also fires the radio
            // handlers, but Enabled is set explicitly here so the result does not depend on the
            // order those events fire in.
            if (Data.AppCoreFlag == "1") { radioWindowsCore.Checked = true; gBoxBrowser.Enabled = true; }
            else { radioAPPCore.Checked = true; gBoxBrowser.Enabled = false; }
        }

        private void btn_normal_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //用户欲修正设置参数
        private void btn_normal_window_save_Click(object sender, EventArgs e)
        {
            // Blocks saving only when auto-logon is on and a field is blank. Whether the
            // credentials actually work is enforced separately, by keeping the save button
            // disabled until they are tested.
            if (chk_auto_login_windows.Checked) //如果启用本项，则对应参数不能为空
            {
                if (txt_auto_login_username.Text == "" || txt_auto_login_password.Text == "")
                {
                    MessageBox.Show("禁止保存：你勾选了启用开机后自动登陆以下Windows账号，但用户名/密码信息未录入，请检查！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Set to 4 by any failing section below. Each section still runs after an earlier one
            // fails, and only a value of 0 at the end shows the success message.
            int syserror = 0;
            RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, System.Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            // Entries under FEATURE_BROWSER_EMULATION are keyed by executable file name, so the
            // current process name gets ".exe" appended.
            String exeName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            //修改IE浏览器版本为指定值(11001为使用11版)
            int findexe = 0;
            try
            {
                // Opened through Registry.LocalMachine instead of localKey, so this key follows
                // the process's own registry view. Writing to it needs administrator rights, which
                // is what the catch message tells the user.
                RegistryKey emulationKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                if (emulationKey != null)
                {
                    foreach (String valueName in emulationKey.GetValueNames())
                    {
                        if (valueName == exeName)
                        {
                            findexe = 1;
                        }
                    }
                    // The value is written only when no entry for this executable exists. An
                    // existing entry keeps its current number.
                    if (findexe == 0)
                    {
                        emulationKey.SetValue(exeName, 11001, RegistryValueKind.DWord);
                    }
                    emulationKey.Close();
                }
            }
            catch (Exception ex)
            {
                syserror = 4;
                MessageBox.Show("IE浏览器内核更改为11版32位失败，错误原因：\r\n" + ex.Message + "\r\n\r\n解决方法：\r\n退出本程序，找到本程序点击鼠标右键，选择“以管理员身份运行本程序”后再设置本页面，本设置只需要操作一次，之后继续以普通身份运行本程序即可。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //开机自动进入Windows并登陆
            try
            {
                // Opened writable in the view chosen above. Every SetValue call with a string
                // argument stores a string-type registry value.
                RegistryKey autoLoginKeys = localKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", true);
                if (chk_auto_login_windows.Checked) //开启开机自动进入Windows
                {
                    autoLoginKeys.SetValue("AutoAdminLogon", "1");
                    autoLoginKeys.SetValue("DefaultDomainName", "");
                    autoLoginKeys.SetValue("DefaultUserName", txt_auto_login_username.Text);
                    autoLoginKeys.SetValue("DefaultPassword", txt_auto_login_password.Text);
                    autoLoginKeys.SetValue("DontDisplayLastUserName", "1");
                    autoLoginKeys.SetValue("IgnoreShiftOverride", "1");
                    // GetValueNames returns an array, so deleting values while looping over it
                    // does not change what the loop visits.
                    foreach (string valueName in autoLoginKeys.GetValueNames())
                    {
                        if (valueName == "LegalNoticeCaption") autoLoginKeys.DeleteValue("LegalNoticeCaption");
                        if (valueName == "LegalNoticeText") autoLoginKeys.DeleteValue("LegalNoticeText");
                        if (valueName == "ForceAutoLogon") autoLoginKeys.DeleteValue("ForceAutoLogon");
                    }
                }
                else //关闭开机自动进入Windows
                {
                    // When auto-logon is turned off, every value the enabled branch writes or
                    // deletes is removed, but only the ones that exist.
                    foreach (string valueName in autoLoginKeys.GetValueNames())
                    {
                        if (valueName == "AutoAdminLogon") autoLoginKeys.DeleteValue("AutoAdminLogon");
                        if (valueName == "DefaultDomainName") autoLoginKeys.DeleteValue("DefaultDomainName");
                        if (valueName == "DefaultUserName") autoLoginKeys.DeleteValue("DefaultUserName");
                        if (valueName == "DefaultPassword") autoLoginKeys.DeleteValue("DefaultPassword");
                        if (valueName == "DontDisplayLastUserName") autoLoginKeys.DeleteValue("DontDisplayLastUserName");
                        if (valueName == "IgnoreShiftOverride") autoLoginKeys.DeleteValue("IgnoreShiftOverride");
                        if (valueName == "LegalNoticeCaption") autoLoginKeys.DeleteValue("LegalNoticeCaption");
                        if (valueName == "LegalNoticeText") autoLoginKeys.DeleteValue("LegalNoticeText");
                        if (valueName == "ForceAutoLogon") autoLoginKeys.DeleteValue("ForceAutoLogon");
                    }
                }
                autoLoginKeys.Close();
            }
            catch (Exception ex)
            {
                syserror = 4;
                MessageBox.Show("保存“开机自动进入Windows”出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //修改注册表，开机自动启动
            int AutoStartFlag = 0;
            try
            {
                // If this key cannot be opened or written, AutoStartFlag stays 0, and that 0 is
                // what gets stored for row 100006 below.
                RegistryKey AutoStartKey = localKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (checkBox_auto_start.Checked)  //开机自动启动
                {
                    // The Run value holds the full path of the running executable.
                    AutoStartKey.SetValue("DRAVIZA", Application.ExecutablePath);
                    AutoStartFlag = 1;
                }
                else //取消开机自动启动
                {
                    foreach (string valueName in AutoStartKey.GetValueNames())
                    {
                        if (valueName == "DRAVIZA")
                        {
                            AutoStartKey.DeleteValue("DRAVIZA");
                        }
                    }
                }
                AutoStartKey.Close();
            }
            catch (Exception ex)
            {
                syserror = 4;
                MessageBox.Show("保存“随Windows系统开机自动启动”出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //更新新消息记录                     
            try
            {
                conn.Open();
                String strsql = "";
                //开机自动登陆本程序
                Data.AutoLoginWaitTime = Convert.ToInt32(numeric_wait_time.Value);
                // Row 100006 takes the startup flag in number_1 and the wait seconds in number_2.
                // Data.AutoLoginWaitTime is updated before the write, so it changes even if this
                // update fails.
                strsql = "update all_around_value set number_1=" + AutoStartFlag.ToString() + ", number_2=" + numeric_wait_time.Value.ToString() + " where inner_id=100006";
                OleDbCommand thiscmd = new OleDbCommand(strsql, conn);
                thiscmd.ExecuteNonQuery();
                // AutoStartFlag is reused as the flag for each row in turn. Here it becomes the
                // top-most choice for row 100007, the row Load reads back.
                if (checkBox_TopMost.Checked)
                {
                    AutoStartFlag = 1;
                }
                else
                {
                    AutoStartFlag = 0;
                }
                strsql = "update all_around_value set number_1=" + AutoStartFlag.ToString() + " where inner_id=100007";
                thiscmd = new OleDbCommand(strsql, conn);
                thiscmd.ExecuteNonQuery();
                // Reset before reuse for row 100008. Data.ExitConfirm is set to the same 0 or 1 so
                // the running program sees the change without a reload.
                AutoStartFlag = 0;
                Data.ExitConfirm = 0;
                if (checkBox_exit_minimize.Checked)
                {
                    AutoStartFlag = 1;
                    Data.ExitConfirm = 1;
                }
                strsql = "update all_around_value set number_1=" + AutoStartFlag.ToString() + " where inner_id=100008";
                thiscmd = new OleDbCommand(strsql, conn);
                thiscmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                syserror = 4;
                MessageBox.Show("保存信息出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally { conn.Close(); localKey.Close(); }
            if (syserror == 0)
            {
                MessageBox.Show("成功更新系统设置参数！", "更新成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text == "常用信息设置")
            {
            }
            if (tabControl1.SelectedTab.Text == "看板内核设置")
            {
            }
        }
        #endregion

        #region 页面响应事件
        //检查点晴官网最新升级信息
        private void btn_check_cs_update_Click(object sender, EventArgs e)
        {
            // The response is treated as valid only if it contains the marker ExeVerM. A response
            // that contains it produces no message in this handler.
            string currenturl = "http://www.kanban-vendor.example/update/cs_msg/update.txt";
            string postdata = "";
            string urlrun = Data.HttpGet(currenturl, postdata);
            if (urlrun.IndexOf("ExeVerM") < 0)
            {
                MessageBox.Show("获取点晴官网信息失败，请检查外网网络访问是否通畅！", "获取信息失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// These three handlers open fixed web addresses through Process.Start, which hands each
        /// URL to the system's default handler.
        /// </summary>
        private void label_brower_CS_update_info_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.kanban-vendor.example/cs_update.asp");
        }
        private void label_brower_CS_more_info_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://im.kanban-vendor.example/");
        }
        private void btn_download_update_file_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://im.kanban-vendor.example/im/download.htm");
        }

        //看板内核设置
        private void btn_net_window_save_Click(object sender, EventArgs e)
        {
            // The external browser mode needs a path. The built-in mode saves whatever path text
            // is present.
            if (radioWindowsCore.Checked && txtBrowsePath.Text == "")
            {
                MessageBox.Show("保存失败：你勾选了使用Windows系统浏览器，但没有选择浏览器位置，请选择！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int syserror = 0;
            try
            {
                conn.Open();
                string sqlstr = "";
                string coreFlag = "0";
                if (radioWindowsCore.Checked) coreFlag = "1";
                // The core flag can only be "0" or "1", so it is formatted into the SQL. The path
                // is bound to the positional "?" placeholder, because OLE DB matches parameters by
                // position, not by name.
                sqlstr = string.Format("update all_around_value set number_1={0},text_1=? where inner_id=100014",coreFlag);
                OleDbCommand cmd = new OleDbCommand(sqlstr, conn);
                cmd.Parameters.AddWithValue("@text_1", txtBrowsePath.Text);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                syserror = 4;
                MessageBox.Show("保存出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally { conn.Close(); }
            if (syserror == 0)
            {
                string eProcessResult = "";
                // This uses the Data values from before this save, so it is true only when
                // switching from the external browser back to the built-in core. Example: old
                // AppCoreFlag "1", a nonempty old path and radioAPPCore now checked ends the old
                // browser processes.
                if (Data.BrowerPath!="" && radioAPPCore.Checked && Data.AppCoreFlag=="1")
                {
                    eProcessResult = ProcessController.CheckAndKillProcess(Data.BrowerPath);
                    if (eProcessResult != "")
                    {
                        MessageBox.Show(string.Format("程序异常错误：\r\n{0}",eProcessResult), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Data is updated only after the database write succeeded. A failed save leaves
                // the in-memory settings as they were.
                Data.BrowerPath = txtBrowsePath.Text; //局部变量更新
                if (radioWindowsCore.Checked) { Data.AppCoreFlag = "1"; }
                else { Data.AppCoreFlag = "0"; }
                // If ending the processes returned an error text, the warning above replaces the
                // success message.
                if (eProcessResult == "")
                {
                    MessageBox.Show("成功更新系统设置参数！", "更新成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btn_update_netcard_ip_Click(object sender, EventArgs e)
        {

        }

        private void btn_net_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBox_desk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_state_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_safe_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_desk_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //关闭程序升级设置页面
        private void btn_update_window_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Always reports that no local package was found and does nothing else.
        /// </summary>
        private void btn_check_local_udate_Click(object sender, EventArgs e)
        {
            MessageBox.Show("未找到本地升级包信息。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so only user clicks reach it. Turning
        /// auto-logon on disables saving until the credentials pass btn_test_auto_login_Click.
        /// </summary>
        private void chk_auto_login_windows_Click(object sender, EventArgs e)
        {
            if (chk_auto_login_windows.Checked)
            {
                gBoxAutoLoginWindows.Enabled = true;
                lbl_show_test_tips.Visible = true;
                btn_normal_window_save.Enabled = false;
            }
            else
            {
                gBoxAutoLoginWindows.Enabled = false;
                lbl_show_test_tips.Visible = false;
                btn_normal_window_save.Enabled = true;
            }
        }

        //开机后自动登陆Windows账号验证
        private void btn_test_auto_login_Click(object sender, EventArgs e)
        {
            if (txt_auto_login_username.Text == "" || txt_auto_login_password.Text == "")
            {
                MessageBox.Show("禁止保存：你勾选了启用开机后自动登陆以下Windows账号，但用户名/密码为空或信息有误，请检查！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int errorCode = 0;
            // Tries a local logon with the typed credentials and "localhost" as the domain. Only
            // the bool result is used; the value that comes back through the ref argument is
            // ignored.
            bool logonresult = LogonUser(txt_auto_login_username.Text, "localhost", txt_auto_login_password.Text, 2, 0, ref errorCode);
            // Passing the test re-enables the save button. Editing the fields afterwards does not
            // disable it again.
            if (!logonresult)
            {
                MessageBox.Show("检测未通过！用户名/密码有误，请检查。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lbl_show_test_tips.Visible = true;
                btn_normal_window_save.Enabled = false;
            }
            else
            {
                MessageBox.Show("恭喜：通过检测，用户名和密码正确无误。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lbl_show_test_tips.Visible = false;
                btn_normal_window_save.Enabled = true;
            }
        }

        //页面显示设置
        private void btn_page_setup_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_page_setup_save_Click(object sender, EventArgs e)
        {
            // The appended suffix makes the text at least four characters long before Data.Left
            // takes four. It contains none of the banned characters, so the IndexOf checks give
            // the same result as they would on the URL alone.
            if (txtPageUrl.Text == "" || Data.Left(txtPageUrl.Text + "jalnevik", 4) != "http" || (txtPageUrl.Text + "jalnevik").IndexOf("'")>-1 || (txtPageUrl.Text + "jalnevik").IndexOf("\"") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf("<") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf(">") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf("(") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf(")") > -1)
            {
                MessageBox.Show("提交失败：页面网址禁止为空、不能有特殊字符('\"<>)、并且必须为http开头，请检查！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                conn.Open();
                string sqlstr = "";
                // The Data fields are updated before the SQL runs. If the update throws, the
                // in-memory values have already changed, but the database has not.
                Data.RefreshIntervalTime = Convert.ToInt32(numeric_refresh_interval.Value);
                Data.ShowNumPerPage = Convert.ToInt32(numeric_Num_Per_Page.Value);
                Data.PageFontSize = Convert.ToInt32(numeric_Page_Font_Size.Value);
                Data.PageRowHeight = Convert.ToInt32(numeric_row_height.Value);
                // Starts from songti, then the other radios override it, so no choice can leave
                // PageFontName empty.
                Data.PageFontName = "songti"; if (radio_yahei.Checked) { Data.PageFontName = "yahei"; } if (radio_kaiti.Checked) { Data.PageFontName = "kaiti"; }
                Data.ShowPage = "0"; if (chk_show_page.Checked) { Data.ShowPage = "1"; }
                Data.NoBorder = "0"; if (chk_no_border.Checked) { Data.NoBorder = "1"; }
                Data.PageUrl = txtPageUrl.Text;
                // The URL is placed between single quotes in text_8. The quote ban in the
                // validation above is what keeps it from ending that literal early.
                sqlstr = "update all_around_value set number_2="+Data.RefreshIntervalTime.ToString()+",number_3="+Data.ShowNumPerPage.ToString()+",number_4="+Data.PageFontSize.ToString()+",number_5="+Data.PageRowHeight.ToString()+",text_1='"+Data.PageFontName+"',text_2='"+Data.ShowPage.ToString()+"',text_3='"+Data.NoBorder.ToString()+"',text_8='"+Data.PageUrl+"' where inner_id=100005";
                OleDbCommand cmd = new OleDbCommand(sqlstr, conn);
                cmd.ExecuteNonQuery();
                //重启两个内核
                if (Data.AppCoreFlag == "1")
                {
                    // In external browser mode, every process whose main module path matches the
                    // configured path, compared in lower case, is ended so the browser picks up
                    // the new settings the next time it starts.
                    string browserPath = Data.BrowerPath.ToLower();
                    System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
                    foreach (System.Diagnostics.Process process in processes)
                    {
                        string processPath = "";
                        // Reading MainModule can throw for processes this one may not inspect.
                        // Those get an empty path, so they never match and are left running.
                        try { processPath = process.MainModule.FileName.ToLower(); }
                        catch (Exception) { processPath = ""; }
                        if (browserPath == processPath)
                        {
                            try { process.Kill(); }
                            catch (Exception) { }
                        }
                    }
                }
                MessageBox.Show("成功更新系统设置参数！", "更新成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally { conn.Close(); }
        }
        //测试页面地址
        private void btnTestPageUrl_Click(object sender, EventArgs e)
        {
            // The same validation as the save button, so a URL that can be tested can also be
            // saved.
            if (txtPageUrl.Text == "" || Data.Left(txtPageUrl.Text + "jalnevik", 4) != "http" || (txtPageUrl.Text + "jalnevik").IndexOf("'") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf("\"") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf("<") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf(">") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf("(") > -1 || (txtPageUrl.Text + "jalnevik").IndexOf(")") > -1)
            {
                MessageBox.Show("测试失败：页面网址禁止为空、不能有特殊字符('\"<>)、并且必须为http开头，请检查！", "测试失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //优化url防止有问号
            string sep = "?";
            if (txtPageUrl.Text.IndexOf("?") > -1)
            {
                sep = "&";
            }
            // The parameters come from Data, meaning the last saved values, not from the controls.
            // Unsaved edits on this tab are not reflected in the test, except for the URL itself.
            string strCommand = txtPageUrl.Text + sep + "tokenusername=" + Uri.EscapeDataString(Data.UserName) + "&tokenkey=" + Data.TokenKey("") + "&lines=" + Data.ShowNumPerPage + "&showpage=" + Data.ShowPage + "&fontsize=" + Data.PageFontSize + "&fontname=" + Uri.EscapeDataString(Data.PageFontName) + "&rowheight=" + Data.PageRowHeight + "&noborder=" + Data.NoBorder;
            try
            {
                // Process.Start with a URL opens it in the system's default handler, not
                // necessarily the browser configured on the core tab.
                System.Diagnostics.Process.Start(strCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开窗口，错误：\r\n" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        //将页面网址恢复为预置值
        private void picResetUrl_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确定要将页面网址恢复为预置值吗？", "确认恢复", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                // Only fills the text box. The restored URL is not stored until the page settings
                // are saved.
                txtPageUrl.Text = "http://" + Data.MISIP + "/mis/pc_desk/kanban_redirect.asp";
            }
            else
            {
                return;
            }
        }

        //选择谷歌浏览器路径
        private void txtBrowsePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog(); dialog.Multiselect = false;//该值确定是否可以选择多个文件
            dialog.Title = "请选择谷歌浏览器主程序路径";
            // The filter only lists files named chrome.exe. Multiselect is false, so the loop
            // below runs at most once.
            dialog.Filter = "程序文件(chrome.exe)|chrome.exe";
            if (dialog.ShowDialog() == DialogResult.OK)//弹出对话框，在弹出的对话框中用户可以选择要打开的文件
            {
                string[] file = dialog.FileNames;//得到文件名
                foreach (string sfile in file)
                {
                    // FullName gives the absolute path, which is what the save handler and the
                    // process matching compare against.
                    FileInfo thisfile = new FileInfo(sfile);   //取得路径
                    txtBrowsePath.Text = thisfile.FullName;
                }
            }
        }

        private void btnBrowseOpen_Click(object sender, EventArgs e)
        {
            // An empty path does nothing. A path that cannot be started shows the error instead.
            if (txtBrowsePath.Text != "")
            {
                try
                {
                    System.Diagnostics.Process.Start(txtBrowsePath.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("无法打开程序，错误：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// These two radio handlers fire on both checking and unchecking, and each sets the group's
        /// Enabled state without looking at the sender's new state.
        /// </summary>
        private void radioAPPCore_CheckedChanged(object sender, EventArgs e)
        {
            gBoxBrowser.Enabled = false;
        }

        private void radioWindowsCore_CheckedChanged(object sender, EventArgs e)
        {
            gBoxBrowser.Enabled = true;
        }
        #endregion
    }
}
