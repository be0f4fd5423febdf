using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DRAVIZA
{
    /// <summary>
    /// Finds and ends the processes started from one program file, such as the external browser.
    /// </summary>
    public static class ProcessController
    {
        /// <summary>
        /// The ids of the running processes whose main module is the file at path, compared without
        /// case. A process that can't be read is skipped.
        /// </summary>
        public static List<int> GetProcessIdsByPath(string path)
        {
            List<int> pids = new List<int>();
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (process.MainModule.FileName.ToLower() == path.ToLower())
                    {
                        pids.Add(process.Id);
                    }
                }
                catch (Exception) { }
            }
            return pids;
        }

        /// <summary>
        /// Ends every process started from path. Returns "" when all went well, else the errors.
        /// </summary>
        public static string CheckAndKillProcess(string path)
        {
            string errors = "";
            foreach (int pid in GetProcessIdsByPath(path))
            {
                try
                {
                    Process process = Process.GetProcessById(pid);
                    process.Kill();
                    process.WaitForExit();
                }
                catch (Exception ex)
                {
                    errors += ex.Message + "\r\n";
                }
            }
            return errors;
        }
    }
}
