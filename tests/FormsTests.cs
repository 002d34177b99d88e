/*
 * Drives the main form through Harness. Open shows it, Click and ClickItem run its handlers by
 * name, Get and Set reach its private fields, and Setting and SetSetting read and write
 * Settings.xml. Pump lets queued messages and timers run. The tests check window positions and
 * sizes, which forms are open, and saved settings after each user action.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace SpeechTimer.Tests
{
	/// <summary>The dragable timer, silent mode, and the About, Register and lock-screen forms.</summary>
	[TestFixture]
	public class FormsTests : Harness
	{
		/// <summary>
		/// The real cursor is moved first because DragableLabel reads Cursor.Position, not the
		/// event's coordinates, which are passed as zero. Reflection is needed because the mouse
		/// handlers are protected.
		/// </summary>
		private void Mouse(Label label, string handler, int x, int y)
		{
			Cursor.Position = new Point(x, y);
			Pump(50);
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(label, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
		}

		/// <summary>
		/// The form is placed at (100,100) and the label is pressed at (150,120), a (50,20) grab
		/// offset. A move to (250,170) keeps that offset, so the form lands at (200,150) when
		/// dragging is on and stays at (100,100) when it is off.
		/// </summary>
		private Point Drag()
		{
			Label timer = Get<Label>("lblTimer");
			Form.Location = new Point(100, 100);
			Mouse(timer, "OnMouseDown", 150, 120);
			Mouse(timer, "OnMouseMove", 250, 170);
			Mouse(timer, "OnMouseUp", 250, 170);
			return Form.Location;
		}

		[Test]
		public void DraggingTheTimerMovesTheWindowOnlyWhileDraggable()
		{
			SetSetting("timingDrag", "True");
			Open();
			Assert.AreEqual(new Point(200, 150), Drag());
			// Turning dragging off in the configuration dialog must both save False and stop the
			// label moving the window.
			Click("ConfigurationToolStripMenuItem_Click");
			Get<CheckBox>("cbxDragable").Checked = false;
			Click("btnSetOk_Click");
			Assert.AreEqual("False", Setting("timingDrag"));
			Assert.AreEqual(new Point(100, 100), Drag());
		}

		[Test]
		public void SilentModeRedrawsAndShowsTheReminderSeconds()
		{
			Open();
			ClickItem("slientModeToolStripMenuItem_Click", "ModeSlientToolStripMenuItem1");
			Assert.IsNotNull(Form.BackgroundImage);
			Set("_localTimer", new TimeSpan(0, 2, 1));
			// Ticking down to the first reminder (120 s) redraws the dial each second and shows its seconds.
			Click("timer1_Tick");
			FormClientShow seconds = Get<FormClientShow>("_fmSlient");
			Assert.IsNotNull(seconds);
			Assert.IsTrue(seconds.Visible);
			Assert.AreEqual("2’", seconds.Controls[0].Text);
			Click("timer1_Tick");
			// One more tick passes the reminder and the window hides, though it stays the same
			// instance.
			Assert.IsFalse(seconds.Visible);
			ClickItem("commonModeToolStripMenuItem_Click", "ModeCommonToolStripMenuItem");
			Assert.IsTrue(Get<Label>("lblTimer").Visible);
		}

		[Test]
		public void DisplayModesShowAndHideTheMenuAndThePanel()
		{
			Open();
			// Heights are measured against common mode's: complete mode adds a 20-pixel menu above
			// the timer, and compact mode or a hidden panel takes away the panel's height.
			int common = Form.Height;
			Control menu = Get<Control>("toolStripContainer1");
			Control panel = Get<Control>("panControls");
			ClickItem("completeModeToolStripMenuItem_Click", "ModeCompleteToolStripMenuItem");
			Assert.IsTrue(menu.Visible);
			Assert.AreEqual(common + 20, Form.Height);
			Assert.AreEqual(20, Get<Label>("lblTimer").Top);
			ClickItem("compactModeToolStripMenuItem_Click", "ModeSimpToolStripMenuItem");
			Assert.IsFalse(menu.Visible);
			Assert.IsFalse(panel.Visible);
			Assert.AreEqual(common - panel.Height, Form.Height);
			ClickItem("commonModeToolStripMenuItem_Click", "ModeCommonToolStripMenuItem");
			Assert.IsTrue(panel.Visible);
			Assert.AreEqual(common, Form.Height);
			Click("btnPanHide_Click");
			Assert.IsFalse(panel.Visible);
			Assert.AreEqual(common - panel.Height, Form.Height);
		}

		[Test]
		public void LeavingSilentModeGivesTheModesOwnSize()
		{
			Open();
			Size common = Form.ClientSize;
			ClickItem("completeModeToolStripMenuItem_Click", "ModeCompleteToolStripMenuItem");
			Size complete = Form.ClientSize;
			// Three round trips catch any size that drifts each time silent mode is entered and
			// left.
			for (int trip = 0; trip < 3; trip++)
			{
				ClickItem("slientModeToolStripMenuItem_Click", "ModeSlientToolStripMenuItem1");
				Pump(50);
				ClickItem("commonModeToolStripMenuItem_Click", "ModeCommonToolStripMenuItem");
				Pump(50);
				Assert.AreEqual(common, Form.ClientSize, "common, trip " + trip);
				ClickItem("slientModeToolStripMenuItem_Click", "ModeSlientToolStripMenuItem1");
				Pump(50);
				ClickItem("completeModeToolStripMenuItem_Click", "ModeCompleteToolStripMenuItem");
				Pump(50);
				Assert.AreEqual(complete, Form.ClientSize, "complete, trip " + trip);
			}
			// Hidden in complete mode, the menu is gone already: Common keeps the timer and the ads.
			Click("btnPanHide_Click");
			int hidden = Form.ClientSize.Height;
			ClickItem("commonModeToolStripMenuItem_Click", "ModeCommonToolStripMenuItem");
			Assert.AreEqual(hidden, Form.ClientSize.Height);
			// The ads panel must still end inside the client area after the switch.
			Assert.LessOrEqual(Get<Control>("panAds").Bottom, Form.ClientSize.Height);
		}

		[Test]
		public void AboutShowsNameAndVersion()
		{
			Open();
			Click("menuItem14_Click");
			// The texts of every control are joined, so the name and the version are found
			// whichever label holds them.
			Form about = OpenForms().Find(f => f is FormAbout);
			string texts = "";
			foreach (Control control in about.Controls)
			{
				texts += control.Text + "\n";
			}
			StringAssert.Contains(Res("prodFullName"), texts);
			StringAssert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), texts);
		}

		[Test]
		public void TheTipFitsItsWholeText()
		{
			FormTip tip = new FormTip(0, "0");
			tip.Show();
			Control text = tip.Controls["lblContent"];
			Control ok = tip.Controls["btnOk"];
			// The preferred height at the label's own width measures the wrapped text. It must fit
			// the label, the label must end above OK, and OK must end inside the window.
			Assert.LessOrEqual(text.GetPreferredSize(new Size(text.Width, 0)).Height, text.Height);
			Assert.LessOrEqual(text.Bottom, ok.Top);
			Assert.LessOrEqual(ok.Bottom, tip.ClientSize.Height);
		}

		[Test]
		public void RegisterShowsTheMachineCodeAndSavesTheTypedCode()
		{
			Open();
			Click("menuItem15_Click");
			Form register = OpenForms().Find(f => f is FormGeg);
			Assert.AreEqual(new FS_GetMcieoe().getMcieoe(), register.Controls["txtMachineCode"].Text);
			register.Controls["txtRegCode"].Text = "A0123456789";
			((Button)register.Controls["btnOk"]).PerformClick();
			Assert.AreEqual("A0123456789", Setting("regCode"));
			// Not a valid code: Increase still shows the tip.
			Click("menuItem20_Click");
			// A two-minute time is set and confirmed, so the timer is running when Increase is
			// tried.
			Get<TextBox>("tbxMin").Text = "02";
			Dialogs(() => Click("btnOk_Click"));
			Assert.IsTrue(Get<Timer>("timer1").Enabled);
			// Dialogs gathers the names of the forms shown during the call; exactly one FormTip
			// means Increase did not run as registered.
			Assert.AreEqual(new string[] { "FormTip" }, Dialogs(() => Click("btnPanInc_Click")).ToArray());
		}

		[Test]
		public void TimeUpLocksTheScreenForTheSetSeconds()
		{
			SetSetting("timeoutBlackscreen", "True");
			SetSetting("timeoutBlackscreenTime", "1");
			Open();
			// With one second left, a single tick reaches zero and time is up.
			Set("_localTimer", new TimeSpan(0, 0, 1));
			Click("timer1_Tick");
			Form locked = OpenForms().Find(f => f is FormLockScreen);
			Assert.IsNotNull(locked);
			// Colours are compared as ARGB values because Color equality also compares how a
			// colour was named.
			Assert.AreEqual(Color.Black.ToArgb(), locked.BackColor.ToArgb());
			Assert.AreEqual(SystemInformation.VirtualScreen, locked.Bounds);
			// Pumping for 1.5 s lets the one-second close timer fire with some margin.
			Pump(1500);
			Assert.IsTrue(locked.IsDisposed);
		}

		[Test]
		public void TimeUpWithoutTheOptionLocksNothing()
		{
			Open();
			Set("_localTimer", new TimeSpan(0, 0, 1));
			Click("timer1_Tick");
			Assert.IsNull(OpenForms().Find(f => f is FormLockScreen));
			// Without the lock option the tick still ends at zero, shown as 0:00:00.
			Assert.AreEqual("0:00:00", Get<Label>("lblTimer").Text);
		}
	}
}
