using System.Diagnostics;

/// <summary>
/// The program's debug log, written through Trace.
/// </summary>
internal static class LogService
{
    public static void Debug(string message)
    {
        Trace.WriteLine(message);
    }
}
