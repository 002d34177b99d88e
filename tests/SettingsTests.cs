/*
 * Exercises start-up, the settings page, skins, opacity, defaults and the user guide against the
 * copied Settings.xml. Tests edit the file before Open, drive handlers and controls by reflection,
 * then read both the file and the form's fields back. Dialogs answers each message box, so refused
 * values are checked by the text they produce. The file is compared before and after to prove what
 * was or was not saved. One test starts the built program as a separate mono process from the temp
 * folder and reads its standard error for the ad page it loads.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>Start-up, the settings page, skins, opacity, defaults and the user guide.</summary>
	[TestFixture]
	public class SettingsTests : Harness
	{
		[Test]
		public void StartAppliesSettingsXml()
		{
			// The key string gives one character per operation key. From timeSetPoint 1010 the
			// test expects reminders one and three on and two off. Transparency 70 must become an
			// opacity of 0.7.
			SetSetting("controlKeys", "ABCDEF");
			SetSetting("timeSetPoint", "1010");
			SetSetting("timerTransparency", "70");
			Open();
			Assert.AreEqual("ABCDEF".ToCharArray(), Get<char[]>("_operationKeys"));
			Assert.IsTrue(Get<bool>("_remindPoint1Enabled"));
			Assert.IsFalse(Get<bool>("_remindPoint2Enabled"));
			Assert.IsTrue(Get<bool>("_remindPoint3Enabled"));
			Assert.AreEqual(120, Get<int>("_remindPoint1"));
			Assert.AreEqual(0.7, Form.Opacity, 0.01);
			Assert.IsTrue(Get<ToolStripMenuItem>("toolStripMenuItemOpacity70").Checked);
			Assert.IsTrue(Get<ToolStripMenuItem>("toolStripMenuItemSkin1").Checked);
			Assert.AreEqual(Color.Red.ToArgb(), Get<Label>("lblTimer").ForeColor.ToArgb());
			Assert.IsNotNull(Get<Label>("lblTimer").Image);
			Assert.IsNotNull(Get<Button>("btnPanInc").BackgroundImage);
			Assert.IsFalse(Get<Button>("btnPanStop").Enabled);
			Assert.IsFalse(Get<Button>("btnPanLoad").Enabled);
			Assert.AreEqual(new Point(0, 0), Form.Location);
		}

		[Test]
		public void TheProgramFindsItsDataFromAnyWorkingDirectory()
		{
			// The built program, laid out over the data and started from another folder, shows its ad page.
			Copy(Path.Combine(Repo, "src/bin/Debug"), Path.Combine(Data, "bin/Debug"));
			ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(Data, "bin/Debug/SpeechTimer.exe"));
			// The working directory is the temp folder, so finding the ad page under Data shows
			// the data is located from somewhere other than the working directory.
			start.WorkingDirectory = Path.GetTempPath();
			start.UseShellExecute = false;
			start.RedirectStandardError = true;
			Process program = Process.Start(start);
			try
			{
				string line;
				do
				{
					line = program.StandardError.ReadLine();
				} while (line != null && !line.StartsWith("AxWebBrowser:"));
				Assert.AreEqual("AxWebBrowser: " + Path.Combine(Data, "ads/adObbeRio-CHS.htm"), line);
			}
			finally
			{
				// The program keeps running after loading its ad, so it is killed once the line
				// has been read or the read failed.
				if (!program.HasExited)
				{
					program.Kill();
				}
			}
		}

		[Test]
		public void SettingsPageSavesAndReadsBackTheSame()
		{
			Open();
			Click("ConfigurationToolStripMenuItem_Click");
			Assert.IsTrue(Get<GroupBox>("gBoxConfig").Visible);
			Assert.AreEqual(new Size(795, 525), Form.Size);
			Assert.AreEqual("2", Get<TextBox>("txtRemind1").Text);
			Assert.AreEqual("T", Get<TextBox>("txtKeyTiming").Text);
			// The third reminder is enabled at 0 minutes 45 seconds, so timeRemind3 saves as 45
			// and the flags become 1110. X replaces S in TLPS+- to give TLPX+-, and trackbar value
			// 6 saves 60.
			Get<CheckBox>("cBoxRemind13").Checked = true;
			Get<TextBox>("txtRemind3").Text = "0";
			Get<TextBox>("txtRemind3Sec").Text = "45";
			Get<TextBox>("txtKeyStop").Text = "X";
			Get<CheckBox>("cbxTimeOutLockScreen").Checked = true;
			Get<TextBox>("txtTimeOutLockSec").Text = "3";
			Get<TrackBar>("trackBarTransparent").Value = 6;
			// btnRB picks the bottom-right position, which is saved as RB and moves the form's
			// right edge to the screen's.
			Click("btnRB_Click");
			Click("btnSetOk_Click");
			Assert.IsFalse(Get<GroupBox>("gBoxConfig").Visible);
			Assert.AreEqual("1110", Setting("timeSetPoint"));
			Assert.AreEqual("45", Setting("timeRemind3"));
			Assert.AreEqual("TLPX+-", Setting("controlKeys"));
			Assert.AreEqual("True", Setting("timeoutBlackscreen"));
			Assert.AreEqual("3", Setting("timeoutBlackscreenTime"));
			Assert.AreEqual("60", Setting("timerTransparency"));
			Assert.AreEqual("RB", Setting("screenPos"));
			Assert.AreEqual(Screen.PrimaryScreen.Bounds.Right, Form.Right);
			Assert.AreEqual(45, Get<int>("_remindPoint3"));
			Assert.IsTrue(Get<bool>("_remindPoint3Enabled"));
			// A second visit shows what was saved.
			Click("ConfigurationToolStripMenuItem_Click");
			Assert.AreEqual("45", Get<TextBox>("txtRemind3Sec").Text);
			Assert.IsTrue(Get<CheckBox>("cBoxRemind13").Checked);
			Assert.AreEqual("X", Get<TextBox>("txtKeyStop").Text);
			Assert.AreEqual("3", Get<TextBox>("txtTimeOutLockSec").Text);
			Assert.AreEqual("60%", Get<Label>("lblTransparent").Text);
		}

		[Test]
		public void SettingsPageRefusesBadValuesAndSavesNothing()
		{
			Open();
			string saved = File.ReadAllText(Path.Combine(Data, "Settings.xml"));
			// Each case sets one bad value and expects exactly one message box with that
			// resource's text. The page must stay open, and Cancel closes it before the next case
			// opens it again.
			Dictionary<string, Action> cases = new Dictionary<string, Action>();
			cases[Res("tipConfigError")] = () => Get<TextBox>("txtRemind1").Text = "two";
			cases[Res("mbxOutofTimeoutLockRange")] = () => { Get<CheckBox>("cbxTimeOutLockScreen").Checked = true; Get<TextBox>("txtTimeOutLockSec").Text = "31"; };
			cases[Res("mbxReadSecRange")] = () => Get<TextBox>("txtConfigReadSec").Text = "0";
			cases[Res("mbxEmptyKeys")] = () => Get<TextBox>("txtKeyPause").Text = "";
			// Lowercase t clashes with the timing key T, so the duplicate check must ignore case.
			cases[Res("mbxDuplicateKeys")] = () => Get<TextBox>("txtKeyPause").Text = "t";
			foreach (KeyValuePair<string, Action> bad in cases)
			{
				Click("ConfigurationToolStripMenuItem_Click");
				bad.Value();
				Assert.AreEqual(new string[] { bad.Key }, Dialogs(() => Click("btnSetOk_Click")).ToArray());
				Assert.IsTrue(Get<GroupBox>("gBoxConfig").Visible, bad.Key);
				Click("btnSetCancel_Click");
			}
			// A whole-file comparison shows that none of the refused saves wrote anything.
			Assert.AreEqual(saved, File.ReadAllText(Path.Combine(Data, "Settings.xml")));
		}

		[Test]
		public void EachSkinAppliesAndIsSaved()
		{
			Open();
			for (int skin = 1; skin <= 7; skin++)
			{
				// Even skins go through the right-click menu and odd ones through the tool strip,
				// so items of both menus reach the same handler as sender: skin 2 uses
				// menuItemRightSkin2, skin 3 uses toolStripMenuItemSkin3.
				ClickItem("menuItemRightSkins_Click", skin % 2 == 0 ? "menuItemRightSkin" + skin : "toolStripMenuItemSkin" + skin);
				Assert.AreEqual("skin" + skin, Setting("skin"));
				StringAssert.EndsWith("imgs/skin" + skin + "/", Setting("controlPanBtns"));
				Assert.IsTrue(Get<ToolStripMenuItem>("toolStripMenuItemSkin" + skin).Checked);
				// The digits stand out from the timer's background image.
				Label timer = Get<Label>("lblTimer");
				// Pixel (5,5) of the background image stands for its colour; the digits'
				// brightness must differ from it by more than 0.3.
				Color back = ((Bitmap)timer.Image).GetPixel(5, 5);
				Assert.Greater(Math.Abs(timer.ForeColor.GetBrightness() - back.GetBrightness()), 0.3, "skin" + skin);
			}
			// After the loop the last skin, 7, must have saved Cyan and Courier New.
			Assert.AreEqual("Cyan", Setting("fontsColor"));
			Assert.AreEqual(Color.Cyan.ToArgb(), Get<Label>("lblTimer").ForeColor.ToArgb());
			Assert.AreEqual("Courier New", Setting("fontsName"));
			// The context menu ticks the skin saved in the file.
			Call("contextMenu1_Opening", Form, new System.ComponentModel.CancelEventArgs());
			Assert.IsTrue(Get<ToolStripMenuItem>("menuItemRightSkin7").Checked);
			Assert.IsFalse(Get<ToolStripMenuItem>("menuItemRightSkin1").Checked);
		}

		[Test]
		public void SettingsPageSkinIsPreviewedThenSavedWithOk()
		{
			Open();
			Click("ConfigurationToolStripMenuItem_Click");
			// Choosing a skin on the page only recolours the preview label; the file still says
			// skin1 until OK saves it.
			ClickItem("menuItemSkins_Click", "menuItemSkin3");
			Assert.AreEqual(Color.Yellow.ToArgb(), Get<Label>("lblPreviewTimer").ForeColor.ToArgb());
			Assert.AreEqual("skin1", Setting("skin"));
			Click("btnSetOk_Click");
			Assert.AreEqual("skin3", Setting("skin"));
			StringAssert.EndsWith("imgs/skin3/controlPanBack.jpg", Setting("controlPanBack"));
			Assert.AreEqual("Yellow", Setting("fontsColor"));
		}

		[Test]
		public void SettingsPageCancelKeepsTheSavedPositionAndSkin()
		{
			Open();
			Click("ConfigurationToolStripMenuItem_Click");
			// A position and a skin are both picked, then cancelled: the file, the menu image and
			// the marked position must all go back to what was saved.
			Click("btnMM_Click");
			ClickItem("menuItemSkins_Click", "menuItemSkin3");
			Click("btnSetCancel_Click");
			Assert.AreEqual("skin1", Setting("skin"));
			Bitmap menu = (Bitmap)Get<MenuStrip>("mainMenu1").BackgroundImage;
			// One pixel is compared with the skin1 image on disk to show that the menu background
			// was restored.
			Assert.AreEqual(new Bitmap(Path.Combine(Data, "imgs/skin1/mainMenuBack.jpg")).GetPixel(2, 2), menu.GetPixel(2, 2));
			// Reopened, the page marks only the saved position.
			Click("ConfigurationToolStripMenuItem_Click");
			// The saved position's button is dark gray, and MM, which was picked and then
			// cancelled, is back to light gray.
			Assert.AreEqual(Color.DarkGray, Get<Button>("btnLT").BackColor);
			Assert.AreEqual(Color.LightGray, Get<Button>("btnMM").BackColor);
		}

		[Test]
		public void EachOpacityAppliesAndIsSaved()
		{
			Open();
			for (int percent = 10; percent <= 100; percent += 10)
			{
				// Multiples of 20 use the right-click items and the rest use the tool strip: 20
				// gives menuItemOpacity20, 30 gives toolStripMenuItemOpacity30.
				ClickItem("adjustOpacityByContextMenu", (percent % 20 == 0 ? "menuItemOpacity" : "toolStripMenuItemOpacity") + percent);
				Assert.AreEqual(percent.ToString(), Setting("timerTransparency"));
				Assert.AreEqual(percent / 100.0, Form.Opacity, 0.01);
				Assert.IsTrue(Get<ToolStripMenuItem>("toolStripMenuItemOpacity" + percent).Checked);
			}
		}

		[Test]
		public void RestoreDefaultsWritesAppConfigIntoSettingsAndAppliesIt()
		{
			// The file is changed to values other than the defaults first, so the restore must
			// visibly overwrite each of them.
			SetSetting("controlKeys", "ABCDEF");
			SetSetting("skin", "skin4");
			SetSetting("timeRemind1", "300");
			SetSetting("fontsColor", "Lime");
			Open();
			Assert.AreEqual(new string[] { Res("restoreDefaultSucc") }, Dialogs(() => Click("RestoreDefaultToolStripMenuItem_Click")).ToArray());
			// Keys come from app.config, and file paths are written out in full under Data.
			Assert.AreEqual(ConfigurationManager.AppSettings["controlKeys"], Setting("controlKeys"));
			Assert.AreEqual("skin1", Setting("skin"));
			Assert.AreEqual("120", Setting("timeRemind1"));
			Assert.AreEqual(Path.Combine(Data, "music/remind1.wav"), Setting("remindMusic1"));
			Assert.AreEqual(Path.Combine(Data, "imgs/skin1/controlPanBack.jpg"), Setting("controlPanBack"));
			Assert.AreEqual("TLPS+-".ToCharArray(), Get<char[]>("_operationKeys"));
			Assert.AreEqual(120, Get<int>("_remindPoint1"));
			Assert.AreEqual(Color.Red.ToArgb(), Get<Label>("lblTimer").ForeColor.ToArgb());
			Assert.IsTrue(Get<ToolStripMenuItem>("toolStripMenuItemSkin1").Checked);
		}

		[Test]
		public void UserGuideShowsAtStartUntilToldNotTo()
		{
			SetSetting("displayUserGuide", "True");
			Open();
			// The guide is a separate form, so it is found among the application's open forms.
			Form guide = OpenForms().Find(f => f is FormUserGuide);
			Assert.IsNotNull(guide);
			CheckBox dontShow = (CheckBox)guide.Controls["cbxShow"];
			dontShow.Checked = true;
			((Button)guide.Controls["btnOk"]).PerformClick();
			Assert.IsTrue(guide.IsDisposed);
			Assert.AreEqual("False", Setting("displayUserGuide"));
		}
	}
}
