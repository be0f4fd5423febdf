/*
 * Base class for the form tests. Its constructor builds a private data file from jalnevik.sql,
 * points each listed form's exePath at it and sets Data's login parameters. It also starts a 50 ms
 * UI timer that finds each newly shown modal window, records it in Dialogs and closes it with a
 * queued or callback-chosen answer. Tests then drive private controls and handlers through Field,
 * Call and Click, read the database with Sql, and may start local HTTP servers or a sleeping dummy
 * program. Dispose undoes all of this, and parallel runs are disabled because Data's static fields
 * and Application.OpenForms are shared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DRAVIZA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVIZA.Tests
{
    /// <summary>
    /// Each test gets a fresh jalnevik.mdb made from src/jalnevik.sql in a folder of its own, which
    /// the forms' exePath points at, and login parameters, set as Program.Main sets them, whose MIS
    /// address is a closed local port.
    /// Every modal dialog the code opens is recorded and answered: message boxes as "caption: text",
    /// other windows by their type's name.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Unique per test (a fresh GUID under the temp folder), so tests never see each other's
        /// data file or fake browser.
        /// </summary>
        protected readonly string DataDir;
        protected readonly List<string> Dialogs = new List<string>();
        /// <summary>
        /// Answers for the next modal windows, taken first in first out. When the queue is empty,
        /// OK is given.
        /// </summary>
        protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// When set, it replaces the queue entirely: the handler receives the form and must close
        /// it itself, for example by clicking a button.
        /// </summary>
        protected Action<Form> OnDialog;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and also fires inside the message
        /// loop that ShowDialog runs; that is how a blocking dialog gets answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
        private readonly List<HttpListener> listeners = new List<HttpListener>();
        private readonly List<Form> mainWindows = new List<Form>();
        /// <summary>
        /// Forms already handled. Without this set, a dialog still visible on the next tick would
        /// be recorded and answered twice.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();

        protected FormTest()
        {
            DataDir = Path.Combine(Path.GetTempPath(), "draviza-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalnevik.sql")));
            // exePath is a private static field overwritten by reflection, and Program is looked
            // up by name in Data's assembly. A type without that field makes GetField return null,
            // and SetValue then throws.
            foreach (Type type in new[] { typeof(FormMain), typeof(SystemSettingForm), typeof(FormEnterInfo), typeof(Data).Assembly.GetType("DRAVIZA.Program") })
            {
                type.GetField("exePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DataDir);
            }
            // A closed local port, so anything built from MISIP reaches nothing unless a test
            // swaps in a port from Serve.
            Data.MISIP = "127.0.0.1:9";
            Data.UserName = Data.MyName = "admin";
            Data.PassWord = "admin";
            Data.AutoLoginWaitTime = 30;
            closer.Interval = 50;
            closer.Tick += delegate
            {
                // ToList takes a snapshot, because answering a dialog closes it and changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Dialogs.Add(text != null ? form.Text + ": " + text.GetValue(form) : form.GetType().Name);
                    if (OnDialog != null)
                    {
                        OnDialog(form);
                    }
                    else
                    {
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return that value.
                        form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so that no dialog is answered while forms are being
            // disposed. Closing each listener makes its GetContext throw, which ends the server
            // thread.
            closer.Stop();
            foreach (HttpListener listener in listeners)
            {
                listener.Close();
            }
            // Main windows from NewMain are added explicitly, since a hidden or never-shown one
            // may be missing from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().Concat(mainWindows).ToList())
            {
                form.Dispose();
            }
            Directory.Delete(DataDir, true);
        }

        /// <summary>
        /// The main window as Program.Main makes it. Its timer runs until the test ends, hidden
        /// or not.
        /// </summary>
        protected FormMain NewMain()
        {
            FormMain main = new FormMain();
            mainWindows.Add(main);
            return main;
        }

        /// <summary>Runs SQL on the test's data file with the sqlite3 program and returns its output.</summary>
        protected string Sql(string sql)
        {
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(DataDir, "jalnevik.mdb") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            using (Process sqlite = Process.Start(start))
            {
                sqlite.StandardInput.Write(sql);
                // Closing standard input ends sqlite3's script. All output is read before
                // WaitForExit, so a full pipe cannot block both processes.
                sqlite.StandardInput.Close();
                // Rows come back one per line with '|' between columns, e.g. "1|45\n1\n1"; Trim
                // drops the final newline.
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                // A non-zero exit, as from an SQL error, fails the calling test.
                Assert.Equal(0, sqlite.ExitCode);
                return output;
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            // Only fields declared on the runtime type itself are found. A wrong name throws
            // NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string method, params object[] args)
        {
            // The exceptions thrown inside the invoked method come back wrapped in
            // TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        protected static void Click(object owner, string control)
        {
            object item = Field<object>(owner, control);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Serves answer to every request on a free port of 127.0.0.1, and records each request's
        /// path and query. Returns the port.
        /// </summary>
        protected int Serve(string answer, List<string> requests)
        {
            // Binding to port 0 lets the OS choose a free port, which is read and then released
            // for the HttpListener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listeners.Add(listener);
            // The thread serves one request at a time until Dispose closes the listener. The
            // exception GetContext then throws ends the loop quietly.
            Thread server = new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        lock (requests)
                        {
                            // RawUrl is the path plus the query as sent, e.g. "/update.txt?a=1".
                            requests.Add(context.Request.RawUrl);
                        }
                        byte[] body = Encoding.UTF8.GetBytes(answer);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            server.IsBackground = true;
            server.Start();
            return port;
        }

        /// <summary>A program that runs for a minute, whatever its arguments: the browser of the tests.</summary>
        protected string FakeBrowser()
        {
            // The program is named chrome inside the test folder, so tests can store its path as
            // the browser setting and find its processes by that path.
            string path = Path.Combine(DataDir, "chrome");
            // gcc reads C source from standard input ("-x c" and "-") and writes the program to
            // path. A compile error fails the test at the exit-code check.
            ProcessStartInfo start = new ProcessStartInfo("gcc", "-x c -o \"" + path + "\" -");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            using (Process gcc = Process.Start(start))
            {
                gcc.StandardInput.Write("#include <unistd.h>\nint main(void) { sleep(60); return 0; }\n");
                gcc.StandardInput.Close();
                gcc.WaitForExit();
                Assert.Equal(0, gcc.ExitCode);
            }
            return path;
        }
    }
}
