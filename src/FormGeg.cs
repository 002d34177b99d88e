/*
 * Shows this machine's code in a read-only box, filled once when the dialog is built. OK writes
 * the trimmed text of the second box into the regCode element of Settings.xml and closes the
 * dialog. Cancel closes it without touching the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace SpeechTimer
{
	/// <summary>
	/// Registration: shows this machine's code, which the user sends to get a registration code,
	/// and saves the registration code the user types into Settings.xml. The code is checked
	/// where it is used, not here.
	/// </summary>
	public class FormGeg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMachineCode;
		private System.Windows.Forms.TextBox txtMachineCode;
		private System.Windows.Forms.Label lblRegCode;
		private System.Windows.Forms.TextBox txtRegCode;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;

		public FormGeg(string currLang)
		{
			InitializeComponent();
			this.AutoScaleMode = AutoScaleMode.None;
			// Computed once per dialog, so adapters that change while it is open are not
			// reflected.
			txtMachineCode.Text = new FS_GetMcieoe().getMcieoe();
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
			this.lblMachineCode = new System.Windows.Forms.Label();
			this.txtMachineCode = new System.Windows.Forms.TextBox();
			this.lblRegCode = new System.Windows.Forms.Label();
			this.txtRegCode = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMachineCode
			// 
			this.lblMachineCode.Location = new System.Drawing.Point(12, 12);
			this.lblMachineCode.Name = "lblMachineCode";
			this.lblMachineCode.Size = new System.Drawing.Size(376, 18);
			this.lblMachineCode.Text = "Machine code (send it to get your registration code):";
			// 
			// txtMachineCode
			// 
			this.txtMachineCode.Location = new System.Drawing.Point(12, 32);
			this.txtMachineCode.Name = "txtMachineCode";
			this.txtMachineCode.ReadOnly = true;
			this.txtMachineCode.Size = new System.Drawing.Size(376, 20);
			// 
			// lblRegCode
			// 
			this.lblRegCode.Location = new System.Drawing.Point(12, 62);
			this.lblRegCode.Name = "lblRegCode";
			this.lblRegCode.Size = new System.Drawing.Size(376, 18);
			this.lblRegCode.Text = "Registration code:";
			// 
			// txtRegCode
			// 
			this.txtRegCode.Location = new System.Drawing.Point(12, 82);
			this.txtRegCode.Name = "txtRegCode";
			this.txtRegCode.Size = new System.Drawing.Size(376, 20);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(232, 114);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(313, 114);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FormGeg
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 149);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtRegCode);
			this.Controls.Add(this.lblRegCode);
			this.Controls.Add(this.txtMachineCode);
			this.Controls.Add(this.lblMachineCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGeg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Register";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The whole file is loaded, edited and saved again; SelectSingleNode returns null if
			// regCode is missing, and setting InnerText on it then throws.
			XmlDocument doc = new XmlDocument();
			// The path is resolved against the working directory, two folders up.
			doc.Load("../../Settings.xml");
			// regCode starts empty, so it has no text node: the element's text is set instead.
			doc.SelectSingleNode("//settings/regCode").InnerText = txtRegCode.Text.Trim();
			doc.Save("../../Settings.xml");
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
