/*
 * Entry point that moves the working directory to the executable's folder, logs the environment,
 * makes sure the temp folder exists, checks for helper files, parses the command line and then
 * chooses between the nag dialog and the main window. Any exception inside that sequence goes to
 * the same crash handler that UI thread exceptions reach. The launch directory is kept in
 * currentDirectory, and the parsed options are kept in cmdOptions for use by other code.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Plossum.CommandLine;

static class Program {
  /// <summary>
  /// Set in Main before any form is run, so it is null until parsing has happened.
  /// </summary>
  public static CommandLineOptions cmdOptions;
  /// <summary>
  /// Captured before the working directory is changed. If it is empty, it falls back to the
  /// executable's folder.
  /// </summary>
  public static string currentDirectory;
  /// <summary>
  /// The main entry point for the application.
  /// </summary>
  [STAThread]
  static void Main(string[] args) {
    // Created with initiallyOwned false, so constructing it does not take ownership.
    Mutex mutex = new Mutex(false, "SpeedUpMyMp3");
    string executablePath = Assembly.GetExecutingAssembly().Location;
    // Everything up to the last directory separator is the folder that holds the executable.
    string fileDirectory=executablePath.Substring(0, executablePath.LastIndexOf(Path.DirectorySeparatorChar));
    currentDirectory = Directory.GetCurrentDirectory();
    // From here on, relative names such as those in FilesExist resolve against the executable's
    // folder rather than the launch folder.
    Directory.SetCurrentDirectory(fileDirectory);
    if (String.IsNullOrEmpty(currentDirectory)) {
      currentDirectory = fileDirectory;
    }
    try {
      Application.ThreadException += new ThreadExceptionEventHandler(ThreadExceptionEventHandler);
      LogService.Debug(String.Format(Messages.Debug_Program));
      LogService.Debug(String.Format(Messages.Debug_Program_ProductName, "www.tempo-tool.example"));
      LogService.Debug(String.Format(Messages.Debug_Program_ProductVersion, Global.Version));
      LogService.Debug(String.Format(Messages.Debug_Program_ProductBuild, Global.Revision));
      LogService.Debug(String.Format(Messages.Debug_Program_ProductEdition, "DORSAREL"));
      LogService.Debug(String.Format(Messages.Debug_Program_ExecutablePath, Assembly.GetExecutingAssembly().Location));
      LogService.Debug(String.Format(Messages.Debug_Program_CommandLineArgs, Environment.CommandLine));
      LogService.Debug(String.Format(Messages.Debug_Program_WorkingDirectory, currentDirectory));
      LogService.Debug(String.Format(Messages.Debug_Program_OSInfo, Environment.OSVersion.ToString()));
      LogService.Debug(String.Format(Messages.Debug_Program_TempPath, Path.GetTempPath()));
      if (!Directory.Exists(Path.GetTempPath())) {
        LogService.Debug(Messages.Debug_Program_TempNotExist);
        try {
          Directory.CreateDirectory(Path.GetTempPath());
          LogService.Debug(Messages.Debug_Program_TempCreated);
        } catch (Exception) {
          LogService.Debug(Messages.Debug_Program_TempInvalid);
          // Rethrowing sends the failure to the outer catch, which shows the crash dialog.
          throw;
        }
      }
    
      // FilesExist returns true only when every helper file is present, so false stops startup
      // here.
      if (!FilesExist()) {
        LogService.Debug(String.Format(Messages.Debug_Program_FilesMissing));
        MessageBox.Show("Some files necessary for running this application are missing.\nPlease download application again from http://www.tempo-tool.example", "www.tempo-tool.example", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return;
      }

      LogService.Debug(String.Format(Messages.Debug_Program_FilesExists));

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Program.cmdOptions = new CommandLineOptions();
      CommandLineParser parser = new CommandLineParser(Program.cmdOptions);
      // An empty array gives the parser no escape characters.
      parser.SetEscapeCharacters(new char[0]);
      parser.Parse();

      // Help is checked before errors, so help shows the usage text even when other options are
      // invalid.
      if (Program.cmdOptions.Help == true) {
        MessageBox.Show(parser.UsageInfo.GetOptionsAsString(100), "www.tempo-tool.example", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      if (parser.HasErrors == true) {
        MessageBox.Show(parser.UsageInfo.GetErrorsAsString(100) + "   * For complete list of options please use \"-help\"\r\n", "www.tempo-tool.example", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return;
      }

      // When ExpiredCall returns true, the nag is skipped. Otherwise the nag runs first, and the
      // main window starts only if the nag closed with OK.
      bool show = TrialHelper.ExpiredCall();
      if (!show) {
        TrialHelper.ShowCall();
        NagForm nag = new NagForm();
        Application.Run(nag);
        show = nag.DialogResult == DialogResult.OK;
      }
      if (show) {
        Application.Run(new MainForm());
      }
      LogService.Debug(String.Format(Messages.Debug_Program_DefaultExit));
    } catch (Exception ex) {
      //catch thrown exceptions and create crash dialog
      ThreadExceptionEventHandler(null, new ThreadExceptionEventArgs(ex));
    }
    //prevent garbage collecting the mutex
    GC.KeepAlive(mutex);
    Application.Exit();
  }

  /// <summary>
  /// Checks five fixed names relative to the working directory set in Main. It returns false at the
  /// first one missing.
  /// </summary>
  private static bool FilesExist() {
    LogService.Debug(String.Format(Messages.Debug_Program_CheckFiles));
    //check for files existence
    if (!File.Exists("ffmpeg.bin")) {
      return false;
    }
    if (!File.Exists("soundstretch.bin")) {
      return false;
    }
    if (!File.Exists("pthreadGC2.dll")) {
      return false;
    }
    if (!File.Exists("C5.dll")) {
      return false;
    }
    if (!File.Exists("Plossum.dll")) {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Handles UI thread exceptions and is also called directly by Main's catch with a null sender.
  /// It shows the crash form modally and then exits the application.
  /// </summary>
  public static void ThreadExceptionEventHandler(object sender, ThreadExceptionEventArgs e) {
    LogService.Debug(string.Format(Messages.Debug_Program_CrashExit));
    CrashForm frm = new CrashForm(e.Exception);
    frm.ShowDialog();
    Application.Exit();
  }
}
