using System;
using System.Windows.Forms;

namespace slowDown
{
	/// <summary>
	/// The registered "increase": one minute more on the running time, shown on the label.
	/// </summary>
	public class slowDownDll
	{
		public TimeSpan setTimer(TimeSpan localTimer, Label lblTimer)
		{
			TimeSpan increased = localTimer.Add(new TimeSpan(0, 1, 0));
			lblTimer.Text = Convert.ToString(increased).Substring(1, 7);
			return increased;
		}
	}
}
