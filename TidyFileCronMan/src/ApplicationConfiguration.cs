namespace TidyFileCronMan
{
    /// <summary>
    ///  What the .NET 6+ Windows Forms generator writes for Program.Main; for net48 nothing
    ///  generates it.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
