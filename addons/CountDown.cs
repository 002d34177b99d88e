using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace SpeechTimerAddOns
{
	/// <summary>
	/// Starts a count-down the way Form1.btnPanLoad_Click does: the time on the label, the timer
	/// running, and the pause items and tool-tip reading "pause". Compiled into statTim and
	/// initTimer, which run it in their own AppDomain on the program's controls.
	/// </summary>
	internal static class CountDown
	{
		public static void start(TimeSpan time, Label lblTimer, Timer timer, ToolStripMenuItem menuPause,
			ToolStripMenuItem contextPause, ToolTip toolTip, Button btnPause)
		{
			lblTimer.Text = Convert.ToString(time).Substring(1, 7);
			timer.Enabled = true;
			string pause = text("menuItemPause");
			menuPause.Text = pause;
			contextPause.Text = pause;
			toolTip.SetToolTip(btnPause, text("toolTipBtnPanStart"));
		}

		/// <summary>A string of the program's own resources, which this domain has loaded.</summary>
		public static string text(string name)
		{
			return new ResourceManager("SpeechTimer.Properties.Resources", Assembly.Load("SpeechTimer")).GetString(name);
		}
	}
}
