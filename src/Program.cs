using System;
using System.Data.OleDb;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace DRAVIZA
{
    static class Program
    {
        static string exePath = Application.StartupPath;

        /// <summary>
        /// Reads the login parameters and start settings, which the main window needs before it is
        /// made, then runs it. If the data file can't be read, the defaults stay and FormMain
        /// reports it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            int autoRun = 0;
            int topMost = 0;
            OleDbConnection conn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source=" + exePath + "\\jalnevik.mdb");
            // Any failure is swallowed: whatever was not read yet keeps its default, autoRun and
            // topMost stay 0, and startup goes on.
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select text_2,text_3,text_4 from all_around_value where inner_id=100014", conn);//DRAVIZA登录参数设置
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Data.MISIP = dr.GetValue(0).ToString();
                    Data.UserName = dr.GetValue(1).ToString();
                    Data.PassWord = dr.GetValue(2).ToString();
                    Data.MyName = Data.UserName;
                }
                dr.Close();

                cmd = new OleDbCommand("select number_1,number_2 from all_around_value where inner_id=100006", conn);//开机自动登陆本程序
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A null cell makes Convert.ToInt32 throw; the catch then skips the remaining
                    // reads, so topMost stays 0.
                    autoRun = Convert.ToInt32(dr.GetValue(0));
                    Data.AutoLoginWaitTime = Convert.ToInt32(dr.GetValue(1));
                }
                dr.Close();

                cmd = new OleDbCommand("select number_1 from all_around_value where inner_id=100007", conn);//主窗口显示在最前面
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    topMost = Convert.ToInt32(dr.GetValue(0));
                }
                dr.Close();
            }
            catch (Exception) { }
            finally { conn.Close(); }

            // This runs whether or not the file was read; with several processors the last one's
            // ProcessorId is kept.
            foreach (ManagementObject mo in new ManagementObjectSearcher("select ProcessorId from Win32_Processor").Get())
            {
                Data.CPUSerialNumber = mo["ProcessorId"].ToString();
            }

            // Started with Windows, the program waits before it logs in, as the settings window says.
            if (autoRun == 1)
            {
                // AutoLoginWaitTime is in seconds: 30 gives a 30000 ms sleep before any window is
                // shown. A negative wait makes Thread.Sleep throw.
                Thread.Sleep(Data.AutoLoginWaitTime * 1000);
            }

            FormMain frm = new FormMain();
            if (topMost == 1)
            {
                frm.TopMost = true;
            }
            Application.Run(frm);
        }
    }
}
