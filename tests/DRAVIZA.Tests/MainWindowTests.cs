/*
 * Drives FormMain through its private handlers, menu items and tray events. It checks the kanban
 * address the window builds, the title's countdown, the online report, the kiosk browser of Chrome
 * mode, tray and close behaviour, and the limits applied to page settings. The timer is stepped by
 * calling its tick handler directly. The loaded page is read from the browser control's Text,
 * which holds the last address navigated to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WebKit;
using Xunit;

namespace DRAVIZA.Tests
{
    public class MainWindowTests : FormTest
    {
        private const string Kanban = "http://127.0.0.1:9/mis/pc_desk/kanban_redirect.asp";

        private static string Page(FormMain main)
        {
            return Field<WebKitBrowser>(main, "webKitBrowser").Text;
        }

        private static void ClearPage(FormMain main)
        {
            // Clearing the text lets a later check tell whether a tick navigated again.
            Field<WebKitBrowser>(main, "webKitBrowser").Text = "";
        }

        private static void Tick(FormMain main)
        {
            // Calling the handler directly lets the test set the pace instead of waiting for the
            // real timer.
            Call(main, "timer_refresh_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void Refresh_CountsDownInTheTitle_AndLoadsThePageWithItsParameters()
        {
            // Row 100005: number_2 is the refresh interval; number_3 to number_5 are lines,
            // fontsize and rowheight; text_1 to text_3 are fontname, showpage and noborder, as the
            // expected URL shows.
            Sql("update all_around_value set number_2=6, number_3=30, number_4=14, number_5=28, text_1='yahei', text_2='1', text_3='1' where inner_id=100005;");
            FormMain main = NewMain();
            // Trace with interval 6: the first tick loads and shows 6 seconds. Ticks two and three
            // leave the page alone, and the title reaches 5. The fourth tick loads again, and
            // after the seventh, which loads too, the title shows 1.
            Tick(main);
            Assert.Equal(Kanban + "?tokenusername=admin&tokenkey=" + Data.TokenKey("") + "&lines=30&showpage=1&fontsize=14&fontname=yahei&rowheight=28&noborder=1", Page(main));
            Assert.Equal("DRAVIZA V25.0515A（登录用户：admin，页面将于 6 秒后自动刷新）", main.Text);
            ClearPage(main);
            Tick(main);
            Tick(main);
            Assert.Contains("页面将于 5 秒后自动刷新", main.Text);
            Assert.Equal("", Page(main));
            Tick(main);
            Assert.StartsWith(Kanban, Page(main));
            ClearPage(main);
            Tick(main);
            Tick(main);
            Assert.Equal("", Page(main));
            Tick(main);
            Assert.Contains("页面将于 1 秒后自动刷新", main.Text);
            Assert.StartsWith(Kanban, Page(main));
        }

        [Fact]
        public void OnlineReport_SendsUserAndProcessorId_AtMostOnceAMinute()
        {
            List<string> requests = new List<string>();
            // The report goes to a local server that records requests, in place of the closed
            // port.
            Data.MISIP = "127.0.0.1:" + Serve("ok", requests);
            Data.CPUSerialNumber = "BFEBFBFF000906EA";
            // The '&' must arrive percent-encoded as %26, or it would split the query.
            Data.UserName = "R&D";
            FormMain main = NewMain();
            // Two ticks in quick succession send only one report.
            Tick(main);
            Tick(main);
            Assert.Equal(new[] { "/mis/pc_desk/report_user_online.asp?username=R%26D&hardware_code=BFEBFBFF000906EA" }, requests);
        }

        [Fact]
        public void ChromeMode_StartsTheBrowserInKioskMode_KeepsItOnTimedRefresh_RestartsItOnForcedLoad()
        {
            string browser = FakeBrowser();
            // Row 100014 with number_1=1 selects an external browser, and text_1 holds its path,
            // here the sleeping fake program.
            Sql("update all_around_value set number_1=1, text_1='" + browser + "' where inner_id=100014;");
            Data.UserName = "wall board";
            FormMain main = NewMain();
            try
            {
                // In this mode the main window is never shown.
                Assert.False(main.Visible);
                Call(main, "loadPageUrl", 0);
                List<int> first = ProcessController.GetProcessIdsByPath(browser);
                Assert.Single(first);
                // /proc/PID/cmdline separates arguments with NUL bytes. The browser got --kiosk
                // and then the URL, with the space encoded as %20 and the fresh file's defaults:
                // lines=20, showpage=0, fontsize 12, songti, rowheight 24, noborder=0.
                Assert.EndsWith("\0--kiosk\0" + Kanban + "?tokenusername=wall%20board&tokenkey=" + Data.TokenKey("") + "&lines=20&showpage=0&fontsize=12&fontname=songti&rowheight=24&noborder=0\0", File.ReadAllText("/proc/" + first[0] + "/cmdline"));
                Call(main, "loadPageUrl", 0);
                // A second timed load with the browser still running starts nothing new.
                Assert.Equal(first, ProcessController.GetProcessIdsByPath(browser));
                Click(main, "MenuRefreshWindow");
                List<int> second = ProcessController.GetProcessIdsByPath(browser);
                Assert.Single(second);
                // The refresh menu ends the browser and starts a new one, so the single id
                // differs.
                Assert.NotEqual(first[0], second[0]);
                Click(main, "MenuStopContinueNotify");
                // Pausing ends the browser; no dialog appears anywhere in this test.
                Assert.Empty(ProcessController.GetProcessIdsByPath(browser));
                Assert.False(main.Visible);
                Assert.Empty(Dialogs);
            }
            finally
            {
                // Ends the fake browser even after a failed assertion.
                ProcessController.CheckAndKillProcess(browser);
            }
        }

        [Fact]
        public void ChromeMode_WithoutTheBrowser_SaysSoAndOpensTheSettings()
        {
            Sql("update all_around_value set number_1=1, text_1='" + Path.Combine(DataDir, "gone", "chrome") + "' where inner_id=100014;");
            FormMain main = NewMain();
            // A configured path that does not exist leaves Data.BrowerPath empty when the main
            // window reads its settings.
            Assert.Equal("", Data.BrowerPath);
            Call(main, "loadPageUrl", 1);
            // A forced load reports the missing browser and then opens the settings window,
            // recorded in that order.
            Assert.Equal(new[] { "错误提示: 无法打开指定的浏览器，请在“设置->程序网络设置”中指定浏览器所在位置！", "SystemSettingForm" }, Dialogs);
        }

        [Fact]
        public void TrayIcon_DoubleClickShowsTheWindowFullScreen_InChromeModeItStaysHidden()
        {
            // Row 100008 with number_1=1 makes closing hide the window without asking, so Close
            // here only sends it to the tray.
            Sql("update all_around_value set number_1=1 where inner_id=100008;");
            FormMain main = NewMain();
            main.Show();
            main.Close();
            Assert.False(main.Visible);
            // A double-click on the tray icon shows the window borderless, as in full screen.
            Call(main, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(main.Visible);
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Call(main, "notifyIcon_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            // The right-button mouse-up prepares the tray menu; its show-window item is available
            // here.
            Assert.True(Field<ToolStripMenuItem>(main, "Menu_show_main_window").Available);

            // With AppCoreFlag "1", the double-click leaves the window hidden and the show item is
            // made unavailable.
            Data.AppCoreFlag = "1";
            main.Hide();
            Call(main, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.False(main.Visible);
            Call(main, "notifyIcon_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.False(Field<ToolStripMenuItem>(main, "Menu_show_main_window").Available);
        }

        [Fact]
        public void TrayMenu_ShowsRefreshesPausesAndOpensEachWindow_ExitAsksFirst()
        {
            FormMain main = NewMain();
            main.Show();
            Call(main, "btnFullScreen_Click", null, null);
            Click(main, "Menu_show_main_window");
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Click(main, "MenuRefreshWindow");
            Assert.StartsWith(Kanban, Page(main));
            Click(main, "MenuStopContinueNotify");
            Assert.Equal("DRAVIZA V25.0515A（登录用户：admin，页面暂停刷新）", main.Text);
            // Pausing disables timer_refresh and says so in the title. The second click enables
            // the timer again and brings the countdown back.
            Assert.False(Field<Timer>(main, "timer_refresh").Enabled);
            Click(main, "MenuStopContinueNotify");
            Assert.Contains("秒后自动刷新", main.Text);
            Assert.True(Field<Timer>(main, "timer_refresh").Enabled);
            Click(main, "menu_system_setup");
            Click(main, "menu_login_parameter");
            Click(main, "menu_about_cs");
            // Cancel answers the exit confirmation, so the window stays. The three earlier windows
            // closed with the default OK.
            Answers.Enqueue(DialogResult.Cancel);
            Click(main, "menu_exit");
            Assert.Equal(new[] { "SystemSettingForm", "FormEnterInfo", "AboutBox", "确认退出: 您确定要彻底退出本程序吗？" }, Dialogs);
            Assert.True(main.Visible);
        }

        [Fact]
        public void CaptionButton_OpensMenuTop_WhoseItemsRefreshPauseAndOpenWindows()
        {
            FormMain main = NewMain();
            main.Show();
            ((Button)main.Controls["system_setup"]).PerformClick();
            ContextMenuStrip menuTop = Field<ContextMenuStrip>(main, "MenuTop");
            Assert.True(menuTop.Visible);
            menuTop.Close();
            ClearPage(main);
            // toolStripMenuItem2 reloads the page and MenuStopContinue pauses; items 3 and 7 open
            // the settings and about windows.
            Click(main, "toolStripMenuItem2");
            Assert.StartsWith(Kanban, Page(main));
            Click(main, "MenuStopContinue");
            Assert.Contains("页面暂停刷新", main.Text);
            Click(main, "toolStripMenuItem3");
            Click(main, "toolStripMenuItem7");
            Assert.Equal(new[] { "SystemSettingForm", "AboutBox" }, Dialogs);
        }

        [Fact]
        public void Closing_AsksWithTheExitDialog_OrGoesStraightToTheTray_MinimizingHides()
        {
            FormMain main = NewMain();
            main.Show();
            // Ignore in the exit dialog cancels the close: the window stays, still borderless.
            Answers.Enqueue(DialogResult.Ignore);
            main.Close();
            Assert.True(main.Visible);
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            // The second close gets the default OK, which sends the window to the tray. It is
            // hidden, not disposed, and back to Sizable.
            main.Close();
            Assert.False(main.Visible);
            Assert.False(main.IsDisposed);
            Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
            Assert.Equal(new[] { "FormExit", "FormExit" }, Dialogs);

            Sql("update all_around_value set number_1=1 where inner_id=100008;");
            FormMain straight = NewMain();
            straight.Show();
            straight.Close();
            Assert.False(straight.Visible);
            // With row 100008 set, closing hides the window with no further exit dialog.
            Assert.Equal(2, Dialogs.Count);

            FormMain shuttingDown = NewMain();
            shuttingDown.Show();
            FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            // A Windows shutdown passes without a dialog and without the close being cancelled.
            Call(shuttingDown, "FormMain_FormClosing", null, shutdown);
            Assert.False(shutdown.Cancel);
            Assert.Equal(FormBorderStyle.Sizable, shuttingDown.FormBorderStyle);
            Assert.Equal(2, Dialogs.Count);
        }

        private DialogResult AnswerExitDialog(Action<FormExit> choose)
        {
            // OnDialog stays set afterwards, so every later dialog in the test goes to choose and
            // is cast to FormExit.
            OnDialog = form => choose((FormExit)form);
            return new FormExit().ShowDialog();
        }

        [Fact]
        public void ExitDialog_TheChosenRadioDecidesWhichButtonAnswers()
        {
            // With the default radio, btn_minimize gives OK. With radio_exit checked, btn_minimize
            // is hidden and btn_exit gives Cancel. btn_cancel gives Ignore, and so does Escape
            // even when exit is chosen.
            Assert.Equal(DialogResult.OK, AnswerExitDialog(exit => Field<Button>(exit, "btn_minimize").PerformClick()));
            Assert.Equal(DialogResult.Cancel, AnswerExitDialog(exit =>
            {
                Field<RadioButton>(exit, "radio_exit").Checked = true;
                Assert.False(Field<Button>(exit, "btn_minimize").Visible);
                Field<Button>(exit, "btn_exit").PerformClick();
            }));
            Assert.Equal(DialogResult.Ignore, AnswerExitDialog(exit => Field<Button>(exit, "btn_cancel").PerformClick()));
            Assert.Equal(DialogResult.Ignore, AnswerExitDialog(exit =>
            {
                Field<RadioButton>(exit, "radio_exit").Checked = true;
                Call(exit, "ProcessDialogKey", Keys.Escape);
            }));
        }

        [Fact]
        public void TooSmallPageValues_AreReplaced_TheSmallestAllowedAreKept()
        {
            Sql("update all_around_value set number_2=4, number_3=9, number_4=8, number_5=17, text_1='', text_2='', text_3='' where inner_id=100005;");
            NewMain();
            Assert.Equal(new object[] { 10, 20, 12, 24, "songti", "0", "0" }, new object[] { Data.RefreshIntervalTime, Data.ShowNumPerPage, Data.PageFontSize, Data.PageRowHeight, Data.PageFontName, Data.ShowPage, Data.NoBorder });
            // One more than each rejected value (5, 10, 9, 18) is kept as is, so these are the
            // smallest allowed.
            Sql("update all_around_value set number_2=5, number_3=10, number_4=9, number_5=18 where inner_id=100005;");
            NewMain();
            Assert.Equal(new[] { 5, 10, 9, 18 }, new[] { Data.RefreshIntervalTime, Data.ShowNumPerPage, Data.PageFontSize, Data.PageRowHeight });
        }
    }
}
