/*
 * Shows the files scheduled for deletion, read from a CSV in a folder under the user's Documents,
 * and lets the user delete a listed file now, drop its entry, or open its folder. When the first
 * argument is /install or /uninstall, the constructor instead adds or removes a right-click shell
 * menu entry and a daily scheduled task, then closes without building any controls. In normal use
 * the constructor creates the home folder, fills the grid and sends a start ping, and closing the
 * window sends an end ping. The CSV file, not the grid, holds the list: after every removal the
 * file is rewritten and the grid is rebuilt from it, and each delete or removal is appended to
 * Logfile.txt in the same folder.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Net;
using System.Diagnostics;



namespace TidyFileCronMan
{
    public partial class Form1 : Form
    {

        private const string TITLE = "TidyFileCronMan";
        /// <summary>
        /// Shown in the About box and sent as the v parameter of each ping.
        /// </summary>
        private const string Version = "V1.00";
        private const string CRONLIST = "CronList.csv";
        /// <summary>
        /// These indexes address both the split CSV fields and the grid cells, so a line's field
        /// order must match the Date1, Action1, File1 column order.
        /// </summary>
        private const int COL_DATE = 0;
        private const int COL_ACTION = 1;
        private const int COL_SRCFILE = 2;






        /// <summary>
        /// Ends with a separator so callers append file names directly, e.g. PathHome() + CRONLIST
        /// gives the list file inside the TidyFileCronMan folder.
        /// </summary>
        public static string PathHome()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\TidyFileCronMan\\";

        }

        public Form1()
        {
            // Check for install or uninstall
            string[] args = System.Environment.GetCommandLineArgs();
            // args[0] is the program path, so only the first real argument is checked; any other
            // value falls through to a normal start.
            if (args.Length > 1)
            {
                if (args[1] == "/uninstall")
                {
                    // Each step reports its own error in a message box and returns false, and the
                    // results are ignored, so a failed menu removal does not stop the task
                    // removal.
                    RemoveRCM();
                    RemoveSchedule();
                    Application.Exit();
                    Close();
                    // Returning here skips InitializeComponent, so no control exists on this path.
                    return;
                }
                if (args[1] == "/install")
                {
                    AddRCM();
                    AddSchedule();
                    Application.Exit();
                    Close();
                    return;
                }
            }
            // Controls must exist before LoadCSV and StatusBar touch the grid and the status
            // label.
            InitializeComponent();
            // Create path if not present
            if (!Directory.Exists(PathHome()))
            {
                // Logger and RemoveFileFromList write into this folder and do not create it.
                Directory.CreateDirectory(PathHome());
            }


            // Form1_Load calls LoadCSV again; each call clears the rows first, so the grid is not
            // doubled.
            LoadCSV();
            // The ping runs on the UI thread before the window appears; WebGet catches its own
            // errors, so no network only delays startup.
            LogPing("Start");
            StatusBar("Ready...");


        }


        /// <summary>
        /// Returns true only when schtasks exits with 0; /F lets a new run replace an existing task
        /// of the same name.
        /// </summary>
        private bool AddSchedule()
        {
            bool iret = false;

            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "schtasks.exe";
                // The single quotes inside the double quotes keep the path with its space as one
                // /TR value.
                startInfo.Arguments = "/Create /SC DAILY /TN TidyFileCronMan /F /TR \"'C:\\Program Files\\TidyFileCronMan\\ExecW\\TidyFileCronManExecW.exe'\"";
                startInfo.UseShellExecute = false;

                // Start the process with the info we specified.
                Process exeProcess = Process.Start(startInfo);
                // ExitCode can only be read after the process has exited, so the wait must come
                // first.
                exeProcess.WaitForExit();


                if (exeProcess.ExitCode == 0)
                {
                    iret = true;
                }
                else
                {
                    iret = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                iret = false;
            }

            return iret;

        }



        /// <summary>
        /// A nonzero exit, for example when no such task exists, returns false without showing a
        /// message.
        /// </summary>
        private bool RemoveSchedule()
        {
            bool iret = false;

            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "schtasks.exe";
                startInfo.Arguments = "/Delete /TN TidyFileCronMan /F";
                startInfo.UseShellExecute = false;

                // Start the process with the info we specified.
                Process exeProcess = Process.Start(startInfo);
                exeProcess.WaitForExit();


                if (exeProcess.ExitCode == 0)
                {
                    iret = true;
                }
                else
                {
                    iret = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                iret = false;
            }

            return iret;



        }

        /// <summary>
        /// True only when the command key's default value names the menu executable; if the key is
        /// absent, OpenSubKey returns null, the GetValue call throws, and the catch gives false.
        /// </summary>
        private bool IsRCMPresent()
        {
            bool iret = false;

            string path = @"*\shell\Schedule Delete - Tidy File Cron Man\command";

            RegistryKey subkey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64).OpenSubKey(path, RegistryKeyPermissionCheck.ReadSubTree);

            try
            {
                object kv = subkey.GetValue("");
                if(kv != null)
                {
                    if(kv.ToString().Contains("TidyFileCronManMenu.exe"))
                    {
                        iret = true;
                    }
                }

            }
            catch (Exception ex)
            {
                iret = false;

            }

           return iret;
        }



        /// <summary>
        /// A verb under HKCR\*\shell appears on the context menu of every file type; writing to
        /// ClassesRoot needs administrator rights, otherwise the exception is shown and false
        /// returned.
        /// </summary>
        private bool AddRCM()
        {
            bool iret = false;

            try
            {

                // "F" is the current culture's full date and time pattern.
                string timestamp = DateTime.Now.ToString("F");

                string path = @"*\shell";

                RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);

                RegistryKey subkey = root.OpenSubKey(path, true);

                // The created keys are closed when the try block ends, also when a write throws.
                using RegistryKey k = subkey.CreateSubKey("Schedule Delete - Tidy File Cron Man", true);
                k.SetValue("Vendor/TidyFileCronman", timestamp);
                k.SetValue("icon","C:\\windows\\system32\\shell32.dll,131");

                // Add command
                using RegistryKey k_command = k.CreateSubKey("command", true);
                // %1 is quoted so a clicked path with spaces reaches the menu executable as one
                // argument.
                k_command.SetValue("", "C:\\Program Files\\TidyFileCronMan\\Menu\\TidyFileCronManMenu.exe  \"%1\"");

                subkey.Close();
                root.Close();
                iret = true;


            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                iret = false;
            }

            return iret;

        }



        private bool RemoveRCM()
        {
            bool iret = false;

            RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
            string path = @"*\shell\Schedule Delete - Tidy File Cron Man";

            try
            {
                // With true, a missing key throws, so uninstalling without a prior install shows
                // an error and returns false.
                root.DeleteSubKeyTree(path, true);
                iret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                iret = false;

            }


            return iret;

        }






        private void Form1_Load(object sender, EventArgs e)
        {
            LoadCSV();
        }


        /// <summary>
        /// Rebuilds the grid from the whole CSV; if the file cannot be read, for example before
        /// anything was scheduled, the grid stays empty and no message appears.
        /// </summary>
        private void LoadCSV()
        {

            string[] sa;

            dataGridViewCron.Rows.Clear();

            try
            {
                StreamReader sr = new StreamReader(PathHome() + CRONLIST);
                // On CRLF files each line keeps a trailing '\r'; only the last field is trimmed,
                // so the path loses it and the action compare is not affected.
                sa = sr.ReadToEnd().Split('\n');
                sr.Close();
            }
            catch (Exception ex)
            {
                return;
            }


            foreach(string s0 in sa)
            {

                string[] fields = s0.Split(',');
                // Lines with any other field count, such as a path containing a comma, are not
                // shown; only the exact action "Delete" is listed.
                if (fields.Length == 3)
                {
                    string fn = fields[COL_SRCFILE].Trim();

                    if (fields[COL_ACTION] == "Delete")
                    {
                        // Adding one empty row and taking the last index works because the user
                        // cannot add rows, so there is no new-row placeholder at the end.
                        dataGridViewCron.Rows.Add(1);
                        int r = dataGridViewCron.Rows.Count - 1;

                        dataGridViewCron[COL_DATE, r].Value = fields[COL_DATE];
                        dataGridViewCron[COL_ACTION, r].Value = fields[COL_ACTION];
                        dataGridViewCron[COL_SRCFILE, r].Value = fn;

                    }
                }

            }



        }

        private void StatusBar(string s)
        {
            toolStripStatusLabel1.Text = s;
        }






        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Tidy File Cron Man " + Version + "\n\n" +
                "Schedule old file to be deleted on a specified date\n" +
                "Temporary files like screen shots or notes that have\n" +
                "no use after some time can be scheduled now to be cleaned\n" +
                "Up later.\n\n" +
                "Author: Jane Doe\n\n" +
                "www.vendor.example",
                TITLE);
        }

        /// <summary>
        /// Uses the selected row rather than the clicked position; with FullRowSelect and
        /// MultiSelect off that is at most one row, and any error such as no selection is ignored.
        /// </summary>
        private void dataGridViewCron_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int r = dataGridViewCron.SelectedRows[0].Index;
                string fileNameInput = dataGridViewCron[COL_SRCFILE, r].Value.ToString();

                // For a path like C:\tmp\a.txt this gives C:\tmp, and a shell open on a folder
                // path shows it in Explorer.
                var folderPath = Path.GetDirectoryName(fileNameInput);
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = folderPath,
                    UseShellExecute = true,
                    Verb = "open"
                };
                Process.Start(startInfo);

            }
            catch(Exception ex)
            {
                
            }

        }

        /// <summary>
        /// Deletes from disk, logs, then reuses the Remove handler to drop the entry and reload;
        /// File.Delete does not throw for a missing file, so the entry is still removed.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int r = dataGridViewCron.SelectedRows[0].Index;
                string fileNameInput = dataGridViewCron[COL_SRCFILE, r].Value.ToString();
                File.Delete(fileNameInput);
                Logger("Manually Deleted", fileNameInput);
                buttonRemove_Click(null,null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }

        }

        /// <summary>
        /// The whole file is read and the reader closed before the same file is reopened for
        /// writing; false means it could not be read or opened.
        /// </summary>
        private bool RemoveFileFromList(string fn)
        {
            string[] sa;

            try
            {
                StreamReader sr = new StreamReader(PathHome() + CRONLIST);
                sa = sr.ReadToEnd().Split('\n');
                sr.Close();
            }
            catch (Exception ex)
            {
                return false;
            }

            StreamWriter sw = null;

            try
            {
                // A StreamWriter without append truncates the file, so from here the list exists
                // only in sa until it is written back.
                sw = new StreamWriter(PathHome() + CRONLIST);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                return false;
            }


            // Only three-field lines are written back, so blank and malformed lines leave the
            // file; the path is the last field and keeps its commas. Every line whose path equals
            // fn is dropped, duplicates included. A failed log write is passed on only after every
            // other line is written and the list is closed.
            Exception logError = null;
            try
            {
                foreach (string s0 in sa)
                {
                    // Trim removes the '\r' left by splitting on '\n', so the compare matches fn
                    // taken from the trimmed grid cell.
                    string s = s0.Trim();
                    string[] fields = s.Split(new char[] { ',' }, 3);

                    if (fields.Length == 3)
                    {
                        // E.g. line "D,Delete,C:\tmp\a.txt" with fn "C:\tmp\a.txt": the third
                        // field equals fn, so "Removed D,Delete,C:\tmp\a.txt" is logged and the
                        // line is not written.
                        if (fields[COL_SRCFILE] != fn)
                        {
                            sw.WriteLine(s);
                        }
                        else
                        {
                            try
                            {
                                Logger("Removed", s);
                            }
                            catch (Exception ex)
                            {
                                logError = ex;
                            }
                        }
                    }

                }
            }
            finally
            {
                sw.Close();
            }
            if (logError != null)
            {
                throw logError;
            }
            return true;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when no row is selected, which the catch shows as a message.
                int r = dataGridViewCron.SelectedRows[0].Index;
                string fileNameInput = dataGridViewCron[COL_SRCFILE, r].Value.ToString();
                RemoveFileFromList(fileNameInput);
                // A log error rethrown by RemoveFileFromList skips this reload and is shown,
                // although the file has already been rewritten.
                LoadCSV();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Formats the date as yyyy-MM-dd followed by a comma, the same shape as the first two
        /// fields of a list line.
        /// </summary>
        private void Logger(string func, DateTime d1, string fn)
        {
            Logger(func, d1.ToString("yyyy-MM-dd") + "," + fn);
        }
        private void Logger(string func, string fn)
        {
            // Opens in append mode and closes after each entry; a failure such as a locked file
            // propagates to the caller.
            StreamWriter sw = new StreamWriter(PathHome() + "Logfile.txt",true);
            sw.WriteLine(DateTime.Now.ToString() + " ==> " + func + " " + fn);
            sw.Close();
        }

        private void refreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadCSV();
        }

        private void removeEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entries pass null sender and args to the button handlers, which ignore
            // both, so shortcuts and buttons act on the same selected row.
            buttonRemove_Click(null, null);
        }

        private void deleteFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonDelete_Click(null, null);
        }

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string urlHelp = "https://vendor.example/Apps/TidyFileCronMan/Help/";
            ProcessStartInfo info = new ProcessStartInfo(urlHelp)
            {
                UseShellExecute = true
            };
            // Shell execute opens the address in the default browser; a failure here is not
            // caught.
            Process.Start(info);

            StatusBar("Web page opened: " + urlHelp);

        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogPing("End");
        }

        // ================================================================
        // Web
        // ================================================================

        private void LogPing(string msg)
        {
            // The response is ignored; msg is not URL-encoded, which the fixed words passed here
            // do not need.
            WebGet("https://vendor.example/1cnc/pXYDeZiner/?p=TidyFileCronMan" + "&v=" + Version + "&m=" + msg);

        }

        /// <summary>
        /// Returns the body decoded as ASCII, or an empty string if the request fails before any
        /// read.
        /// </summary>
        public string WebGet(string urlwww)
        {

            string s = "";

            if (urlwww.StartsWith("|"))
            {
                urlwww = "http" + urlwww.Substring(1);
            }

            try
            {
                ServicePointManager.Expect100Continue = true;
                // ServicePointManager settings are process-wide, so they also apply to any later
                // request in this process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var webRequest = System.Net.WebRequest.Create(urlwww) as System.Net.HttpWebRequest;

                webRequest.ServicePoint.ConnectionLeaseTimeout = 100;
                webRequest.ServicePoint.MaxIdleTime = 100;

                webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                webRequest.Method = "GET";
                webRequest.ContentType = "x-www-form-urlencoded";
                webRequest.KeepAlive = false;

                // Disposed when the try block ends, also when a read times out and throws.
                using var webResponse = webRequest.GetResponse();
                using var objStream = webResponse.GetResponseStream();

                // The buffer is larger than the 120000 cap, so a read starting below the cap still
                // has room; e.g. reads of 60000 and 70000 bytes give offset 130000 and end the
                // loop.
                var buffer = new byte[128100];
                // Each read may wait 500 ms; a timeout throws, and the catch returns s, which
                // already holds everything decoded before it.
                objStream.ReadTimeout = 500;

                int offset = 0;
                var count = 0;
                while (offset < 120000 && count < 5)
                {
                    var read = objStream.Read(buffer, offset, buffer.Length - offset);
                    offset += read;
                    // The whole prefix is decoded again after every read, so s always matches the
                    // bytes received so far.
                    s = System.Text.Encoding.ASCII.GetString(buffer, 0, offset);
                    count++;
                    if (read == 0)
                        break;

                }

                webResponse.Close();
                objStream.Close();

            }
            catch (Exception x)
            {

            }

            return s;

        }

        /// <summary>
        /// Opens the home folder in Explorer, where CronList.csv and Logfile.txt are kept.
        /// </summary>
        private void openLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(PathHome())
                {
                    UseShellExecute = true
                };
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
    }
}
