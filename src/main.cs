using System;
using System.Windows.Forms;

namespace SpeechTimer
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>

    static class main
    {
        /// <summary>
        /// Windows Forms, and ActiveX controls such as the web browser, require a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // The program's data paths ("../../Settings.xml", "../../imgs/", ...) are relative to
            // the working directory: it is the executable's folder, wherever the program is
            // started from.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Blocks until this form closes, then the process exits.
            Application.Run(new Form1());
        }
    }
}
