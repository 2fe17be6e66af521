// Stand-in for the Plossum.CommandLine library, which no registry here serves: only the members
// that Program and CommandLineOptions use. An option is a bool field or property of the options
// object marked with CommandLineOption, given on the command line as "-name".
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace Plossum.CommandLine {
  [AttributeUsage(AttributeTargets.Class)]
  public sealed class CommandLineManagerAttribute : Attribute {
    public string ApplicationName { get; set; }
  }

  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
  public sealed class CommandLineOptionAttribute : Attribute {
    public string Name { get; set; }
    public string Description { get; set; }
  }

  public class CommandLineParser {
    private readonly object options;
    internal readonly List<string> Errors = new List<string>();

    public CommandLineParser(object options) {
      this.options = options;
      UsageInfo = new UsageInfo(this);
    }

    public UsageInfo UsageInfo { get; private set; }

    public bool HasErrors {
      get { return Errors.Count > 0; }
    }

    /// <summary>
    /// The runtime hands the arguments over already split, so there is nothing left to escape.
    /// </summary>
    public void SetEscapeCharacters(char[] escapeCharacters) {
    }

    /// <summary>
    /// Reads this process's own command line: each "-name" sets its option to true; an unknown
    /// one is recorded as an error. Arguments without a leading "-" are left alone.
    /// </summary>
    public void Parse() {
      string[] args = Environment.GetCommandLineArgs();
      for (int i = 1; i < args.Length; i++) {
        if (!args[i].StartsWith("-"))
          continue;
        string name = args[i].TrimStart('-');
        MemberInfo member = null;
        foreach (KeyValuePair<CommandLineOptionAttribute, MemberInfo> option in Options())
          if (String.Equals(option.Key.Name, name, StringComparison.OrdinalIgnoreCase))
            member = option.Value;
        if (member is FieldInfo)
          ((FieldInfo)member).SetValue(options, true);
        else if (member is PropertyInfo)
          ((PropertyInfo)member).SetValue(options, true, null);
        else
          Errors.Add("Unknown option \"" + name + "\"");
      }
    }

    /// <summary>
    /// The marked members with their attributes; an option without a Name takes its member's.
    /// </summary>
    internal IEnumerable<KeyValuePair<CommandLineOptionAttribute, MemberInfo>> Options() {
      foreach (MemberInfo member in options.GetType().GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
        CommandLineOptionAttribute attribute = (CommandLineOptionAttribute)Attribute.GetCustomAttribute(member, typeof(CommandLineOptionAttribute));
        if (attribute != null) {
          attribute.Name = attribute.Name ?? member.Name.ToLower();
          yield return new KeyValuePair<CommandLineOptionAttribute, MemberInfo>(attribute, member);
        }
      }
    }
  }

  public class UsageInfo {
    private readonly CommandLineParser parser;

    internal UsageInfo(CommandLineParser parser) {
      this.parser = parser;
    }

    public string GetOptionsAsString(int width) {
      StringBuilder result = new StringBuilder();
      foreach (KeyValuePair<CommandLineOptionAttribute, MemberInfo> option in parser.Options())
        result.Append(Wrap(("   -" + option.Key.Name).PadRight(16), option.Key.Description ?? "", width));
      return result.ToString();
    }

    public string GetErrorsAsString(int width) {
      StringBuilder result = new StringBuilder();
      foreach (string error in parser.Errors)
        result.Append(Wrap("   *", error, width));
      return result.ToString();
    }

    /// <summary>
    /// Puts the words after the head, breaking lines before width; later lines are indented
    /// under the first word.
    /// </summary>
    private static string Wrap(string head, string text, int width) {
      StringBuilder result = new StringBuilder();
      string line = head;
      foreach (string word in text.Split(' ')) {
        if (line.Length + 1 + word.Length > width && line.Length > head.Length) {
          result.Append(line).Append("\r\n");
          line = new string(' ', head.Length);
        }
        line += " " + word;
      }
      return result.Append(line).Append("\r\n").ToString();
    }
  }
}
