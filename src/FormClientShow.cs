/*
 * Shows one centred label that fills a borderless, black, topmost 90×40 window kept off the
 * taskbar. StartPosition is Manual, so whoever creates it places it and then sets the colour, font
 * and text through the three setters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// Silent mode's small floating window that shows the seconds of a reminder beside the dial.
	/// </summary>
	public class FormClientShow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTimer;
		private System.ComponentModel.Container components = null;

		public FormClientShow()
		{
			InitializeComponent();
			this.AutoScaleMode = AutoScaleMode.None;
		}

		public void setTimerColor(Color color)
		{
			// Only the text colour changes; the black background stays as the designer set it.
			lblTimer.ForeColor = color;
		}

		public void setTimerFontStyle(Font font)
		{
			lblTimer.Font = font;
		}

		public void setTimer(string text)
		{
			lblTimer.Text = text;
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
			this.lblTimer = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTimer
			// 
			this.lblTimer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormClientShow
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(90, 40);
			this.Controls.Add(this.lblTimer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormClientShow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
