/// <summary>
/// Reports an error that the program goes on after: it is logged.
/// </summary>
internal static class ErrorReporter
{
    public static void Report(string message)
    {
        LogService.Debug(message);
    }
}
