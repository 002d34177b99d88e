/*
 * Drives the timer window's four display modes (silent, compact, common and complete) and holds
 * helper routines for process lookup and encryption. The Checked flags of the four mode menu items
 * act as the current mode: each switch handler unchecks the mode it leaves, checks the one it
 * enters, and moves controls and resizes the form by _menuHeight and _modeSlientAdjustHeight.
 * Every shrink by those amounts has a matching grow on the way back. In silent mode the form
 * becomes a borderless clock face, drawn by DrawRunningSilentTimer and pushed to a layered window
 * by SetBits. In that mode, mouse handlers let the user drag it, and a small overlay form shows
 * the remaining seconds. The remaining methods query WMI for a process's parent ID, raise hex
 * blocks to a modular power, and run DES over strings and files.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Management;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;

namespace SpeechTimer
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Enum&Declaim
		private delegate bool DeleTestConnection();
		public static bool _langSelected = true;

		/// <summary>
		/// Collects the result of an asynchronous WMI method call: Done is subscribed to
		/// ObjectReady, and FillDetailUseWmi polls Complete until the callback has fired. Complete
		/// is never reset, so one instance reports a single completion.
		/// </summary>
		public class HandleObjectReady
		{
			private bool complete = false;
			private ManagementBaseObject obj = null;

			public void Done(object sender, ObjectReadyEventArgs e)
			{
				complete = true;
				obj = e.NewObject;
			}

			public bool Complete
			{
				get
				{
					return complete;
				}
			}
			public ManagementBaseObject Obj
			{
				get
				{
					return obj;
				}
			}

		};
		public static string[] runUpdate = new string[]{"false"};

		#endregion

		public static CultureInfo _currentCulture = new CultureInfo ("zh-CN");

		#region 系统事件处理
		/// <summary>
		/// Entering silent mode happens only if it is not already active. First the active mode is
		/// undone: common mode hides the control panel, and complete mode also collapses the menu
		/// strip. Compact mode needs nothing beyond unchecking. Then the form shrinks by
		/// _modeSlientAdjustHeight, which the other three handlers add back when leaving silent
		/// mode.
		/// </summary>
		private void slientModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!ModeSlientToolStripMenuItem1.Checked)
			{
				if (ModeCommonToolStripMenuItem.Checked)
				{
					ModeCommonToolStripMenuItem.Checked = false;
					this.hideControlPanel();
				}
				else if (ModeCompleteToolStripMenuItem.Checked)
				{
					ModeCompleteToolStripMenuItem.Checked = false;

					// The menu height is removed only while the strip is shown, so the form size
					// stays in step with the strip's visibility.
					if (this.toolStripContainer1.Visible)
					{
						this.Size = new Size(this.Size.Width,
							this.Size.Height - this._menuHeight);
						this.toolStripContainer1.Visible = false;

						this.lblTimer.Location = new Point(this.lblTimer.Location.X,
							this.lblTimer.Location.Y - _menuHeight);

						this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
							this.panControls.Location.Y - _menuHeight);

						this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
							this.panAds.Location.Y - _menuHeight);
					}
					this.hideControlPanel();
				}
				else if (ModeSimpToolStripMenuItem.Checked)
				{
					ModeSimpToolStripMenuItem.Checked = false;
				}

				// Each handler unchecks the mode it leaves and checks the one it enters, so these
				// flags are the only record of the current mode.
				ModeSlientToolStripMenuItem1.Checked = true;

				this.clearScreen();

				this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
					this.panAds.Location.Y - this._modeSlientAdjustHeight);
				this.Size = new Size(this.Size.Width, this.Size.Height - this._modeSlientAdjustHeight);

				this.BackColor = Color.FromArgb(64, 64, 64);

				// The clock face is drawn into BackgroundImage here, and SetBits pushes it to the
				// window.
				DrawRunningSilentTimer(this._localTimer);

				// Pixels in the dark gray background colour become see-through, leaving only the
				// drawn clock visible.
				this.TransparencyKey = this.BackColor;

				this.FormBorderStyle = FormBorderStyle.None;

				this.Opacity = 1.0;

			}
		}

		/// <summary>
		/// Switches to common mode from whichever mode is checked. If common mode is already
		/// active, no branch matches and nothing changes.
		/// </summary>
		private void commonModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ModeSlientToolStripMenuItem1.Checked)
			{
				ModeSlientToolStripMenuItem1.Checked = false;
				ModeCommonToolStripMenuItem.Checked = true;

				this.clearScreen();
				this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
					this.panAds.Location.Y + this._modeSlientAdjustHeight);

				this.Size = new Size(this.Size.Width, this.Size.Height + this._modeSlientAdjustHeight);

				this.BackColor = Color.LightGray;
				this.BackgroundImage = null;

				// The key is moved to a near-black colour that differs from LightGray, so the
				// restored gray background is no longer keyed out.
				this.TransparencyKey = Color.FromArgb(13, 0, 0);

				this.lblTimer.Visible = true;

				this.displayControlPanel();

				this.FormBorderStyle = FormBorderStyle.FixedDialog;

				this.Opacity = this._timerTransparency;

				// Closes and discards the seconds overlay that silent mode may have shown.
				this.clearScreenSec(true);
			}
			else if (ModeSimpToolStripMenuItem.Checked)
			{
				ModeSimpToolStripMenuItem.Checked = false;
				ModeCommonToolStripMenuItem.Checked = true;

				this.displayControlPanel();
			}
			else if (ModeCompleteToolStripMenuItem.Checked)
			{
				ModeCompleteToolStripMenuItem.Checked = false;
				ModeCommonToolStripMenuItem.Checked = true;

				if (this.toolStripContainer1.Visible)
				{
					this.Size = new Size(this.Width, this.Height - this._menuHeight);

					this.toolStripContainer1.Visible = false;

					this.lblTimer.Location = new Point(this.lblTimer.Location.X,
						this.lblTimer.Location.Y - _menuHeight);

					this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
						this.panControls.Location.Y - _menuHeight);

					this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
						this.panAds.Location.Y - _menuHeight);
				}
			}
		}

		/// <summary>
		/// Switches to compact mode, which shows the timer without the control panel or menu strip.
		/// Leaving silent mode does not call displayControlPanel, so the panel stays hidden.
		/// </summary>
		private void compactModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ModeSlientToolStripMenuItem1.Checked)
			{
				ModeSlientToolStripMenuItem1.Checked = false;
				ModeSimpToolStripMenuItem.Checked = true;
				
				this.clearScreen();

				this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
					this.panAds.Location.Y + this._modeSlientAdjustHeight);

				this.Size = new Size(this.Size.Width, this.Size.Height + this._modeSlientAdjustHeight);

				this.BackColor = Color.LightGray;
				this.BackgroundImage = null;

				this.TransparencyKey = Color.FromArgb(13, 0, 0);

				this.FormBorderStyle = FormBorderStyle.FixedDialog;
				this.lblTimer.Visible = true;
				this.Opacity = this._timerTransparency;

				this.clearScreenSec(true);
			}
			else if (ModeCommonToolStripMenuItem.Checked)
			{
				ModeCommonToolStripMenuItem.Checked = false;
				ModeSimpToolStripMenuItem.Checked = true;

				this.hideControlPanel();
			}
			else if (ModeCompleteToolStripMenuItem.Checked)
			{
				ModeCompleteToolStripMenuItem.Checked = false;
				ModeSimpToolStripMenuItem.Checked = true;

				this.hideControlPanel();

				// Mirrors the collapse done when entering common mode from complete mode: the form
				// loses _menuHeight, and the label and both panels move up by the same amount.
				if (this.toolStripContainer1.Visible)
				{
					this.Size = new Size(this.Width, this.Height - this._menuHeight);

					this.toolStripContainer1.Visible = false;

					this.lblTimer.Location = new Point(this.lblTimer.Location.X,
						this.lblTimer.Location.Y - _menuHeight);

					this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
						this.panControls.Location.Y - _menuHeight);

					this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
						this.panAds.Location.Y - _menuHeight);
				}
			}
		}

		/// <summary>
		/// Switches to complete mode, which shows both the control panel and the menu strip. From
		/// each source mode, the strip is expanded only when it is hidden, adding _menuHeight to
		/// the form and pushing the controls down by that amount.
		/// </summary>
		private void completeModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ModeSlientToolStripMenuItem1.Checked)
			{
				this.ModeSlientToolStripMenuItem1.Checked = false;
				this.ModeCompleteToolStripMenuItem.Checked = true;

				this.clearScreen();

				this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
					this.panAds.Location.Y + this._modeSlientAdjustHeight);

				this.Size = new Size(this.Size.Width, this.Size.Height + this._modeSlientAdjustHeight);

				this.BackColor = Color.LightGray;
				this.BackgroundImage = null;

				this.TransparencyKey = Color.FromArgb(13, 0, 0);

				this.lblTimer.Visible = true;
				
				this.displayControlPanel();

				// Guards against adding the menu height twice when the strip is already shown.
				if (!this.toolStripContainer1.Visible)
				{
					this.Size = new Size(this.Width, this.Height + this._menuHeight);

					this.toolStripContainer1.Visible = true;

					this.lblTimer.Location = new Point(this.lblTimer.Location.X,
						this.lblTimer.Location.Y + _menuHeight);

					this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
						this.panControls.Location.Y + _menuHeight);

					this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
						this.panAds.Location.Y + _menuHeight);
				}

				this.FormBorderStyle = FormBorderStyle.FixedDialog;

				this.Opacity = this._timerTransparency;

				this.clearScreenSec(true);
			}
			else if (ModeSimpToolStripMenuItem.Checked)
			{
				ModeSimpToolStripMenuItem.Checked = false;
				ModeCompleteToolStripMenuItem.Checked = true;

				this.displayControlPanel();

				if (!this.toolStripContainer1.Visible)
				{
					this.Size = new Size(this.Width, this.Height + this._menuHeight);

					this.toolStripContainer1.Visible = true;

					this.lblTimer.Location = new Point(this.lblTimer.Location.X,
						this.lblTimer.Location.Y + _menuHeight);

					this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
						this.panControls.Location.Y + _menuHeight);

					this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
						this.panAds.Location.Y + _menuHeight);
				}
			}
			else if (ModeCommonToolStripMenuItem.Checked)
			{
				ModeCommonToolStripMenuItem.Checked = false;
				ModeCompleteToolStripMenuItem.Checked = true;

				if (!this.toolStripContainer1.Visible)
				{
					this.Size = new Size(this.Width, this.Height + this._menuHeight);

					this.toolStripContainer1.Visible = true;

					this.lblTimer.Location = new Point(this.lblTimer.Location.X,
						this.lblTimer.Location.Y + _menuHeight);

					this.panControls.Location = new System.Drawing.Point(this.panControls.Location.X,
						this.panControls.Location.Y + _menuHeight);

					this.panAds.Location = new System.Drawing.Point(this.panAds.Location.X,
						this.panAds.Location.Y + _menuHeight);
				}
			}
		}
		#endregion

		/// <summary>
		/// Double-clicking acts only in silent mode. If no time is being set and lastTimer is
		/// non-zero, it plays the _readSecMusic sound and runs the load-button handler. Otherwise
		/// it opens the timer configuration. The PlaySound flags treat the string as a file path,
		/// leave any sound already playing uninterrupted, skip the default beep if the file is
		/// missing, and return at once.
		/// </summary>
		private void Form1_DoubleClick(object sender, EventArgs e)
		{
			if (this.ModeSlientToolStripMenuItem1.Checked)
			{
				if (!this.setTime && this.lastTimer != new TimeSpan(0, 0, 0))
				{
					Form1.PlaySound(this._readSecMusic, null,
						SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);

					this.btnPanLoad_Click(new object(), new EventArgs());
				}
				else
				{
					this.btnPanConfigTimer_Click(new object(), new EventArgs());
				}
			}
		}

		/// <summary>
		/// Shows remaining time in a small overlay beside the clock, only when _slientReadSec is on
		/// and silent mode is active. The overlay is created lazily and reused until
		/// clearScreenSec(true) discards it.
		/// </summary>
		private void printScreenSec(TimeSpan timer)
		{
			if (this._slientReadSec && this.ModeSlientToolStripMenuItem1.Checked)
			{
				if (this._fmSlient == null)
				{
					this._fmSlient = new FormClientShow();
					this._fmSlient.setTimerColor(Color.Goldenrod);
					this._fmSlient.setTimerFontStyle(lblTimer.Font);
				}
				string timeText = "";
				// Minutes get a ’ suffix and seconds are appended only when non-zero. For example,
				// 1:05 gives "1’5", 2:00 gives "2’", 0:30 gives "30", and 0:00 gives an empty
				// string.
				if (timer.Minutes > 0)
				{
					timeText = timer.Minutes.ToString() + "’";
				}

				if (timer.Seconds != 0)
				{
					timeText += timer.Seconds.ToString();
				}

				this._fmSlient.setTimer(timeText);
				// The offset (+65, -7) from the form's corner matches the one in Form1_MouseMove,
				// so the overlay follows the clock while it is dragged.
				this._fmSlient.Location = new Point(this.Location.X + 65,
					this.Location.Y - 7);

				this._fmSlient.Show();
				// Showing the overlay can take focus, so focus is handed back to the main form.
				this.Focus();
			}

		}

		/// <summary>
		/// Passing true closes the overlay and nulls the reference, so printScreenSec builds a
		/// fresh one next time. Passing false only hides it for reuse.
		/// </summary>
		private void clearScreenSec(bool tagClose)
		{
			if (this._slientReadSec && this._fmSlient != null)
			{
				if (tagClose)
				{
					this._fmSlient.Close();
					this._fmSlient = null;
				}
				else
				{
					this._fmSlient.Visible = false;
				}
			}
		}

		private void lockScreen()
		{
			// Shown modelessly, so the caller continues while the lock form is open.
			FormLockScreen frmLock = new FormLockScreen(this._timeOutLocklength);
			frmLock.Show();
		}

		#region DrawRunningSilentTimer

		/// <summary>
		/// Redraws the silent-mode clock into a new form-sized bitmap and hands it to SetBits. Only
		/// the Minutes and Seconds components are used, so hours are ignored: 1:05:30 draws the
		/// minute hand at 5 and the second hand at 30. Layers are drawn in this order: back image,
		/// minute hand, second hand, centre point, then the cover on top.
		/// </summary>
		public void DrawRunningSilentTimer(TimeSpan displayTime)
		{
			int showMin = displayTime.Minutes;
			int showSec = displayTime.Seconds;

			// The last redraw's bitmap is released once the new one stands in its place.
			Image lastBackground = this.BackgroundImage;
			this.BackgroundImage = new System.Drawing.Bitmap(this.Width, this.Height);
			if (lastBackground != null)
			{
				lastBackground.Dispose();
			}
			Graphics graphics = System.Drawing.Graphics.FromImage(this.BackgroundImage);


			graphics.DrawImage(imgTimerBack, 0, 0, imgTimerBack.Width, imgTimerBack.Height);

			// Moves the origin to the dial's pivot. Each hand is drawn centred on the origin, so
			// it rotates about its own middle.
			graphics.TranslateTransform(44, 25.5f);
			// The minute angle is 360 * min / 60, so 15 minutes gives 90°. The rotation is undone
			// right after drawing, so the second hand starts from zero.
			graphics.RotateTransform(360*(showMin/60.0f));
			graphics.DrawImage(imgTimerMinFinger, 
				-imgTimerMinFinger.Width/2, -imgTimerMinFinger.Height/2, imgTimerMinFinger.Width, imgTimerMinFinger.Height);
			graphics.RotateTransform(-360*(showMin/60.0f));
			// 360/60 is integer division giving 6, so each second turns the hand 6°, and 30
			// seconds gives 180°.
			graphics.RotateTransform((showSec*(360/60)));
			graphics.DrawImage(imgTimerSecFinger, 
				-imgTimerSecFinger.Width/2, -imgTimerSecFinger.Height/2, imgTimerSecFinger.Width, imgTimerSecFinger.Height);
			graphics.RotateTransform(-showSec*(360/60));

			graphics.DrawImage(imgTimerCenterPoint,
				-imgTimerCenterPoint.Width/2, -imgTimerCenterPoint.Height/2, imgTimerCenterPoint.Width, imgTimerCenterPoint.Height);

			// Restores the original origin so the cover lands at (0, 0). It is stretched to the
			// back image's size.
			graphics.TranslateTransform(-44, -25.5f);
			graphics.DrawImage(imgTimerCover, 0, 0, imgTimerBack.Width, imgTimerBack.Height);
			graphics.Dispose();

			SetBits();
		}

		/// <summary>
		/// 设置背景图片,必须是32位带Alhpa通道的图片位.
		/// </summary> 
		public void SetBits()
		{
			if(this.BackgroundImage != null)
			{
				// Works on a copy scaled to the form size. The copy must have a canonical pixel
				// format with alpha, or an ApplicationException is thrown.
				Bitmap bitmap = new Bitmap(this.BackgroundImage, this.Width,this.Height);

				if (!Image.IsCanonicalPixelFormat(bitmap.PixelFormat)||
					!Image.IsAlphaPixelFormat(bitmap.PixelFormat))
					throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
				
				IntPtr oldBits = IntPtr.Zero;
				IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
				IntPtr hBitmap = IntPtr.Zero;
				IntPtr memDc = Win32.CreateCompatibleDC(screenDC);

				try
				{
					Win32.Point topLoc = new Win32.Point(Left,Top);
					Win32.Size bitMapSize = new Win32.Size(this.Width,this.Height);
					Win32.BLENDFUNCTION blendFunc = new Win32.BLENDFUNCTION();
					Win32.Point srcLoc = new Win32.Point(0,0);

					// A fully transparent background colour (ARGB 0) is passed so the alpha
					// channel carries into the GDI bitmap.
					hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
					oldBits = Win32.SelectObject(memDc,hBitmap);

					blendFunc.BlendOp = Win32.AC_SRC_OVER;
					// Constant alpha 255 with AC_SRC_ALPHA means only each pixel's own alpha
					// decides transparency. ULW_ALPHA tells UpdateLayeredWindow to blend that way
					// at the form's current Left and Top.
					blendFunc.SourceConstantAlpha = 255;
					blendFunc.AlphaFormat = Win32.AC_SRC_ALPHA;
					blendFunc.BlendFlags = 0;

					Win32.UpdateLayeredWindow(Handle,screenDC,ref topLoc,ref bitMapSize,
						memDc,ref srcLoc,0,ref blendFunc,Win32.ULW_ALPHA);
				}
				finally
				{
					if (hBitmap != IntPtr.Zero)
					{
						// The previous object is selected back into the memory DC before the
						// bitmap is deleted, because GDI does not delete a bitmap still selected
						// into a DC.
						Win32.SelectObject(memDc,oldBits);
						Win32.DeleteObject(hBitmap);
					}
					Win32.ReleaseDC(IntPtr.Zero,screenDC);
					Win32.DeleteDC(memDc);
					bitmap.Dispose();
				}
			}
		}

		#endregion

		#region MouseControl

		/// <summary>
		/// Silent mode has no border or title bar, so dragging is done by hand. This records the
		/// cursor's offset from the form's top-left corner in screen coordinates.
		/// </summary>
		private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.ModeSlientToolStripMenuItem1.Checked)
			{
				this._mouseDown = true;
				this._mouseDownPos = new Point(Cursor.Position.X - this.Location.X,
					Cursor.Position.Y - this.Location.Y);
			}
		}

		private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.DoubleBuffered = true;
			if (this.ModeSlientToolStripMenuItem1.Checked)
			{
				if (this._mouseDown)
				{
					// Keeps the grabbed point under the cursor, and moves a visible seconds
					// overlay with the same offset used in printScreenSec.
					this.Location = new Point(Cursor.Position.X - this._mouseDownPos.X,
						Cursor.Position.Y - this._mouseDownPos.Y);
					if (this._fmSlient != null)
					{
						if (this._fmSlient.Visible)
						{
							this._fmSlient.Location = new Point(this.Location.X + 65,
								this.Location.Y - 7);
						}
					}
				}
			}
		}

		private void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Cleared regardless of mode, so a drag never outlasts the button release.
			this._mouseDown = false;
		}

		#endregion

		#region 获取制定Id 进程的父进程名称

		/// <summary>
		/// Looks up the process with ID pID through WMI. For each match it starts GetOwner
		/// asynchronously and polls every 100 ms until the observer reports completion, then reads
		/// ParentProcessID. It returns the parent ID of the last match as a string, or "" when
		/// nothing matches.
		/// </summary>
		public string  FillDetailUseWmi(int pID)
		{
			try
			{
				// pID is an int, so the query text holds only digits after the equals sign.
				ManagementObjectSearcher objsearcher = new ManagementObjectSearcher("Select * From Win32_Process Where ProcessID=" + pID);
				ManagementObjectCollection objcollection = objsearcher.Get();
				ManagementOperationObserver Observer = new ManagementOperationObserver();
				HandleObjectReady r = new HandleObjectReady();
				Observer.ObjectReady += new ObjectReadyEventHandler(r.Done);
				string parentId="";
				foreach (ManagementObject mo in objcollection)
				{
					mo.InvokeMethod(Observer,"GetOwner",null);
					while(!r.Complete) Thread.Sleep(100);	
					parentId=mo["ParentProcessID"].ToString();
				}
				objsearcher.Dispose();objsearcher=null;
				objcollection.Dispose();objcollection=null;
				Observer=null;r=null;
				return parentId;
			}
			catch
			{

				// On any exception, the method waits one second and repeats the same query. It
				// makes up to four attempts in total.
				Thread.Sleep(1000);

				try
				{
					ManagementObjectSearcher objsearcher = new ManagementObjectSearcher("Select * From Win32_Process Where ProcessID=" + pID);
					ManagementObjectCollection objcollection = objsearcher.Get();
					ManagementOperationObserver Observer = new ManagementOperationObserver();
					HandleObjectReady r = new HandleObjectReady();
					Observer.ObjectReady += new ObjectReadyEventHandler(r.Done);
					string parentId="";
					foreach (ManagementObject mo in objcollection)
					{
						mo.InvokeMethod(Observer,"GetOwner",null);
						while(!r.Complete) Thread.Sleep(100);	
						parentId=mo["ParentProcessID"].ToString();
					}
					objsearcher.Dispose();objsearcher=null;
					objcollection.Dispose();objcollection=null;
					Observer=null;r=null;
					return parentId;
				}
				catch
				{
					Thread.Sleep(1000);
					try
					{
						ManagementObjectSearcher objsearcher = new ManagementObjectSearcher("Select * From Win32_Process Where ProcessID=" + pID);
						ManagementObjectCollection objcollection = objsearcher.Get();
						ManagementOperationObserver Observer = new ManagementOperationObserver();
						HandleObjectReady r = new HandleObjectReady();
						Observer.ObjectReady += new ObjectReadyEventHandler(r.Done);
						string parentId="";
						foreach (ManagementObject mo in objcollection)
						{
							mo.InvokeMethod(Observer,"GetOwner",null);
							while(!r.Complete) Thread.Sleep(100);	
							parentId=mo["ParentProcessID"].ToString();
						}
						objsearcher.Dispose();objsearcher=null;
						objcollection.Dispose();objcollection=null;
						Observer=null;r=null;
						return parentId;
					}
					catch
					{
						Thread.Sleep(1000);
						try
						{
							ManagementObjectSearcher objsearcher = new ManagementObjectSearcher("Select * From Win32_Process Where ProcessID=" + pID);
							ManagementObjectCollection objcollection = objsearcher.Get();
							ManagementOperationObserver Observer = new ManagementOperationObserver();
							HandleObjectReady r = new HandleObjectReady();
							Observer.ObjectReady += new ObjectReadyEventHandler(r.Done);
							string parentId="";
							foreach (ManagementObject mo in objcollection)
							{
								mo.InvokeMethod(Observer,"GetOwner",null);
								while(!r.Complete) Thread.Sleep(100);	
								parentId=mo["ParentProcessID"].ToString();
							}
							objsearcher.Dispose();objsearcher=null;
							objcollection.Dispose();objcollection=null;
							Observer=null;r=null;
							return parentId;
						}
						catch
						{
							// This is the result once all four attempts have thrown.
							return "explorer";
						}
					}
				}
			}
		}
		#endregion

		#region RSA加密算法
		/// <summary>
		/// Splits a hex string into blocks of t = 2048/4 = 512 hex digits, the digit count of a
		/// 2048-bit number. Each block is parsed in base 16, raised to e modulo n, and its bytes
		/// are decoded with the system default encoding and concatenated. For example, 1100 digits
		/// give page = 1100/512 + 1 = 3 blocks of 512, 512 and 76. An empty source gives zero pages
		/// and returns "".
		/// </summary>
		private string encSat(string source,BigInteger e,BigInteger n)
		{
			int len = source.Length;
			int page = 0;
			int nums = 0;

			//密钥位数
			int b = 2048;
			int t=b/4;

			if (len%t==0)
			{
				page = len/t;
			}
			else
			{
				page = len/t + 1;
			}

			string temp = "";
			string temp2= "";

			for(int i=0;i<page;i++)
			{
				if(len>=t)
				{
					nums = t;
				}
				else
				{
					nums = len;
				}

				temp = source.Substring(i*t,nums);//获取的块----16进制
				BigInteger big = new BigInteger(temp,16);

				BigInteger msgs = big.modPow(e,n);

				//转换
				string msg = System.Text.Encoding.Default.GetString(msgs.getBytes());
				temp2 = temp2 +msg;

				// The remaining length drives the size of the next block, so only the last block
				// can be shorter than t.
				len = len - nums;
			}
			return temp2;
		}
		#endregion

		#region DES加密算法

		/// <summary>
		/// Encrypts text with DES and returns Base64. The same 8-character ASCII string serves as
		/// both key and IV, and it must encode to exactly 8 bytes. StreamWriter writes the text as
		/// UTF-8 into the encrypting stream, and FlushFinalBlock adds the final padded block.
		/// </summary>
		public string bsDPEncr(string source)
		{
			string key = "KEY1HERE";

			byte[] rgbKey = System.Text.Encoding.ASCII.GetBytes(key);
			byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes(key);
			DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
			MemoryStream stream = new MemoryStream();

			CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);

			StreamWriter writer = new StreamWriter(stream2);
			writer.Write(source);
			writer.Flush();

			stream2.FlushFinalBlock();
			writer.Flush();
			// GetBuffer can be longer than the written data, so only stream.Length bytes are
			// encoded.
			return Convert.ToBase64String(stream.GetBuffer(), 0, (int) stream.Length);
		}

		/// <summary>
		/// Reverses bsDPEncr with the same key and IV. Input that is not valid Base64 throws
		/// FormatException, and ciphertext made with another key usually fails with a padding
		/// CryptographicException while reading.
		/// </summary>
		public string bsDPDryp(string txtEncrpyted)
		{
			string key = "KEY1HERE";

			byte[] rgbKey = System.Text.Encoding.ASCII.GetBytes(key);
			byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes(key);
			byte[] buffer = Convert.FromBase64String(txtEncrpyted);
			DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
			MemoryStream stream = new MemoryStream(buffer);
			CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Read);
			StreamReader reader = new StreamReader(stream2);
			return reader.ReadToEnd();
		}

		#endregion

		#region 解密文件
		/// <summary>
		/// Decrypts sourceFile with DES using btKey, which must be 8 bytes, and a fixed IV, writing
		/// plaintext to desFile. The whole source is read into memory first. FileMode.Create
		/// truncates an existing destination before decryption begins, so a failure leaves it empty
		/// or partly written. The exception is rethrown after the file is closed.
		/// </summary>
		private void DecFS(byte[] btKey, string sourceFile, string desFile)
		{
			if (!File.Exists(sourceFile))
			{
				throw new FileNotFoundException("File not exist!", sourceFile);
			}
			
			byte[] IV = new byte[8] { 0x1f, 0x3d, 0x5a, 0x70, 0x9b, 0x82, 0xc6, 0xe4 };
			DESCryptoServiceProvider desProvider=new DESCryptoServiceProvider();
			byte[] EncryptedFile=File.ReadAllBytes(sourceFile);
			FileStream fsDescrpty=new FileStream(desFile,FileMode.Create,FileAccess.Write);
			try
			{
				// With the decryptor in write mode, ciphertext written to cs comes out as
				// plaintext in fsDescrpty. FlushFinalBlock strips the padding from the last block.
				using(CryptoStream cs=new CryptoStream(fsDescrpty,desProvider.CreateDecryptor(btKey, IV),CryptoStreamMode.Write))
				{
					cs.Write(EncryptedFile,0,EncryptedFile.Length);
					cs.FlushFinalBlock();
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				fsDescrpty.Close();
			}
		}
		#endregion

		#region 转换字符串为Byte Array
		public byte[] ConvertStringToByteArray(string s)
		{
			// Produces UTF-16 little-endian bytes, two per character, so "ab" gives 4 bytes.
			return new UnicodeEncoding().GetBytes(s);
		}
		#endregion

		#region 解密密码
		/// <summary>
		/// Uses the same DES, Base64 and key-as-IV scheme as bsDPDryp but a different key string.
		/// Values produced by one pair cannot be decrypted by the other.
		/// </summary>
		public string decryptPwd(string encryptedCode)
		{
			string key = "KEY2HERE";
			byte[] keys=Encoding.ASCII.GetBytes(key);
			byte[] IVs=Encoding.ASCII.GetBytes(key);

			byte[] buffer = Convert.FromBase64String(encryptedCode);
			DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
			MemoryStream stream = new MemoryStream(buffer);
			CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(keys, IVs), CryptoStreamMode.Read);
			StreamReader reader = new StreamReader(stream2);
			return reader.ReadToEnd();
		}
		#endregion

		#region 加密密码
		/// <summary>
		/// Counterpart of decryptPwd, built like bsDPEncr but with this pair's own key string.
		/// </summary>
		public string encryptPwd(string source)
		{
			string key = "KEY2HERE";
			byte[] keys=Encoding.ASCII.GetBytes(key);
			byte[] IVs=Encoding.ASCII.GetBytes(key);

			DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
			MemoryStream stream = new MemoryStream();

			CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(keys, IVs), CryptoStreamMode.Write);

			StreamWriter writer = new StreamWriter(stream2);
			writer.Write(source);
			writer.Flush();

			stream2.FlushFinalBlock();
			writer.Flush();
			return Convert.ToBase64String(stream.GetBuffer(), 0, (int) stream.Length);
		}
		#endregion
	}
}
