/*
 * Binds the conversion settings to the main window and turns a list of MP3 files into
 * tempo-changed copies. Each control handler writes its value straight into ConversionSettings, so
 * the stored settings, not the controls, are what ConvertFiles reads. Converting a file runs three
 * external tools in turn: decode to a temporary WAV, stretch its tempo into a second WAV, then
 * encode that to the output MP3 at the chosen frequency and bitrate. RunTool drives each process,
 * and ConvertFiles tracks the files, progress bars and cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : Form {

  /// <summary>
  /// Default constructor: the controls show the stored settings.
  /// </summary>
  public MainForm() {
    // Setting the values below raises the designer-wired handlers, which write each value back to
    // the settings and set which controls are enabled.
    InitializeComponent();
    nudTempo.Value = ConversionSettings.GetTempo();
    // The frequency and bitrate items must exist before the quality is selected, because the
    // quality handler selects matching values in these two lists.
    cmbFrequency.Items.AddRange(Helper.IntArrayToObjectArray(Global.Frequencies));
    cmbBitrate.Items.AddRange(Helper.IntArrayToObjectArray(Global.Bitrates));
    cmbQuality.SelectedIndex = (int)ConversionSettings.GetQuality();
    // CheckedChanged fires only if the stored value is true; with false, the designer already
    // leaves the folder box and Browse disabled.
    chkMoveConvertedFiles.Checked = ConversionSettings.GetMoveConvertedFiles();
    txtOutputFolder.Text = ConversionSettings.GetOutputFolder();
    // The handler fills txtFilenamePattern, whose TextChanged stores the text only when the
    // pattern is Custom.
    cmbFilenamePattern.SelectedIndex = (int)ConversionSettings.GetFilenamePattern();
  }

  private void btnAdd_Click(object sender, EventArgs e) {
    dlgOpenFiles.InitialDirectory = Program.currentDirectory;
    if (dlgOpenFiles.ShowDialog(this) == DialogResult.OK) {
      foreach (string fileName in dlgOpenFiles.FileNames) {
        ListViewItem item = lvwFiles.Items.Add(fileName);
        Image icon = FileIconHelper.GetIconImage(fileName, FileIconHelper.IconSize.Small);
        if (icon != null) {
          // The full path is the image key, so each item finds its own file's icon; without an
          // icon the item shows none.
          imlIcons.Images.Add(fileName, icon);
          item.ImageKey = fileName;
        }
      }
    }
  }

  private void btnRemove_Click(object sender, EventArgs e) {
    foreach (ListViewItem item in lvwFiles.SelectedItems) {
      lvwFiles.Items.Remove(item);
    }
  }

  private void nudTempo_ValueChanged(object sender, EventArgs e) {
    ConversionSettings.SetTempo(nudTempo.Value);
  }

  /// <summary>
  /// A preset shows its own frequency and bitrate, greyed out; the manual values are kept, so
  /// Manual shows them again.
  /// </summary>
  private void cmbQuality_SelectedIndexChanged(object sender, EventArgs e) {
    SpeedonQuality quality = (SpeedonQuality)cmbQuality.SelectedIndex;
    // Saves the new quality first so the frequency and bitrate handlers raised below see a preset
    // and leave the manual values alone.
    ConversionSettings.SetQuality(quality, ConversionSettings.GetFrequency(SpeedonQuality.Manual), ConversionSettings.GetBitrate(SpeedonQuality.Manual));
    Helper.SetSelectedValueForMP3BitrateComboBox(cmbFrequency, ConversionSettings.GetFrequency(quality));
    Helper.SetSelectedValueForMP3BitrateComboBox(cmbBitrate, ConversionSettings.GetBitrate(quality));
    cmbFrequency.Enabled = cmbBitrate.Enabled = quality == SpeedonQuality.Manual;
  }

  private void cmbFrequency_SelectedIndexChanged(object sender, EventArgs e) {
    // The check stops a preset's values, selected by the quality handler, from overwriting the
    // stored manual frequency.
    if (ConversionSettings.GetQuality() == SpeedonQuality.Manual && cmbFrequency.SelectedItem != null) {
      ConversionSettings.SetFrequency((int)cmbFrequency.SelectedItem);
    }
  }

  private void cmbBitrate_SelectedIndexChanged(object sender, EventArgs e) {
    if (ConversionSettings.GetQuality() == SpeedonQuality.Manual && cmbBitrate.SelectedItem != null) {
      ConversionSettings.SetBitrate((int)cmbBitrate.SelectedItem);
    }
  }

  private void chkMoveConvertedFiles_CheckedChanged(object sender, EventArgs e) {
    ConversionSettings.SetMoveConvertedFiles(chkMoveConvertedFiles.Checked);
    // The output folder is used only when the box is checked, so the box and button follow it.
    txtOutputFolder.Enabled = btnBrowse.Enabled = chkMoveConvertedFiles.Checked;
  }

  private void btnBrowse_Click(object sender, EventArgs e) {
    dlgOutputFolder.SelectedPath = ConversionSettings.GetOutputFolder();
    if (dlgOutputFolder.ShowDialog(this) == DialogResult.OK) {
      ConversionSettings.SetOutputFolder(dlgOutputFolder.SelectedPath);
      txtOutputFolder.Text = dlgOutputFolder.SelectedPath;
    }
  }

  /// <summary>
  /// Only the custom pattern can be edited; the custom string is kept while a built-in one is
  /// picked.
  /// </summary>
  private void cmbFilenamePattern_SelectedIndexChanged(object sender, EventArgs e) {
    FilenamePattern pattern = (FilenamePattern)cmbFilenamePattern.SelectedIndex;
    // Passes the stored custom string back so that choosing a built-in pattern does not lose it.
    ConversionSettings.SetFilenamePattern(pattern, ConversionSettings.GetFilenamePatternString(FilenamePattern.Custom));
    txtFilenamePattern.Text = ConversionSettings.GetFilenamePatternString(pattern);
    txtFilenamePattern.ReadOnly = pattern != FilenamePattern.Custom;
  }

  private void txtFilenamePattern_TextChanged(object sender, EventArgs e) {
    if (ConversionSettings.GetFilenamePattern() == FilenamePattern.Custom) {
      ConversionSettings.SetFilenamePatternString(txtFilenamePattern.Text);
    }
  }

  private void mnuExit_Click(object sender, EventArgs e) {
    Close();
  }

  private void mnuWebsite_Click(object sender, EventArgs e) {
    Helper.OpenProductPage();
  }

  private void mnuEmail_Click(object sender, EventArgs e) {
    Helper.OpenEmailClient();
  }

  private void mnuOrder_Click(object sender, EventArgs e) {
    Helper.OpenOrderPage();
  }

  private void btnConvert_Click(object sender, EventArgs e) {
    if (lvwFiles.Items.Count == 0) {
      MessageBox.Show("There are no files to convert. Please add some MP3 files first.", Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Information);
      return;
    }
    // Copies the paths first so the conversion works on a fixed list.
    List<string> files = new List<string>();
    foreach (ListViewItem item in lvwFiles.Items) {
      files.Add(item.Text);
    }
    DateTime start = DateTime.Now;
    try {
      List<string> outputs = ConvertFiles(files);
      // The time covers all files, including the window's setup and the tool runs.
      MessageBox.Show(outputs.Count + " file(s) converted in " + Helper.TimeSpanToString(DateTime.Now - start) + ".", Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Information);
    } catch (OperationCanceledException ex) {
      MessageBox.Show(ex.Message, Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Information);
    } catch (IOException ex) {
      MessageBox.Show(ex.Message, Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  /// <summary>
  /// Converts the files one after another with the stored settings and returns the outputs
  /// written. A failure throws IOException and Cancel OperationCanceledException, both naming
  /// the file; the temp files and an unfinished output are deleted in every case.
  /// </summary>
  internal List<string> ConvertFiles(IList<string> files) {
    List<string> outputs = new List<string>();
    ProgressForm progress = new ProgressForm();
    progress.pbrTotal.Maximum = files.Count;
    // Three steps per file, one for each RunTool call, which each advance this bar by one.
    progress.pbrSingle.Maximum = 3;
    progress.Show(this);
    try {
      foreach (string file in files) {
        progress.SetFile(Path.GetFileName(file));
        progress.pbrSingle.Value = 0;
        progress.UpdatePercents();
        string folder = ConversionSettings.GetMoveConvertedFiles() ? ConversionSettings.GetOutputFolder() : Path.GetDirectoryName(file);
        // The name is built from the input's base name and the tempo, then passed through
        // UniqueFileName before any tool writes to it.
        string output = Helper.UniqueFileName(Path.Combine(folder, ConversionSettings.GetOutputFilename(Path.GetFileNameWithoutExtension(file), ConversionSettings.GetTempo())));
        // Guid names keep the two temp files apart from each other and from other runs.
        string temp1 = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
        string temp2 = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
        try {
          RunTool(progress, file, "ffmpeg.bin", "-y -i \"" + file + "\" \"" + temp1 + "\"");
          // The tool takes a change in percent, so the stored tempo minus 100 is passed; a tempo
          // of 120 gives -tempo=20 and 87.5 gives -tempo=-12.5. InvariantCulture keeps the dot as
          // the decimal separator.
          RunTool(progress, file, "soundstretch.bin", "\"" + temp1 + "\" \"" + temp2 + "\" -tempo=" + (ConversionSettings.GetTempo() - 100).ToString(CultureInfo.InvariantCulture));
          RunTool(progress, file, "ffmpeg.bin", "-y -i \"" + temp2 + "\" -ar " + ConversionSettings.GetFrequency() + " -ab " + ConversionSettings.GetBitrate() + "k \"" + output + "\"");
          outputs.Add(output);
        } catch {
          Helper.TryDeleteFile(output);
          throw;
        } finally {
          Helper.TryDeleteFile(temp1);
          Helper.TryDeleteFile(temp2);
        }
        progress.pbrTotal.Value++;
        progress.UpdatePercents();
      }
    } finally {
      progress.Close();
    }
    return outputs;
  }

  /// <summary>
  /// Runs one tool without a shell or a window while this window keeps answering. Cancel or a
  /// run over Global.ConversionTimeoutSeconds kills it; an exit code other than 0 is a failure.
  /// </summary>
  private void RunTool(ProgressForm progress, string file, string tool, string arguments) {
    LogService.Debug(tool + " " + arguments);
    ProcessStartInfo info = new ProcessStartInfo(tool, arguments);
    info.UseShellExecute = false;
    info.CreateNoWindow = true;
    DateTime start = DateTime.Now;
    using (Process process = Process.Start(info)) {
      while (!process.WaitForExit(100)) {
        Application.DoEvents();
        // Cancel is read only while DoEvents lets the progress window handle its clicks, so
        // polling every 100 ms keeps both responsive.
        if (progress.IsCanceled || Global.ConversionTimeoutSeconds < (DateTime.Now - start).TotalSeconds) {
          Helper.KillProcess(process);
          // Waits for the killed process to end so it no longer holds the temp files that
          // ConvertFiles deletes next.
          process.WaitForExit();
          // Cancel is tested again so that it wins over a timeout reached in the same poll.
          if (progress.IsCanceled) {
            throw new OperationCanceledException("The conversion of " + file + " was canceled.");
          }
          throw new IOException("The conversion of " + file + " took too long and was stopped.");
        }
      }
      if (process.ExitCode != 0) {
        throw new IOException("The conversion of " + file + " failed.");
      }
    }
    // Reached only after an exit code of 0, so the bar counts finished steps.
    progress.pbrSingle.Value++;
    progress.UpdatePercents();
  }
}
