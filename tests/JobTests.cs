/*
 * Runs whole jobs end to end: start-up file checks, the trial reminder, unlocking, the crash
 * dialog, file icons, the quality presets and a real conversion. The tests share the user's
 * registry key, the process's current directory and the stored settings, which is why every test
 * restores what it changes. The conversion test needs ffmpeg and ffprobe on the PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// One test a job, through the program's own classes as Program and the forms join them.
/// </summary>
public class JobTests
{
    [Fact]
    public void StartNeedsEveryHelperFile()
    {
        // FilesExist is private, so it is found by reflection. Its answer depends on the current
        // directory: true in the test output folder and false in the temp folder. The finally
        // block restores the directory because it is shared by the whole process.
        MethodInfo filesExist = typeof(Program).GetMethod("FilesExist", BindingFlags.NonPublic | BindingFlags.Static);
        string current = Directory.GetCurrentDirectory();
        try
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Assert.True((bool)filesExist.Invoke(null, null));
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Assert.False((bool)filesExist.Invoke(null, null));
        }
        finally
        {
            Directory.SetCurrentDirectory(current);
        }
    }

    [Fact]
    public void ReminderShowsTrialThenExpired()
    {
        // With false, a key that does not exist is not an error, so the test always starts with no
        // trial start and no registration.
        Registry.CurrentUser.DeleteSubKeyTree(Global.RegistryKey, false);
        try
        {
            TrialHelper.ShowCall();
            using (NagForm nag = new NagForm())
            {
                // Since the start is today, DaysLeft returns Global.TrialDays unchanged. The
                // expected "7 days left" therefore ties this test to that constant.
                Assert.Equal("www.tempo-tool.example - Trial - 7 days left", nag.Text);
                Assert.True(nag.Controls["btnContinue"].Enabled);
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Global.RegistryKey))
            {
                // Moving the start back 8 days makes DaysLeft come out as TrialDays minus 8, which
                // is below zero and counts as expired. The ShowCall that follows leaves the stored
                // value alone because it already exists.
                key.SetValue("TrialStart", DateTime.Today.AddDays(-8).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            TrialHelper.ShowCall();
            using (NagForm nag = new NagForm())
            {
                Assert.Equal("EXPIRED", nag.Controls["lblDaysLeft"].Text);
                Assert.False(nag.Controls["btnContinue"].Enabled);
                Assert.Equal(DialogResult.Cancel, nag.DialogResult);
            }
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree(Global.RegistryKey, false);
        }
    }

    [Fact]
    public void UnlockRefusesWrongAndEmptyPairs()
    {
        // The serial has the grouped shape that IsValid builds but is not the one derived from
        // this name. The empty pair fails at the first check, and ExpiredCall expects no valid
        // registration stored for the current user.
        Assert.False(RegisterUtility.IsValid("Someone", "ABCDE-12345-ABCDE-12345"));
        Assert.False(RegisterUtility.IsValid("", ""));
        Assert.False(TrialHelper.ExpiredCall());
    }

    [Fact]
    public void CrashDialogShowsTheException()
    {
        using (CrashForm crash = new CrashForm(new IOException("The disk is gone.")))
        {
            Assert.Equal("The disk is gone.", crash.Controls["lblMessage"].Text);
            // The details text starts with the exception's ToString form, which is its type name,
            // a colon and then the message.
            Assert.StartsWith("System.IO.IOException: The disk is gone.", crash.Controls["txtDetails"].Text);
        }
    }

    [Fact]
    public void FileIconIsNullWithoutTheWindowsShell()
    {
        Assert.Null(FileIconHelper.GetIconImage("song.mp3", FileIconHelper.IconSize.Small));
    }

    [Fact]
    public void QualityPresetsGreyOutAndManualComesBack()
    {
        using (MainForm main = new MainForm())
        {
            ComboBox quality = (ComboBox)main.Controls["cmbQuality"];
            ComboBox frequency = (ComboBox)main.Controls["cmbFrequency"];
            ComboBox bitrate = (ComboBox)main.Controls["cmbBitrate"];
            // The combo items are boxed ints, so assigning 48000 and 256 selects the matching
            // items. Switching to CDSound should force 44100 and 192 and grey out both boxes.
            // Switching back to Manual should bring back the values chosen before.
            quality.SelectedIndex = (int)SpeedonQuality.Manual;
            frequency.SelectedItem = 48000;
            bitrate.SelectedItem = 256;
            quality.SelectedIndex = (int)SpeedonQuality.CDSound;
            Assert.Equal(new object[] { 44100, 192, false, false }, new object[] { frequency.SelectedItem, bitrate.SelectedItem, frequency.Enabled, bitrate.Enabled });
            quality.SelectedIndex = (int)SpeedonQuality.Manual;
            Assert.Equal(new object[] { 48000, 256, true, true }, new object[] { frequency.SelectedItem, bitrate.SelectedItem, frequency.Enabled, bitrate.Enabled });
        }
    }

    [Fact]
    public void ConvertHalvesTheLengthWithUniqueNames()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        string current = Directory.GetCurrentDirectory();
        try
        {
            // As in the first test, the current directory must be the output folder before the
            // conversion can start.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            List<string> files = new List<string>();
            foreach (string name in new[] { "a", "b" })
            {
                files.Add(Path.Combine(folder, name + ".mp3"));
                // Each input is a 2-second 440 Hz sine tone written straight to mp3.
                Run("ffmpeg", "-nostdin -loglevel error -f lavfi -i sine=frequency=440:duration=2 \"" + files[files.Count - 1] + "\"");
            }
            // A tempo of 200 plays twice as fast, so 2 seconds shrink to about 1. The range 0.9 to
            // 1.2 allows for mp3 padding. The MP3Sound preset decides the rate, and the probe
            // expects 22050 rather than the 44100 passed here.
            ConversionSettings.SetTempo(200);
            ConversionSettings.SetQuality(SpeedonQuality.MP3Sound, 44100, 128);
            ConversionSettings.SetMoveConvertedFiles(false);
            ConversionSettings.SetFilenamePattern(FilenamePattern.FilenameTempotPercent, "");
            using (MainForm main = new MainForm())
            {
                List<string> outputs = main.ConvertFiles(files);
                Assert.Equal(new[] { Path.Combine(folder, "Tempo_200%_a.mp3"), Path.Combine(folder, "Tempo_200%_b.mp3") }, outputs);
                foreach (string output in outputs)
                {
                    // With csv=p=0, ffprobe prints the stream's sample rate on the first line and
                    // the format duration on the second.
                    string[] probe = Run("ffprobe", "-v error -show_entries stream=sample_rate:format=duration -of csv=p=0 \"" + output + "\"").Split('\n');
                    Assert.Equal("22050", probe[0].Trim());
                    Assert.InRange(double.Parse(probe[1], CultureInfo.InvariantCulture), 0.9, 1.2);
                }
                // Tempo_200%_a.mp3 already exists from the first run, so the new output is
                // numbered " (1)" rather than overwriting it.
                Assert.Equal(new[] { Path.Combine(folder, "Tempo_200%_a (1).mp3") }, main.ConvertFiles(files.GetRange(0, 1)));
            }
        }
        finally
        {
            Directory.SetCurrentDirectory(current);
            Directory.Delete(folder, true);
        }
    }

    private static string Run(string tool, string arguments)
    {
        ProcessStartInfo info = new ProcessStartInfo(tool, arguments);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        using (Process process = Process.Start(info))
        {
            // Reading all of standard output before waiting stops the tool from blocking on a full
            // pipe. The exit code check makes any tool failure fail the test.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }
}
