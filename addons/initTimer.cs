using System;
using System.Windows.Forms;
using SpeechTimerAddOns;

namespace initTimer
{
	/// <summary>
	/// The registered start: the count-down of any length starts.
	/// </summary>
	public class initTimerDll
	{
		public bool setTimer(Label lblTimer, Timer timer1, ToolStripMenuItem menuItem23, ToolStripMenuItem toolStripMenuPause,
			ToolTip toolTipBtns, TimeSpan localTimer, Button btnPanStart, string currLang)
		{
			CountDown.start(localTimer, lblTimer, timer1, menuItem23, toolStripMenuPause, toolTipBtns, btnPanStart);
			return true;
		}
	}
}
