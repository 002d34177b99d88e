using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SpeechTimerAddOns
{
	/// <summary>
	/// The build step after SpeechTimer.exe is compiled, as the release was made:
	///   Seal.exe SpeechTimer.exe addOnFolder dllFolder
	/// appends to the executable the 32-byte trailer that Form1.btnOk_Click and compareExe check
	/// (unless it already has a valid one), copies compareExe.dll to the dll folder, and writes
	/// statTim.dll, initTimer.dll and slowDown.dll there encrypted as Form1.DecFS decrypts them,
	/// with the key Form1 derives from that trailer.
	/// </summary>
	public static class Seal
	{
		public static int Main(string[] args)
		{
			string exe = args[0], addOns = args[1], dlls = args[2];
			if (!new compareExe.LoadCompareExe().CalcMainProgram(exe))
			{
				byte[] hash = MD5.Create().ComputeHash(File.ReadAllBytes(exe));
				for (int i = 0; i < hash.Length; i++)
				{
					hash[i] = (byte)((hash[i] >> 3) | (hash[i] << 5));
				}
				byte[] text = Encoding.UTF8.GetBytes(Convert.ToBase64String(hash));
				byte[] desKey = Encoding.ASCII.GetBytes("KEY1HERE");
				byte[] trailer = new DESCryptoServiceProvider().CreateEncryptor(desKey, desKey).TransformFinalBlock(text, 0, text.Length);
				using (FileStream stream = new FileStream(exe, FileMode.Append))
				{
					stream.Write(trailer, 0, trailer.Length);
				}
			}
			byte[] file = File.ReadAllBytes(exe);
			byte[] trailerHash = MD5.Create().ComputeHash(file, file.Length - 32, 32);
			byte[] key = new byte[8];
			for (int j = 0; j < 8; j++)
			{
				key[j] = (byte)((trailerHash[j * 2] + trailerHash[j * 2 + 1]) % 255);
			}
			byte[] iv = new byte[8] { 0x1f, 0x3d, 0x5a, 0x70, 0x9b, 0x82, 0xc6, 0xe4 };
			Directory.CreateDirectory(dlls);
			File.Copy(Path.Combine(addOns, "compareExe.dll"), Path.Combine(dlls, "compareExe.dll"), true);
			foreach (string name in new string[] { "statTim.dll", "initTimer.dll", "slowDown.dll" })
			{
				byte[] plain = File.ReadAllBytes(Path.Combine(addOns, name));
				byte[] encrypted = new DESCryptoServiceProvider().CreateEncryptor(key, iv).TransformFinalBlock(plain, 0, plain.Length);
				File.WriteAllBytes(Path.Combine(dlls, name), encrypted);
			}
			return 0;
		}
	}
}
