/*
 * Runs the timer form's control panel, context menu and ad pane. The panel handlers change the
 * shared countdown `_localTimer`, `timer1` and `lblTimer`, and do nothing while `setTime` is true.
 * enableMainItem and disableMainItem switch menu items and record the state in
 * `_settingTimeDisableOperation`, which contextMenu1_Opening applies again each time the menu
 * opens. The increase button and the context menu both compare the registration code in
 * Settings.xml with a machine-derived value; the increase path then decrypts two copies of a
 * helper assembly, requires them to match, and calls it in a separate AppDomain to get the new
 * time. loadAds tests connectivity on a thread-pool thread, and ACTest then shows a remote or
 * local ad page while the browser events send later link clicks to an external browser.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

using onlineUpgrade;
using AxSHDocVw;
namespace SpeechTimer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Turns the main menu back on. The load, pause, stop, increase and decrease items copy the
        /// Enabled state of their panel buttons, so the menu and the panel agree. The other items
        /// are switched on unconditionally. Clearing `_settingTimeDisableOperation` lets
        /// contextMenu1_Opening enable its matching items again.
        /// </summary>
        private void enableMainItem()
        {
            this.menuItem20.Enabled = true;
            this.ToolStripMenuItemLoadTiming.Enabled = this.btnPanLoad.Enabled;
            this.menuItem23.Enabled = this.btnPanStart.Enabled;
            this.menuItem22.Enabled = this.btnPanStop.Enabled;
            this.menuItem11.Enabled = this.btnPanInc.Enabled;
            this.menuItem16.Enabled = this.btnPanDesc.Enabled;
            this.ConfigurationToolStripMenuItem.Enabled = true;
            this.DisplayModeToolStripMenuItem1.Enabled = true;
            this.ChooseSkinToolStripMenuItem.Enabled = true;
            this.TransparenceToolStripMenuItem.Enabled = true;
            this.menuItem33.Enabled = true;
            this.DisplayModeToolStripMenuItem.Enabled = true;

            this.menuItem7.Enabled = true;
            this.menuItem8.Enabled = true;
            this.menuItem31.Enabled = true;
            
            _settingTimeDisableOperation = false;
        }

        /// <summary>
        /// Switches off the same items that enableMainItem turns on. Setting
        /// `_settingTimeDisableOperation` stops contextMenu1_Opening from enabling menuItem33,
        /// DisplayModeToolStripMenuItem, menuItem7, menuItem8 and menuItem31 while this state
        /// lasts.
        /// </summary>
        private void disableMainItem()
        {
            this.menuItem20.Enabled = false;
            this.ToolStripMenuItemLoadTiming.Enabled = false;
            this.menuItem23.Enabled = false;
            this.menuItem22.Enabled = false;
            this.menuItem11.Enabled = false;
            this.menuItem16.Enabled = false;
            this.ConfigurationToolStripMenuItem.Enabled = false;
            this.DisplayModeToolStripMenuItem1.Enabled = false;
            this.ChooseSkinToolStripMenuItem.Enabled = false;
            this.TransparenceToolStripMenuItem.Enabled = false;
            this.menuItem33.Enabled = false;
            this.DisplayModeToolStripMenuItem.Enabled = false;

            this.menuItem7.Enabled = false;
            this.menuItem8.Enabled = false;
            this.menuItem31.Enabled = false;

            _settingTimeDisableOperation = true;
        }

        /// <summary>
        /// Starts setting up a timer. It clears the display, keeps the form above other windows,
        /// and then hands over to displayInitater.
        /// </summary>
        private void btnPanConfigTimer_Click(object sender, EventArgs e)
        {
            clearScreen();
            this.TopMost = true;
            displayInitater();
        }

        private void btnPanPause_Click(object sender, EventArgs e)
        {
            // While `setTime` is true, every panel handler in this file ignores the click.
            if (!setTime)
            {
                // When no time is left, the click does nothing, so a countdown that has reached
                // zero cannot be toggled back on.
                if (_localTimer > new TimeSpan(0, 0, 0))
                {
                   // Flips between running and paused. The captions below follow the new state.
                   timer1.Enabled = !timer1.Enabled;
                   
                    if (timer1.Enabled)
                    {
                        // Running: the menu and toolbar items offer Pause, and the start button's
                        // tooltip shows its start text.
                        this.menuItem23.Text = Properties.Resources.menuItemPause;
                        this.toolStripMenuPause.Text = Properties.Resources.menuItemPause;
                        this.toolTipBtns.SetToolTip(this.btnPanStart, Properties.Resources.toolTipBtnPanStart);

                    }
                    else
                    {
                        // Paused: both items offer Resume, and the tooltip switches to the
                        // continue text.
                        this.menuItem23.Text = Properties.Resources.menuItemResume;
                        this.toolStripMenuPause.Text = Properties.Resources.menuItemResume;
                        this.toolTipBtns.SetToolTip(this.btnPanStart, Properties.Resources.toolTipBtnPanContinue);
                    }

                    
                }
             }
        }

        /// <summary>
        /// Resets the countdown to zero, stops `timer1` and switches off the timing controls. It
        /// also puts the captions back to the running form, so the next start shows Pause.
        /// </summary>
        private void btnPanStop_Click(object sender, EventArgs e)
        {
            if (!setTime)
            {
                _localTimer = new TimeSpan(0, 0, 0);
                // Convert.ToString of a TimeSpan gives "hh:mm:ss", and Substring(1, 7) drops the
                // first hour digit. For example, 01:23:45 becomes "1:23:45" and zero becomes
                // "0:00:00". This only works while the time stays under ten hours and has no day
                // part.
                lblTimer.Text = (Convert.ToString(_localTimer)).Substring(1, 7);

                // In silent mode the silent display is redrawn with the zeroed time before the
                // timer is stopped.
                if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                {
                    DrawRunningSilentTimer(_localTimer);
                }
                
                timer1.Enabled = false;
                timingControlDisabled();
                
                if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                {
                    // Silent mode only: clearScreenSec(true) runs after the timing controls have
                    // been disabled.
                    clearScreenSec(true);
                }
              
                this.menuItem23.Text = Properties.Resources.menuItemPause;
                this.toolStripMenuPause.Text = Properties.Resources.menuItemPause;
                this.toolTipBtns.SetToolTip(this.btnPanStart, Properties.Resources.toolTipBtnPanStart);
            }
        }

        /// <summary>
        /// Adds time, but only for a registered copy. The new time comes from an external helper
        /// assembly, not from a fixed step.
        /// </summary>
        private void btnPanInc_Click(object sender, EventArgs e)
        {
            if (!setTime)
            {
                // Reads `regCode` from the first row of the first table of Settings.xml. The path
                // is relative to the working directory.
                DataSet ds = new DataSet();
                ds.ReadXml("../../Settings.xml");
                String reg = ds.Tables[0].Rows[0]["regCode"].ToString();

                //检测注册码
                String publicKeyStr = "AQAB";
                // The two Base64 constants become the exponent and the modulus passed to encSat
                // below. The same pair appears in contextMenu1_Opening.
                String modeStr = "i7ZFvS0/zr22YefT4gn/tWwf/9bapPD/99cOZ8AlSeMwfcft2CrZAfcSxQltlSW5y2Al62KKvrAwe7W/HlnfuzJf4szsCoj76EncuUKmfNNWNqkmRsfL3cjDyLezVMlt0Wy8HPvBf3xAqYI63Z0rMOo6qPxnmKh/5B8EwGeH9dvcJxa4rn2s1tQIir3HjT6OILfaHV9l41SgEVsDzMVe4grqFww94dyggbV23WvYaKM1OwVDoHlyPR+hfV/8V0noTBHKxMdwPf67timBpPwt6SY63uid/98poD1iZNnIJp0JKtM+T2PQ0UU+16uClbVRFgPLx2ZmdNMicKKn+/DBNw==";

                // The registration passes only if bsDPEncr applied to encSat's output equals
                // bsDPEncr applied to the value from FS_GetMcieoe().getMcieoe().
                String SN = bsDPEncr(new FS_GetMcieoe().getMcieoe());
                String validateRegCode;

                //开始解密
                String privateEncSn = "";
                int generateKeyCode;
                try
                {
                    //前2字符为SN串在注册码的表示值（16进制）
                    String generatedKey = reg.Substring(1, 1) + reg.Substring(0, 1);
                    // The first two characters are swapped and read as hex to give an offset. For
                    // example, a code starting "A1" gives "1A", which is 26. These two characters
                    // also start generatedKey.
                    generateKeyCode = Convert.ToUInt16(generatedKey, 16); 
                    // Offsets 0 and 1 would overlap the offset digits themselves, so the minimum
                    // offset is 2.
                    if (generateKeyCode < 2)
                    {
                        generateKeyCode = 2;
                    }

                    //取被SN加密的私钥
                    privateEncSn = reg.Substring(generateKeyCode, 32);
                    //移除SN的加密的私钥
                    reg = reg.Substring(0, generateKeyCode) + reg.Substring(generateKeyCode + 32, reg.Length - generateKeyCode - 32);

                    // By this point the 32 characters at the offset have been cut out into
                    // privateEncSn, and reg has been rebuilt without them. The indexes in the loop
                    // refer to that shorter string.
                    uint v1;
                    uint v2;
                    // For i from 1 to 255, the loop reads the swapped hex pair at positions 2i and
                    // 2i+1 of reg and XORs it with the hex pair at (i % 8) * 2 of privateEncSn.
                    // Only the first 16 characters of privateEncSn are ever used. Example: i = 1,
                    // reg[3] + reg[2] = "3F" (63) and pair "0A" (10) give 53.
                    for (generateKeyCode = 1; generateKeyCode < 256; generateKeyCode++)
                    {
                        v1 = Convert.ToUInt16(reg.Substring(generateKeyCode * 2 + 1, 1) + reg.Substring(generateKeyCode * 2, 1), 16);
                        v2 = Convert.ToUInt16((privateEncSn.Substring((generateKeyCode % 8) * 2, 2)), 16);

                        // HexEscape turns the XOR result into "%XX", and Substring(1, 2) keeps the
                        // two hex digits; 53 gives "35". generatedKey ends at 2 + 255 × 2 = 512
                        // characters. If reg is too short, Substring throws and the catch takes
                        // over.
                        generatedKey = generatedKey + System.Uri.HexEscape(Convert.ToChar(v1 ^ v2)).ToString().Substring(1, 2);
                    }

                    byte[] modeByte = Convert.FromBase64String(modeStr);
                    byte[] publicKeyStrByte = Convert.FromBase64String(publicKeyStr);
                    BigInteger freemanModeStrBigInteger = new BigInteger(modeByte);
                    BigInteger freemanPublicKeyStrBigInteger = new BigInteger(publicKeyStrByte);

                    // encSat combines the decoded key with the exponent and modulus, and the
                    // result goes through the same bsDPEncr as the machine value so the two can be
                    // compared.
                    validateRegCode = bsDPEncr(encSat(generatedKey, freemanPublicKeyStrBigInteger, freemanModeStrBigInteger));
                }
                catch
                {
                    // A malformed code, whether bad hex, too short or failing in encSat, is
                    // treated as unverified here rather than ending the click with an exception.
                    validateRegCode = "";
                }

                // On a mismatch FormTip is shown and the time stays unchanged.
                if (SN != validateRegCode)
                {
                    FormTip frmTip = new FormTip(0, "0");
                    frmTip.ShowDialog();
                    return;
                }
                // Increments are refused once 9 h 59 min or more remain.
                if (_localTimer < new TimeSpan(9, 59, 0))
                {
                    #region 通过.dll防止破解

                    string dllFileName = this.GetType().Assembly.Location;
                    MD5 md5 = System.Security.Cryptography.MD5.Create();
                    string encDllPath = Path.GetFullPath("../../dll/slowDown.dll");
                    string encLocalDllPath = Path.GetFullPath("./slowDown.dll");
                    string dllName = "slowDown.slowDownDll";
                    string targetMethod = "setTimer";
                    // setTimer receives the current remaining time and the timer label, in that
                    // order.
                    Object[] args = new object[] {_localTimer,lblTimer};
                    string decDllPath = "";
                    string decLocalDllPath = "";

                    try
                    {
                        //读程序文件末尾的32字节，计算解密密钥
                        dllFileName = this.GetType().Assembly.Location;
                        // The last 32 bytes of the running assembly's own file are the source of
                        // the first decryption key. A file of 32 bytes or less closes the form.
                        FileStream fs = new FileStream(dllFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        if (fs.Length > 32)
                        {
                            byte[] bb = new byte[32];
                            fs.Seek(-32L, SeekOrigin.End);
                            fs.Read(bb, 0, 32);
                            fs.Close();
                            // Key derivation: MD5 of the 32 bytes gives 16 bytes, and key byte j
                            // is (hash[2j] + hash[2j+1]) % 255. For example, 200 and 100 give 300
                            // % 255 = 45. Every key byte falls in 0–254.
                            byte[] hash = md5.ComputeHash(bb);     //计算hash值
                            byte[] hashnew = new byte[8];
                            for (int j = 0; j < 8; j++)
                            {
                                hashnew[j] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(hash[j * 2]) + Convert.ToChar(hash[j * 2 + 1])) % 255));
                            }

                            // The decrypted file sits beside the encrypted one, so "slowDown.dll"
                            // becomes "slowDown_decrypted.dll". The copy from the dll folder two
                            // levels up is decrypted with the key from the assembly's tail.
                            decDllPath = encDllPath.Substring(0, encDllPath.Length - 4) + "_decrypted.dll";
                            DecFS(hashnew, encDllPath, decDllPath);

                            //以SN加密的私钥计算第二个解密密钥
                            byte[] hashSn = md5.ComputeHash(Encoding.Default.GetBytes(privateEncSn));
                            // The second key is derived the same way, but from MD5 of
                            // privateEncSn's bytes in Encoding.Default, so it depends on the
                            // registration code. It decrypts the copy in the working directory.
                            byte[] hashSnNew = new byte[8];
                            for (int j = 0; j < 8; j++)
                            {
                                hashSnNew[j] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(hashSn[j * 2]) + Convert.ToChar(hashSn[j * 2 + 1])) % 255));
                            }

                            decLocalDllPath = encLocalDllPath.Substring(0, encLocalDllPath.Length - 4) + "_decrypted.dll";
                            DecFS(hashSnNew, encLocalDllPath, decLocalDllPath);

                            try
                            {
                                // Both decrypted files are hashed with MD5. Only equal hashes let
                                // the call go ahead, so both keys must decrypt to the same
                                // content; a mismatch closes the form.
                                FileStream fsDec = new FileStream(decDllPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                FileStream fsLocalDec = new FileStream(decLocalDllPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                //两个解密后的文件必须一致
                                if (Convert.ToBase64String(md5.ComputeHash(fsDec)) == Convert.ToBase64String(md5.ComputeHash(fsLocalDec)))
                                {
                                    fsDec.Close();
                                    fsLocalDec.Close();

                                    string loadDllPath;
                                    // Next(999) gives 0–998. Even values pick the first decrypted
                                    // file and odd values pick the second. Because their hashes
                                    // matched, either one loads the same code.
                                    if (new Random().Next(999) % 2 == 0)
                                    {
                                        loadDllPath = decDllPath;
                                    }
                                    else
                                    {
                                        loadDllPath = decLocalDllPath;
                                    }

                                    //在单独的应用程序域中加载并调用，便于卸载
                                    AppDomain dllDomain = AppDomain.CreateDomain("DLL Unload");
                                    // The proxy is created from this executable inside the new
                                    // domain, and the helper assembly is loaded there. Unloading
                                    // the domain unloads the assembly with it, and only then are
                                    // both decrypted files deleted.
                                    string exePath = Assembly.GetExecutingAssembly().Location;
                                    ProxyObjectTimeSpan proxy = (ProxyObjectTimeSpan)dllDomain.CreateInstanceFromAndUnwrap(exePath, "SpeechTimer.ProxyObjectTimeSpan");
                                    proxy.LoadAssembly(loadDllPath);
                                    // Calls slowDown.slowDownDll.setTimer with the arguments
                                    // above. The TimeSpan it returns becomes the new remaining
                                    // time.
                                    _localTimer = proxy.Invoke(dllName, targetMethod, args);
                                    AppDomain.Unload(dllDomain);
                                    proxy = null;
                                    File.Delete(decDllPath);
                                    File.Delete(decLocalDllPath);
                                }
                                else
                                {
                                    fsDec.Close();
                                    fsLocalDec.Close();
                                    this.Close();
                                    return;
                                }
                            }
                            catch
                            {
                                // Any failure while opening, hashing, loading or invoking closes
                                // the form.
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                            return;
                        }
                        fs.Close();
                    }
                    catch
                    {
                        // Any other failure removes whichever decrypted files already exist and
                        // then closes the form.
                        if (File.Exists(decDllPath))
                        {
                            File.Delete(decDllPath);
                        }
                        if (File.Exists(decLocalDllPath))
                        {
                            File.Delete(decLocalDllPath);
                        }
                        this.Close();
                        return;
                    }
                    #endregion 通过.dll防止破解

                    // Silent mode redraws with the new time. If the silent window is visible and
                    // more than `_readSecValue` seconds remain, clearScreenSec(false) is called.
                    if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                    {
                        DrawRunningSilentTimer(_localTimer);
                        if (_fmSlient != null && _fmSlient.Visible && _localTimer > new TimeSpan(0, 0, _readSecValue))
                        {
                            clearScreenSec(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes one minute off, but only when strictly more than one minute remains. For example,
        /// 0:05:30 becomes 0:04:30, while 0:01:00 or less stays as it is.
        /// </summary>
        private void btnPanDesc_Click(object sender, EventArgs e)
        {
            if (!setTime)
            {
                if (_localTimer > new TimeSpan(0, 1, 0))
                {
                    TimeSpan oneMin = new TimeSpan(0, 1, 0);
                    _localTimer = _localTimer.Subtract(oneMin);
                    
                    if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                    {
                        DrawRunningSilentTimer(_localTimer); 
                    }
                    
                    lblTimer.Text = (Convert.ToString(_localTimer)).Substring(1, 7);
                }
            }
        }
  
        

        /// <summary>
        /// Restores the last loaded time and starts counting. A saved time of zero means there is
        /// nothing to load, and the click is ignored.
        /// </summary>
        private void btnPanLoad_Click(object sender, EventArgs e)
        {
            if (!setTime)
            {
                if (lastTimer != new TimeSpan(0, 0, 0))
                {
                    _localTimer = lastTimer;
                    
                    if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                    {
                        // The silent display is drawn with the restored time before `timer1`
                        // starts, and clearScreenSec(true) runs after the timing controls are
                        // enabled.
                        DrawRunningSilentTimer(_localTimer);
                    }
                  
                    setTime = false;
                    timer1.Enabled = true;
                    timingControlEnabled();
                    
                    if (this.ModeSlientToolStripMenuItem1.Checked)//静默模式时的设置
                    {
                        clearScreenSec(true);
                    }
                    
                    this.menuItem23.Text = Properties.Resources.menuItemPause;
                    this.toolStripMenuPause.Text = Properties.Resources.menuItemPause;
                    this.toolTipBtns.SetToolTip(this.btnPanStart, Properties.Resources.toolTipBtnPanStart);
                }
            }
        }

        /// <summary>
        /// Hides both the main menu and the control panel in one click.
        /// </summary>
        private void btnPanHide_Click(object sender, EventArgs e)
        {
            if (!setTime)
            {
                hideMainMenu();
                hideControlPanel();
            }
        }

        /// <summary>
        /// Re-reads Settings.xml every time the menu opens, so the check marks follow the stored
        /// settings. It repeats the registration check from btnPanInc_Click and enables menuItem32
        /// only when that check fails.
        /// </summary>
        private void contextMenu1_Opening(object sender, CancelEventArgs e)
        {
            //读配制文件
            DataSet settingsDs = new DataSet();
            settingsDs.ReadXml("../../Settings.xml");
            String reg = settingsDs.Tables[0].Rows[0]["regCode"].ToString();

            //检测注册码
            String publicKeyStr = "AQAB";
            String modeStr = "i7ZFvS0/zr22YefT4gn/tWwf/9bapPD/99cOZ8AlSeMwfcft2CrZAfcSxQltlSW5y2Al62KKvrAwe7W/HlnfuzJf4szsCoj76EncuUKmfNNWNqkmRsfL3cjDyLezVMlt0Wy8HPvBf3xAqYI63Z0rMOo6qPxnmKh/5B8EwGeH9dvcJxa4rn2s1tQIir3HjT6OILfaHV9l41SgEVsDzMVe4grqFww94dyggbV23WvYaKM1OwVDoHlyPR+hfV/8V0noTBHKxMdwPf67timBpPwt6SY63uid/98poD1iZNnIJp0JKtM+T2PQ0UU+16uClbVRFgPLx2ZmdNMicKKn+/DBNw==";

            String SN = bsDPEncr(new FS_GetMcieoe().getMcieoe());
            String validateRegCode;

            //开始解密
            String privateEncSn = "";
            int generateKeyCode;
            try
            {
                //前2字符为SN串在注册码的表示值（16进制）
                String generatedKey = reg.Substring(1, 1) + reg.Substring(0, 1);
                generateKeyCode = Convert.ToUInt16(generatedKey, 16); //将16进制的数值转换为10进制数字
                if (generateKeyCode < 2)
                {
                    generateKeyCode = 2;
                }

                //取被SN加密的私钥
                privateEncSn = reg.Substring(generateKeyCode, 32);
                //移除SN的加密的私钥
                reg = reg.Substring(0, generateKeyCode) + reg.Substring(generateKeyCode + 32, reg.Length - generateKeyCode - 32);

                uint v1;
                uint v2;
                for (generateKeyCode = 1; generateKeyCode < 256; generateKeyCode++)
                {
                    v1 = Convert.ToUInt16(reg.Substring(generateKeyCode * 2 + 1, 1) + reg.Substring(generateKeyCode * 2, 1), 16);
                    v2 = Convert.ToUInt16((privateEncSn.Substring((generateKeyCode % 8) * 2, 2)), 16);

                    generatedKey = generatedKey + System.Uri.HexEscape(Convert.ToChar(v1 ^ v2)).ToString().Substring(1, 2);

                }

                byte[] modeByte = Convert.FromBase64String(modeStr);
                byte[] publicKeyStrByte = Convert.FromBase64String(publicKeyStr);
                BigInteger freemanModeStrBigInteger = new BigInteger(modeByte);
                BigInteger freemanPublicKeyStrBigInteger = new BigInteger(publicKeyStrByte);

                validateRegCode = bsDPEncr(encSat(generatedKey, freemanPublicKeyStrBigInteger, freemanModeStrBigInteger));
            }
            catch
            {
                validateRegCode = "";
            }
            if (SN != validateRegCode)
            {
                this.menuItem32.Enabled = true;
            }
            else
            {
                this.menuItem32.Enabled = false;
            }

            //此次对透明度选中标记进行设置
            switch (Convert.ToInt32(settingsDs.Tables[0].Rows[0]["timerTransparency"].ToString()))
            {
                // Only the ten values 10, 20, …, 100 are matched. Any other integer leaves the
                // opacity check marks as they were, and each matched case clears all ten before
                // checking one.
                case 10:
                    unCheckOpacity();
                    this.menuItemOpacity10.Checked = true;
                    break;
                case 20:
                    unCheckOpacity();
                    this.menuItemOpacity20.Checked = true;
                    break;
                case 30:
                    unCheckOpacity();
                    this.menuItemOpacity30.Checked = true;
                    break;
                case 40:
                    unCheckOpacity();
                    this.menuItemOpacity40.Checked = true;
                    break;
                case 50:
                    unCheckOpacity();
                    this.menuItemOpacity50.Checked = true;
                    break;
                case 60:
                    unCheckOpacity();
                    this.menuItemOpacity60.Checked = true;
                    break;
                case 70:
                    unCheckOpacity();
                    this.menuItemOpacity70.Checked = true;
                    break;
                case 80:
                    unCheckOpacity();
                    this.menuItemOpacity80.Checked = true;
                    break;
                case 90:
                    unCheckOpacity();
                    this.menuItemOpacity90.Checked = true;
                    break;
                case 100:
                    unCheckOpacity();
                    this.menuItemOpacity100.Checked = true;
                    break;
            }

            //标记皮肤选中状态
            this.menuItemRightSkin1.Checked = false;
            this.menuItemRightSkin2.Checked = false;
            this.menuItemRightSkin3.Checked = false;
            this.menuItemRightSkin4.Checked = false;
            this.menuItemRightSkin5.Checked = false;
            this.menuItemRightSkin6.Checked = false;
            this.menuItemRightSkin7.Checked = false;

            // All seven skin items were cleared above, so a stored name outside skin1–skin7 leaves
            // none checked.
            switch (settingsDs.Tables[0].Rows[0]["skin"].ToString())
            {
                case "skin1":
                    this.menuItemRightSkin1.Checked = true;
                    break;
                case "skin2":
                    this.menuItemRightSkin2.Checked = true;
                    break;
                case "skin3":
                    this.menuItemRightSkin3.Checked = true;
                    break;
                case "skin4":
                    this.menuItemRightSkin4.Checked = true;
                    break;
                case "skin5":
                    this.menuItemRightSkin5.Checked = true;
                    break;
                case "skin6":
                    this.menuItemRightSkin6.Checked = true;
                    break;
                case "skin7":
                    this.menuItemRightSkin7.Checked = true;
                    break;
            }

            // Silent mode hides menuItem7 and menuItem8; otherwise they are shown.
            if (this.ModeSlientToolStripMenuItem1.Checked)
            {
                this.menuItem8.Enabled = false;
                this.menuItem7.Enabled = false;
                this.menuItem7.Visible = false;
                this.menuItem8.Visible = false;
            }
            else
            {
                this.menuItem7.Enabled = true;
                this.menuItem8.Enabled = true;
                this.menuItem7.Visible = true;
                this.menuItem8.Visible = true;
            }

            // The disable flag is applied last, so it overrides the Enabled state set for
            // menuItem7 and menuItem8 above. Their visibility stays as silent mode set it.
            this.menuItem33.Enabled = !_settingTimeDisableOperation;
            this.DisplayModeToolStripMenuItem.Enabled = !_settingTimeDisableOperation;

            this.menuItem7.Enabled = !_settingTimeDisableOperation;
            this.menuItem8.Enabled = !_settingTimeDisableOperation;
            this.menuItem31.Enabled = !_settingTimeDisableOperation;
        }

        /// <summary>
        /// Only clears the ten opacity marks. Callers check the one that applies afterwards.
        /// </summary>
        private void unCheckOpacity()
        {
            this.menuItemOpacity10.Checked = false;
            this.menuItemOpacity20.Checked = false;
            this.menuItemOpacity30.Checked = false;
            this.menuItemOpacity40.Checked = false;
            this.menuItemOpacity50.Checked = false;
            this.menuItemOpacity60.Checked = false;
            this.menuItemOpacity70.Checked = false;
            this.menuItemOpacity80.Checked = false;
            this.menuItemOpacity90.Checked = false;
            this.menuItemOpacity100.Checked = false;

        }

        /// <summary>
        /// One handler serves every opacity item, and the item's Tag holds the percentage. Tag "70"
        /// is written to timerTransparency in Settings.xml and sets Opacity to 0.7 both on the form
        /// and in `_timerTransparency`.
        /// </summary>
        private void adjustOpacityByContextMenu(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load("../../Settings.xml");
            XmlNode transparencyNode = xDoc.SelectSingleNode("//settings/timerTransparency/text()");
            transparencyNode.Value = menu.Tag.ToString();
            xDoc.Save("../../Settings.xml");

            this.Opacity = Convert.ToDouble(menu.Tag) / 100;
            _timerTransparency = Convert.ToDouble(menu.Tag) / 100;
            unCheckOpacity();
            menu.Checked = true;

            // setMainMenuOpactiy gets the same percentage string, so the main menu's marks match
            // the context menu's.
            setMainMenuOpactiy(menu.Tag.ToString());
        }

        /// <summary>
        /// The item's Tag is a zero-based row index into skins.xml, while the saved skin name
        /// counts from one. Tag 0 uses row 0 and stores "skin1".
        /// </summary>
        private void menuItemRightSkins_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            int skinNo = Convert.ToInt32(menu.Tag.ToString());

            DataSet skins = new DataSet();
            try
            {
                skins.ReadXml("../../skins.xml");
            }
            catch (Exception de)
            {
                // If skins.xml cannot be read, a message is shown and nothing is changed.
                MessageBox.Show(de.Message);
                return;
            }

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load("../../Settings.xml");
            XmlNode xNode = xDoc.SelectSingleNode("//settings/timerBack/text()");
            // Each setting is updated in the in-memory document and applied to the controls
            // straight away. Settings.xml is written only at the end, so an exception before Save
            // leaves the file as it was, even though some controls already show the new skin.
            xNode.Value = Path.GetFullPath(skins.Tables[0].Rows[skinNo]["backGround"].ToString());
            this.lblTimer.Image = Image.FromFile(xNode.Value, true);

            string fName = skins.Tables[0].Rows[skinNo]["fontsName"].ToString();
            xNode = xDoc.SelectSingleNode("//settings/fontsName/text()");
            xNode.Value = skins.Tables[0].Rows[skinNo]["fontsName"].ToString();

            float fSize = (Single)Convert.ToDouble(skins.Tables[0].Rows[skinNo]["fontsSize"].ToString());
            xNode = xDoc.SelectSingleNode("//settings/fontsSize/text()");
            xNode.Value = skins.Tables[0].Rows[skinNo]["fontsSize"].ToString();

            // fontsStyle is stored as an integer of FontStyle flags. For example, 3 is Bold |
            // Italic.
            FontStyle fStyle = (FontStyle)Convert.ToInt32(skins.Tables[0].Rows[skinNo]["fontsStyle"].ToString());
            xNode = xDoc.SelectSingleNode("//settings/fontsStyle/text()");
            xNode.Value = skins.Tables[0].Rows[skinNo]["fontsStyle"].ToString();


            xNode = xDoc.SelectSingleNode("//settings/fontsColor/text()");
            xNode.Value = skins.Tables[0].Rows[skinNo]["fontsColor"].ToString();

            this.lblTimer.Font = new Font(fName, fSize, fStyle);
            this.lblTimer.ForeColor = Color.FromName(skins.Tables[0].Rows[skinNo]["fontsColor"].ToString());

            xNode = xDoc.SelectSingleNode("//settings/timerBackColor/text()");
            xNode.Value = skins.Tables[0].Rows[skinNo]["timerBackColor"].ToString();
            // The hex string is read as a 32-bit ARGB value. "FF000080" gives alpha FF, red 0,
            // green 0 and blue 80. A six-digit value such as "000080" leaves alpha at 0.
            _backColor = Color.FromArgb(Convert.ToInt32(xNode.Value, 16));

            xNode = xDoc.SelectSingleNode("//settings/skin/text()");
            // The row index plus one gives the skin name that contextMenu1_Opening matches.
            xNode.Value = "skin" + Convert.ToString(skinNo + 1);
            setMainMenuSkin(xNode.Value);

            xNode = xDoc.SelectSingleNode("//settings/controlPanBack/text()");
            // controlPanBack and controlPanBtns hold folder paths, and file names are appended to
            // them with +. The stored value therefore has to end with a path separator.
            xNode.Value = (Path.GetFullPath(skins.Tables[0].Rows[skinNo]["controlPanBack"].ToString())) + "controlPanBack.jpg";
            this.panControls.BackgroundImage = Image.FromFile(xNode.Value);
            this.mainMenu1.BackgroundImage = Image.FromFile(Path.GetFullPath(skins.Tables[0].Rows[skinNo]["controlPanBack"].ToString()) + "mainMenuBack.jpg");

            String mypanPath = Path.GetFullPath(skins.Tables[0].Rows[skinNo]["controlPanBtns"].ToString());
            xNode = xDoc.SelectSingleNode("//settings/controlPanBtns/text()");
            xNode.Value = mypanPath;

            // The seven panel buttons take fixed file names from that folder. The start button
            // uses btnPause.jpg, and the config button uses btnPlay.jpg.
            this.btnPanInc.BackgroundImage = Image.FromFile(mypanPath + "btnInc.jpg");
            this.btnPanDesc.BackgroundImage = Image.FromFile(mypanPath + "btnDesc.jpg");
            this.btnPanLoad.BackgroundImage = Image.FromFile(mypanPath + "btnLoad.jpg");
            this.btnPanStop.BackgroundImage = Image.FromFile(mypanPath + "btnStop.jpg");
            this.btnPanStart.BackgroundImage = Image.FromFile(mypanPath + "btnPause.jpg");
            this.btnPanConfigTimer.BackgroundImage = Image.FromFile(mypanPath + "btnPlay.jpg");
            this.btnPanHide.BackgroundImage = Image.FromFile(mypanPath + "btnHide.jpg");

            xDoc.Save("../../Settings.xml");
            // The timer is redrawn only after the new settings have been saved.
            displayTimer(false);
        }

        /// <summary>
        /// Runs ieConnected on a thread-pool thread through the delegate's BeginInvoke, so the form
        /// does not wait on the network. ACTest receives the result.
        /// </summary>
        private void loadAds()
        {
            DeleTestConnection cnn = new DeleTestConnection(ieConnected);
            cnn.BeginInvoke(new AsyncCallback(ACTest), null);
        }


        /// <summary>
        /// 测试是否是连接状态
        /// </summary>
        /// <returns></returns>
        private bool ieConnected()
        {
            // Returns true only if the test page answers. Any exception, including the
            // WebException that GetResponse raises for an error status, gives false.
            try
            {
                HttpWebRequest req = HttpWebRequest.Create("http://www.vendor-site.example/netTest.htm") as HttpWebRequest;
                HttpWebResponse res = req.GetResponse() as HttpWebResponse;
                res.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// upload user info...
        /// </summary>
        private void uploadUserInfo()
        {
            // Once userInfoUploaded is "True" in Settings.xml, nothing is sent again.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load("../../Settings.xml");
            XmlNode xNode = xDoc.SelectSingleNode("//settings/userInfoUploaded/text()");

            if (Convert.ToBoolean(xNode.Value))
            {
                return;
            }

            //再取需要上传的字段值
            String location = xDoc.SelectSingleNode("//settings/location/text()").Value;

            //取数据库链接地址
            WebClient wc = new WebClient();
            // The connection details are downloaded to versionConn.xml in the working directory.
            // The first cell of the first table is read, and the file is deleted before that cell
            // is decrypted with decryptPwd.
            wc.DownloadFile("https://www.vendor-site.example/updatePatch/versionConn.xml", "versionConn.xml");
            DataSet ds = new DataSet();
            ds.ReadXml("versionConn.xml");
            _connStr = ds.Tables[0].Rows[0][0].ToString();
            ds.Dispose();
            File.Delete("versionConn.xml");
            String conStr = decryptPwd(_connStr);

            #region 用户统计
            // 更新用户统计表
            SqlConnection updateConn = new SqlConnection(conStr);
            // Product, language and location together identify one counter row. A null `_currLang`
            // is sent as an empty string.
            String sql1 = "update[freeman_usersStat] set [userNum]=[userNum]+1 where [prod]='Speech Timer' and lang=@lang and country=@country";
            SqlCommand com1 = new SqlCommand(sql1);
            com1.Parameters.AddWithValue("@lang", _currLang ?? "");
            com1.Parameters.AddWithValue("@country", location);
            com1.Connection = updateConn;
            try
            {
                updateConn.Open();
            }
            catch
            {
                // If the connection cannot be opened, the method returns and the flag stays unset,
                // so the next run tries again.
                return;
            }
            int nRL1 = com1.ExecuteNonQuery();
            com1.Connection.Close();

            // No row updated means this language and location combination has not been seen
            // before. The inserted row starts at 0 and is not incremented in this call.
            if (nRL1 == 0)
            {
                //add user
                SqlConnection insertConn = new SqlConnection(conStr);
                String sql2 = "INSERT INTO [freeman_usersStat] (prod, country,lang,userNum) Values('Speech Timer', @country, @lang, 0)";
                SqlCommand com2 = new SqlCommand(sql2);
                com2.Parameters.AddWithValue("@country", location);
                com2.Parameters.AddWithValue("@lang", _currLang ?? "");
                com2.Connection = insertConn;
                insertConn.Open();
                nRL1 = com2.ExecuteNonQuery();
                com2.Connection.Close();
            }
            #endregion

            // nRL1 now holds the update count or the insert count. The flag is saved only if a row
            // was changed.
            if (nRL1 != 0)
            {
                xNode = xDoc.SelectSingleNode("//settings/userInfoUploaded/text()");
                xNode.Value = "True";
                xDoc.Save("../../Settings.xml");
            }
        }


        /// <summary>
        /// Callback for loadAds, running on a thread-pool thread. EndInvoke gives ieConnected's
        /// result.
        /// </summary>
        private void ACTest(IAsyncResult result)
        {
            //这是异步线程 
            AsyncResult ar = (AsyncResult)result;
            DeleTestConnection dele = (DeleTestConnection)ar.AsyncDelegate;
            bool ret = dele.EndInvoke(result);

            String url = "";
            object loc = null;
            // The browser control belongs to the form's thread: each address is handed to it
            // there, unless the form has closed meanwhile.
            MethodInvoker navigate = delegate
            {
                try
                {
                    this.BeginInvoke((MethodInvoker)delegate { this.axWebBrowser.Navigate(url, ref loc, ref loc, ref loc, ref loc); });
                }
                catch (InvalidOperationException)
                {
                }
            };
            if (ret)
            {
                // Next(0, 1000) % 5 gives 0–4. For example, 637 gives 2, which picks the third
                // page.
                int bannerNum = (new Random()).Next(0, 1000) % 5;

                // "CHS" selects the Chinese-language set of pages, and any other language gets the
                // default set.
                if (_currLang == "CHS")
                {
                    switch (bannerNum)
                    {
                        case 0:
                            url = "http://www.vendor-site.example/ads/timer/ad1-CHS.htm";
                            break;
                        case 1:
                            url = "http://www.vendor-site.example/ads/timer/ad2-CHS.htm";
                            break;
                        case 2:
                            url = "http://www.vendor-site.example/ads/timer/ad3-CHS.htm";
                            break;
                        case 3:
                            url = "http://www.vendor-site.example/ads/timer/ad4-CHS.htm";
                            break;
                        case 4:
                            url = "http://www.vendor-site.example/ads/timer/ad5-CHS.htm";
                            break;
                    }

                }
                else
                {
                    switch (bannerNum)
                    {
                        case 0:
                            url = "http://www.vendor-site.example/ads/timer/ad1.htm";
                            break;
                        case 1:
                            url = "http://www.vendor-site.example/ads/timer/ad2.htm";
                            break;
                        case 2:
                            url = "http://www.vendor-site.example/ads/timer/ad3.htm";
                            break;
                        case 3:
                            url = "http://www.vendor-site.example/ads/timer/ad4.htm";
                            break;
                        case 4:
                            url = "http://www.vendor-site.example/ads/timer/ad5.htm";
                            break;
                    }

                }

                // The captured `url` has been set above before navigate runs. The statistics
                // upload follows, so the ad is requested without waiting for it.
                navigate();
                try
                {
                    uploadUserInfo();
                }
                catch
                {
                    // The usage statistics are best effort: a failed download or database
                    // command must not end the program from this thread-pool thread.
                }
            }
            else
            {
                // Offline, a local page under ../../ads is shown, resolved to a full path.
                if (_currLang == "CHS")
                {
                    url = Path.GetFullPath("../../ads/adObbeRio-CHS.htm");
                }
                else
                {
                    url = Path.GetFullPath("../../ads/adObbeRio.htm");

                }
                navigate();
            }
        }


        private void axWebBrowser_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            // After the ad has finished loading, a navigation to any other address is also opened
            // in an external IExplore.exe process. The control's own navigation is not cancelled.
            if (this.adsLoaded && this.lastUrl != e.uRL.ToString())
            {
                System.Diagnostics.Process.Start("IExplore.exe", e.uRL.ToString());

            }
            else
            {
                // An address opened in the browser is not kept, so NavigateComplete2 sees it
                // differ from the ad's and goes back to the ad.
                this.lastUrl = e.uRL.ToString();
            }
            
        }
        
        /// <summary>
        /// When the control arrives at an address other than the ad, the flag is cleared and GoBack
        /// returns to the ad. With the flag cleared, BeforeNavigate2 records the ad's address again
        /// instead of opening another browser.
        /// </summary>
        private void axWebBrowser_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            if (this.adsLoaded && this.lastUrl != e.uRL.ToString())//ads..
            {
                this.adsLoaded = false;
                this.axWebBrowser.GoBack();
            }
        }

        /// <summary>
        /// Marks the ad as loaded after every document completes, which re-arms the two handlers
        /// above, including after GoBack.
        /// </summary>
        private void axWebBrowser_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
        {
            this.adsLoaded = true;

        }
        /// <summary>
        /// Starts the online upgrade, passing the product names, the current language and the
        /// runUpdate callback to fspub_OnlineUpgrade.
        /// </summary>
        private void menuItem10_Click(object sender, EventArgs e)
        {
            onlineUpgrade.fspub_OnlineUpgrade upg = new onlineUpgrade.fspub_OnlineUpgrade("Speech Timer", Properties.Resources.prodFullName, _currLang, false, this, runUpdate);
            upg.startOnlineUpgrade();
        }

        /// <summary>
        /// This and the following menu handlers open a web page in an external IExplore.exe
        /// process, choosing the Chinese page when `_currLang` is "CHS".
        /// </summary>
        private void menuItem34_Click(object sender, EventArgs e)
        {
            if (_currLang == "CHS")
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/chs/prodDetail.aspx?id=103");
            }
            else
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/prodDetail.aspx?id=003");
            }
        }

        private void menuItem26_Click(object sender, EventArgs e)
        {
            if (_currLang == "CHS")
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/chs/prodDetail.aspx?id=101");
            }
            else
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/prodDetail.aspx?id=001");
            }
        }

        /// <summary>
        /// The non-Chinese choice here goes to an anchor on the product list instead of a detail
        /// page.
        /// </summary>
        private void menuItem27_Click(object sender, EventArgs e)
        {
            if (_currLang == "CHS")
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/chs/prodDetail.aspx?id=105");
            }
            else
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/prod.aspx#IPOshooter");
            }
        }

        private void menuItem28_Click(object sender, EventArgs e)
        {
            if (_currLang == "CHS")
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/chs/prodDetail.aspx?id=104");
            }
            else
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/prodDetail.aspx?id=004");
            }
        }

        /// <summary>
        /// Opens the service page, in Chinese or the default language in the same way.
        /// </summary>
        private void TestServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_currLang == "CHS")
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/chs/service.aspx");
            }
            else
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://www.vendor-site.example/service.aspx");
            }
        }
 
    }
}
