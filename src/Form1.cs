/*
 * Main window of a presentation timer, holding its settings, dial images, sound flags and
 * controls. The constructor builds the controls and reads one setting from Settings.xml.
 * Form1_Load then reads the rest of Settings.xml into the fields below and applies images, fonts,
 * skins and opacity. It leaves the timing controls disabled until a time is set, then shows the
 * timer. Every data path is relative, so it resolves against the working directory that Main sets
 * to the executable's folder. Dispose releases the designer components and the five dial bitmaps
 * the form opens at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Security;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Management;
using System.Data.SqlClient;

namespace SpeechTimer
{
	public partial class Form1 : System.Windows.Forms.Form
    {
        private bool setTime;
        #region all config var

        /// <summary>
        /// Win32 PlaySound, called with a file path and flags built by OR-ing the SND_* fields
        /// below. For example, SND_FILENAME | SND_ASYNC is 131073, which treats the first argument
        /// as a file name and returns at once while the sound plays.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")] 
        private static extern bool PlaySound(string file, string module, int flags); 
        /// <summary>
        /// Fixed height in pixels set aside for the menu strip.
        /// </summary>
        private int _menuHeight = 20;
        /// <summary>
        /// Size of the timer label as designed, captured in Form1_Load before its image and font
        /// change.
        /// </summary>
        private int _timerWidth;
        private int _timerHeight;
        /// <summary>
        /// The timer size plus the window border and title bar, so the whole window can be sized or
        /// placed around the label.
        /// </summary>
        private int _timerWidthWithBoard;
        private int _timerHeightWithBoard;
        /// <summary>
        /// Opacity as a fraction from 0 to 1, made from the percentage in the timerTransparency
        /// setting.
        /// </summary>
        private double _timerTransparency;
        private string _timerPos="";//中上 右下。。。
        private bool _controlPanVisible = true;
        /// <summary>
        /// Six keyboard shortcut characters, filled from the first six characters of the
        /// controlKeys setting.
        /// </summary>
        private char[] _operationKeys = new char[6];
        public string _connStr = "";
        public static string resStr;

        public string _currLang = "CHS";//CHS CHT EN JP

        /// <summary>
        /// Both timer values start at zero and hold hours, minutes and seconds as TimeSpan.
        /// </summary>
        public System.TimeSpan _localTimer = new System.TimeSpan(0, 0, 0);

        public System.TimeSpan lastTimer = new System.TimeSpan(0, 0, 0);


        /// <summary>
        /// Reminder values read as whole numbers from timeRemind1 to timeRemind4. Each one is
        /// paired with an enabled flag and a sound file of the same number.
        /// </summary>
        private int _remindPoint1;
        private int _remindPoint2;
        private int _remindPoint3;
        private int _remindPoint4;

        /// <summary>
        /// Enabled flags decoded from the binary string in timeSetPoint, one bit per reminder.
        /// </summary>
        private bool _remindPoint1Enabled;
        private bool _remindPoint2Enabled;
        private bool _remindPoint3Enabled;
        private bool _remindPoint4Enabled;

        /// <summary>
        /// Absolute paths of the sounds for reminders 1 to 4 and for the On sound, resolved with
        /// GetFullPath against the working directory at load time.
        /// </summary>
        private string _remindPoint1Music;
        private string _remindPoint2Music;
        private string _remindPoint3Music;
        private string _remindPoint4Music;
        private string _remindPointOnMusic;

        /// <summary>
        /// The sound file path is fixed rather than read from settings. The value comes from the
        /// readSec setting.
        /// </summary>
        private string _readSecMusic;
        private int _readSecValue;

        /// <summary>
        /// Skin folder name under imgs; Form1_Load uses it to build the path of mainMenuBack.jpg.
        /// </summary>
        public string _configSkin = "";

        //窗口构建图片。。。 
        Image imgTimerBack = new Bitmap("../../imgs/timerStyle/business_back.png");
        /// <summary>
        /// These field initializers run before the constructor body. They open their files relative
        /// to the working directory, so a missing image makes creating the form fail. Each bitmap
        /// keeps its file open until Dispose releases it.
        /// </summary>
        Image imgTimerMinFinger = new Bitmap("../../imgs/timerStyle/business_m.png");
        Image imgTimerSecFinger = new Bitmap("../../imgs/timerStyle/business_s.png");
        Image imgTimerCenterPoint = new Bitmap("../../imgs/timerStyle/business_dot.png");
        Image imgTimerCover = new Bitmap("../../imgs/timerStyle/business_cover.png");
        /// <summary>
        /// Starts at the moment the form is created.
        /// </summary>
        private System.DateTime lastAdsTime = System.DateTime.Now;

        /// <summary>
        /// Parsed from the hexadecimal timerBackColor setting.
        /// </summary>
        private Color _backColor;
        #endregion

        private DragableLabel lblTimer;
        /// <summary>
        /// Static, so a single cover form reference is shared by every Form1 instance.
        /// </summary>
        public static FormCover _formCover;
        private bool adsLoaded;//广告条已加载
        private string lastUrl;
        private int _timerAdsHeight;//广告条控件 高度。。。
        public FormClientShow _fmSlient;
        
        /// <summary>
        /// Both values come from the timeoutBlackscreen and timeoutBlackscreenTime settings in
        /// Form1_Load.
        /// </summary>
        public bool _timeOutLockScreen;
        public int _timeOutLocklength;
        public bool _settingTimeDisableOperation;
        

        public Point _configPos = new Point(0, 0);
        /// <summary>
        /// Defaults to true but is overwritten from the slientReadSec setting on load.
        /// </summary>
        public bool _slientReadSec = true;
        public int _modeSlientAdjustHeight = 32;

        private bool _mouseDown;
        private Point _mouseDownPos;
        /// <summary>
        /// Standard winmm PlaySound flag values: 1 returns without waiting, 2 plays nothing if the
        /// file is missing, 16 leaves an already playing sound alone, and 131072 treats the first
        /// argument as a file name.
        /// </summary>
        private int SND_ASYNC = 1;  
        private int SND_NODEFAULT = 2;  
        private int SND_NOSTOP = 16;  
        private int SND_FILENAME = 131072;

        /// <summary>
        /// Controls and menu items of the window. InitializeComponent must create them before the
        /// constructor or Form1_Load touches any of them.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLoadTiming;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem TestServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TestServiceToolStripMenuItem1;
        private System.Windows.Forms.CheckBox cbxSlientReadSec;
        private System.Windows.Forms.ToolStripMenuItem DisplayModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModeCommonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModeSlientToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ModeSimpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModeCompleteToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbxDragable;
        private System.Windows.Forms.CheckBox cbxTimeOutLockScreen;
        private System.Windows.Forms.TextBox txtTimeOutLockSec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuLoad;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPause;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuStop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDesc;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuInsc;
        private System.Windows.Forms.ToolStripMenuItem StartTimingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChooseSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisplayModeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TransparenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommonModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SimpModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SilentModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSkin7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity40;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity50;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity60;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity70;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity80;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity90;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity100;
        private System.Windows.Forms.ToolStripMenuItem menuItem25;
        private System.Windows.Forms.ToolStripMenuItem menuItem26;
        private System.Windows.Forms.ToolStripMenuItem menuItem27;
        private System.Windows.Forms.ToolStripMenuItem menuItem28;
        private System.Windows.Forms.ToolStripMenuItem menuItem34;
        private System.Windows.Forms.ToolStripMenuItem menuItem35;
        private System.Windows.Forms.ToolStripMenuItem menuItem36;
        private System.Windows.Forms.ToolStripMenuItem menuItem37;
        private System.Windows.Forms.ToolStripMenuItem menuItem38;
        private System.Windows.Forms.ToolStripMenuItem menuItem39;
        private System.Windows.Forms.Label lblConfig3rdRemind;
        private System.Windows.Forms.Label lblConfig4thRemind;
        private System.Windows.Forms.Label lblConfigReadSec;
        private System.Windows.Forms.Button btnConfigBackColor;
        private System.Windows.Forms.Label lblConfigTransparency;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.GroupBox gbxConfigKeys;
        private System.Windows.Forms.GroupBox gbxConfigReadSec;
        private System.Windows.Forms.GroupBox gbxConfigPos;
        private System.Windows.Forms.GroupBox gbxConfigOutlook;
        private System.Windows.Forms.GroupBox gbxConfigPreview;
        private System.Windows.Forms.GroupBox gBoxConfigTimePoint;
        private System.Windows.Forms.ToolTip toolTipBtns;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private System.Windows.Forms.ToolStripMenuItem menuItem22;
        private System.Windows.Forms.ToolStripMenuItem menuItem23;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.CheckBox cbxConfigReadSec;
        private System.Windows.Forms.TextBox txtConfigReadSec;
        private System.Windows.Forms.Panel panAds;
        private AxSHDocVw.AxWebBrowser axWebBrowser;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin1;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin2;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin2;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin4;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin3;
        private System.Windows.Forms.Label lblBtnStyle;
        private System.Windows.Forms.Label lblControlPanBack;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin5;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin6;
        private System.Windows.Forms.ToolStripMenuItem menuItemSkin7;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin6;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin5;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin4;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin3;
        private System.Windows.Forms.ToolStripMenuItem menuItemRightSkin7;
        private System.Windows.Forms.Label lblPreviewTimer;
        private System.Windows.Forms.Panel panPreviewControl;
        private System.Windows.Forms.Button btnPreviewHide;
        private System.Windows.Forms.Button btnPreviewLoad;
        private System.Windows.Forms.Button btnPreviewInc;
        private System.Windows.Forms.Button btnPreviewDesc;
        private System.Windows.Forms.Button btnPreviewStop;
        private System.Windows.Forms.Button btnPreviewPause;
        private System.Windows.Forms.Button btnPreviewPlay;
        private System.Windows.Forms.Label lblControlStop;
        private System.Windows.Forms.Label lblControlPause;
        private System.Windows.Forms.Label lblControlLoad;
        private System.Windows.Forms.Label lblControlDesc;
        private System.Windows.Forms.Label lblControlInc;
        private System.Windows.Forms.Label lblControlTiming;
        private System.Windows.Forms.TextBox txtKeyTiming;
        private System.Windows.Forms.TextBox txtKeyStop;
        private System.Windows.Forms.TextBox txtKeyInc;
        private System.Windows.Forms.TextBox txtKeyDesc;
        private System.Windows.Forms.TextBox txtKeyPause;
        private System.Windows.Forms.TextBox txtKeyLoad;
        private System.Windows.Forms.Button btnSelectSkins;
        private System.Windows.Forms.Panel panControls;
        private System.Windows.Forms.Button btnPanStop;
        private System.Windows.Forms.Button btnPanInc;
        private System.Windows.Forms.Button btnPanDesc;
        private System.Windows.Forms.Button btnPanStart;
        private System.Windows.Forms.Button btnPanConfigTimer;
        private System.Windows.Forms.Button btnPanLoad;
        private System.Windows.Forms.TextBox tbxHour;
        private System.Windows.Forms.Button btnPanHide;
        private System.Windows.Forms.Label lblSetTimeMinUnit;
        private System.Windows.Forms.Label lblSetTimeHourUnit;
        private System.Windows.Forms.Label lblSetTimeSecUnit;
        /// <summary>
        /// A Windows Forms Timer, so its Tick events run on the UI thread alongside the rest of
        /// this form's code.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxSet;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbxMin;
        private System.Windows.Forms.MenuStrip mainMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private System.Windows.Forms.ToolStripMenuItem menuItem17;
        private System.Windows.Forms.ToolStripMenuItem menuItem18;
        private System.Windows.Forms.ToolStripMenuItem menuItem19;
        private System.Windows.Forms.ToolStripMenuItem menuItem20;
        private System.Windows.Forms.ToolStripMenuItem menuItem21;
        private System.Windows.Forms.Button btnSetOk;
        private System.Windows.Forms.Button btnSetCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TextBox tbxSec;
        private System.Windows.Forms.Label lblTransparent;
        private System.Windows.Forms.TrackBar trackBarTransparent;
        private System.Windows.Forms.ContextMenuStrip contextMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripMenuItem menuItem30;
        private System.Windows.Forms.ToolStripMenuItem menuItem31;
        private System.Windows.Forms.ToolStripMenuItem menuItem32;
        private System.Windows.Forms.ToolStripMenuItem menuItem33;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity20;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity30;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity40;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity50;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity60;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity70;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity80;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity90;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity100;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpacity10;
        private System.Windows.Forms.ContextMenuStrip contextMenu2;
        private System.Windows.Forms.TextBox txtRemind3Sec;
        private System.Windows.Forms.TextBox txtRemind4Sec;
        private System.Windows.Forms.Label lblUnitSec3;
        private System.Windows.Forms.Label lblUnitSec4;
        private System.Windows.Forms.TextBox txtRemind1Sec;
        private System.Windows.Forms.TextBox txtRemind2Sec;
        private System.Windows.Forms.Label lblUnitSec1;
        private System.Windows.Forms.Label lblUnitSec2;
        private System.Windows.Forms.CheckBox cBoxRemind11;
        private System.Windows.Forms.Button btnMusicRemind14;
        private System.Windows.Forms.Button btnMusicRemind13;
        private System.Windows.Forms.TextBox txtRemindMusic3;
        private System.Windows.Forms.TextBox txtRemind3;
        private System.Windows.Forms.TextBox txtRemind4;
        private System.Windows.Forms.Label lblUnitMin3;
        private System.Windows.Forms.Label lblUnitMin4;
        private System.Windows.Forms.TextBox txtRemindMusic4;
        private System.Windows.Forms.Button btnMusicRemind12;
        private System.Windows.Forms.Label lblMusic60;
        private System.Windows.Forms.Label lblMusic0;
        private System.Windows.Forms.CheckBox cBoxRemind14;
        private System.Windows.Forms.TextBox txtRemindMusic1;
        private System.Windows.Forms.CheckBox cBoxRemind12;
        private System.Windows.Forms.TextBox txtRemind1;
        private System.Windows.Forms.TextBox txtRemind2;
        private System.Windows.Forms.Label lblUnitMin1;
        private System.Windows.Forms.Label lblUnitMin2;
        private System.Windows.Forms.TextBox txtMusic0;
        private System.Windows.Forms.TextBox txtRemindMusic2;
        private System.Windows.Forms.Button btnMusicRemind15;
        private System.Windows.Forms.CheckBox cBoxRemind13;
        private System.Windows.Forms.Label lblMusic30;
        private System.Windows.Forms.Button btnMusicRemind11;
        private System.Windows.Forms.Button btnBackBrowse;
        private System.Windows.Forms.TextBox txtBack;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Panel panPosition;
        private System.Windows.Forms.Button btnMB;
        private System.Windows.Forms.Button btnRB;
        private System.Windows.Forms.Button btnRM;
        private System.Windows.Forms.Button btnRT;
        private System.Windows.Forms.Button btnLB;
        private System.Windows.Forms.Button btnMM;
        private System.Windows.Forms.Button btnLM;
        private System.Windows.Forms.Button btnMT;
        private System.Windows.Forms.Button btnLT;
        private System.Windows.Forms.GroupBox gBoxConfig;

        /// <summary>
        /// Creates the controls first because the next lines call a method on lblTimer. It then
        /// reads only the timingDrag setting, which turns dragging of the timer label on or off.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Turns off automatic scaling to the system font or DPI so the control sizes
            // Form1_Load reads stay the designed pixel sizes.
            this.AutoScaleMode = AutoScaleMode.None;

            XmlDocument ConfigFile = new XmlDocument();
            // The path resolves against the working directory. If the file is missing or is not
            // valid XML, Load throws and the form is never created.
            ConfigFile.Load("../../Settings.xml");
            // SelectSingleNode returns null when the node is absent, so a missing timingDrag
            // element ends in a NullReferenceException on Value. Convert.ToBoolean accepts True or
            // False in any letter case.
            XmlNode DragTimer = ConfigFile.SelectSingleNode("//settings/timingDrag/text()");
            lblTimer.setDragable(System.Convert.ToBoolean(DragTimer.Value));
		
        }

        /// <summary>
        /// Reads Settings.xml the way ConfigurationToolStripMenuItem_Click and
        /// RestoreDefaultToolStripMenuItem_Click read and apply the same nodes, then shows the timer,
        /// the user guide while displayUserGuide is True, and the ads.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            XmlDocument xNav = new XmlDocument();
            // The file is loaded again here rather than shared with the constructor. Any node this
            // method reads that is missing makes the load fail at that line.
            xNav.Load("../../Settings.xml");

            // Captured before the image and font below are applied, so these are the designer's
            // sizes.
            _timerWidth = lblTimer.Width;
            _timerHeight = lblTimer.Height;
            // The border and title bar are the difference between the form and its client area.
            _timerWidthWithBoard = _timerWidth + Width - ClientSize.Width;
            // Example: a form 300 pixels wide with a client area 284 wide has a 16-pixel border,
            // so a 200-pixel timer needs a 216-pixel window.
            _timerHeightWithBoard = _timerHeight + Height - ClientSize.Height;
            // Kept so the ads panel height can be added or removed when the window is resized.
            _timerAdsHeight = panAds.Height;

            _timerPos = xNav.SelectSingleNode("//settings/screenPos/text()").Value;
            // Example: a stored value of 80 becomes 0.8.
            _timerTransparency = System.Convert.ToDouble(xNav.SelectSingleNode("//settings/timerTransparency/text()").Value) / 100;
            // The hexadecimal string is read as a 32-bit ARGB value whose top byte is alpha.
            // FF000000 is opaque black, while a six-digit value such as 000000 has alpha 0 and is
            // fully transparent.
            _backColor = Color.FromArgb(System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timerBackColor/text()").Value, 16));
            // Image.FromFile keeps the file open while the image is in use. The true argument
            // applies the color management data embedded in the file.
            lblTimer.Image = Image.FromFile(System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/timerBack/text()").Value), true);
            // fontsSize is converted to float for the Font constructor. fontsStyle is an integer
            // of FontStyle flags, so 1 is bold, 2 italic and 3 bold italic.
            lblTimer.Font = new Font(xNav.SelectSingleNode("//settings/fontsName/text()").Value,
                (float)System.Convert.ToDouble(xNav.SelectSingleNode("//settings/fontsSize/text()").Value),
                (FontStyle)System.Convert.ToInt32(xNav.SelectSingleNode("//settings/fontsStyle/text()").Value));
            // Expects a color name such as Red, unlike the hexadecimal back color above.
            lblTimer.ForeColor = Color.FromName(xNav.SelectSingleNode("//settings/fontsColor/text()").Value);

            // Takes the first six characters. A controlKeys value shorter than six characters
            // throws ArgumentOutOfRangeException, and any characters after the sixth are ignored.
            _operationKeys = xNav.SelectSingleNode("//settings/controlKeys/text()").Value.ToCharArray(0, 6);

            // The same bits as ConfigurationToolStripMenuItem_Click: 8 is reminder 1, 4 reminder 2,
            // 2 reminder 3, 1 reminder 4.
            int setPoints = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeSetPoint/text()").Value, 2);
            // Example: the string 1010 parses to 10, which turns on reminders 1 and 3 and leaves 2
            // and 4 off. Any character other than 0 or 1 throws FormatException.
            _remindPoint1Enabled = (setPoints & 8) != 0;
            _remindPoint2Enabled = (setPoints & 4) != 0;
            _remindPoint3Enabled = (setPoints & 2) != 0;
            _remindPoint4Enabled = (setPoints & 1) != 0;
            // Each reminder value is read even when its flag is off, so all four nodes must hold
            // integers.
            _remindPoint1 = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeRemind1/text()").Value);
            _remindPoint2 = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeRemind2/text()").Value);
            _remindPoint3 = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeRemind3/text()").Value);
            _remindPoint4 = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeRemind4/text()").Value);
            // GetFullPath only builds the path. A missing sound file is not noticed here.
            _remindPoint1Music = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/remindMusic1/text()").Value);
            _remindPoint2Music = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/remindMusic2/text()").Value);
            _remindPoint3Music = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/remindMusic3/text()").Value);
            _remindPoint4Music = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/remindMusic4/text()").Value);
            _remindPointOnMusic = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/remindMusicOn/text()").Value);
            // Unlike the reminder sounds, this path is fixed and not taken from the settings.
            _readSecMusic = System.IO.Path.GetFullPath("../../music/readSec.wav");
            _readSecValue = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/readSec/text()").Value);
            _slientReadSec = System.Convert.ToBoolean(xNav.SelectSingleNode("//settings/slientReadSec/text()").Value);

            _timeOutLockScreen = System.Convert.ToBoolean(xNav.SelectSingleNode("//settings/timeoutBlackscreen/text()").Value);
            _timeOutLocklength = System.Convert.ToInt32(xNav.SelectSingleNode("//settings/timeoutBlackscreenTime/text()").Value);

            // The panel background path comes from the settings and is resolved against the
            // working directory.
            panControls.BackgroundImage = Image.FromFile(System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/controlPanBack/text()").Value));
            // Used as a prefix with the file names added directly. The setting must end with a
            // path separator: for example, ../../imgs/btn1/ gives .../btn1/btnInc.jpg, while
            // ../../imgs/btn1 would give .../btn1btnInc.jpg.
            string btnStyle = System.IO.Path.GetFullPath(xNav.SelectSingleNode("//settings/controlPanBtns/text()").Value);
            btnPanInc.BackgroundImage = Image.FromFile(btnStyle + "btnInc.jpg");
            btnPanDesc.BackgroundImage = Image.FromFile(btnStyle + "btnDesc.jpg");
            btnPanLoad.BackgroundImage = Image.FromFile(btnStyle + "btnLoad.jpg");
            btnPanStop.BackgroundImage = Image.FromFile(btnStyle + "btnStop.jpg");
            btnPanStart.BackgroundImage = Image.FromFile(btnStyle + "btnPause.jpg");
            btnPanConfigTimer.BackgroundImage = Image.FromFile(btnStyle + "btnPlay.jpg");
            btnPanHide.BackgroundImage = Image.FromFile(btnStyle + "btnHide.jpg");

            // The skin name is both stored and used at once to build imgs/<skin>/mainMenuBack.jpg.
            _configSkin = xNav.SelectSingleNode("//settings/skin/text()").Value;
            mainMenu1.BackgroundImage = Image.FromFile(System.IO.Path.GetFullPath("../../imgs/" + _configSkin + "/mainMenuBack.jpg"));
            setMainMenuSkin(_configSkin);
            // Receives the raw percentage string from the settings, not the 0 to 1 fraction stored
            // in _timerTransparency.
            setMainMenuOpactiy(xNav.SelectSingleNode("//settings/timerTransparency/text()").Value);

            // Nothing can be paused, stopped, changed or loaded until a time has been set.
            timingControlDisabled();
            btnPanLoad.Enabled = false;
            toolStripMenuLoad.Enabled = false;
            ToolStripMenuItemLoadTiming.Enabled = false;

            // Runs only after every setting above has been applied, so the timer first appears
            // with its configured look.
            displayTimer(true);

            if (System.Convert.ToBoolean(xNav.SelectSingleNode("//settings/displayUserGuide/text()").Value))
            {
                // Show does not block, so the guide opens beside the timer and loading goes on to
                // the ads at once.
                new FormUserGuide().Show();
            }
            loadAds();
        }

		#region Windows 窗体设计器生成的代码
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only when called through Dispose. When called from the finalizer it is false,
			// and managed objects are left alone.
			if( disposing )
			{
				// components stays null when the designer added no components that need disposing.
				if(components != null)
				{
					components.Dispose();
				}
				// The silent-mode dial's bitmaps keep their files locked until they are disposed.
				imgTimerBack.Dispose();
				imgTimerMinFinger.Dispose();
				imgTimerSecFinger.Dispose();
				imgTimerCenterPoint.Dispose();
				imgTimerCover.Dispose();
			}
			// Runs whether or not disposing is true, so the base Form releases its window handle
			// and its own resources.
			base.Dispose( disposing );
		}

		#endregion
    }
}
