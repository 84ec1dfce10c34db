namespace Ac.Mui
{
    /// <summary>
    /// Progress status line: holds the last status text.
    /// </summary>
    public static class MuiProgress
    {
        public static string StatusText { get; private set; }

        public static void Status(string text)
        {
            StatusText = text;
        }
    }
}
