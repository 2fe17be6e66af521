/*
 * Holds the user's tempo, conversion quality, output and file naming choices as typed properties
 * over the settings provider's string-keyed store. Each property reads and writes the entry with
 * its own name, and the provider turns the DefaultSettingValue string into the property's type. A
 * read casts the stored value, so an entry of another type throws InvalidCastException. As with
 * any ApplicationSettingsBase, changes persist only once Save is called.
 */
using System.Configuration;

/// <summary>
/// The user's settings, kept by the .NET settings provider.
/// </summary>
internal sealed class Settings : ApplicationSettingsBase
{
    /// <summary>
    /// Synchronized wraps the single shared instance so that threads can read and write it
    /// together.
    /// </summary>
    private static Settings defaultInstance = (Settings)Synchronized(new Settings());

    public static Settings Default
    {
        get { return defaultInstance; }
    }

    [UserScopedSetting, DefaultSettingValue("150")]
    public decimal Tempo
    {
        get { return (decimal)this["Tempo"]; }
        set { this["Tempo"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("False")]
    public bool MoveConvertedFiles
    {
        get { return (bool)this["MoveConvertedFiles"]; }
        set { this["MoveConvertedFiles"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("")]
    public string OutputFolder
    {
        get { return (string)this["OutputFolder"]; }
        set { this["OutputFolder"] = value; }
    }

    /// <summary>
    /// Holds a SpeedonQuality as its int value, so the default of 1 is MP3Sound.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("1")]
    public int Quality
    {
        get { return (int)this["Quality"]; }
        set { this["Quality"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("44100")]
    public int Frequency
    {
        get { return (int)this["Frequency"]; }
        set { this["Frequency"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("128")]
    public int Bitrate
    {
        get { return (int)this["Bitrate"]; }
        set { this["Bitrate"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("1")]
    public int FilenamePattern
    {
        get { return (int)this["FilenamePattern"]; }
        set { this["FilenamePattern"] = value; }
    }

    /// <summary>
    /// In this pattern $t becomes the tempo and $f the source file name, so a tempo of 150 and the
    /// file "song" give "Tempo_150%_song.mp3".
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("Tempo_$t%_$f.mp3")]
    public string FilenamePatternString
    {
        get { return (string)this["FilenamePatternString"]; }
        set { this["FilenamePatternString"] = value; }
    }
}
