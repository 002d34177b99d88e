/*
 * Shows a topmost guide dialog with no control box, whose text and layout come from resources. Its
 * single button, also the form's cancel button, closes it, so pressing Esc runs the same handler.
 * If the checkbox is ticked at that moment, the guide is switched off in the settings file.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// Summary description for FormUserGuide.
	/// </summary>
	public class FormUserGuide : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox cbxShow;
		private System.Windows.Forms.Label lblContent;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormUserGuide()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Turning off auto-scaling keeps the designer's pixel layout whatever the system font
			// or DPI.
			this.AutoScaleMode = AutoScaleMode.None;
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserGuide));
			this.cbxShow = new System.Windows.Forms.CheckBox();
			this.lblContent = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cbxShow
			// 
			this.cbxShow.AccessibleDescription = null;
			this.cbxShow.AccessibleName = null;
			resources.ApplyResources(this.cbxShow, "cbxShow");
			this.cbxShow.BackColor = System.Drawing.Color.Transparent;
			this.cbxShow.BackgroundImage = null;
			this.cbxShow.Font = null;
			this.cbxShow.Name = "cbxShow";
			this.cbxShow.UseVisualStyleBackColor = false;
			// 
			// lblContent
			// 
			this.lblContent.AccessibleDescription = null;
			this.lblContent.AccessibleName = null;
			resources.ApplyResources(this.lblContent, "lblContent");
			this.lblContent.BackColor = System.Drawing.Color.Transparent;
			this.lblContent.Name = "lblContent";
			// 
			// btnOk
			// 
			this.btnOk.AccessibleDescription = null;
			this.btnOk.AccessibleName = null;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.BackgroundImage = null;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOk.Font = null;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Name = "label2";
			// 
			// FormUserGuide
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnOk;
			this.ControlBox = false;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbxShow);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblContent);
			this.Icon = null;
			this.Name = "FormUserGuide";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(cbxShow.Checked)
			{
				XmlDocument doc = new XmlDocument();
				doc.Load("../../Settings.xml");
				// The path is resolved against the current working directory, two levels up. Only
				// the text of the displayUserGuide element is rewritten, and the dialog closes
				// whether or not the box is ticked.
				XmlNode node= doc.SelectSingleNode("//settings/displayUserGuide/text()");
				node.Value="False";
				doc.Save("../../Settings.xml");
			}
			this.Close();
		}
	}
}
