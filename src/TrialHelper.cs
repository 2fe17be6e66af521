using System;
using System.Globalization;
using Microsoft.Win32;

/// <summary>
/// The trial period: its start is kept under Global.RegistryKey.
/// </summary>
internal static class TrialHelper
{
    private const string StartValue = "TrialStart";
    private const string StartFormat = "yyyy-MM-dd";

    /// <summary>
    /// True only for a registered copy: a stored name and serial that RegisterUtility accepts.
    /// </summary>
    public static bool ExpiredCall()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Global.RegistryKey))
        {
            return key != null && RegisterUtility.IsValid(key.GetValue("Name") as string, key.GetValue("Serial") as string);
        }
    }

    /// <summary>
    /// Called before the reminder shows: the first call stores today as the start of the trial.
    /// </summary>
    public static void ShowCall()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Global.RegistryKey))
        {
            if (key.GetValue(StartValue) == null)
            {
                key.SetValue(StartValue, DateTime.Today.ToString(StartFormat, CultureInfo.InvariantCulture));
            }
        }
    }

    /// <summary>
    /// Global.TrialDays less the whole days since the start; below zero the trial has expired.
    /// </summary>
    public static int DaysLeft()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Global.RegistryKey))
        {
            string start = key == null ? null : key.GetValue(StartValue) as string;
            if (start == null)
            {
                return Global.TrialDays;
            }
            return Global.TrialDays - (DateTime.Today - DateTime.ParseExact(start, StartFormat, CultureInfo.InvariantCulture)).Days;
        }
    }
}
