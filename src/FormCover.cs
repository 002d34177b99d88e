using System;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// Only Form1._formCover names this form; nothing shows it.
	/// </summary>
	public class FormCover : System.Windows.Forms.Form
	{
	}
}
