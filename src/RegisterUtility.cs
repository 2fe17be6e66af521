using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// Checks and stores the registration (name and serial) under Global.RegistryKey.
/// </summary>
internal static class RegisterUtility
{
    /// <summary>
    /// True only when the serial is exactly the one that belongs to the name. An empty name or
    /// serial never passes.
    /// </summary>
    public static bool IsValid(string name, string serial)
    {
        if (String.IsNullOrEmpty(name) || String.IsNullOrEmpty(serial))
        {
            return false;
        }

        byte[] hash;
        using (SHA1 sha1 = SHA1.Create())
        {
            hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(name + Global.ProductName));
        }
        string digits = BitConverter.ToString(hash).Replace("-", "").Substring(0, 20).ToUpperInvariant();
        return serial == String.Join("-", Helper.Split(digits, 5));
    }

    public static void Register(string name, string serial)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Global.RegistryKey))
        {
            key.SetValue("Name", name);
            key.SetValue("Serial", serial);
        }
    }
}
