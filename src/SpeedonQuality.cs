/// <summary>
/// The conversion quality; stored in the settings as its int value.
/// </summary>
internal enum SpeedonQuality
{
    CDSound = 0,
    MP3Sound = 1,
    Manual = 2
}
