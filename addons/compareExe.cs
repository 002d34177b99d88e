using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace compareExe
{
	/// <summary>
	/// Tells whether a file is the genuine program: its last 32 bytes are a trailer holding the
	/// MD5 of everything before it, each byte rotated right by 3, in Base64, DES-encrypted the way
	/// Form1.bsDPEncr encrypts (Form1.btnOk_Click reads it back with bsDPDryp).
	/// </summary>
	public class LoadCompareExe
	{
		public bool CalcMainProgram(string exePath)
		{
			try
			{
				byte[] file = File.ReadAllBytes(exePath);
				if (file.Length <= 32)
				{
					return false;
				}
				byte[] trailer = new byte[32];
				Array.Copy(file, file.Length - 32, trailer, 0, 32);
				byte[] key = Encoding.ASCII.GetBytes("KEY1HERE");
				DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
				CryptoStream stream = new CryptoStream(new MemoryStream(trailer), provider.CreateDecryptor(key, key), CryptoStreamMode.Read);
				byte[] stored = Convert.FromBase64String(new StreamReader(stream).ReadToEnd());
				byte[] actual = MD5.Create().ComputeHash(file, 0, file.Length - 32);
				for (int i = 0; i < 16; i++)
				{
					if ((byte)((stored[i] << 3) | (stored[i] >> 5)) != actual[i])
					{
						return false;
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
