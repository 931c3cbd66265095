/*
 * Makes 32-character alphanumeric keys and applies RC4, with Base64 helpers to carry bytes as
 * text. Every RC4 overload encodes strings as UTF-8 and reaches the byte-array Encrypt_RC4, so
 * running it twice with one key restores the data.
 */
using System.Security.Cryptography;

public class Crypto
{
    /// <summary>
    /// 62 characters: 26 upper-case letters, 10 digits and 26 lower-case letters.
    /// </summary>
    static string _zimu = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz";

    public static string GetRandomKey()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder(32);
        byte[] buffer = new byte[64];
        // 256 % 62 is 8, so limit is 248 = 4 × 62; bytes 248 to 255 are dropped so each character
        // comes from exactly four byte values, e.g. 5, 67, 129 and 191 all give 'F'.
        int limit = 256 - (256 % 62);
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            // Loops because rejected bytes can leave a 64-byte round short of 32 characters.
            while (sb.Length < 32)
            {
                rng.GetBytes(buffer);
                for (int i = 0; i < buffer.Length && sb.Length < 32; ++i)
                {
                    if (buffer[i] < limit)
                    {
                        sb.Append(_zimu[buffer[i] % 62]);
                    }
                }
            }
        }
        return sb.ToString();
    }

    private static string GetSeededRandomKey()
    {
        string str = "";
        for (int i = 0; i < 32; ++i)
        {
            str += _zimu[UnityEngine.Random.Range(0, 62)];
        }
        return str;
    }

    public static string GenSocketKey()
    {
        if (PlatformLaunch_Editor.encryptEnable && GameStart.IS_IN_EXAMINE)
        {
            // Reseeds Unity's global generator from four PlatformLaunch_Editor values, so an equal
            // seed gives an equal key; otherwise a cryptographic generator is used.
            UnityEngine.Random.InitState(Utils.GetNumberByStrings(PlatformLaunch_Editor.abVersion, PlatformLaunch_Editor.encryptKey,
                PlatformLaunch_Editor.classPrefix, PlatformLaunch_Editor.classSuffix));
            return GetSeededRandomKey();
        }

        return GetRandomKey();
    }

    //RC4加密
    public static byte[] Encrypt_RC4(string pwd, string data)
    {
        return Encrypt_RC4(System.Text.Encoding.UTF8.GetBytes(pwd), System.Text.Encoding.UTF8.GetBytes(data));
    }

    public static byte[] Encrypt_RC4(string pwd, byte[] data)
    {
        return Encrypt_RC4(System.Text.Encoding.UTF8.GetBytes(pwd), data);
    }

    public static byte[] Encrypt_RC4(byte[] pwd, byte[] data)
    {
        int a, i, j, k, tmp;

        int[] box = new int[256];
        int[] cipherBox = new int[256];
        byte[] cipher = new byte[data.Length];

        //开始初始化  
        for (i = 0; i < 256; i++)
        {
            // Key bytes repeat to fill 256 slots, e.g. a 3-byte key puts pwd[2] into box[5]; an
            // empty key throws DivideByZeroException here.
            box[i] = pwd[i % pwd.Length];
            cipherBox[i] = i;
        }

        //开始加密scramble the substitution table, in dependence of the key  
        for (j = i = 0; i < 256; i++)
        {
            j = (j + cipherBox[i] + box[i]) % 256;
            tmp = cipherBox[i];
            cipherBox[i] = cipherBox[j];
            cipherBox[j] = tmp;
        }

        // a is incremented before use, so the first swap uses index 1.
        for (a = j = i = 0; i < data.Length; i++)
        {
            a++;
            a %= 256;
            j += cipherBox[a];
            j %= 256;

            tmp = cipherBox[a];
            cipherBox[a] = cipherBox[j];
            cipherBox[j] = tmp;

            //获取密钥  
            k = cipherBox[((cipherBox[a] + cipherBox[j]) % 256)];
            cipher[i] = (byte)(data[i] ^ k);
        }
        return cipher;
    }

    //RC4解密  
    public static string Decrypt_RC4(string pwd, byte[] data)
    {
        byte[] res = Decrypt_RC4(System.Text.Encoding.UTF8.GetBytes(pwd), data);
        return System.Text.Encoding.UTF8.GetString(res);
    }

    public static byte[] Decrypt_RC4(byte[] pwd, byte[] data)
    {
        return Encrypt_RC4(pwd, data);
    }

    public static string EncodeBase64(byte[] bytes)
    {
        return System.Convert.ToBase64String(bytes);
    }

    public static byte[] DecodeBase64(string code)
    {
        return System.Convert.FromBase64String(code);
    }
}
