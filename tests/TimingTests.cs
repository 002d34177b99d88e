/*
 * Drives the timer form through its harness to check the count-down for an unregistered user:
 * entering a time, the ten-minute limit, pause, stop, load, stepping the time, key handling and
 * field validation. Each test calls Open first. Start clicks menuItem20, fills the hour, minute
 * and second boxes, then wraps only the OK click in Dialogs, so a test can check both the returned
 * list and the state of named controls such as timer1 and lblTimer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>Setting a time and running the count-down, as an unregistered user.</summary>
	[TestFixture]
	public class TimingTests : Harness
	{
		/// <summary>
		/// The returned list covers the OK click alone; an empty list means OK showed no message.
		/// </summary>
		private List<string> Start(string hour, string minute, string second)
		{
			Click("menuItem20_Click");
			Get<TextBox>("tbxHour").Text = hour;
			Get<TextBox>("tbxMin").Text = minute;
			Get<TextBox>("tbxSec").Text = second;
			return Dialogs(() => Click("btnOk_Click"));
		}

		private string TimerText
		{
			get { return Get<Label>("lblTimer").Text; }
		}

		[Test]
		public void OkCountsDownOnceASecond()
		{
			Open();
			Assert.IsEmpty(Start("0", "01", "00"));
			Assert.IsFalse(Form.IsDisposed);
			Assert.IsTrue(Get<Timer>("timer1").Enabled);
			Assert.AreEqual("0:01:00", TimerText);
			Assert.IsTrue(Get<Button>("btnPanStop").Enabled);
			Stopwatch watch = Stopwatch.StartNew();
			// Pumps in 20 ms steps until the label changes, capped at 3000 ms so a stalled timer
			// fails the assertions below instead of hanging; a first tick between 800 and 1600 ms
			// counts as once a second.
			while (TimerText == "0:01:00" && watch.ElapsedMilliseconds < 3000)
			{
				Pump(20);
			}
			Assert.AreEqual("0:00:59", TimerText);
			Assert.That(watch.ElapsedMilliseconds, Is.InRange(800, 1600));
		}

		[Test]
		public void MoreThanTenMinutesIsRefusedUnregistered()
		{
			Open();
			AnswerAddOnDialog(Path.Combine(Data, "dll/statTim_decrypted.dll"));
			Start("0", "15", "00");
			Assert.IsFalse(Form.IsDisposed);
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
			Assert.IsFalse(Get<Button>("btnPanStop").Enabled);
			// The file handed to the add-on dialog must be gone afterwards.
			Assert.IsFalse(File.Exists(Path.Combine(Data, "dll/statTim_decrypted.dll")));
			// The refused time does not stay behind: Cancel shows none, and pause and load start nothing.
			Click("btnCancel_Click");
			Assert.AreEqual("0:00:00", TimerText);
			Call("Form1_KeyPress", Form, new KeyPressEventArgs('p'));
			Click("btnPanPause_Click");
			Call("Form1_KeyPress", Form, new KeyPressEventArgs('l'));
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
		}

		[Test]
		public void ThePanelWaitsWhileTheTimeOrTheSettingsAreBeingSet()
		{
			Open();
			Size before = Form.ClientSize;
			Click("menuItem20_Click");
			Click("btnPanHide_Click");
			Click("btnCancel_Click");
			Assert.AreEqual(before, Form.ClientSize);
			Assert.IsTrue(Get<Control>("panControls").Visible);
			// Leaving the settings page with OK, here in silent mode, gives the timer back.
			Start("0", "05", "00");
			ClickItem("slientModeToolStripMenuItem_Click", "ModeSlientToolStripMenuItem1");
			Click("ConfigurationToolStripMenuItem_Click");
			// While the settings page is open, pause has no effect, so timer1 stays enabled; after
			// the settings OK, the same click stops it.
			Click("btnPanPause_Click");
			Assert.IsTrue(Get<Timer>("timer1").Enabled);
			Click("btnSetOk_Click");
			Click("btnPanPause_Click");
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
		}

		[Test]
		public void TheUnregisteredTierEndsAtTenMinutes()
		{
			Open();
			// judTier is called directly with the form's own controls; the TimeSpan goes in twice,
			// as the time judged and as the time to set.
			Func<TimeSpan, bool> judge = time => new statTim.statTimDll().judTier(time, Get<Button>("btnPanLoad"),
				Get<ToolStripMenuItem>("toolStripMenuLoad"), Get<ToolStripMenuItem>("ToolStripMenuItemLoadTiming"), Get<Label>("lblTimer"),
				Get<Timer>("timer1"), time, Get<ToolStripMenuItem>("menuItem23"), Get<ToolStripMenuItem>("toolStripMenuPause"),
				Get<ToolTip>("toolTipBtns"), Get<Button>("btnPanStart"), "CHS");
			// Starts as true so that the false asserted below must come from judTier.
			bool started = true;
			// 10:01 is one second over the limit, so judTier returns false and shows one message;
			// 10:00 is accepted with no message, writes 0:10:00 and starts timer1.
			List<string> shown = Dialogs(() => started = judge(new TimeSpan(0, 10, 1)));
			Assert.IsFalse(started);
			Assert.AreEqual(1, shown.Count);
			StringAssert.Contains("unregistered version times up to 10 minutes", shown[0]);
			Assert.IsEmpty(Dialogs(() => started = judge(new TimeSpan(0, 10, 0))));
			Assert.IsTrue(started);
			Assert.AreEqual("0:10:00", Get<Label>("lblTimer").Text);
			Assert.IsTrue(Get<Timer>("timer1").Enabled);
			Assert.IsTrue(Get<Button>("btnPanLoad").Enabled);
		}

		[Test]
		public void ZeroStartsNothingAndResetsTheFields()
		{
			Open();
			// A total of zero does not start the timer, and the minute box comes back as 00.
			Assert.IsEmpty(Start("0", "0", "00"));
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
			Assert.AreEqual("00", Get<TextBox>("tbxMin").Text);
		}

		[Test]
		public void ANonNumberAsksForANumber()
		{
			Open();
			// 7x fails the number check: exactly one message is shown, and the hour and minute
			// boxes are reset to 0 and 00.
			List<string> shown = Start("0", "7x", "00");
			Assert.AreEqual(new string[] { Res("mbxInputNumber") }, shown.ToArray());
			Assert.AreEqual("0", Get<TextBox>("tbxHour").Text);
			Assert.AreEqual("00", Get<TextBox>("tbxMin").Text);
			Assert.IsFalse(Get<Timer>("timer1").Enabled);
		}

		[Test]
		public void TimeFieldsAcceptOneOrTwoCharactersUpTo59()
		{
			Open();
			// One digit with a leading or trailing space passes; two spaces, three characters and
			// 60 fail.
			foreach (string good in new string[] { "0", "9", "59", " 5", "5 " })
			{
				Assert.IsTrue((bool)Call("isTimeNumber", good), good);
			}
			foreach (string bad in new string[] { "", "60", "x", "5x", "  ", "100", "abc" })
			{
				Assert.IsFalse((bool)Call("isTimeNumber", bad), bad);
			}
		}

		[Test]
		public void IncreaseShowsTheTipToAnUnregisteredUser()
		{
			Open();
			Start("0", "05", "00");
			// Increase opens FormTip instead of adding time, so the label stays at 0:05:00.
			Assert.AreEqual(new string[] { "FormTip" }, Dialogs(() => Get<Button>("btnPanInc").PerformClick()).ToArray());
			Assert.AreEqual("0:05:00", TimerText);
			// The increase key goes through the same check.
			Assert.AreEqual(new string[] { "FormTip" }, Dialogs(() => Call("Form1_KeyPress", Form, new KeyPressEventArgs('+'))).ToArray());
		}

		[Test]
		public void PauseStopDecreaseAndLoadWorkOnTheRunningTimer()
		{
			Open();
			Start("0", "05", "00");
			Timer timer = Get<Timer>("timer1");
			Click("btnPanPause_Click");
			Assert.IsFalse(timer.Enabled);
			Assert.AreEqual(Res("menuItemResume"), Get<ToolStripMenuItem>("menuItem23").Text);
			Click("btnPanPause_Click");
			Assert.IsTrue(timer.Enabled);
			Assert.AreEqual(Res("menuItemPause"), Get<ToolStripMenuItem>("menuItem23").Text);
			// Decrease takes one minute off: 0:05:00 becomes 0:04:00.
			Get<Button>("btnPanDesc").PerformClick();
			Assert.AreEqual("0:04:00", TimerText);
			Click("btnPanStop_Click");
			Assert.IsFalse(timer.Enabled);
			Assert.AreEqual("0:00:00", TimerText);
			Assert.IsFalse(Get<Button>("btnPanStop").Enabled);
			Assert.IsTrue(Get<Button>("btnPanLoad").Enabled);
			// Load restarts with the last time set, 5 minutes, not the 4 left after the decrease;
			// _localTimer holds it.
			Click("btnPanLoad_Click");
			Assert.IsTrue(timer.Enabled);
			Assert.AreEqual(new TimeSpan(0, 5, 0), Get<TimeSpan>("_localTimer"));
		}

		[Test]
		public void KeysMatchEitherLetterCase()
		{
			Open();
			// The default keys are T (timing), L, P, S, + and -: a lower-case t opens the time entry.
			Call("Form1_KeyPress", Form, new KeyPressEventArgs('t'));
			Assert.IsTrue(Get<GroupBox>("gbxSet").Visible);
			// @ and ` differ by the same bit as T and t, but they are not letters, so sameKey must
			// not treat them as one key.
			Assert.IsTrue((bool)Call("sameKey", 'T', 't'));
			Assert.IsFalse((bool)Call("sameKey", '@', '`'));
			// The check ignores case, so l and L in TLPSlD count as a duplicate.
			Assert.IsTrue((bool)Call("duplicateCharInStr", "TLPSlD"));
			Assert.IsFalse((bool)Call("duplicateCharInStr", "TLPS+-"));
		}
	}
}
