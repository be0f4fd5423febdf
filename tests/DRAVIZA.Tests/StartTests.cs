/*
 * Tests program start-up: each test writes values into all_around_value rows through Sql, runs the
 * program's non-public static Main by reflection, and then checks the Data fields and the main
 * window. RunMain uses a timer to poll the open forms for a visible FormMain, disposes that
 * window, and reports how long the Main call took.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRAVIZA.Tests
{
    public class StartTests : FormTest
    {
        /// <summary>Runs Program.Main as the program starts, and gives back its main window once shown.</summary>
        private FormMain RunMain(out long elapsedMilliseconds)
        {
            FormMain shown = null;
            // A Windows Forms timer ticks only while a message loop runs on this thread, so it can
            // be started before Main is invoked.
            Timer watch = new Timer();
            watch.Interval = 100;
            watch.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is FormMain && form.Visible)
                    {
                        watch.Stop();
                        shown = (FormMain)form;
                        // Disposing the found window closes it, but the tests still read its
                        // FormBorderStyle and TopMost afterwards.
                        shown.Dispose();
                        break;
                    }
                }
            };
            watch.Start();
            Stopwatch clock = Stopwatch.StartNew();
            // Invoke blocks until Main returns, so the elapsed time covers the whole start-up,
            // including any autorun wait.
            typeof(Data).Assembly.GetType("DRAVIZA.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            elapsedMilliseconds = clock.ElapsedMilliseconds;
            return shown;
        }

        [Fact]
        public void Start_ReadsLoginParametersAndSettings_AndOpensFullScreen()
        {
            Sql("update all_around_value set text_2='127.0.0.1:7', text_3='zhang', text_4='pw' where inner_id=100014;" +
                "update all_around_value set number_2=15 where inner_id=100005;");
            // Clearing these first ensures the later checks see values read during start-up, not
            // left over from earlier.
            Data.MISIP = Data.UserName = "";
            long elapsed;
            FormMain main = RunMain(out elapsed);
            Assert.NotNull(main);
            Assert.Equal("127.0.0.1:7", Data.MISIP);
            Assert.Equal("zhang", Data.MyName);
            Assert.Equal("pw", Data.PassWord);
            Assert.Matches("^[0-9A-F]{16}$", Data.CPUSerialNumber);
            Assert.Equal(15, Data.RefreshIntervalTime);
            Assert.Equal("http://127.0.0.1:7/mis/pc_desk/kanban_redirect.asp", Data.PageUrl);
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Assert.False(main.TopMost);
        }
    

        [Fact]
        public void StartSettings_TopMostAndTheAutorunWaitTakeEffect()
        {
            Sql("update all_around_value set number_1=1, number_2=1 where inner_id=100006;" +
                "update all_around_value set number_1=1 where inner_id=100007;");
            long elapsed;
            FormMain main = RunMain(out elapsed);
            Assert.True(main.TopMost);
            // A wait setting of 1 is expected to delay start-up by at least 1000 ms, and 60000 ms
            // is the upper bound.
            Assert.InRange(elapsed, 1000, 60000);
            SystemSettingForm settings = new SystemSettingForm();
            settings.Show();
            Assert.Equal(1, Field<NumericUpDown>(settings, "numeric_wait_time").Value);
        }
    }
}
