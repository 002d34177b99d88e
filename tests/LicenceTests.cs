/*
 * Tests the genuine-program check at OK and the encrypted add-ons. For the check, the test build's
 * folder is copied into a fresh folder under Data and a given executable is written over
 * SpeechTimer.exe. OK then runs inside a new AppDomain based on that folder, so Form1 is loaded
 * from those bytes, and CopyRun reports back across the domain boundary whether the form disposed
 * itself. For the add-ons, each one is decrypted with the form's own DecFS under a key derived
 * from the executable's last 32 bytes. It is then loaded into a separate domain through the
 * program's proxy types, and the test checks the controls it changes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>
	/// The genuine-program check at OK, and the registered add-ons, which are reached only with a
	/// registration code: none exists, so they are called directly, as the program calls them.
	/// </summary>
	[TestFixture]
	public class LicenceTests : Harness
	{
		/// <summary>Runs OK in a domain that loaded another copy of the executable.</summary>
		public class CopyRun : MarshalByRefObject
		{
			/// <summary>
			/// Runs inside the copy's domain, so Form1 here is the type loaded from the written
			/// executable; it uses plain reflection because the harness helpers work on the
			/// harness's own Form field.
			/// </summary>
			public bool OkCloses()
			{
				Form1 form = new Form1();
				form.Show();
				Application.DoEvents();
				BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
				// The same calls run in the same order for both executables, so only the
				// executable's bytes differ between the two runs.
				typeof(Form1).GetMethod("menuItem20_Click", any).Invoke(form, new object[] { form, EventArgs.Empty });
				((TextBox)typeof(Form1).GetField("tbxMin", any).GetValue(form)).Text = "01";
				typeof(Form1).GetMethod("btnOk_Click", any).Invoke(form, new object[] { form, EventArgs.Empty });
				// IsDisposed is read before the Dispose below, which would otherwise make it true
				// in every case.
				bool closed = form.IsDisposed;
				form.Dispose();
				return closed;
			}
		}

		private bool OkClosesWith(byte[] executable)
		{
			// A fresh GUID per call keeps the genuine and changed runs in separate folders; both
			// sit under Data and go with it at teardown.
			string folder = Path.Combine(Data, Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(Form1).Assembly.Location)))
			{
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
			}
			File.WriteAllBytes(Path.Combine(folder, "SpeechTimer.exe"), executable);
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = folder;
			// With ApplicationBase set to the copied folder, the new domain resolves
			// SpeechTimer.exe and SpeechTimer.Tests.dll from there instead of from the test's own
			// folder.
			AppDomain domain = AppDomain.CreateDomain("copy", null, setup);
			try
			{
				return ((CopyRun)domain.CreateInstanceFromAndUnwrap(Path.Combine(folder, "SpeechTimer.Tests.dll"), typeof(CopyRun).FullName)).OkCloses();
			}
			finally
			{
				// Unloading the domain releases the assemblies it loaded from the copy, even when
				// OkCloses throws.
				AppDomain.Unload(domain);
			}
		}

		[Test]
		public void AnExecutableWithOneByteChangedClosesAtOk()
		{
			byte[] genuine = File.ReadAllBytes(typeof(Form1).Assembly.Location);
			Assert.IsFalse(OkClosesWith(genuine));
			byte[] changed = (byte[])genuine.Clone();
			// XOR with 1 flips the lowest bit of exactly one byte, the middle one: in a 1000-byte
			// file that is index 500.
			changed[changed.Length / 2] ^= 1;
			Assert.IsTrue(OkClosesWith(changed));
		}

		[Test]
		public void CompareExeAcceptsOnlyTheSealedProgram()
		{
			compareExe.LoadCompareExe check = new compareExe.LoadCompareExe();
			string genuine = typeof(Form1).Assembly.Location;
			Assert.IsTrue(check.CalcMainProgram(genuine));
			string copy = Path.Combine(Data, "copy.exe");
			byte[] bytes = File.ReadAllBytes(genuine);
			// Flipping the last byte changes the 32-byte trailer; a 32-byte file has a trailer
			// with nothing before it, and a missing path must give false rather than throw.
			bytes[bytes.Length - 1] ^= 1;
			File.WriteAllBytes(copy, bytes);
			Assert.IsFalse(check.CalcMainProgram(copy), "changed trailer");
			File.WriteAllBytes(copy, new byte[32]);
			Assert.IsFalse(check.CalcMainProgram(copy), "no body");
			Assert.IsFalse(check.CalcMainProgram(Path.Combine(Data, "missing.exe")), "missing file");
		}

		/// <summary>Decrypts an add-on of src/dll with the program's DecFS and the key it derives from the trailer.</summary>
		private string Decrypt(string name)
		{
			byte[] exe = File.ReadAllBytes(typeof(Form1).Assembly.Location);
			// The hash covers only the last 32 bytes. Each key byte sums two neighbouring hash
			// bytes modulo 255: hash bytes 200 and 100 give 300 % 255 = 45.
			byte[] hash = MD5.Create().ComputeHash(exe, exe.Length - 32, 32);
			byte[] key = new byte[8];
			for (int j = 0; j < 8; j++)
			{
				key[j] = (byte)((hash[j * 2] + hash[j * 2 + 1]) % 255);
			}
			string plain = Path.Combine(Data, "dll/" + name + "_decrypted.dll");
			// DecFS is an instance method of the form, so Decrypt needs a test that has already
			// called Open.
			Call("DecFS", key, Path.Combine(Data, "dll/" + name + ".dll"), plain);
			return plain;
		}

		[Test]
		public void RegisteredStartAndIncreaseRunFromTheEncryptedAddOns()
		{
			Open();
			Label timer = Get<Label>("lblTimer");
			// The add-ons run in their own domain. The controls passed in derive from
			// MarshalByRefObject, so they cross the boundary by reference and their changes are
			// seen here.
			AppDomain domain = AppDomain.CreateDomain("add-ons");
			try
			{
				string exe = typeof(Form1).Assembly.Location;
				ProxyObject start = (ProxyObject)domain.CreateInstanceFromAndUnwrap(exe, "SpeechTimer.ProxyObject");
				start.LoadAssembly(Decrypt("initTimer"));
				// setTimer gets the label, timer1, two menu items, the tool tip, a start of
				// 1:30:00, the start button and a language code; the assertions check that it
				// wrote the time, started timer1 and set the pause item's text.
				Assert.IsTrue(start.Invoke("initTimer.initTimerDll", "setTimer", new object[] { timer, Get<Timer>("timer1"),
					Get<ToolStripMenuItem>("menuItem23"), Get<ToolStripMenuItem>("toolStripMenuPause"), Get<ToolTip>("toolTipBtns"),
					new TimeSpan(1, 30, 0), Get<Button>("btnPanStart"), "CHS" }));
				Assert.AreEqual("1:30:00", timer.Text);
				Assert.IsTrue(Get<Timer>("timer1").Enabled);
				Assert.AreEqual(Res("menuItemPause"), Get<ToolStripMenuItem>("toolStripMenuPause").Text);

				ProxyObjectTimeSpan increase = (ProxyObjectTimeSpan)domain.CreateInstanceFromAndUnwrap(exe, "SpeechTimer.ProxyObjectTimeSpan");
				increase.LoadAssembly(Decrypt("slowDown"));
				// slowDown returns the new span, 1:30:00 plus one minute = 1:31:00, and also
				// writes it to the label.
				Assert.AreEqual(new TimeSpan(1, 31, 0), increase.Invoke("slowDown.slowDownDll", "setTimer", new object[] { new TimeSpan(1, 30, 0), timer }));
				Assert.AreEqual("1:31:00", timer.Text);
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
