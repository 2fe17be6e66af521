using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;


static class Helper {

  /// <summary>
  /// TotalHours keeps counting past a day: 26 h 5 min 7 s gives "26:05:07". Under an hour the
  /// shorter M:SS form is used, e.g. "4:09".
  /// </summary>
  public static string TimeSpanToString(TimeSpan time) {
    string result = "";
    int hours = (int)time.TotalHours;
    if (0 < hours) {
      result += hours + ":";
      result += time.Minutes.ToString("D2") + ":";
    }
    else { //short version - M:SS
      result += time.Minutes.ToString() + ":";
    }
    result += time.Seconds.ToString("D2");
    return result;
  }

  /// <summary>
  /// Generates new unique filename by adding a number to the base filename, if the file already exists.
  /// </summary>
  /// <param name="fileName">file name we wish to use, but may already be used</param>
  /// <returns>
  /// If file name is not used, function returnes fileName,
  /// otherwise returnes file name with number in parentheses appended.
  /// e.g. if "out.mp3" exists, "out (1).mp3" is returned.
  /// </returns>
  public static string UniqueFileName(string fileName) {
    LogService.Debug(String.Format(Messages.Debug_Helper_FileNameBase, fileName));
    if (!File.Exists(fileName)) { //file does not exist yet
      LogService.Debug(String.Format(Messages.Debug_Helper_FileNameCheck));
      LogService.Debug(String.Format(Messages.Debug_Helper_FileNameResult, fileName));
      return fileName;
    }
    else {
      LogService.Debug(String.Format(Messages.Debug_Helper_FileNameExists));
      // Suffixes (1) to (999) are tried in order; if all of them exist, an IOException is thrown.
      for (int i = 1; i <= 999; i++) {
        string fileNameTemp = Path.GetDirectoryName(fileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fileName);
        // A name with no base part, such as ".mp3", becomes "(1).mp3" with no leading space.
        if (Path.GetFileNameWithoutExtension(fileName) != "") {
          fileNameTemp += " ";
        }
        fileNameTemp += "(" + i + ")" + Path.GetExtension(fileName);
        LogService.Debug(String.Format(Messages.Debug_Helper_FileNameCurrentlyChecked, fileNameTemp));
        if (!File.Exists(fileNameTemp)) {
          LogService.Debug(String.Format(Messages.Debug_Helper_FileNameCheck));
          LogService.Debug(String.Format(Messages.Debug_Helper_FileNameResult, fileNameTemp));
          return fileNameTemp;
        }
      }
    }
    LogService.Debug(String.Format(Messages.Debug_Helper_FileNameNotFound));
    LogService.Debug(String.Format(Messages.Debug_Helper_FileNameResult, fileName));
    throw new IOException("Unique filename not found");
  }

  /// <summary>
  /// Deletes file. Up to 20x retry after 500 ms if file is used.
  /// </summary>
  /// <param name="fileName">
  /// File to delete
  /// </param>
  public static void TryDeleteFile(string fileName) {
    LogService.Debug(String.Format(Messages.Debug_Helper_Delete, fileName));
    // Only IOException is retried, every 500 ms for up to 20 attempts, about 10 seconds. Other
    // exceptions propagate. After the last failure it returns without an error and the file stays.
    // A file that does not exist counts as deleted, since File.Delete does not throw for it.
    for (int i = 0; i < 20; i++) {
      try {
        LogService.Debug(String.Format(Messages.Debug_Helper_DeleteAttempt, i));
        File.Delete(fileName);
        LogService.Debug(String.Format(Messages.Debug_Helper_DeleteSuccess));
        LogService.Debug(String.Format(Messages.Debug_Helper_DeleteResult, fileName));
        return;
      } catch (IOException) {
        LogService.Debug(String.Format(Messages.Debug_Helper_DeleteFail));
        Thread.Sleep(500);
        continue;
      }

    }
    LogService.Debug(String.Format(Messages.Debug_Helper_DeleteResult, fileName));
  }

  /// <summary>
  /// Tries to kill external process
  /// </summary>
  /// <param name="process">Process to kill</param>
  public static void KillProcess(Process process) {
    LogService.Debug(String.Format(Messages.Debug_Helper_KillProcess));
    // A failed kill, for example on a process that has already exited, is logged and swallowed.
    try {
      process.Kill();
      LogService.Debug(String.Format(Messages.Debug_Helper_KillSuccess));
    } catch (Exception ex) {
      LogService.Debug(String.Format(Messages.Debug_Helper_KillFail, ex));
      LogService.Debug(String.Format(Messages.Debug_Helper_KillResult));
    }
  }

  public static void OpenOrderPage() {
    OpenWebPage("https://secure.bmtmicro.com/servlets/Orders.ShoppingCart?CID=YOUR_CID&PRODUCTID=YOUR_PRODUCT_ID", "http://www.tempo-tool.example");
  }

  public static void OpenWebPage(string url) {
    OpenWebPage(url, url);
  }

  /// <summary>
  /// url is what gets opened; shownUrl is only the text shown to the user if opening fails.
  /// </summary>
  public static void OpenWebPage(string url, string shownUrl) {
    try {
      System.Diagnostics.Process.Start(url);
    } catch {
      MessageBox.Show(@"Website could not be opened. Please copy this adress to your browser manually: " + shownUrl, "www.tempo-tool.example", MessageBoxButtons.OK, MessageBoxIcon.Stop);
    }
  }

  public static void OpenProductPage() {
    OpenWebPage(@"http://www.tempo-tool.example");
  }

  public static void OpenEmailClient() {
    try {
      System.Diagnostics.Process.Start(@"mailto:support@tempo-tool.example");
    } catch {
      MessageBox.Show(@"Email client could not be opened. Please open your email client and use this adress: support@tempo-tool.example", "www.tempo-tool.example", MessageBoxButtons.OK, MessageBoxIcon.Stop);
    }
  }

  /// <summary>
  /// Cuts the string into pieces of size characters, the last one shorter: "abcdefg" with size 3
  /// gives "abc", "def", "g". An empty string gives an empty array. size must be above zero; zero
  /// never shortens the string.
  /// </summary>
  public static string[] Split(string text, int size) {
    List<string> list = new List<string>();
    while (text.Length > 0) {
      list.Add(text.Substring(0, text.Length < size ? text.Length : size));
      text = text.Substring(text.Length < size ? text.Length : size,
        text.Length - (text.Length < size ? text.Length : size));
    }
    return list.ToArray();
  }

  /// <summary>
  /// Boxes each int into an object; null input yields null.
  /// </summary>
  public static object[] IntArrayToObjectArray(int[] ints) {
    if (ints == null)
      return null;
    object[] objects = new object[ints.Length];
    ints.CopyTo(objects, 0);
    return objects;
  }

  /// <summary>
  /// Items must be boxed ints or the cast throws. A value not in the list clears the selection
  /// rather than keeping the previous one.
  /// </summary>
  public static void SetSelectedValueForMP3BitrateComboBox(ComboBox comboBox, int selectedValue) {
    int idx = -1;
    for (int i = 0; i < comboBox.Items.Count; i++) {
      int item = (int)comboBox.Items[i];
      if (item == selectedValue) {
        idx = i;
        break;
      }
    }
    if (idx == -1) {
      comboBox.SelectedItem = null;
    } else {
      comboBox.SelectedItem = comboBox.Items[idx];
    }
  }
}
