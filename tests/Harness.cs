using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>
	/// Runs Form1 as the program does: from a working directory laid out like src/bin/Debug, over a
	/// fresh copy of src's data, so the tracked files are never changed. Handlers are the form's own,
	/// called as its controls call them.
	/// </summary>
	[RequiresSTA]
	public abstract class Harness
	{
		protected static readonly string Repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "../.."));
		protected string Data;
		protected Form1 Form;
		private string _root;

		[SetUp]
		public void LayOut()
		{
			_root = Path.Combine(Path.GetTempPath(), "speechtimer-" + Guid.NewGuid().ToString("N"));
			Data = Path.Combine(_root, "src");
			foreach (string folder in new string[] { "imgs", "music", "help", "ads", "dll" })
			{
				Copy(Path.Combine(Repo, "src", folder), Path.Combine(Data, folder));
			}
			File.Copy(Path.Combine(Repo, "src/Settings.xml"), Path.Combine(Data, "Settings.xml"));
			File.Copy(Path.Combine(Repo, "src/skins.xml"), Path.Combine(Data, "skins.xml"));
			Directory.CreateDirectory(Path.Combine(Data, "bin/Debug"));
			Environment.CurrentDirectory = Path.Combine(Data, "bin/Debug");
			Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
			SetSetting("displayUserGuide", "False");
		}

		[TearDown]
		public void CloseAll()
		{
			foreach (Form open in new List<Form>(OpenForms()))
			{
				open.Dispose();
			}
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(_root, true);
		}

		protected static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
			{
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			}
			foreach (string folder in Directory.GetDirectories(from))
			{
				Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
			}
		}

		/// <summary>One of the program's own strings (Properties.Resources is internal).</summary>
		protected static string Res(string name)
		{
			return new System.Resources.ResourceManager("SpeechTimer.Properties.Resources", typeof(Form1).Assembly).GetString(name);
		}

		protected string Setting(string name)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(Data, "Settings.xml"));
			return doc.SelectSingleNode("//settings/" + name).InnerText;
		}

		protected void SetSetting(string name, string value)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(Data, "Settings.xml"));
			doc.SelectSingleNode("//settings/" + name).InnerText = value;
			doc.Save(Path.Combine(Data, "Settings.xml"));
		}

		/// <summary>Creates and shows the main window, which runs Form1_Load.</summary>
		protected Form1 Open()
		{
			Form = new Form1();
			Form.Show();
			Pump(100);
			return Form;
		}

		protected T Get<T>(string field)
		{
			return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
		}

		protected void Set(string field, object value)
		{
			typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
		}

		protected object Call(string method, params object[] args)
		{
			try
			{
				return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>Calls an event handler of the form, as its control does.</summary>
		protected void Click(string handler)
		{
			Call(handler, Form, EventArgs.Empty);
		}

		/// <summary>Calls a menu item's handler with that item as the sender.</summary>
		protected void ClickItem(string handler, string item)
		{
			Call(handler, Get<ToolStripMenuItem>(item), EventArgs.Empty);
		}

		protected static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			} while (DateTime.Now < end);
		}

		protected static List<Form> OpenForms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form open in Application.OpenForms)
			{
				forms.Add(open);
			}
			return forms;
		}

		/// <summary>
		/// Runs the action, answers every modal dialog it shows, and returns what they said: a
		/// message box's text, or another dialog's class name.
		/// </summary>
		protected static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK)
		{
			List<string> shown = new List<string>();
			Timer watch = new Timer();
			watch.Interval = 50;
			watch.Tick += delegate
			{
				foreach (Form open in OpenForms())
				{
					if (open.Modal && open.Visible)
					{
						FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						shown.Add(text != null ? (string)text.GetValue(open) : open.GetType().Name);
						open.DialogResult = answer;
					}
				}
			};
			watch.Start();
			try
			{
				action();
			}
			finally
			{
				watch.Dispose();
			}
			return shown;
		}

		/// <summary>
		/// Clicks OK in a message box that an add-on shows from its own AppDomain, which the form's
		/// domain cannot see: once the add-on's decrypted copy exists, the box is up, and its OK
		/// is the newest window of that name (the add-on's domain opens its own X connection).
		/// </summary>
		protected static void AnswerAddOnDialog(string decryptedFile)
		{
			string newestOk = "xdotool search --onlyvisible --name '^OK$' | sort -n | tail -1";
			string before = Shell(newestOk);
			new System.Threading.Thread(delegate()
			{
				for (int i = 0; i < 200 && !File.Exists(decryptedFile); i++)
				{
					System.Threading.Thread.Sleep(50);
				}
				for (int i = 0; i < 20 && File.Exists(decryptedFile); i++)
				{
					System.Threading.Thread.Sleep(500);
					string ok = Shell(newestOk);
					if (ok != "" && ok != before)
					{
						Shell("xdotool mousemove --window " + ok + " 10 10 click 1");
					}
				}
			}).Start();
		}

		private static string Shell(string command)
		{
			ProcessStartInfo start = new ProcessStartInfo("sh", "-c \"" + command + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			Process shell = Process.Start(start);
			string output = shell.StandardOutput.ReadToEnd().Trim();
			shell.WaitForExit();
			return output;
		}

		[DllImport("libc")]
		private static extern int dup(int fd);

		[DllImport("libc")]
		private static extern int dup2(int fd, int fd2);

		[DllImport("libc")]
		private static extern int close(int fd);

		/// <summary>
		/// What the action, the native stand-ins and the programs it starts write to standard
		/// error, waiting up to a second for text that has to appear.
		/// </summary>
		protected static string Stderr(Action action, string awaited = "")
		{
			string path = Path.GetTempFileName();
			using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
			{
				int saved = dup(2);
				dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
				try
				{
					action();
					for (int i = 0; i < 100 && !ReadShared(path).Contains(awaited); i++)
					{
						Pump(10);
					}
				}
				finally
				{
					dup2(saved, 2);
					close(saved);
				}
			}
			string text = ReadShared(path);
			File.Delete(path);
			return text;
		}

		private static string ReadShared(string path)
		{
			using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
