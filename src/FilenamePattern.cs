/// <summary>
/// The output file name pattern; stored in the settings as its int value.
/// </summary>
internal enum FilenamePattern
{
    OriginalFilename = 0,
    FilenameTempotPercent = 1,
    FilenameTempotPercentTrim = 2,
    Custom = 3
}
