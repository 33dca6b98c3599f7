/*
 * Drives the manager program's Form1 through Host. Each test resets the shared data folder to a
 * given CronList.csv, opens the form with no arguments, and then clicks its items or buttons.
 * Results are checked in the grid, the list file and the log. Other tests start the program as its
 * own mono process with /install and /uninstall, or serve a page from a local HTTP listener to
 * check WebGet.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using TidyFileCronMan;
using Xunit;

public class ManagerTests
{
    private static Form1 Start()
    {
        return Host.Start<Form1>();
    }

    /// <summary>
    /// Joins each grid row's three cells with commas, so a row reads like the CSV line it came
    /// from, e.g. "2026-01-01,Delete,/tmp/a.txt".
    /// </summary>
    private static string[] Grid(Form1 form)
    {
        return Host.Field<DataGridView>(form, "dataGridViewCron").Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells[0].Value + "," + r.Cells[1].Value + "," + r.Cells[2].Value).ToArray();
    }

    /// <summary>
    /// Selects the first row whose third cell equals the path exactly; First throws when none
    /// matches, so the path must be passed as the list writes it.
    /// </summary>
    private static void Select(Form1 form, string file)
    {
        DataGridView grid = Host.Field<DataGridView>(form, "dataGridViewCron");
        grid.ClearSelection();
        grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == file).Selected = true;
    }

    [Fact]
    public void StartCreatesTheDataFolderAndIsReady()
    {
        // Null removes the data folder, so a folder found afterwards was made by the form on
        // start.
        Host.Reset(null);
        using (Form1 form = Start())
        {
            Assert.True(Directory.Exists(Host.DataDir));
            Assert.Empty(Grid(form));
            Assert.Equal("Ready...", Host.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        }
    }

    [Fact]
    public void GridShowsOnlyThreeFieldDeleteRows()
    {
        // Only the first and last rows should show. The blank line, the Keep row, the text without
        // commas, the row whose path holds a comma (four fields) and the lowercase delete row are
        // left out, while a space in a path is kept.
        Host.Reset("2026-01-01,Delete,/tmp/a.txt\r\n\r\n2026-01-02,Keep,/tmp/b.txt\r\nnot a row\r\n"
            + "2026-01-03,Delete,/tmp/c,d.txt\r\n2026-01-04,delete,/tmp/e.txt\r\n2026-01-05,Delete,/tmp/f g.txt");
        using (Form1 form = Start())
        {
            Assert.Equal(new[] { "2026-01-01,Delete,/tmp/a.txt", "2026-01-05,Delete,/tmp/f g.txt" }, Grid(form));
        }
    }

    [Fact]
    public void RefreshReloadsTheList()
    {
        Host.Reset("2026-01-01,Delete,/tmp/a.txt\n");
        using (Form1 form = Start())
        {
            // The list is rewritten behind the open form, so the grid changes only if Refresh
            // reads the file again.
            File.WriteAllText(Host.ListFile, "2026-02-02,Delete,/tmp/b.txt\n2026-02-03,Delete,/tmp/c.txt\n");
            Host.Field<ToolStripMenuItem>(form, "refreshListToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "2026-02-02,Delete,/tmp/b.txt", "2026-02-03,Delete,/tmp/c.txt" }, Grid(form));
        }
    }

    [Fact]
    public void RemoveEntryDropsEveryRowOfTheFileAndKeepsTheOtherRows()
    {
        Host.Reset("2026-01-01,Delete,/tmp/a.txt\r\n\r\n2026-01-02,Keep,/tmp/b.txt\r\n2026-01-03,Delete,/tmp/c,d.txt\r\n"
            + "2026-01-04,Delete,/tmp/e.txt\r\n2026-01-05,Keep,/tmp/a.txt\r\n2026-01-06,Delete,/tmp/a.txt\r\n");
        using (Form1 form = Start())
        {
            // Removing /tmp/a.txt should drop its Keep row, both Delete rows and the blank line.
            // The four-field c,d.txt row stays in the file even though the grid never showed it.
            // One Removed log line is expected per dropped row, which is three here.
            Select(form, "/tmp/a.txt");
            Host.Field<Button>(form, "buttonRemove").PerformClick();
            Assert.Equal(new[] { "2026-01-02,Keep,/tmp/b.txt", "2026-01-03,Delete,/tmp/c,d.txt", "2026-01-04,Delete,/tmp/e.txt" }, File.ReadAllLines(Host.ListFile));
            Assert.Equal(new[] { "2026-01-04,Delete,/tmp/e.txt" }, Grid(form));
            Assert.Equal(3, Host.Log().Split('\n').Count(l => l.Contains("==> Removed ") && l.EndsWith(",/tmp/a.txt")));

            // A log that cannot be written fails the removal only after the rest of the list is saved.
            File.Delete(Host.LogFile);
            // A folder at the log's path makes the log write fail; because the handler runs by
            // reflection, its exception arrives wrapped in TargetInvocationException.
            Directory.CreateDirectory(Host.LogFile);
            Assert.Throws<System.Reflection.TargetInvocationException>(() => Host.Call(form, "RemoveFileFromList", "/tmp/b.txt"));
            Assert.Equal(new[] { "2026-01-03,Delete,/tmp/c,d.txt", "2026-01-04,Delete,/tmp/e.txt" }, File.ReadAllLines(Host.ListFile));
        }
    }

    [Fact]
    public void DeleteFileDeletesItAndItsEntry()
    {
        // The file sits in HOME beside the data folder. Its path keeps the ".." segment, and the
        // same string goes into the list, so Select and the log line match it as written.
        string file = Path.Combine(Host.DataDir, "..", "old note.txt");
        Host.Reset("2026-01-01,Delete," + file + "\n2026-01-02,Delete,/tmp/b.txt\n");
        File.WriteAllText(file, "old");
        using (Form1 form = Start())
        {
            Select(form, file);
            Host.Field<Button>(form, "buttonDelete").PerformClick();
            Assert.False(File.Exists(file));
            Assert.Equal(new[] { "2026-01-02,Delete,/tmp/b.txt" }, File.ReadAllLines(Host.ListFile));
            Assert.Contains("==> Manually Deleted " + file, Host.Log());
            Assert.Equal(new[] { "2026-01-02,Delete,/tmp/b.txt" }, Grid(form));
        }
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        Host.Reset("");
        // No using, because the exit item is expected to close the form, and closing a shown form
        // disposes it.
        Form1 form = Start();
        Host.Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
        Assert.True(form.IsDisposed);
    }

    /// <summary>
    /// Runs the manager as a separate mono process with one argument, waits up to 60 seconds and
    /// returns its exit code.
    /// </summary>
    private static int Run(string argument)
    {
        using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\" " + argument) { UseShellExecute = false }))
        {
            Assert.True(p.WaitForExit(60000));
            return p.ExitCode;
        }
    }

    [Fact]
    public void InstallAndUninstallTheRightClickEntryAndTheDailyTask()
    {
        // Windows always has this key; a fresh Mono registry needs it made.
        Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "ClassesRoot", "*", "shell"));
        // The daily task is checked through this file under HOME, which should hold SC=DAILY after
        // install and be gone after uninstall.
        string task = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".schtasks", "TidyFileCronMan");
        const string entry = @"*\shell\Schedule Delete - Tidy File Cron Man";

        Assert.Equal(0, Run("/install"));
        using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(entry))
        {
            Assert.Equal(@"C:\windows\system32\shell32.dll,131", key.GetValue("icon"));
            Assert.NotNull(key.GetValue("Vendor/TidyFileCronman"));
            Assert.Equal("C:\\Program Files\\TidyFileCronMan\\Menu\\TidyFileCronManMenu.exe  \"%1\"", key.OpenSubKey("command").GetValue(""));
        }
        Assert.Contains("SC=DAILY", File.ReadAllText(task));

        Assert.Equal(0, Run("/uninstall"));
        Assert.Null(Registry.ClassesRoot.OpenSubKey(entry));
        Assert.False(File.Exists(task));
    }

    [Fact]
    public void WebGetReadsAPageAndGivesEmptyOnError()
    {
        Host.Reset("");
        // Binding to port 0 lets the system pick a free port; stopping at once frees it for the
        // HttpListener.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        using (HttpListener listener = new HttpListener())
        using (Form1 form = Start())
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Answers one request with "page " plus the requested path and query, so the reply
            // shows which URL WebGet asked for.
            listener.BeginGetContext(ar =>
            {
                HttpListenerContext context = listener.EndGetContext(ar);
                byte[] body = System.Text.Encoding.ASCII.GetBytes("page " + context.Request.Url.PathAndQuery);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }, null);
            // The address is passed with its "|" prefix as it stands, and the page body should
            // come back.
            Assert.Equal("page /p?m=1", form.WebGet("|://127.0.0.1:" + port + "/p?m=1"));
            listener.Stop();
            // With the listener stopped the request fails, and WebGet should return an empty
            // string rather than throw.
            Assert.Equal("", form.WebGet("|://127.0.0.1:" + port + "/"));
        }
    }
}
