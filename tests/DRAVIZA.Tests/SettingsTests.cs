/*
 * Opens SystemSettingForm on one tab at a time, sets its private controls and clicks its save or
 * test buttons. It then checks the rows written to all_around_value, the values copied into Data
 * and the recorded dialogs. It also checks side effects: the Run registry entry, the fake
 * browser's process and the update checks.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DRAVIZA.Tests
{
    public class SettingsTests : FormTest
    {
        public SettingsTests()
        {
            // What FormMain has read from the fresh data file when it opens the settings.
            NewMain();
        }

        private static SystemSettingForm OpenSettings(string tab)
        {
            // The form is shown modeless, so the test keeps control; only the message boxes it
            // opens are answered by FormTest's timer.
            SystemSettingForm settings = new SystemSettingForm();
            settings.Show();
            TabControl tabs = Field<TabControl>(settings, "tabControl1");
            tabs.SelectedTab = Field<TabPage>(settings, tab);
            return settings;
        }

        private static object RunValue()
        {
            // GetValue gives null when the DRAVIZA value is absent, as it is after autorun is
            // unchecked.
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
            {
                return run.GetValue("DRAVIZA");
            }
        }

        [Fact]
        public void GeneralTab_SavesAutorunTopMostAndCloseMinimizes_AndShowsThemAgain()
        {
            SystemSettingForm settings = OpenSettings("tabPage1");
            Field<CheckBox>(settings, "checkBox_auto_start").Checked = true;
            Field<CheckBox>(settings, "checkBox_TopMost").Checked = true;
            Field<CheckBox>(settings, "checkBox_exit_minimize").Checked = true;
            Field<NumericUpDown>(settings, "numeric_wait_time").Value = 45;
            Click(settings, "btn_normal_window_save");
            Assert.Equal(new[] { "更新成功: 成功更新系统设置参数！" }, Dialogs);
            // Three queries in one script: row 100006 gives number_1 and the wait time 45, then
            // rows 100007 and 100008 each give number_1.
            Assert.Equal("1|45\n1\n1", Sql("select number_1, number_2 from all_around_value where inner_id=100006; select number_1 from all_around_value where inner_id in (100007, 100008);"));
            Assert.Equal(1, Data.ExitConfirm);
            // Autorun stores the running executable's path under the Run key, and unchecking it
            // later deletes the value.
            Assert.Equal(Application.ExecutablePath, RunValue());

            SystemSettingForm again = OpenSettings("tabPage1");
            Assert.True(Field<CheckBox>(again, "checkBox_auto_start").Checked);
            Assert.True(Field<CheckBox>(again, "checkBox_TopMost").Checked);
            Assert.True(Field<CheckBox>(again, "checkBox_exit_minimize").Checked);
            Assert.Equal(45, Field<NumericUpDown>(again, "numeric_wait_time").Value);
            Field<CheckBox>(again, "checkBox_auto_start").Checked = false;
            Click(again, "btn_normal_window_save");
            Assert.Null(RunValue());
            Assert.Equal(2, Dialogs.Count);
        }

        [Fact]
        public void GeneralTab_RefusesAutoLoginWithoutPassword_AndRejectsAWrongPassword()
        {
            SystemSettingForm settings = OpenSettings("tabPage1");
            Field<CheckBox>(settings, "chk_auto_login_windows").Checked = true;
            // Setting Checked does not raise Click, so the Click handler is called directly to run
            // its checks.
            Call(settings, "chk_auto_login_windows_Click", null, EventArgs.Empty);
            Field<TextBox>(settings, "txt_auto_login_username").Text = "root";
            // Saving with a user but no password gives the first refusal. The save button ends up
            // disabled, so its handler is called directly.
            Call(settings, "btn_normal_window_save_Click", null, EventArgs.Empty);
            Click(settings, "btn_test_auto_login");
            // A GUID makes the password one that no account could have.
            Field<TextBox>(settings, "txt_auto_login_password").Text = "wrong " + Guid.NewGuid();
            Click(settings, "btn_test_auto_login");
            Assert.Equal(new[]
            {
                "保存失败: 禁止保存：你勾选了启用开机后自动登陆以下Windows账号，但用户名/密码信息未录入，请检查！",
                "保存失败: 禁止保存：你勾选了启用开机后自动登陆以下Windows账号，但用户名/密码为空或信息有误，请检查！",
                "系统提示: 检测未通过！用户名/密码有误，请检查。"
            }, Dialogs);
            Assert.False(Field<Button>(settings, "btn_normal_window_save").Enabled);
            // Nothing reached row 100006: auto-login stays 0 and the wait time stays 30.
            Assert.Equal("0|30", Sql("select number_1, number_2 from all_around_value where inner_id=100006;"));
        }

        [Fact]
        public void KernelTab_SavesChromeWithItsPath_RefusesNoPath_OpensIt_BackToBuiltInEndsIt()
        {
            string browser = FakeBrowser();
            try
            {
                SystemSettingForm settings = OpenSettings("tabPage5");
                Field<RadioButton>(settings, "radioWindowsCore").Checked = true;
                // The external-browser option without a path is refused, leaving row 100014 at 0
                // with an empty path.
                Click(settings, "btn_net_window_save");
                Assert.Equal("0|", Sql("select number_1, text_1 from all_around_value where inner_id=100014;"));
                Field<TextBox>(settings, "txtBrowsePath").Text = browser;
                // btnBrowseOpen starts the program at the given path, so one process runs before
                // the save.
                Click(settings, "btnBrowseOpen");
                Assert.Single(ProcessController.GetProcessIdsByPath(browser));
                Click(settings, "btn_net_window_save");
                Assert.Equal("1|" + browser, Sql("select number_1, text_1 from all_around_value where inner_id=100014;"));
                Assert.Equal("1", Data.AppCoreFlag);
                Field<RadioButton>(settings, "radioAPPCore").Checked = true;
                // Switching back to the built-in core and saving ends the external browser and
                // resets AppCoreFlag to "0".
                Click(settings, "btn_net_window_save");
                Assert.Empty(ProcessController.GetProcessIdsByPath(browser));
                Assert.Equal("0", Data.AppCoreFlag);
                Assert.Equal(new[]
                {
                    "保存失败: 保存失败：你勾选了使用Windows系统浏览器，但没有选择浏览器位置，请选择！",
                    "更新成功: 成功更新系统设置参数！",
                    "更新成功: 成功更新系统设置参数！"
                }, Dialogs);
            }
            finally
            {
                ProcessController.CheckAndKillProcess(browser);
            }
        }

        [Fact]
        public void PageTab_SavesRow100005_AndTheResetPictureRestoresTheDefaultUrl()
        {
            SystemSettingForm settings = OpenSettings("tabPage2");
            // The default page URL is the kanban page on FormTest's MIS address.
            Assert.Equal("http://127.0.0.1:9/mis/pc_desk/kanban_redirect.asp", Field<TextBox>(settings, "txtPageUrl").Text);
            Field<TextBox>(settings, "txtPageUrl").Text = "http://127.0.0.1:9/board.asp?line=2";
            Field<NumericUpDown>(settings, "numeric_refresh_interval").Value = 30;
            Field<NumericUpDown>(settings, "numeric_Num_Per_Page").Value = 40;
            Field<NumericUpDown>(settings, "numeric_Page_Font_Size").Value = 16;
            Field<NumericUpDown>(settings, "numeric_row_height").Value = 32;
            Field<RadioButton>(settings, "radio_kaiti").Checked = true;
            Field<CheckBox>(settings, "chk_show_page").Checked = true;
            Click(settings, "btn_page_setup_save");
            // Row 100005 gets interval, lines, size, height, font, showpage, noborder and URL in
            // that order; the kaiti radio and the checked box become 'kaiti' and '1'.
            Assert.Equal("30|40|16|32|kaiti|1|0|http://127.0.0.1:9/board.asp?line=2", Sql("select number_2, number_3, number_4, number_5, text_1, text_2, text_3, text_8 from all_around_value where inner_id=100005;"));
            Assert.Equal(30, Data.RefreshIntervalTime);
            // The reset first asks for confirmation, which gets the default OK, and then puts the
            // default URL back into the box.
            Call(settings, "picResetUrl_Click", null, EventArgs.Empty);
            Assert.Equal("http://127.0.0.1:9/mis/pc_desk/kanban_redirect.asp", Field<TextBox>(settings, "txtPageUrl").Text);
            Assert.Equal(new[] { "更新成功: 成功更新系统设置参数！", "确认恢复: 您确定要将页面网址恢复为预置值吗？" }, Dialogs);
        }

        [Fact]
        public void PageTab_UrlCheck_RefusesToSaveOrTestWhatIsNotAPlainHttpAddress()
        {
            SystemSettingForm settings = OpenSettings("tabPage2");
            // One address has a non-http scheme and the other has parentheses. Each is tried with
            // save and with test, which gives the four refusals.
            foreach (string url in new[] { "ftp://127.0.0.1/board.asp", "http://127.0.0.1/board.asp?a=(1)" })
            {
                Field<TextBox>(settings, "txtPageUrl").Text = url;
                Click(settings, "btn_page_setup_save");
                Click(settings, "btnTestPageUrl");
            }
            Assert.Equal(4, Dialogs.Count);
            Assert.All(Dialogs, dialog => Assert.Contains("页面网址禁止为空、不能有特殊字符('\"<>)、并且必须为http开头，请检查！", dialog));
            // Neither refused save wrote the URL, so text_8 stays empty.
            Assert.Equal("", Sql("select text_8 from all_around_value where inner_id=100005;"));
        }

        [Fact]
        public void UpgradeTab_UpdateCheckFailsWhenTheSiteCantBeReached_NoLocalUpdate()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // The vendor's site is not asked from a test: its address goes to a closed local port.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                SystemSettingForm settings = OpenSettings("tabPage8");
                Click(settings, "btn_check_cs_update");
                Click(settings, "btn_check_local_udate");
            }
            finally
            {
                // DefaultWebProxy is process-wide, so it is restored even if a click throws.
                WebRequest.DefaultWebProxy = proxy;
            }
            // The site check fails through the proxy, and the local check finds no upgrade
            // package.
            Assert.Equal(new[] { "获取信息失败: 获取点晴官网信息失败，请检查外网网络访问是否通畅！", "系统提示: 未找到本地升级包信息。" }, Dialogs);
        }
    }
}
