using Plossum.CommandLine;

/// <summary>
/// The program's command line options, filled by the parser in Program.Main.
/// </summary>
[CommandLineManager(ApplicationName = "www.tempo-tool.example")]
internal class CommandLineOptions {
  [CommandLineOption(Name = "help", Description = "Shows this list of options.")]
  public bool Help = false;
}
