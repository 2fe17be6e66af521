/*
 * Gathers the application's fixed product data, links, trial and timing limits, tempo bounds, and
 * the lists of sample rates and bitrates, as constants and static fields shared across the
 * program.
 */
using System.ComponentModel;

internal static class Global
{
    public const string Version = "2.75";
    public const string Revision = "11";
    public const string CopyrightYear = "2008";
    public const string WebsiteShort = "www.tempo-shop.example";
    public const string ProductName = "SpeedUpMyMp3";
    public const string CompanyName = "Example Sales Inc.";
    public const string DeveloperName = "DORSAREL";
    public const string ShortcutDescription = "tempo-shop.example";
    public const string WebsiteUrl = "http://www.tempo-shop.example";
    public const string OrderUrl = "https://secure.bmtmicro.com/servlets/Orders.ShoppingCart?CID=YOUR_CID&PRODUCTID=YOUR_PRODUCT_ID";
    public const string SupportUrl = "http://www.tempo-shop.example";
    public const string SupportEmail = "support@tempo-shop.example";
    public const string RegistryKey = "Software\\SpeedUpMyMp3";

    public const int TrialDays = 7;
    public const string ErrorReportProxy = null;
    public const string ErrorReportUrl = "http://www.error-reports.example/error-report/m3sc";
    public const int ReminderInterval = 15;
    public static readonly decimal MinTempo = 50m;

    //max
    public static readonly decimal MaxTempo = 400m;
    /// <summary>
    /// 3 × 3600 = 10800 seconds, which is three hours.
    /// </summary>
    public const int ConversionTimeoutSeconds = 3 * 3600;

    public static ComponentResourceManager CustomResources = new ComponentResourceManager(typeof(M3SC.DorsarelCustomResources));
    /// <summary>
    /// The list includes 22050 and 44100, the two preset frequencies in ConversionSettings.
    /// </summary>
    public static int[] Frequencies = new int[] { 8000, 11025, 12000, 16000, 22050, 24000, 32000, 44100, 48000 };
    /// <summary>
    /// The list includes 32 and 192, the two preset bitrates in ConversionSettings.
    /// </summary>
    public static int[] Bitrates = new int[] { 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
}
