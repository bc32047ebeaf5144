/*
 * Provides reversible string encryption as Encrypt and Decrypt extension methods, using Rijndael
 * with a fixed key and IV so that text encrypted in one call can be decrypted in any later one.
 * Encryption turns the text's ASCII bytes into Base64 ciphertext, and decryption reverses both
 * steps.
 */
namespace ZenreTix.ErpSync.ConnectorWS
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;

	public static class ReversibleEncryptedString
	{
		/// <summary>
		/// Decrypt a string and return the result.
		/// </summary>
		public static String Decrypt(this String encryptedText)
			{ return DecryptString(encryptedText); }

		/// <summary>
		/// Encrypt a string and return the result.
		/// </summary>
		public static String Encrypt(this String text)
			{ return EncryptString(text); }

		static RijndaelManaged GetCryptoProvider()
		{
			RijndaelManaged provider; 

			provider = new RijndaelManaged();
			// The key and IV are the same on every call and the provider's default settings apply
			// (128-bit blocks, CBC, PKCS7 padding), so the same plaintext always yields the same
			// ciphertext.
			provider.Key = Convert.FromBase64String("BASE64_ENCRYPTION_KEY_PLACEHOLDER");
			provider.IV  = Convert.FromBase64String("BASE64_IV_PLACEHOLDER");
			return provider;
		}
		
		static string EncryptString(string plainText)
		{  
			RijndaelManaged provider;
			MemoryStream memoryStream;
			ICryptoTransform encryptor;
			CryptoStream cryptoStream;
			byte[] cipherTextBytes;
			int cipherTextLength;
			string cipherText;

			cipherText=null;
			memoryStream = new MemoryStream();
			provider = (RijndaelManaged) GetCryptoProvider();
			
			encryptor = provider.CreateEncryptor();
			cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
			// Text is encoded as ASCII, so only ASCII characters round-trip; any other character
			// comes back as '?'.
			byte[] plainTextBytes = Encoding.ASCII.GetBytes(plainText);
			
			cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
			// FlushFinalBlock writes the padded last block. With 16-byte blocks, a 5-byte text
			// gives 16 bytes, or 24 Base64 characters, and a 16-byte text gives 32 bytes, or 44
			// characters.
			cryptoStream.FlushFinalBlock();
			
			cipherTextBytes = new Byte[memoryStream.Length];
			cipherTextBytes = memoryStream.ToArray();
			
			cipherTextLength = cipherTextBytes.Length;

			memoryStream.Close();
			cryptoStream.Close();
			cipherText = Convert.ToBase64String(cipherTextBytes, 0, cipherTextLength);
			return (cipherText);
		}
		
		static string DecryptString(string cipherText)
		{
			RijndaelManaged provider;
			MemoryStream memoryStream;
			ICryptoTransform decryptor;
			CryptoStream cryptoStream;
			byte[] plainTextBytes;
			int plainTextLength;
			string plainText;
		
			plainText=string.Empty;
			memoryStream = new MemoryStream();
			provider = (RijndaelManaged) GetCryptoProvider();

			decryptor = provider.CreateDecryptor();
			cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write);
			
			try 
			{
				// Input that isn't valid Base64 throws FormatException, and ciphertext made with a
				// different key usually fails at FlushFinalBlock with a CryptographicException.
				// Either way the streams are closed and the exception reaches the caller.
				byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
				cryptoStream.Write(cipherTextBytes, 0, cipherTextBytes.Length);
				cryptoStream.FlushFinalBlock();
				plainTextBytes = new Byte[memoryStream.Length];
				plainTextBytes = memoryStream.ToArray();
				plainText = Encoding.ASCII.GetString(plainTextBytes, 0, plainTextBytes.Length);
			}
			finally
			{
				memoryStream.Close();
				cryptoStream.Close();
			}
		
			return plainText;
		}
	}
}
