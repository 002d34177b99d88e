/*
 * Tells the user a feature needs registration, in a fixed-size, topmost dialog. Its OK button
 * carries DialogResult.OK, so a caller of ShowDialog gets OK back when the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// Tells an unregistered user that a feature belongs to the registered version.
	/// </summary>
	public class FormTip : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblContent;
		private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Both callers pass (0, "0"): the tip for a registered-only feature.
		/// </summary>
		public FormTip(int tipType, string tipValue)
		{
			InitializeComponent();
			this.AutoScaleMode = AutoScaleMode.None;
			// The label is 296×80 pixels and keeps a blank line between the two sentences;
			// TheTipFitsItsWholeText checks that the wrapped text fits above the OK button.
			lblContent.Text = "This feature is available in the registered version only.\n\n"
				+ "Choose Help > Register to enter your registration code.";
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
			this.lblContent = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblContent
			// 
			this.lblContent.Location = new System.Drawing.Point(12, 12);
			this.lblContent.Name = "lblContent";
			this.lblContent.Size = new System.Drawing.Size(296, 80);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(122, 100);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "OK";
			// 
			// FormTip
			// 
			this.AcceptButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(320, 135);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblContent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTip";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Registered version";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
