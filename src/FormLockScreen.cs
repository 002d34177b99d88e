using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// Shown when time is up and the lock option is on: a black screen over the whole display
	/// that closes itself after the given number of seconds.
	/// </summary>
	public class FormLockScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timerClose;
		private System.ComponentModel.IContainer components = null;

		public FormLockScreen(int seconds)
		{
			InitializeComponent();
			this.AutoScaleMode = AutoScaleMode.None;
			this.Bounds = SystemInformation.VirtualScreen;
			timerClose.Interval = seconds * 1000;
			timerClose.Enabled = true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timerClose
			// 
			this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
			// 
			// FormLockScreen
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormLockScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			timerClose.Enabled = false;
			this.Close();
		}
	}
}
