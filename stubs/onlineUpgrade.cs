// Stand-in for the maker's online upgrade library. It reads the latest version from an update
// manifest, compares it with the running program's version and tells the user. The manifest's
// address is the ONLINE_UPGRADE_MANIFEST environment variable, or by default
// stubs/upgrade-manifest.xml seen from the program's working directory (src/bin/Debug).
// A manifest looks like <upgrade><version>1.2.3.4</version></upgrade>.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace onlineUpgrade
{
	public class fspub_OnlineUpgrade
	{
		private readonly string _prodFullName;
		private readonly Form _owner;
		private readonly string[] _runUpdate;

		public fspub_OnlineUpgrade(string prodName, string prodFullName, string lang, bool silent, Form owner, string[] runUpdate)
		{
			_prodFullName = prodFullName;
			_owner = owner;
			_runUpdate = runUpdate;
		}

		public void startOnlineUpgrade()
		{
			string manifest = Environment.GetEnvironmentVariable("ONLINE_UPGRADE_MANIFEST");
			if (string.IsNullOrEmpty(manifest))
			{
				manifest = Path.GetFullPath("../../../stubs/upgrade-manifest.xml");
			}
			Version running = _owner.GetType().Assembly.GetName().Version;
			Version latest;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(manifest);
				latest = new Version(doc.SelectSingleNode("//version").InnerText.Trim());
			}
			catch (Exception e)
			{
				MessageBox.Show(_owner, "The update manifest could not be read: " + e.Message, _prodFullName);
				return;
			}
			if (latest <= running)
			{
				MessageBox.Show(_owner, _prodFullName + " " + running + " is up to date.", _prodFullName);
				return;
			}
			if (MessageBox.Show(_owner, "Version " + latest + " of " + _prodFullName + " is available (this is " + running + "). Upgrade now?",
				_prodFullName, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				_runUpdate[0] = "true";
			}
		}
	}
}
