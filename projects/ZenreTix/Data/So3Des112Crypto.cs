using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.Data
{
	/// <summary>
	/// Two-key triple DES (112-bit key) that the database uses for the strings it keeps encrypted.
	/// The key is the MD5 hash of the database's central tag, so every installation of the same
	/// central database reads the others' data. The eight-byte IV stands before the cipher text.
	/// </summary>
	internal sealed class So3Des112Crypto
	{
		private readonly byte[] _key;

		public So3Des112Crypto(string keySeed)
		{
			using (MD5 md5 = MD5.Create())
				_key = md5.ComputeHash(Encoding.Unicode.GetBytes(keySeed ?? string.Empty));
		}

		/// <summary>
		/// Encrypts the data; with <paramref name="randomIv"/> the same data gives a different text
		/// each time, else the IV is all zeroes.
		/// </summary>
		public byte[] Encrypt(byte[] data, bool randomIv)
		{
			using (TripleDES des = Create())
			{
				byte[] iv = new byte[8];
				if (randomIv)
				{
					using (RandomNumberGenerator random = RandomNumberGenerator.Create())
						random.GetBytes(iv);
				}
				des.IV = iv;
				using (MemoryStream ms = new MemoryStream())
				{
					ms.Write(iv, 0, iv.Length);
					using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
						cs.Write(data, 0, data.Length);
					return ms.ToArray();
				}
			}
		}

		public byte[] Decrypt(byte[] data)
		{
			using (TripleDES des = Create())
			{
				byte[] iv = new byte[8];
				Array.Copy(data, iv, iv.Length);
				des.IV = iv;
				using (ICryptoTransform decryptor = des.CreateDecryptor())
					return decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
			}
		}

		private TripleDES Create()
		{
			TripleDES des = TripleDES.Create();
			des.Key = _key;
			des.Mode = CipherMode.CBC;
			des.Padding = PaddingMode.PKCS7;
			return des;
		}
	}
}
