/*
 * Static helpers for folder lookups, slash-joined paths, UTF-8 and Base64 conversion,
 * percent-encoding, UTC timestamps, HMAC-SHA256 signatures, a reversible nibble-swap encoding for
 * stored credentials, and message boxes titled with the application name. ComputeHmacSignature
 * chains EncodeUtf8, HMACSHA256, Base64 and UrlEncode. ChannelEditor's settings grid reads and
 * writes credentials through SwapNibblesDecode and SwapNibblesEncode. No state is kept.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

public sealed class AppDataPaths
{
    #region methods
    public AppDataPaths()
    {
    }
    public static string GetExecutableDirectory()
    {
        return (new FileInfo(Application.ExecutablePath)).DirectoryName;
    }
    public static string GetPersonalFolder()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }
    public static string GetAppDataFolder()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ResourceStrings.GetAppPathDefault());
    }
    /// <summary>
    /// Strips every leading and trailing slash or backslash from both parts and joins them with
    /// '/', so "/root/" and "\feeds" give "root/feeds"; a leading slash on path1 is lost too.
    /// </summary>
    public static string CombinePath(string path1, string path2)
    {
        return string.Format("{0}/{1}", path1.Trim('/', '\\'), path2.Trim('/', '\\'));
    }
    public static byte[] EncodeUtf8(string value)
    {
        return Encoding.UTF8.GetBytes(value);
    }
    public static string DecodeUtf8(byte[] value)
    {
        return Encoding.UTF8.GetString(value);
    }
    /// <summary>
    /// Null or empty input gives null, not an empty string; Base64Decode does the same.
    /// </summary>
    public static string Base64Encode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return null;
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
    }
    public static string Base64Decode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return null;
        return Encoding.UTF8.GetString(Convert.FromBase64String(value));
    }
    /// <summary>
    /// Works byte by byte on the UTF-8 form: the 66 unreserved ASCII characters pass through and
    /// every other byte becomes upper-case %XX, so a space gives "%20" and "é" (C3 A9) gives
    /// "%C3%A9".
    /// </summary>
    public static string UrlEncode(string value)
    {
        string unreserved = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-_.~";
        byte[] bytes = Encoding.UTF8.GetBytes(value);
        StringBuilder ret = new StringBuilder();
        for (int i = 0; i < bytes.Length; i++)
        {
            char ch = (char)bytes[i];
            if (unreserved.IndexOf(ch) == -1)
                ret.Append('%' + string.Format("{0:X2}", (int)ch));
            else
                ret.Append(ch);
        }
        return ret.ToString();
    }
    public static string GetUtcTimestamp()
    {
        DateTime time = DateTime.UtcNow;
        return string.Format("{0:0000}-{1:00}-{2:00}T{3:00}:{4:00}:{5:00}Z", time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
    }
    /// <summary>
    /// keyId is the HMAC key and value the message; the 32-byte MAC becomes 44 Base64 characters
    /// whose '+', '/' and '=' UrlEncode escapes, e.g. the trailing '=' becomes "%3D".
    /// </summary>
    public static string ComputeHmacSignature(string keyId, string value)
    {
        byte[] bytes = EncodeUtf8(value);
        byte[] key = EncodeUtf8(keyId);
        using (HMACSHA256 myHmacSha256 = new HMACSHA256(key))
        {
            return AppDataPaths.UrlEncode(Convert.ToBase64String(myHmacSha256.ComputeHash(bytes)));
        }
    }

    //---Password methods
    public static string SwapNibblesEncode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return null;
        byte[] data = EncodeUtf8(value);
        for (int i = 0, size = data.Length; i < size; i++)
        {
            // Swaps the high and low four bits, so 'A' (0x41) becomes 0x14; the swap undoes
            // itself, which is why SwapNibblesDecode repeats the same expression after Base64
            // decoding.
            data[i] = (byte)(((data[i] >> 4) & 0x0F) | ((data[i] & 0x0F) << 4));
        }
        return Convert.ToBase64String(data);
    }
    public static string SwapNibblesDecode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return null;
        byte[] data = Convert.FromBase64String(value);
        for (int i = 0, size = data.Length; i < size; i++)
        {
            data[i] = (byte)(((data[i] >> 4) & 0x0F) | ((data[i] & 0x0F) << 4));
        }
        return DecodeUtf8(data);
    }
    /// <summary>
    /// Reads the grid's non-public AccessibilityObject field by reflection and calls its non-public
    /// SetBool with flag; if either member is absent, InvokeMember throws.
    /// </summary>
    public static void InvokeGridMethod(PropertyGrid grid, int flag)
    {
        Type type = typeof(PropertyGrid);
        object accObj = type.InvokeMember("AccessibilityObject",
        BindingFlags.GetField | BindingFlags.NonPublic |
        BindingFlags.Instance, null, grid, null);
        accObj.GetType().InvokeMember("SetBool", BindingFlags.InvokeMethod |
        BindingFlags.NonPublic | BindingFlags.Instance, null, accObj,
        new object[] { flag });
    }
    public static void ShowInfoMessage(string message)
    {
        MessageBox.Show(message, ResourceStrings.GetAppPathDefault(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    public static bool ConfirmYesNo(string message)
    {
        // Button2 makes No the default, so pressing Enter declines; only an explicit Yes returns
        // true.
        DialogResult result = MessageBox.Show(message, ResourceStrings.GetAppPathDefault(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        return result == DialogResult.Yes;
    }
    #endregion
}
