/*
 * Checks the pure rules: tag expansion in output names, the quality presets, unique file names,
 * time formatting, string splitting, typed Options and progress percents. Test parallelization is
 * turned off for the whole assembly because these tests and JobTests share the registry key, the
 * current directory and the settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RulesTests
{
    [Fact]
    public void OutputFilenameExpandsTags()
    {
        Assert.Equal("Tempo_150%_song.mp3", ConversionSettings.GetOutputFilename("song", 150.00m, "Tempo_$t%_$f.mp3"));
        // $$ gives a literal $, so the T after it stays as it is. $F expands like $f, while the
        // unknown $q and a trailing lone $ are kept unchanged.
        Assert.Equal("$T-x-$q-$", ConversionSettings.GetOutputFilename("x", 200m, "$$T-$F-$q-$"));
        // A whole tempo such as 150.00 prints as 150, but 125.50 keeps its fractional form in the
        // current culture's format.
        Assert.Equal((125.50m).ToString() + ".mp3", ConversionSettings.GetOutputFilename("song", 125.50m, "$t.mp3"));
    }

    [Fact]
    public void PresetsIgnoreTheManualValues()
    {
        // The presets return fixed values and ignore the value passed in; only Manual passes it
        // through.
        Assert.Equal(44100, ConversionSettings.GetFrequency(SpeedonQuality.CDSound, 8000));
        Assert.Equal(32, ConversionSettings.GetBitrate(SpeedonQuality.MP3Sound, 320));
        Assert.Equal(8000, ConversionSettings.GetFrequency(SpeedonQuality.Manual, 8000));
        Assert.Equal(320, ConversionSettings.GetBitrate(SpeedonQuality.Manual, 320));
    }

    [Fact]
    public void UniqueFileNameNumbersTakenNames()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        string name = Path.Combine(folder, "out.mp3");
        Assert.Equal(name, Helper.UniqueFileName(name));
        File.WriteAllText(name, "");
        File.WriteAllText(Path.Combine(folder, "out (1).mp3"), "");
        // Both out.mp3 and out (1).mp3 are taken, so the next free number is 2.
        Assert.Equal(Path.Combine(folder, "out (2).mp3"), Helper.UniqueFileName(name));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void TimeSpanToStringAndSplit()
    {
        // Under an hour the result is m:ss. Past a day the hours are counted as totals, so 1 day
        // and 2 hours shows as 26.
        Assert.Equal("4:09", Helper.TimeSpanToString(new TimeSpan(0, 4, 9)));
        Assert.Equal("26:05:07", Helper.TimeSpanToString(new TimeSpan(1, 2, 5, 7)));
        // The last chunk may be shorter than the rest, and an empty string gives no chunks at all.
        Assert.Equal(new[] { "abc", "def", "g" }, Helper.Split("abcdefg", 3));
        Assert.Empty(Helper.Split("", 3));
    }

    [Fact]
    public void OptionsReadTypedValues()
    {
        Options options = new Options().Add("n", 1).Add("s", null);
        Assert.Equal(1, options.Integers["n"]);
        // A stored int is not converted when it is read as a double. SetDefault adds only keys
        // that are missing, so n stays 1 and s stays null.
        Assert.Throws<InvalidCastException>(() => options.Doubles["n"]);
        Assert.Throws<KeyNotFoundException>(() => options.Get<int>("missing"));
        options.SetDefault("n", 2).SetDefault("s", "x").SetDefault("d", 3);
        Assert.Equal("Options: {n: 1, s: null, d: 3}", options.ToString());
        Options copy = new Options(options);
        // The copy has its own entries, so changing the copy leaves the original's value null.
        copy.Strings["s"] = "changed";
        Assert.Null(options.Strings["s"]);
        Assert.Equal("changed", copy.String["s"]);
        // A value that is not a simple type prints as ~ followed by its type name.
        Assert.Equal("Options: {o: ~System.Object}", new Options().Add("o", new object()).ToString());
    }

    [Fact]
    public void ProgressPercentsTruncate()
    {
        using (ProgressForm progress = new ProgressForm())
        {
            // 37 of 80 is 46.25 %, which is cut down to 46. A maximum of 0 shows 0 % instead of
            // dividing by zero.
            progress.pbrSingle.Maximum = 80;
            progress.pbrSingle.Value = 37;
            progress.pbrTotal.Maximum = 0;
            progress.UpdatePercents();
            Assert.Equal("46 %", progress.Controls["lblSinglePercent"].Text);
            Assert.Equal("0 %", progress.Controls["lblTotalPercent"].Text);
        }
    }
}
