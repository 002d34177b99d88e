using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>What goes through the stand-ins: sounds, the ad strip, the browser and online upgrade.</summary>
	[TestFixture]
	public class ServicesTests : Harness
	{
		[Test]
		public void RemindersAndTimeUpPlayTheirSounds()
		{
			Open();
			// One tick from 2:01 is expected to reach the first reminder and play remind1.wav.
			Set("_localTimer", new TimeSpan(0, 2, 1));
			string played = Stderr(() => Click("timer1_Tick"), "PlaySound");
			StringAssert.Contains("PlaySound " + Path.Combine(Data, "music/remind1.wav") + " flags=131091", played);
			// From one second the tick reaches zero, so timeUp.wav plays and timer1 stops.
			Set("_localTimer", new TimeSpan(0, 0, 1));
			played = Stderr(() => Click("timer1_Tick"), "PlaySound");
			StringAssert.Contains("PlaySound " + Path.Combine(Data, "music/timeUp.wav"), played);
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
		}

		[Test]
		public void TheLastSecondsAreRead()
		{
			Open();
			Set("_localTimer", new TimeSpan(0, 0, 6));
			StringAssert.Contains("PlaySound " + Path.Combine(Data, "music/readSec.wav"), Stderr(() => Click("timer1_Tick"), "PlaySound"));
			// With _readSecValue at 0, the same six-second tick must play nothing.
			Set("_readSecValue", 0);
			// No awaited text is given, so the capture stops at once, because every string
			// contains the empty string; the absence check does not wait.
			Assert.IsFalse(Stderr(() => Click("timer1_Tick")).Contains("PlaySound"));
		}

		[Test]
		public void OfflineTheAdStripShowsTheLocalAdAndOpensItsLinksInTheBrowser()
		{
			Open();
			// Ads load asynchronously; up to 100 pumps of 20 ms allow about two seconds.
			for (int i = 0; i < 100 && !Get<bool>("adsLoaded"); i++)
			{
				Pump(20);
			}
			string ad = Path.Combine(Data, "ads/adObbeRio-CHS.htm");
			Assert.IsTrue(Get<bool>("adsLoaded"));
			Assert.AreEqual(ad, Get<string>("lastUrl"));
			// A link followed inside the loaded ad opens in the browser, and the strip goes back to the ad.
			object none = null;
			string opened = Stderr(() => Get<AxSHDocVw.AxWebBrowser>("axWebBrowser").Navigate("http://www.vendor-site.example/offer.htm",
				ref none, ref none, ref none, ref none), "IExplore.exe");
			StringAssert.Contains("IExplore.exe http://www.vendor-site.example/offer.htm", opened);
			StringAssert.Contains("AxWebBrowser: " + ad, opened);
			Assert.AreEqual(ad, Get<string>("lastUrl"));
			Assert.IsTrue(Get<bool>("adsLoaded"));
		}

		private static bool Online()
		{
			// Stands in for the network probe so that the online branch runs without a network.
			return true;
		}

		[Test]
		public void OnlineTheAdStripShowsAVendorAdAndAFailedUploadEndsNothing()
		{
			Open();
			// Cleared so that the wait below sees the load started by ACTest, not the offline one
			// from Open.
			Set("adsLoaded", false);
			// The connection test as loadAds runs it, here answering that the network is there; the
			// statistics upload then fails, as no server answers.
			Type test = typeof(Form1).GetNestedType("DeleTestConnection", BindingFlags.NonPublic);
			Delegate online = Delegate.CreateDelegate(test, typeof(ServicesTests).GetMethod("Online", BindingFlags.Static | BindingFlags.NonPublic));
			// BeginInvoke runs Online on a pool thread. Once it finishes, ACTest is called by hand
			// with the IAsyncResult, as an async callback would be.
			IAsyncResult result = (IAsyncResult)test.GetMethod("BeginInvoke").Invoke(online, new object[] { null, null });
			result.AsyncWaitHandle.WaitOne();
			Call("ACTest", result);
			for (int i = 0; i < 100 && !Get<bool>("adsLoaded"); i++)
			{
				Pump(20);
			}
			StringAssert.IsMatch("^http://www.vendor-site.example/ads/timer/ad[1-5]-CHS.htm$", Get<string>("lastUrl"));
			Assert.AreEqual("False", Setting("userInfoUploaded"));
		}

		[Test]
		public void HelpWebSiteAndProductsOpenInTheBrowser()
		{
			Open();
			StringAssert.Contains("IExplore.exe " + Path.Combine(Data, "help/help-CHS.htm"), Stderr(() => Click("menuItem13_Click"), "IExplore"));
			StringAssert.Contains("IExplore.exe " + Res("officialWebsite"), Stderr(() => Click("menuItem18_Click"), "IExplore"));
			StringAssert.Contains("IExplore.exe http://www.vendor-site.example/chs/prodDetail.aspx?id=101", Stderr(() => Click("menuItem26_Click"), "IExplore"));
		}

		[Test]
		public void OnlineUpgradeOffersOnlyANewerVersion()
		{
			Open();
			string manifest = Path.Combine(Data, "manifest.xml");
			Environment.SetEnvironmentVariable("ONLINE_UPGRADE_MANIFEST", manifest);
			try
			{
				string running = typeof(Form1).Assembly.GetName().Version.ToString();
				File.WriteAllText(manifest, "<upgrade><version>" + running + "</version></upgrade>");
				StringAssert.Contains("is up to date", Dialogs(() => Click("menuItem10_Click"))[0]);
				Assert.AreEqual("false", Form1.runUpdate[0]);
				File.WriteAllText(manifest, "<upgrade><version>99.0.0.0</version></upgrade>");
				StringAssert.Contains("99.0.0.0", Dialogs(() => Click("menuItem10_Click"), DialogResult.Yes)[0]);
				Assert.AreEqual("true", Form1.runUpdate[0]);
			}
			finally
			{
				Environment.SetEnvironmentVariable("ONLINE_UPGRADE_MANIFEST", null);
				// runUpdate is static and outlives the form, so it is reset for later tests in the
				// same process.
				Form1.runUpdate[0] = "false";
			}
		}
	}
}
