/*
 * Encrypts and decrypts strings with DES, and folds a string into a 32-bit number built from its
 * MD5 digest. Encrypt outputs Base64, which Decrypt reverses given the same key string. On any
 * failure either method returns its input unchanged.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

public static class DESUtils
{
	// 加密
	public static string Encrypt(string str, string encryptKey)
	{
		try
		{
			// The key's UTF-16 bytes serve as both DES key and IV, so the key must come to 8
			// bytes, i.e. 4 characters. Otherwise creating the encryptor throws and the plain
			// input is returned.
			byte[] rgbKey = Encoding.Unicode.GetBytes(encryptKey);

			byte[] inputBytes = Encoding.Unicode.GetBytes(str);

			DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();

			MemoryStream mStream = new MemoryStream();

			CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbKey), CryptoStreamMode.Write);

			cStream.Write(inputBytes, 0, inputBytes.Length);

			cStream.FlushFinalBlock();

			byte[] result = mStream.ToArray();

			cStream.Close();
			mStream.Close();

			return System.Convert.ToBase64String(result);
		}
		catch
		{
			return str;
		}
	}

	public static uint GetMD5HashValue(string value)
	{
		byte[] vBytes = Encoding.Unicode.GetBytes(value);
		byte[] output = MD5.Create().ComputeHash(vBytes);

		uint re = 0;

		// Reads overlapping 4-byte little-endian windows at offsets 0, 3, 6, 9, 12 and 15 of the
		// 16-byte digest, with zeros past the end, and sums them with wraparound. The window at
		// offset 15 adds only its one byte.
		for (int i = 0; i < output.Length; i+=3)
		{
			int v1 = i < output.Length ? output[i] : 0;
			int v2 = i + 1 < output.Length ? output[i + 1] : 0;
			int v3 = i + 2 < output.Length ? output[i + 2] : 0;
			int v4 = i + 3 < output.Length ? output[i + 3] : 0;

			uint vv = (uint)((v1) | (v2 << 8) | (v3 << 16) | (v4 << 24));

			re += vv;
		}

		return re;
	}

	// 解密
	public static string Decrypt(string str, string encryptKey)
	{
		try
		{
			byte[] rgbKey = Encoding.Unicode.GetBytes(encryptKey);

			byte[] inputBytes = System.Convert.FromBase64String(str);

			DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();

			MemoryStream mStream = new MemoryStream();

			CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbKey), CryptoStreamMode.Write);

			cStream.Write(inputBytes, 0, inputBytes.Length);

			cStream.FlushFinalBlock();

			byte[] result = mStream.ToArray();

			cStream.Close();
			mStream.Close();

			return Encoding.Unicode.GetString(result);
		}
		catch
		{
			return str;
		}
	}
}
