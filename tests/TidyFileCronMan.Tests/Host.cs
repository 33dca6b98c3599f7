using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

// The two programs share one data folder, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the data folder under the test HOME (set by obj/test.runsettings), the
/// command line that each Form1 reads, and the forms' private controls and handlers.
/// </summary>
internal static class Host
{
    public static readonly string DataDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "TidyFileCronMan");
    public static readonly string ListFile = Path.Combine(DataDir, "CronList.csv");
    public static readonly string LogFile = Path.Combine(DataDir, "Logfile.txt");

    /// <summary>Empties the data folder and writes the list as given; null leaves no folder.</summary>
    public static void Reset(string list)
    {
        if (Directory.Exists(DataDir))
        {
            Directory.Delete(DataDir, true);
        }
        if (list != null)
        {
            Directory.CreateDirectory(DataDir);
            File.WriteAllText(ListFile, list);
        }
    }

    public static string Log()
    {
        return File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
    }

    // Mono keeps the command line that Environment.GetCommandLineArgs returns in the runtime;
    // this sets it, so that each Form1 reads the arguments the program would be started with.
    [DllImport("__Internal")]
    private static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>
    /// Opens a program's Form1 as the program is started: with the given arguments after its own path.
    /// </summary>
    public static T Start<T>(params string[] args) where T : Form, new()
    {
        string[] argv = new[] { typeof(T).Assembly.Location }.Concat(args).ToArray();
        mono_runtime_set_main_args(argv.Length, argv);
        T form = new T();
        form.Show();
        return form;
    }

    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>Runs a handler that the designer wires, by its name.</summary>
    public static object Call(object form, string name, params object[] args)
    {
        return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
    }
}
