using System;
using System.Security.Cryptography;
using System.Text;

namespace BRATEZA.Encryption
{
	/// <summary>
	/// Symmetric encryption of stored text (AES with the key held here). The cipher text is Base64
	/// of a random IV followed by the encrypted UTF-8 bytes.
	/// </summary>
	public class CCrypt
	{
		private static readonly byte[] sm_abKey = Encoding.ASCII.GetBytes("BRATEZA.DataStorage.CCrypt.Key32");

		public string EncryptString(string sText)
		{
			using (Aes oAes = Aes.Create())
			{
				oAes.Key = sm_abKey;
				byte[] abIV = oAes.IV;
				byte[] abCipher = oAes.EncryptCbc(Encoding.UTF8.GetBytes(sText), abIV);
				byte[] abResult = new byte[abIV.Length + abCipher.Length];
				abIV.CopyTo(abResult, 0);
				abCipher.CopyTo(abResult, abIV.Length);
				return Convert.ToBase64String(abResult);
			}
		}

		public string DecryptString(string sCipherText)
		{
			byte[] abData = Convert.FromBase64String(sCipherText);
			using (Aes oAes = Aes.Create())
			{
				oAes.Key = sm_abKey;
				int iIVLength = oAes.BlockSize / 8;
				byte[] abPlain = oAes.DecryptCbc(abData.AsSpan(iIVLength), abData.AsSpan(0, iIVLength));
				return Encoding.UTF8.GetString(abPlain);
			}
		}
	}
}
