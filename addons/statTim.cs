/*
 * Lets the caller's count-down start only when the time typed in is ten minutes or less. A longer
 * time shows a message, returns false and leaves every control unchanged. A time that passes
 * re-enables the load button and both load menu items, then hands the caller's running time to
 * CountDown.start.
 */
using System;
using System.Windows.Forms;
using SpeechTimerAddOns;

namespace statTim
{
	/// <summary>
	/// The unregistered tier: a count-down of up to 10 minutes starts, a longer one is refused.
	/// </summary>
	public class statTimDll
	{
		public static readonly TimeSpan UnregisteredLimit = new TimeSpan(0, 10, 0);

		public bool judTier(TimeSpan enteredTime, Button btnPanLoad, ToolStripMenuItem toolStripMenuLoad,
			ToolStripMenuItem menuItemLoadTiming, Label lblTimer, Timer timer1, TimeSpan localTimer,
			ToolStripMenuItem menuItem23, ToolStripMenuItem toolStripMenuPause, ToolTip toolTipBtns,
			Button btnPanStart, string currLang)
		{
			// The comparison is strict, so exactly 10:00 passes and 10:01 is refused.
			if (enteredTime > UnregisteredLimit)
			{
				MessageBox.Show("The unregistered version times up to 10 minutes. Please register to time longer.");
				return false;
			}
			btnPanLoad.Enabled = true;
			toolStripMenuLoad.Enabled = true;
			menuItemLoadTiming.Enabled = true;
			// The limit is checked on enteredTime, but the time shown and counted is localTimer.
			CountDown.start(localTimer, lblTimer, timer1, menuItem23, toolStripMenuPause, toolTipBtns, btnPanStart);
			return true;
		}
	}
}
