/// <summary>
/// The program's message strings. A {0} stands only where the caller passes an argument.
/// </summary>
internal static class Messages
{
    /// <summary>
    /// Each const value is written into the code that uses it, so changing a string means
    /// rebuilding that code.
    /// </summary>
    public const string IconError = "The icon of a file could not be read.";

    /// <summary>
    /// The strings from here to the end of the class feed the debug log; their prefixes name the
    /// part that logs them.
    /// </summary>
    public const string Debug_Program = "Program started.";
    /// <summary>
    /// These nine Program strings each take one argument in {0}; the Program strings after them
    /// take none.
    /// </summary>
    public const string Debug_Program_ProductName = "Product name: {0}";
    public const string Debug_Program_ProductVersion = "Product version: {0}";
    public const string Debug_Program_ProductBuild = "Product build: {0}";
    public const string Debug_Program_ProductEdition = "Product edition: {0}";
    public const string Debug_Program_ExecutablePath = "Executable path: {0}";
    public const string Debug_Program_CommandLineArgs = "Command line: {0}";
    public const string Debug_Program_WorkingDirectory = "Working directory: {0}";
    public const string Debug_Program_OSInfo = "Operating system: {0}";
    public const string Debug_Program_TempPath = "Temp path: {0}";
    /// <summary>
    /// These three report, in turn, a missing temp folder, its creation and a failed creation.
    /// </summary>
    public const string Debug_Program_TempNotExist = "The temp folder does not exist.";
    public const string Debug_Program_TempCreated = "The temp folder was created.";
    public const string Debug_Program_TempInvalid = "The temp folder could not be created.";
    public const string Debug_Program_CheckFiles = "Checking the helper files.";
    public const string Debug_Program_FilesMissing = "Some helper files are missing.";
    public const string Debug_Program_FilesExists = "All helper files exist.";
    public const string Debug_Program_DefaultExit = "Program ended.";
    public const string Debug_Program_CrashExit = "Program crashed.";

    /// <summary>
    /// The Helper strings that take one argument are FileNameBase, FileNameCurrentlyChecked,
    /// FileNameResult, Delete, DeleteAttempt, DeleteResult and KillFail.
    /// </summary>
    public const string Debug_Helper_FileNameBase = "Unique file name for: {0}";
    public const string Debug_Helper_FileNameExists = "The file exists already.";
    public const string Debug_Helper_FileNameCurrentlyChecked = "Trying: {0}";
    public const string Debug_Helper_FileNameCheck = "The name is free.";
    public const string Debug_Helper_FileNameNotFound = "No free name was found.";
    public const string Debug_Helper_FileNameResult = "Unique file name result for: {0}";
    public const string Debug_Helper_Delete = "Deleting file: {0}";
    /// <summary>
    /// Here {0} holds the number of the attempt.
    /// </summary>
    public const string Debug_Helper_DeleteAttempt = "Delete attempt {0}.";
    public const string Debug_Helper_DeleteSuccess = "The file was deleted.";
    public const string Debug_Helper_DeleteFail = "The file could not be deleted yet.";
    public const string Debug_Helper_DeleteResult = "Delete finished: {0}";
    public const string Debug_Helper_KillProcess = "Killing process.";
    public const string Debug_Helper_KillSuccess = "The process was killed.";
    /// <summary>
    /// Here {0} holds what stopped the kill.
    /// </summary>
    public const string Debug_Helper_KillFail = "The process could not be killed: {0}";
    public const string Debug_Helper_KillResult = "Kill finished.";

    public const string Debug_NagForm_DefaultConstructor = "NagForm: constructor.";
    public const string Debug_NagForm_DefaultConstructor_Exit = "NagForm: constructor done.";

    public const string Debug_ProgressForm_DefaultConstructor = "ProgressForm: constructor.";
    public const string Debug_ProgressForm_DefaultConstructorExit = "ProgressForm: constructor done.";
    public const string Debug_ProgressForm_CancelButton = "ProgressForm: Cancel pressed.";
    /// <summary>
    /// Here {0} holds the file being converted; the other three ProgressForm strings take no
    /// argument.
    /// </summary>
    public const string Debug_ProgressForm_ConvertingFile = "Converting file: {0}";
}
