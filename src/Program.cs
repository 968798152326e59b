/*
 * Starts the app only when no other process holds the named mutex. It then reads a licence value
 * from the local machine registry and compares it with clsCreate.Rcode. A match opens frmLogin,
 * while a missing key, a missing value or a mismatch opens frmCode instead.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace SmartHotel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool mutexLock;
            // mutexLock comes back true only when this call created the named mutex, so a second
            // launch gets false.
            Mutex softwareLock = new Mutex(true, "Smart Hotel", out mutexLock);
            if (mutexLock)
            {
                // Releasing ownership does not close the handle, so the name stays registered for
                // later launches to detect.
                softwareLock.ReleaseMutex();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                bool exist = false;
                bool exist1 = false;
                string strKey = string.Empty;
                RegistryKey reg = Registry.LocalMachine;
                // The key is opened writable, which under LocalMachine can need elevated rights.
                RegistryKey soft = reg.OpenSubKey("SOFTWARE", true);
                string[] softKeys = soft.GetSubKeyNames();
                foreach (string key in softKeys)
                {
                    // The subkey match is exact and case-sensitive, unlike the value-name check
                    // below.
                    if (key == "Smart Home")
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
                {
                    RegistryKey smart = soft.OpenSubKey("Smart Home", true);
                    string[] smartValues = smart.GetValueNames();
                    foreach (string val in smartValues)
                    {
                        if (val.ToLower().Trim() == "licence")
                        {
                            exist1 = true;
                            break;
                        }
                    }
                    if (exist1)
                    {
                        clsCreate cls = new clsCreate();
                        string rCode = clsCreate.Rcode;
                        // Both sides are trimmed and upper-cased before comparing, so a stored "
                        // ab12 " matches a code of "AB12".
                        strKey = smart.GetValue("Licence").ToString();
                        if (rCode.Trim().ToUpper() == strKey.Trim().ToUpper())
                        {
                            Application.Run(new frmLogin());
                        }
                        else
                        {
                            Application.Run(new frmCode());
                        }
                    }
                    else
                    {
                        Application.Run(new frmCode());
                    }
                }
                else
                {
                    Application.Run(new frmCode());
                }
                // The name stays taken only while this mutex is open, so it is kept alive until
                // the program ends.
                GC.KeepAlive(softwareLock);
            }
            else
            {
                // A duplicate launch reaches here and returns without showing any form.
                Application.Exit();
            }
        }
    }
}
