/*
 * Static helpers: a random generator seeded from the current time, and a hex dump of a byte array.
 */
using System;

public class Util
{
    public static System.Random CreateRandom()
    {
        System.DateTime curDate = System.DateTime.Now;
        long curTicks = curDate.Ticks;
        return new System.Random(((int)(curTicks & 0xFFFFFFFFL)) | ((int)(curTicks >> 32)));
    }

    /// <summary>
    /// Each byte is written in hex without padding and joined by dashes; {0x0A, 0xFF} gives "len:2
    /// : A-FF".
    /// </summary>
    public static string DumpBytes(byte[] bytes)
    {
        string dstr = " : ";
        for (int i = 0; i< bytes.Length; i++)
        {
            dstr += bytes[i].ToString("X");
            if (i<(bytes.Length - 1))
            {
                dstr += "-";
            }
        }
        return "len:" + bytes.Length.ToString() + dstr;
    }
}
