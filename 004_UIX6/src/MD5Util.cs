/*
 * Computes MD5 digests of a byte array or a file's contents as lowercase hex strings, logging any
 * exception and returning null instead.
 */
using System;
using System.IO;
using System.Security.Cryptography;

public class MD5Util
{
    public static string BuildStringMd5(byte[] bytes)
    {
        string result = null;
        try
        {
            result = FormatMD5(MD5.Create().ComputeHash(bytes));
        }
        catch (Exception e)
        {
            Logger.Error(e.Message + "\n[Track]" + e.StackTrace);
        }
        return result;
    }

    public static string BuildFileMd5(string filename)
    {
        string result = null;
        try
        {
            using (FileStream file = File.OpenRead(filename))
            {
                result = FormatMD5(MD5.Create().ComputeHash(file));
            }
        }
        catch (Exception e)
        {
            Logger.Error(e.Message + "\n[Track]" + e.StackTrace);
        }
        return result;
    }

    public static string FormatMD5(byte[] data)
    {
        // BitConverter gives uppercase pairs joined by hyphens, so bytes AB 01 become "AB-01" and
        // then "ab01".
        return BitConverter.ToString(data).Replace("-", "").ToLower();
    }

}
