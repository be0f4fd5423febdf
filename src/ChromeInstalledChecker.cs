using System.IO;
using Microsoft.Win32;

namespace DRAVIZA
{
    /// <summary>
    /// Finds an installed Chrome through the registry's App Paths.
    /// </summary>
    public static class ChromeInstalledChecker
    {
        /// <summary>
        /// The path of chrome.exe from App Paths, machine first, then user, when that file exists;
        /// else null.
        /// </summary>
        public static string GetChromePath()
        {
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                RegistryKey key = root.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\chrome.exe", false);
                if (key != null)
                {
                    string path = (key.GetValue("") ?? "").ToString();
                    key.Close();
                    if (File.Exists(path))
                    {
                        return path;
                    }
                }
            }
            return null;
        }
    }
}
