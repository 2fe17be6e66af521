/*
 * Holds the conversion preferences in static fields that the static constructor loads once from
 * Settings.Default. Each setter updates its field, copies the value into Settings.Default and
 * calls Save, so getters read only the cached fields after startup. Frequency and bitrate come
 * from a fixed table for each quality preset, and the stored manual values apply only when the
 * quality is Manual. Filename patterns resolve the same way, with Custom in place of Manual.
 * GetOutputFilename expands $-tags in the chosen pattern to build the output file name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

internal static class ConversionSettings
{
    static ConversionSettings()
    {
        // Only these two presets have entries. Manual is answered before any lookup, and any other
        // quality value would raise KeyNotFoundException at the dictionary lookup.
        qualityToFrequency = new Dictionary<SpeedonQuality, int>() { { SpeedonQuality.CDSound, 44100 }, { SpeedonQuality.MP3Sound, 22050 } };
        qualityToBitrate = new Dictionary<SpeedonQuality, int>() { { SpeedonQuality.CDSound, 192 }, { SpeedonQuality.MP3Sound, 32 } };

        tempo = Settings.Default.Tempo;
        moveConvertedFiles = Settings.Default.MoveConvertedFiles;
        outputFolder = Settings.Default.OutputFolder;
        // An empty stored folder falls back to the user's Personal folder. The fallback lives only
        // in the field for this session, and Settings.Default keeps the empty string.
        if (outputFolder == "")
        {
            outputFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        // Enum settings are stored as ints and cast back without a range check.
        quality = (SpeedonQuality)Settings.Default.Quality;
        frequency = Settings.Default.Frequency;
        bitrate = Settings.Default.Bitrate;
        filenamePattern = (FilenamePattern)Settings.Default.FilenamePattern;
        filenamePatternString = Settings.Default.FilenamePatternString;
    }

    private static void Save()
    {
        try
        {
            // Any exception from Save is swallowed. After a failed write the new value still sits
            // in the field and in Settings.Default, but it is not persisted until a later Save
            // succeeds.
            Settings.Default.Save();
        }
        catch (Exception)
        {
        }

    }

    public static SpeedonQuality GetQuality()
    {
        return quality;
    }

    /// <summary>
    /// The manual frequency and bitrate are stored even when the preset ignores them, so a later
    /// switch to Manual uses them. This writes the settings three times, once in each setter and
    /// once here.
    /// </summary>
    public static void SetQuality(SpeedonQuality value, int newFrequency, int newBitrate)
    {
        quality = value;
        SetFrequency(newFrequency);
        SetBitrate(newBitrate);
        Settings.Default.Quality = (int)quality;
        Save();
    }

    public static void SetFrequency(int value)
    {
        frequency = value;
        Settings.Default.Frequency = frequency;
        Save();
    }

    public static void SetBitrate(int value)
    {
        bitrate = value;
        Settings.Default.Bitrate = bitrate;
        Save();
    }

    public static int GetBitrate()
    {
        return GetBitrate(GetQuality());
    }

    public static int GetBitrate(SpeedonQuality value)
    {
        return GetBitrate(value, bitrate);
    }

    /// <summary>
    /// Manual returns the caller's value; every other quality comes from the table. For example,
    /// CDSound gives 192 whatever manualBitrate is.
    /// </summary>
    public static int GetBitrate(SpeedonQuality value, int manualBitrate)
    {
        if (value == SpeedonQuality.Manual)
        {
            return manualBitrate;
        }

        return qualityToBitrate[value];
    }

    public static int GetFrequency()
    {
        return GetFrequency(GetQuality());
    }

    public static int GetFrequency(SpeedonQuality value)
    {
        return GetFrequency(value, frequency);
    }

    /// <summary>
    /// Follows the same rule as GetBitrate: MP3Sound yields 22050, and only Manual uses
    /// manualFrequency.
    /// </summary>
    public static int GetFrequency(SpeedonQuality value, int manualFrequency)
    {
        if (value == SpeedonQuality.Manual)
        {
            return manualFrequency;
        }

        return qualityToFrequency[value];
    }

    public static decimal GetTempo()
    {
        return tempo;
    }

    public static void SetTempo(decimal value)
    {
        tempo = value;
        Settings.Default.Tempo = tempo;
        Save();
    }

    public static bool GetMoveConvertedFiles()
    {
        return moveConvertedFiles;
    }

    public static void SetMoveConvertedFiles(bool value)
    {
        moveConvertedFiles = value;
        Settings.Default.MoveConvertedFiles = moveConvertedFiles;
        Save();
    }

    public static string GetOutputFolder()
    {
        return outputFolder;
    }

    /// <summary>
    /// This setter has no empty-string fallback. An empty value stays in use until the next start,
    /// when the static constructor replaces it.
    /// </summary>
    public static void SetOutputFolder(string value)
    {
        outputFolder = value;
        Settings.Default.OutputFolder = value;
        Save();
    }

    public static FilenamePattern GetFilenamePattern()
    {
        return filenamePattern;
    }

    /// <summary>
    /// Mirrors SetQuality by saving the custom string along with the pattern choice, so a later
    /// switch to Custom uses it.
    /// </summary>
    public static void SetFilenamePattern(FilenamePattern value, string patternString)
    {
        filenamePattern = value;
        SetFilenamePatternString(patternString);
        Settings.Default.FilenamePattern = (int)filenamePattern;
        Save();
    }

    public static string GetFilenamePatternString()
    {
        return GetFilenamePatternString(GetFilenamePattern());
    }

    public static string GetFilenamePatternString(FilenamePattern value)
    {
        return GetFilenamePatternString(value, filenamePatternString);
    }

    /// <summary>
    /// Custom returns customPattern unchanged; the other patterns come from patternStrings.
    /// </summary>
    public static string GetFilenamePatternString(FilenamePattern value, string customPattern)
    {
        if (value == FilenamePattern.Custom)
        {
            return customPattern;
        }

        return patternStrings[value];
    }

    public static void SetFilenamePatternString(string value)
    {
        filenamePatternString = value;
        Settings.Default.FilenamePatternString = filenamePatternString;
        Save();
    }

    public static string GetOutputFilename(string filename, decimal tempoValue)
    {
        return GetOutputFilename(filename, tempoValue, GetFilenamePatternString());
    }

    /// <summary>
    /// Worked case: pattern "Tempo_$t%_$f.mp3" with filename "song" and tempo 150.0 gives
    /// "Tempo_150%_song.mp3", while a tempo of 87.5 gives "Tempo_87.5%_song.mp3".
    /// </summary>
    public static string GetOutputFilename(string filename, decimal tempoValue, string pattern)
    {
        if (Decimal.Truncate(tempoValue) == tempoValue)
        {
            //get rid of decimal points (and useless zeroes)
            tempoValue = Decimal.Truncate(tempoValue);
        }

        // ToString uses the current culture, so a fractional tempo may be written with a comma as
        // the decimal separator.
        string tempoString = tempoValue.ToString();
        // Each match is "$" plus the next character, taken left to right without overlap. So "$$f"
        // becomes "$f" rather than the filename, and a lone trailing "$" is left alone. ToLower
        // makes "$F" and "$T" work like "$f" and "$t".
        return Regex.Replace(pattern, @"\$(.)", delegate(Match match)
        {
            string tag = match.Groups[1].ToString().ToLower();
            switch (tag)
            {
                case "f":
                    return filename;
                case "t":
                    return tempoString;
                case "$":
                    return "$";
                default:
                    // Unknown tags such as "$x" are kept exactly as written.
                    return match.ToString();
            }
        });
    }

    /// <summary>
    /// These fields cache Settings.Default so that getters need no store access, and the setters
    /// keep the two in step.
    /// </summary>
    private static decimal tempo;
    private static bool moveConvertedFiles;
    private static string outputFolder;

    private static SpeedonQuality quality;
    private static int frequency;
    private static int bitrate;
    private static FilenamePattern filenamePattern;
    private static string filenamePatternString;

    /// <summary>
    /// Custom has no entry because GetFilenamePatternString returns the custom string before it
    /// reaches this lookup.
    /// </summary>
    private static Dictionary<FilenamePattern, string> patternStrings = new Dictionary<FilenamePattern, string> { { FilenamePattern.OriginalFilename, "$f.mp3" }, { FilenamePattern.FilenameTempotPercent, "Tempo_$t%_$f.mp3" }, { FilenamePattern.FilenameTempotPercentTrim, "$f_Tempo_$t%.mp3" } };
    private static Dictionary<SpeedonQuality, int> qualityToFrequency;
    private static Dictionary<SpeedonQuality, int> qualityToBitrate;
}
