// Stand-in for AxSHDocVw, the ActiveX wrapper of Internet Explorer's web browser control,
// which needs COM and does not exist under Mono. It keeps the addresses it is sent to, shows
// the current one as text, and raises the browser's navigation events for each of them.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_BeforeNavigate2Event
	{
		public object uRL;
		public DWebBrowserEvents2_BeforeNavigate2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object uRL;
		public DWebBrowserEvents2_NavigateComplete2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_DocumentCompleteEvent
	{
		public object uRL;
		public DWebBrowserEvents2_DocumentCompleteEvent(object uRL) { this.uRL = uRL; }
	}

	public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);
	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
	public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly List<string> _history = new List<string>();

		public AxWebBrowser()
		{
			BackColor = Color.White;
		}

		public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

		/// <summary>The control's saved state; nothing here reads it.</summary>
		public AxHost.State OcxState { get; set; }

		public void BeginInit() { }

		public void EndInit() { }

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			_history.Add(URL);
			Show(URL);
		}

		/// <summary>Goes back to the address before the current one, if there is one.</summary>
		public void GoBack()
		{
			if (_history.Count > 1)
			{
				_history.RemoveAt(_history.Count - 1);
				Show(_history[_history.Count - 1]);
			}
		}

		private void Show(string url)
		{
			if (BeforeNavigate2 != null) BeforeNavigate2(this, new DWebBrowserEvents2_BeforeNavigate2Event(url));
			Console.Error.WriteLine("AxWebBrowser: " + url);
			if (NavigateComplete2 != null) NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(url));
			if (DocumentComplete != null) DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(url));
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_history.Count > 0)
			{
				e.Graphics.DrawString(System.IO.Path.GetFileName(_history[_history.Count - 1]), Font, Brushes.Black, 2, 2);
			}
		}
	}
}
