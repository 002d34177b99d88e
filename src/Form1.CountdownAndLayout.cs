/*
 * Runs the countdown and moves the form between its layouts. timer1_Tick takes one second off
 * _localTimer on each tick, shows it in lblTimer, and plays the reminder, read-out and time-up
 * sounds. Form1_KeyPress maps the characters in _operationKeys to actions on that same timer, and
 * one of those actions is gated by a registration check and a decrypted helper assembly. The
 * layout helpers resize the form by sums of _timerHeightWithBoard, _menuHeight,
 * panControls.Height, _timerAdsHeight and _modeSlientAdjustHeight, depending on which mode menu
 * item is checked. They share the setTime and _controlPanVisible flags, and the display/hide pairs
 * must stay balanced so the form does not drift in size.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Management;

namespace SpeechTimer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The clicked item's Tag holds a zero-based row index into skins.xml. For example, Tag "2"
        /// reads row 2 and stores "skin3" in _configSkin. Only the preview controls on the settings
        /// page change here; the running timer is not restyled.
        /// </summary>
        private void menuItemSkins_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itemClicked = (ToolStripMenuItem)sender;
            // Tag must parse as an integer, otherwise Convert.ToInt32 throws out of the handler.
            int skinNo = Convert.ToInt32(itemClicked.Tag.ToString());          
            // _configSkin is one-based, so row 0 becomes "skin1". This is the form setMainMenuSkin
            // matches and the folder name hideSettingPages builds its menu image path from.
            _configSkin = "skin" + Convert.ToString(skinNo + 1);
            
            //1.1304
            DataSet skins = new DataSet();
            try
            {
                // The path is relative to the working directory. If reading fails, the message is
                // shown and the preview stays as it was.
                skins.ReadXml("../../skins.xml");
            }
            //1.1308
            catch (Exception emxl)
            {
                System.Windows.Forms.MessageBox.Show(emxl.Message);
                return;
            }
            //1.1304
            txtBack.Text = System.IO.Path.GetFullPath(skins.Tables[0].Rows[skinNo]["backGround"].ToString()); 
            // Only ReadXml is inside the try. A missing image or an out-of-range row here throws
            // out of the handler after some preview controls may already have changed.
            lblPreviewTimer.Image = Image.FromFile(txtBack.Text);
                    
            //1.1304
            string ftname = skins.Tables[0].Rows[skinNo]["fontsName"].ToString();
            float ftsize = (float)Convert.ToDouble(skins.Tables[0].Rows[skinNo]["fontsSize"].ToString());
            // The integer is cast straight to the FontStyle flags, so 1 gives Bold and 3 gives
            // Bold plus Italic.
            FontStyle ftstyle = (FontStyle)Convert.ToInt32(skins.Tables[0].Rows[skinNo]["fontsStyle"].ToString());
                    
            //1.1304
            lblPreviewTimer.Font = new Font(ftname, ftsize, ftstyle);            
            lblPreviewTimer.ForeColor = Color.FromName(skins.Tables[0].Rows[skinNo]["fontsColor"].ToString());

            //1.1304
            lblPreviewTimer.BackColor = Color.FromArgb(Convert.ToInt32(skins.Tables[0].Rows[skinNo]["timerBackColor"].ToString(), 16)); //BACKCOLOR

            //1.1304
            lblBtnStyle.Text = System.IO.Path.GetFullPath(skins.Tables[0].Rows[skinNo]["controlPanBtns"].ToString());
            // controlPanBtns is a folder prefix, and file names are appended with no separator, so
            // the stored path must end with one. GetFullPath keeps a trailing separator.
            btnPreviewInc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnInc.jpg");
            btnPreviewDesc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnDesc.jpg");
            btnPreviewLoad.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnLoad.jpg");
            btnPreviewStop.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnStop.jpg");
            btnPreviewPause.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPause.jpg");
            btnPreviewPlay.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPlay.jpg");
            btnPreviewHide.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnHide.jpg");

            //1.1304
            lblControlPanBack.Text = System.IO.Path.GetFullPath(skins.Tables[0].Rows[skinNo]["controlPanBack"].ToString());
            // The panel background uses the same prefix rule as the button images: controlPanBack
            // must end with a separator.
            panPreviewControl.BackgroundImage = Image.FromFile(lblControlPanBack.Text + "controlPanBack.jpg");
        }

        /// <summary>
        /// Selects the first character of the key box, so the next keystroke replaces it rather
        /// than adding a second character.
        /// </summary>
        private void txtKeys_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            txtBox.Select(0, 1);
        }

        /// <summary>
        /// Check if a input string contains a duplicate char
        /// @1.1299
        /// </summary>
        public bool duplicateCharInStr(string sourceStr)
        {
            // Recursive check: the first character is compared with every later one through
            // sameKey, so letters match regardless of case, and only then is the rest checked. For
            // "aBb", 'a' matches neither 'B' nor 'b'; the call on "Bb" then finds sameKey('B','b')
            // true. Empty and one-character strings return false. A null argument is not caught by
            // the string.Empty test and throws on Length.
            if (sourceStr == string.Empty || sourceStr.Length == 1)
            {
                return false;
            }
            else
            {
                for (int i=1; i < sourceStr.Length; i++)
                {
                    if (sameKey(sourceStr[0], sourceStr[i]))
                    {
                        return true;
                    }
                }
            }
            // Reached only when the first character has no match later in the string. The
            // recursion depth equals the string length.
            return duplicateCharInStr(sourceStr.Substring(1, sourceStr.Length - 1));
        }

        /// <summary>
        /// Opens the same time-entry panel as the first operation key, but with no check on whether
        /// timer1 is running.
        /// </summary>
        private void menuItem20_Click(object sender, EventArgs e)
        {
            clearScreen();
            this.TopMost = true;
            displayInitater();
        }

        /// <summary>
        /// Each tick subtracts exactly one second, so the reminder comparisons below need
        /// _localTimer to land on whole seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan oneSecond = new TimeSpan(0, 0, 1);
            _localTimer = _localTimer.Subtract(oneSecond);

            // For counts under a day, TimeSpan prints "hh:mm:ss", so "00:05:30" becomes "0:05:30".
            // Dropping the first digit limits the display to under ten hours, which is why the
            // key-4 path only acts below 9:59:00.
            lblTimer.Text = Convert.ToString(_localTimer).Substring(1, 7); 

            if (ModeSlientToolStripMenuItem1.Checked)
            {
                DrawRunningSilentTimer(_localTimer);
            }

            // One second before an enabled reminder point, the silent-mode overlay is cleared.
            // With _remindPoint2 = 60, the clear happens at 00:00:59, after the 00:01:00 tick has
            // played the sound. Points are tried from 4 down to 1 and only the first match runs.
            if (_remindPoint4Enabled 
                && _localTimer == new TimeSpan(0, 0, (_remindPoint4)-1))
            {
                clearScreenSec(false);
            }
            else if (_remindPoint3Enabled 
                && _localTimer == new TimeSpan(0, 0, (_remindPoint3)-1))
            {
                clearScreenSec(false);
            }
            else if (_remindPoint2Enabled 
                && _localTimer == new TimeSpan(0, 0, (_remindPoint2)-1))
            {
                clearScreenSec(false);
            }
            else if (_remindPoint1Enabled 
                && _localTimer == new TimeSpan(0, 0, (_remindPoint1)-1))
            {
                clearScreenSec(false);
            }
            
            //if reach time
            if (_localTimer == new TimeSpan(0, 0, 0))
            {
                // At zero the time-up sound plays and timer1 stops, so this branch runs once. The
                // flags ask PlaySound to play the file asynchronously, not to cut off a sound
                // already playing, and not to fall back to a default sound.
                PlaySound(_remindPointOnMusic, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
                timer1.Enabled = false;
                timingControlDisabled();

                //if all the reminding points passed then clear the slient form
                clearScreenSec(true);

                //added  @1.135
                if (_timeOutLockScreen)
                {
                    lockScreen();
                }
            }
            else if(_remindPoint4Enabled && _localTimer == new TimeSpan(0, 0, _remindPoint4))
            {                
                PlaySound(_remindPoint4Music, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
                printScreenSec(_localTimer);
            }
            else if (_remindPoint3Enabled && _localTimer == new TimeSpan(0, 0, _remindPoint3))
            {                
                PlaySound(_remindPoint3Music, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
                printScreenSec(_localTimer);
            }
            else if (_remindPoint2Enabled && _localTimer == new TimeSpan(0, 0, _remindPoint2))
            {                
                PlaySound(_remindPoint2Music, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
                printScreenSec(_localTimer);
            }
            else if (_remindPoint1Enabled && _localTimer == new TimeSpan(0, 0, _remindPoint1))
            {                
                PlaySound(_remindPoint1Music, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
                printScreenSec(_localTimer);
            }
            else if (_readSecValue != 0 && _localTimer < new TimeSpan(0, 0, _readSecValue))
            {
                printScreenSec(_localTimer);
                
                PlaySound(_readSecMusic, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
            }
        }
        /// <summary>
        /// Enables every button and menu item that acts on a running count. timingControlDisabled
        /// must list the same controls so that start and stop leave them in matching states.
        /// </summary>
        private void timingControlEnabled()
        {
            btnPanDesc.Enabled = true;
            btnPanInc.Enabled = true;
            btnPanStop.Enabled = true;
            btnPanStart.Enabled = true;
            menuItem11.Enabled = true;
            menuItem16.Enabled = true;
            menuItem22.Enabled = true;
            menuItem23.Enabled = true; 
            toolStripMenuStop.Enabled = true;
            toolStripMenuInsc.Enabled = true;
            toolStripMenuDesc.Enabled = true;
            toolStripMenuPause.Enabled = true;
        }
        private void timingControlDisabled()
        {
            btnPanDesc.Enabled = false;
            btnPanInc.Enabled = false;
            btnPanStop.Enabled = false;
            btnPanStart.Enabled = false;
            menuItem11.Enabled = false;
            menuItem16.Enabled = false;
            menuItem22.Enabled = false;
            menuItem23.Enabled = false;  
            toolStripMenuStop.Enabled = false;
            toolStripMenuInsc.Enabled = false;
            toolStripMenuDesc.Enabled = false;
            toolStripMenuPause.Enabled = false;
        }
        
        /// <summary>
        /// Index 0 of _operationKeys opens time entry, 1 starts, 2 pauses, 3 stops, 4 runs the
        /// checked timer routine and 5 subtracts a minute. Key 0 is tested outside the setTime
        /// gate, so it works during entry as long as timer1 is stopped.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // when setting time value, disable operation keys in case of click ALT+N ALT+S of PgUp PgDw key by mistake
            if (_settingTimeDisableOperation == true)
            {
                return;
            }

            // Time entry can only be opened while the count is not running.
            if (timer1.Enabled == false)
            {
                if (sameKey(e.KeyChar, _operationKeys[0]))
                {
                    clearScreen();                                   
                    this.TopMost = true;                
                    displayInitater();
                }                
            }

            // setTime is true while the entry panel or settings pages are shown, so the running
            // keys are ignored there.
            if (!(setTime))
            {
                if (sameKey(e.KeyChar, _operationKeys[1]))
                {
                    // lastTimer holds the last duration that was set. If it is zero, nothing has
                    // been set and starting does nothing.
                    if (lastTimer != new TimeSpan(0, 0, 0))
                    {
                        // Starting always restarts from lastTimer and does not resume. Resuming
                        // after a pause is done with key 2.
                        _localTimer = lastTimer;
                        if (ModeSlientToolStripMenuItem1.Checked)
                        {
                            DrawRunningSilentTimer(_localTimer);
                        }

                        setTime = false;
                        timer1.Enabled = true;
                        timingControlEnabled();

                        // when start clock by starting, clear the screen
                        if (ModeSlientToolStripMenuItem1.Checked)
                        {
                            clearScreenSec(true);
                        }
                        
                    }
                    
                }

                // Settings.xml is read outside any try, so a missing file throws out of the
                // handler. The stored regCode is decoded with a key embedded in it, and the result
                // is compared with a value derived from this machine.
                if (sameKey(e.KeyChar, _operationKeys[4]))
                {
                    DataSet tempDs = new DataSet();
                    tempDs.ReadXml("../../Settings.xml");
                    string code = tempDs.Tables[0].Rows[0]["regCode"].ToString(); 

                    // the public exponent
                    string Exponent = "AQAB";
                    // the modulus, a Base64 BigInt number
                    string Modulus = "i7ZFvS0/zr22YefT4gn/tWwf/9bapPD/99cOZ8AlSeMwfcft2CrZAfcSxQltlSW5y2Al62KKvrAwe7W/HlnfuzJf4szsCoj76EncuUKmfNNWNqkmRsfL3cjDyLezVMlt0Wy8HPvBf3xAqYI63Z0rMOo6qPxnmKh/5B8EwGeH9dvcJxa4rn2s1tQIir3HjT6OILfaHV9l41SgEVsDzMVe4grqFww94dyggbV23WvYaKM1OwVDoHlyPR+hfV/8V0noTBHKxMdwPf67timBpPwt6SY63uid/98poD1iZNnIJp0JKtM+T2PQ0UU+16uClbVRFgPLx2ZmdNMicKKn+/DBNw==";

                    // get the mcieoe pwd
                    string mcieoe = bsDPEncr(new FS_GetMcieoe().getMcieoe());
                    // Both stay empty unless decoding finishes, so any failure below ends in the
                    // mismatch branch.
                    string encSatMcieoe = "";
                    string encSatPwd = "";

                    // Try to RC4
                    try
                    {
                        // The offset is the first two characters swapped and read as hex. "A0…"
                        // gives "0A", which is 10, so the offset is always between 0 and 255.
                        string code8AB = code.Substring(1, 1) + code.Substring(0, 1);
                        int randKeyDigit = Convert.ToUInt16(code8AB, 16);

                        // Sometimes the key of RC4 may be too short, if a short key employed, the encrypt function 
                        // might fail if use the substring(0, t) as password to match the second layer
                        if (randKeyDigit < 2)
                        {
                            // The two offset characters occupy positions 0 and 1, so an offset of
                            // at least 2 keeps the 32-character key from overlapping them.
                            randKeyDigit = 2;
                        }
                        
                        // get the RC4 key
                        encSatMcieoe = code.Substring(randKeyDigit, 32);
                        
                        // remove the RC4 key from the code string including the two unicode which starts the first char.
                        // start from 0, randKeyDigit distance, at the end, which is the substring(randKeyDigit, 32), skip 32 chars
                        code = code.Substring(0, randKeyDigit) + code.Substring(randKeyDigit + 32, code.Length - randKeyDigit - 32);

                        // the first char is used as the RC4 key head
                        for (int i = 1; i < 256; i++)
                        {
                            // Each byte is stored low digit first. The characters "3A" at
                            // positions 2i and 2i+1 are read as "A3", which is 163. With i from 1
                            // to 255 the code after removal must hold at least 512 characters,
                            // otherwise Substring throws into the catch.
                            UInt32 r1 = Convert.ToUInt16(code.Substring(i * 2 + 1, 1) + code.Substring(i * 2, 1), 16);
                            // i % 8 * 2 only reaches 0 to 14, so just the first 16 of the 32 key
                            // characters are used, cycling every eight bytes.
                            UInt32 r2 = Convert.ToUInt16(encSatMcieoe.Substring(i % 8 * 2, 2), 16);
                            // HexEscape returns "%XX", and Substring(1, 2) keeps the two hex
                            // digits. code8AB ends up 2 + 255 × 2 = 512 hex characters.
                            code8AB += Uri.HexEscape(Convert.ToChar(r1 ^ r2)).ToString().Substring(1, 2);
                        }

                        // https://stackoverflow.com/questions/25553930/convert-a-big-integer-in-base64-string-to-an-integer-using-c
                        byte[] modulus_byte = System.Convert.FromBase64String(Modulus);
                        byte[] exponent_byte = System.Convert.FromBase64String(Exponent);
                        BigInteger modulus = new BigInteger(modulus_byte);
                        BigInteger exponent = new BigInteger(exponent_byte);

                        // save the pwd
                        encSatPwd = bsDPEncr(encSat(code8AB, exponent, modulus));
                    }
                    catch
                    {
                        // Any parse or range failure while decoding or calling encSat lands here
                        // and leaves encSatPwd empty.
                        encSatPwd = "";
                    }
                    
                    // check the authentication
                    if (mcieoe != encSatPwd) {
                        // On a mismatch a FormTip dialog is shown and _localTimer is left
                        // unchanged.
                        FormTip frm1 = new FormTip(0, "0");
                        frm1.ShowDialog();
                        return; 
                    }
                    
                    
                    // Only acts while the count is below 9:59:00, which keeps it within the
                    // one-digit-hour display.
                    if (_localTimer < new TimeSpan(9,59,0))
                    {
                        string lnPath = this.GetType().Assembly.Location;
                        MD5 md5Hash = MD5.Create();

                        // @10.12 First code start
                        string lnDLLPath = Path.GetFullPath("../../dll/slowDown.dll");
                        // Two encrypted copies of the helper are kept in different folders and
                        // decrypted with different keys, and they must match after decryption.
                        string lnDLLPath2 = Path.GetFullPath("./slowDown.dll");
                        string lnClass = "slowDown.slowDownDll";
                        string lnFunc = "setTimer";

                        // @1.137 New param added
                        object[] lnParams = new object[] { _localTimer, lblTimer};

                        string decDLL = "";
                        string decDLL2 = "";

                        ////// @1.09 write the funcs that i used in the DLL into another dll.
                        try
                        {
                            lnPath = this.GetType().Assembly.Location;
                            // The executable's own file is opened so its last 32 bytes can be read
                            // as key material.
                            FileStream fs = new FileStream(lnPath, FileMode.Open,  FileAccess.Read, FileShare.ReadWrite );                        

                            // A file of 32 bytes or less closes the form without changing the
                            // timer.
                            if (fs.Length > 32)
                            {
                                // get the 32 byte tail
                                byte[] byteTail = new byte[32];
                                fs.Seek(-32, SeekOrigin.End);
                                fs.Read(byteTail, 0, 32);
                                fs.Close();

                                // @1.121 Revision, byteTail is quite useful and strong, so i donot need an external dllBinPath.txt
                                byte[] hashTail = md5Hash.ComputeHash(byteTail);
                                byte[] keyHash = new byte[8];
                                for (int i = 0; i < 8; i++)
                                {
                                    // Each of the 8 key bytes is the sum of two adjacent MD5 bytes
                                    // modulo 255. For 0x80 and 0x90 that is 272 % 255 = 17, so
                                    // every key byte is between 0 and 254.
                                    keyHash[i] = Convert.ToByte(Convert.ToChar((Convert.ToUInt16(Convert.ToChar(hashTail[i*2]) + Convert.ToChar(hashTail[i*2 + 1]))%255)));
                                }

                                // decFS Core, denc to the dec
                                decDLL = lnDLLPath.Substring(0, lnDLLPath.Length - 4) + "_decrypted.dll";
                                // The decrypted file is written next to its source with
                                // "_decrypted" added before ".dll", for example slowDown.dll
                                // becomes slowDown_decrypted.dll.
                                DecFS(keyHash, lnDLLPath, decDLL);
                                                                
                                // hashTail2
                                byte[] hashTail2 = md5Hash.ComputeHash(Encoding.Default.GetBytes(encSatMcieoe));
                                byte[] keyHash2 = new byte[8];
                                for (int i = 0; i < 8; i++)
                                {
                                    keyHash2[i] = Convert.ToByte(Convert.ToChar((Convert.ToUInt16(Convert.ToChar(hashTail2[i * 2]) + Convert.ToChar(hashTail2[i * 2 + 1])) % 255)));
                                }

                                // decFS Core, denc to the dec
                                decDLL2 = lnDLLPath2.Substring(0, lnDLLPath2.Length - 4) + "_decrypted.dll";
                                DecFS(keyHash2, lnDLLPath2, decDLL2);

                                try
                                {
                                    FileStream fa = new FileStream(decDLL, FileMode.Open,  FileAccess.Read, FileShare.ReadWrite );                        
                                    FileStream fb = new FileStream(decDLL2, FileMode.Open,  FileAccess.Read, FileShare.ReadWrite );                        

                                    // Both decryptions must give byte-identical files, compared by
                                    // MD5. Otherwise both streams are closed and the form closes.
                                    if (Convert.ToBase64String(md5Hash.ComputeHash(fa)) == Convert.ToBase64String(md5Hash.ComputeHash(fb)))
                                    {
                                        fa.Close();
                                        fb.Close();

                                        // both decrypted copies are identical, use either of them
                                        string fin;
                                        // Next(999) returns 0 to 998, so each identical copy is
                                        // picked about half the time.
                                        if (new Random().Next(999)%2 == 0)
                                        {
                                            fin = decDLL;
                                        } else
                                        {
                                            fin = decDLL2;
                                        }
                                     
                                        //http://stackoverflow.com/questions/2193665/using-invoke-to-execute-code-in-an-assembly-without-the-need-to-load-the-assembl
                                        AppDomain NewAppDomain = AppDomain.CreateDomain("DLL Unload");
                                        // The proxy type is created from this executable inside
                                        // NewAppDomain. It is given the decrypted file, and its
                                        // Invoke call passes the class name, method name and
                                        // lnParams (the current time and lblTimer). Unloading that
                                        // domain comes before the File.Delete calls so the files
                                        // are no longer held by it.
                                        string name = System.Reflection.Assembly.GetExecutingAssembly().Location;
                                        ProxyObjectTimeSpan ProxyClassInstance = (ProxyObjectTimeSpan)NewAppDomain.CreateInstanceFromAndUnwrap(name, "SpeechTimer.ProxyObjectTimeSpan");
                                        ProxyClassInstance.LoadAssembly(fin);
                                        // Whatever TimeSpan the helper returns replaces the
                                        // running count.
                                        _localTimer = ProxyClassInstance.Invoke(lnClass, lnFunc, lnParams);
                                        AppDomain.Unload(NewAppDomain);
                                        ProxyClassInstance = null;

                                        //Clean Up @1.122
                                        File.Delete(decDLL);
                                        File.Delete(decDLL2);

                                    } else
                                    {
                                        fa.Close();
                                        fb.Close();
                                        // A mismatch between the two decryptions closes the main
                                        // form.
                                        Close();
                                        return;
                                    }
                                } catch 
                                {
                                    // Any failure opening or comparing the decrypted files also
                                    // closes the form, without deleting them here.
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

                        } catch
                        {
                            // If an exception reaches this outer catch, the decrypted files that
                            // exist are removed before the form closes, so no decrypted copy is
                            // left behind on that path.
                            if (File.Exists(decDLL))
                            {
                                File.Delete(decDLL);
                            }
                            if (File.Exists(decDLL2))
                            {
                                File.Delete(decDLL2);
                            }
                            this.Close();
                            return;
                        }
                        // @10.12 First code end. Logic: checkSpeech 3 parts, addon is encrypted and only decrypted when used!
                        


                        // @1.137 New code added
                        if (ModeSlientToolStripMenuItem1.Checked)
                        {
                            // The silent overlay is redrawn with the new value. If it is showing
                            // and the count is now above the read-out threshold, it is cleared.
                            DrawRunningSilentTimer(_localTimer);

                            // @1.132 check the time since using the slient mode
                            if (_fmSlient != null && _fmSlient.Visible == true && _localTimer > new TimeSpan(0, 0, _readSecValue))
                            {
                                clearScreenSec(false);
                            }
                        }
                    }                                       
                }
                else if (sameKey(e.KeyChar, _operationKeys[5]))
                {
                    // Only allow dec when value is bigger than 1 min                
                    if (_localTimer > new TimeSpan(0, 1, 0))
                    {
                        // Decrease running timer by 1 Min
                        TimeSpan oneMin = new TimeSpan(0, 1, 0);
                        // Subtracts only when more than a minute is left, so the count never
                        // reaches zero or below here. 00:01:30 becomes 00:00:30, while 00:01:00
                        // stays as it is.
                        _localTimer = _localTimer.Subtract(oneMin);

                        // @1.137 New code added
                        if (ModeSlientToolStripMenuItem1.Checked)
                        {
                            DrawRunningSilentTimer(_localTimer);
                        }

                        lblTimer.Text = Convert.ToString(_localTimer).Substring(1, 7);
                    }
                }
                else if (sameKey(e.KeyChar, _operationKeys[2]))
                {
                    // Pause toggles timer1 only while time is left. At zero the tick handler has
                    // already stopped it and this key does nothing.
                    if (_localTimer > new TimeSpan(0, 0, 0))
                    {
                        if (timer1.Enabled == true)
                        {
                            timer1.Enabled = false;
                        }
                        else
                        {
                            timer1.Enabled = true;
                        }
                    }
                }
                else if (sameKey(e.KeyChar, _operationKeys[3]))
                {
                    // Stop sets the count to zero but leaves lastTimer alone, so the start key can
                    // still restart the last duration.
                    _localTimer = new TimeSpan(0, 0, 0);

                    // @1.137 New code added
                    // reset drq region
                    if (ModeSlientToolStripMenuItem1.Checked)
                    {
                        DrawRunningSilentTimer(_localTimer);
                    }

                    lblTimer.Text = Convert.ToString(_localTimer).Substring(1, 7);
                    timer1.Enabled = false;
                    timingControlDisabled();

                    // @1.137 New code added
                    if (ModeSlientToolStripMenuItem1.Checked)
                    {
                        clearScreenSec(true);
                    }
                }
            }
        }
        
        /// <summary>
        /// True for an exact match, or when the two characters are the same ASCII letter in
        /// different case. ('s','S') differ by 32 and 's' is between '`' and '{', so the result is
        /// true. ('{','[') also differ by 32, but '{' is outside that range, so the result is
        /// false.
        /// </summary>
        private bool sameKey(char pressedKey, char standardKey)
        {
            // @1.06 changed from not equal to same
            // @1.129 changed the code to cover most vkey's combination
            if (pressedKey == standardKey)
            {
                return true;
            }
            else
            {                
                if (pressedKey - standardKey == 32)
                {
                    if (pressedKey > '`' && pressedKey < '{')
                    {
                        return true;
                    }
                }
                else if (pressedKey - standardKey == -32)
                {
                    if (pressedKey > '@' && pressedKey < '[')
                    {
                        return true;
                    }
                }
            }

            return false;
        } 
       
        private void menuItem13_Click(object sender, EventArgs e)
        {
            // The help file is chosen by _currLang, so "en" opens help-en.htm. If the browser
            // cannot be started, a message is shown.
            string lnHelpPathFull = Path.GetFullPath("../../help/help-" + _currLang + ".htm");
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe", lnHelpPathFull);
            }
            catch
            {
                MessageBox.Show(Properties.Resources.helpNotLocated);
            }
        }

        private void menuItem14_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();            
            frmAbout.Show();
        }

        private void menuItem15_Click(object sender, EventArgs e)
        {
            // The language is passed in so the form can follow the current UI language.
            FormGeg frmGeg = new FormGeg(_currLang);
            frmGeg.Show();
        }

        private void menuItem17_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Properties.Resources.suggestContent1 + "\n\n" + Properties.Resources.suggestContent2);
        }

        private void menuItem18_Click(object sender, EventArgs e)
        {
            // Unlike the help item, a failure to start the browser here is not caught.
            System.Diagnostics.Process.Start("IExplore.exe", Properties.Resources.officialWebsite);            
        }

        /// <summary>
        /// Set Opacity status in mainMenu
        /// Created @1.1320
        /// </summary>
        private void setMainMenuOpactiy(string currOpacity)
        {
            // All ten items are unchecked first so at most one stays checked. A string other than
            // "10" through "100" in steps of ten leaves none checked.
            this.toolStripMenuItemOpacity10.Checked = false;
            this.toolStripMenuItemOpacity20.Checked = false;
            this.toolStripMenuItemOpacity30.Checked = false;
            this.toolStripMenuItemOpacity40.Checked = false;
            this.toolStripMenuItemOpacity50.Checked = false;
            this.toolStripMenuItemOpacity60.Checked = false;
            this.toolStripMenuItemOpacity70.Checked = false;
            this.toolStripMenuItemOpacity80.Checked = false;
            this.toolStripMenuItemOpacity90.Checked = false;
            this.toolStripMenuItemOpacity100.Checked = false;

            switch(currOpacity)
            {
                case "10":
                    this.toolStripMenuItemOpacity10.Checked = true;
                    break;
                case "20":
                    this.toolStripMenuItemOpacity20.Checked = true;
                    break;
                case "30":
                    this.toolStripMenuItemOpacity30.Checked = true;
                    break;
                case "40":
                    this.toolStripMenuItemOpacity40.Checked = true;
                    break;
                case "50":
                    this.toolStripMenuItemOpacity50.Checked = true;
                    break;
                case "60":
                    this.toolStripMenuItemOpacity60.Checked = true;
                    break;
                case "70":
                    this.toolStripMenuItemOpacity70.Checked = true;
                    break;
                case "80":
                    this.toolStripMenuItemOpacity80.Checked = true;
                    break;
                case "90":
                    this.toolStripMenuItemOpacity90.Checked = true;
                    break;
                case "100":
                    this.toolStripMenuItemOpacity100.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set the check status in mainMenu
        /// Created @1.1320
        /// </summary>
        private void setMainMenuSkin(string skinName)
        {
            // Same pattern for skins. The names match the "skin" + number form stored in
            // _configSkin, and any other name leaves no skin checked.
            this.toolStripMenuItemSkin1.Checked = false;
            this.toolStripMenuItemSkin2.Checked = false;
            this.toolStripMenuItemSkin3.Checked = false;
            this.toolStripMenuItemSkin4.Checked = false;
            this.toolStripMenuItemSkin5.Checked = false;
            this.toolStripMenuItemSkin6.Checked = false;
            this.toolStripMenuItemSkin7.Checked = false;
            switch(skinName)
            {
                case "skin1":
                    this.toolStripMenuItemSkin1.Checked = true;
                    break;
                case "skin2":
                    this.toolStripMenuItemSkin2.Checked = true;
                    break;
                case "skin3":
                    this.toolStripMenuItemSkin3.Checked = true;
                    break;
                case "skin4":
                    this.toolStripMenuItemSkin4.Checked = true;
                    break;
                case "skin5":
                    this.toolStripMenuItemSkin5.Checked = true;
                    break;
                case "skin6":
                    this.toolStripMenuItemSkin6.Checked = true;
                    break;
                case "skin7":
                    this.toolStripMenuItemSkin7.Checked = true;
                    break;
                default:
                    break;
            }
        }
      
        /// <summary>
        /// Clear screen.
        /// Note: This sub should be allowed to used after all the data is saved from UI
        /// </summary>
        /// 
        private void clearScreen()
        {
            // Only hides the three areas and does not change the form's size. Each caller sets the
            // size for the layout it shows.
            gBoxConfig.Visible = false;
            gbxSet.Visible = false;

            lblTimer.Visible = false;
        }

        private void menuItem21_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      
        
        /// <summary>
        /// Display timer.
        /// Added @1.1200
        /// </summary>
        private void displayTimer(bool changePos)
        {
            // Form height is the board height plus the menu if shown, plus the control panel if
            // visible, plus the ads strip. With 100, 24, 40 and 30 that gives 194.
            clearScreen();
            panAds.Visible = true;
            TopMost = true;

            if (_controlPanVisible == true)
            {
                //@1.1212
                if (toolStripContainer1.Visible == true)
                {
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _menuHeight + panControls.Height + _timerAdsHeight);
                }
                else
                {
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + panControls.Height + _timerAdsHeight);
                }
            }
            else 
            {
                //@1.1212
                if (toolStripContainer1.Visible == true)
                {
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _menuHeight + _timerAdsHeight);
                }
                else
                {
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _timerAdsHeight);
                }
            }
                     

            panAds.Width = _timerWidth;
            panControls.Width = _timerWidth;           
            
            lblTimer.Visible = true;
            lblTimer.Width = _timerWidth;
            lblTimer.Height = _timerHeight;
            if (ModeCompleteToolStripMenuItem.Checked)
            {
                // The control panel sits right under the timer, overlapping it by one pixel, and
                // is moved down by the menu height in complete mode.
                panControls.Location = new Point(0, _timerHeight-1 + _menuHeight);
            }
            else
            {
                panControls.Location = new Point(0, _timerHeight-1);
            }

            if (changePos)
            {
                // When changePos is set, the form is moved to the saved _timerPos position.
                setFormPos(_timerPos);
            }
            
            
            //@1.1212
            if (ModeSlientToolStripMenuItem1.Checked)
            {
                // Silent mode keeps full opacity because its see-through effect comes from
                // TransparencyKey, not from Opacity.
                this.Opacity = 1;
            }
            else
            {
                this.Opacity = _timerTransparency;
            }
      
            this.BackColor = _backColor;            
            panControls.BackColor = _backColor;           
            lblTimer.BackColor = _backColor;
        }

        /// <summary>
        /// Hide control panel.
        /// Added @1.1200
        /// </summary>
        private void hideControlPanel()
        {
            // The _controlPanVisible guard makes a second call a no-op, so the form is never
            // shrunk twice. The ads strip moves up by the panel height to close the gap.
            if (_controlPanVisible == true)
            {
                this.Size = new Size(this.Width, this.Height - this.panControls.Height);
                panControls.Visible = false;
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y - panControls.Height);
                
                _controlPanVisible = false;
            }
        }

        /// <summary>
        /// Display control panel.
        /// Added @1.1200
        /// </summary>
        private void displayControlPanel()
        {
            // Mirror of hideControlPanel. The form grows and the ads strip moves down by the same
            // panel height, so a hide followed by a display restores the layout.
            if (_controlPanVisible == false)
            {
                this.Size = new Size(this.Width, this.Height + this.panControls.Height);
                panControls.Visible = true;
                
                _controlPanVisible = true;
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y + panControls.Height);
            }
        }

        /// <summary>
        /// Hide Main Menu.
        /// Added @1.1200
        /// </summary>
        private void hideMainMenu()
        {
            // Visibility of toolStripContainer1 is the guard. The form shrinks by _menuHeight and
            // all three areas below the menu move up by it.
            if (toolStripContainer1.Visible == true)
            {
                toolStripContainer1.Visible = false;
                this.Size = new Size(this.Width, this.Height - _menuHeight);
                lblTimer.Location = new Point(lblTimer.Location.X, lblTimer.Location.Y - _menuHeight);
                panControls.Location = new Point(panControls.Location.X, panControls.Location.Y - _menuHeight);
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y - _menuHeight);
            }
        }

        /// <summary>
        /// Display Main Menu.
        /// Added @1.1200
        /// </summary>
        private void displayMainMenu()
        {
            // Reverses hideMainMenu by the same _menuHeight, again guarded so repeated calls
            // change nothing.
            if (toolStripContainer1.Visible == false)
            {
                toolStripContainer1.Visible = true;
                this.Size = new Size(this.Width, this.Height + _menuHeight);
                lblTimer.Location = new Point(lblTimer.Location.X, lblTimer.Location.Y + _menuHeight);            
                panControls.Location = new Point(panControls.Location.X, panControls.Location.Y + _menuHeight);
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y + _menuHeight);
            }
        }

        
        /// <summary>
        /// Hide settingPages.
        /// Added @1.1200
        /// </summary>
        private void hideSettingPages()
        {
            // Leaves the settings pages for the running layout of whichever mode is checked.
            clearScreen();
            panAds.Visible = true;

            if (ModeSlientToolStripMenuItem1.Checked)
            {
                // In silent mode the back colour is also the TransparencyKey, so uncovered form
                // pixels become see-through. The border is removed so only the drawn timer shows.
                Size = new Size(_timerWidth, _timerHeight + _timerAdsHeight - _modeSlientAdjustHeight);
                BackColor = Color.FromArgb(64, 64, 64);
                DrawRunningSilentTimer(_localTimer);

                // @1.132 Set TransparencyKey
                TransparencyKey = this.BackColor;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                _controlPanVisible = false;
                setTime = false;

            }
            else
            {        
                // @1.1212
                if (_controlPanVisible)
                {
                    // This height always includes the menu. Lines below take _menuHeight off again
                    // when complete mode is not checked.
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _menuHeight + panControls.Height + _timerAdsHeight);
                }
                else
                {
                    this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _menuHeight + _timerAdsHeight);
                }
                lblTimer.Visible = true;


                setTime = false;
                TopMost = true;

                // @1.10
                if (ModeSimpToolStripMenuItem.Checked)
                {
                    panControls.Visible = false;
                }
                else
                {
                    panControls.Visible = true;
                }

                // @1.10
                if (!ModeCompleteToolStripMenuItem.Checked)
                {
                    Size = new Size(Size.Width, Size.Height - _menuHeight);
                }


                //@1.1212
                this.Opacity = _timerTransparency;
                this.BackColor = _backColor;

                                
            }

            //@1.1109
            this.AcceptButton = null;
            // Clearing these stops Enter and Esc from pressing the settings buttons while the
            // timer is shown.
            this.CancelButton = null;

            //@1.1111
            if (ModeCompleteToolStripMenuItem.Checked)
            {           
                toolStripContainer1.Visible = true;
            }
            else
            {
                toolStripContainer1.Visible = false;
            }

            //1.1304
            mainMenu1.BackgroundImage = Image.FromFile(System.IO.Path.GetFullPath(@"../../imgs/" + _configSkin + "/mainMenuBack.jpg"));                       
    
            // Re-enables the main menu items that displaySettingPages turned off.
            enableMainItem();
        }
      
        /// <summary>
        /// Display settingPages.
        /// Added @1.1200
        /// revised @1.1213
        /// </summary>
        private void displaySettingPages()
        {
            // The current position is saved before the form is moved to the centre, so it can be
            // restored later.
            _configPos = this.Location;

            if (ModeSlientToolStripMenuItem1.Checked)
            {
                this.BackgroundImage = null;
            }

            panAds.Visible = false;

            clearScreen();
            this.Size = new Size(795, 525);
            
            // @1.25 added
            int screenWidth = SystemInformation.PrimaryMonitorSize.Width;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // Centres the 795 × 525 page using the full primary monitor width but only the
            // working-area height, which leaves out the taskbar.
            this.Location = new Point((screenWidth - 795)/2, (screenHeight-525)/2);

            gBoxConfig.Visible = true;
            panControls.Visible = false;
            this.Opacity = 1;
            this.BackColor = Color.FromName("LightGray");

            //@1.1109
            this.AcceptButton = this.btnSetOk;
            this.CancelButton = this.btnSetCancel;
            // setTime blocks the running keys in Form1_KeyPress until hideSettingPages clears it.
            setTime = true;

            toolStripContainer1.Visible = true;
            
            //1.1304
            mainMenu1.BackgroundImage = Image.FromFile(@"../../imgs/mainMenuBack.jpg"); 
    
            // Main menu items stay disabled while settings are open, until enableMainItem runs
            // again on leaving.
            disableMainItem();
        }

        /// <summary>
        /// Hide initater.
        /// Added @1.1200
        /// </summary>
        private void hideInitater()
        {
            // Goes from the time-entry panel back to the timer layout of the checked mode. It
            // relies on displayInitater having run before.
            gbxSet.Visible = false;

            if (ModeCommonToolStripMenuItem.Checked)
            {           
                lblTimer.Visible = true;
                this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + panControls.Height + _timerAdsHeight);
                this.Opacity = _timerTransparency;
                this.BackColor = _backColor;
            }
            else if (ModeCompleteToolStripMenuItem.Checked)
            {
                lblTimer.Visible = true;
                this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + panControls.Height + _timerAdsHeight + _menuHeight);
                this.Opacity = _timerTransparency;
                this.BackColor = _backColor;
            }
            else if (ModeSimpToolStripMenuItem.Checked)
            {
                lblTimer.Visible = true;
                this.Size = new Size(_timerWidthWithBoard, _timerHeightWithBoard + _timerAdsHeight);
                this.Opacity = _timerTransparency;
                this.BackColor = _backColor;
            }
            else if (ModeSlientToolStripMenuItem1.Checked)
            {
                // Takes off the _modeSlientAdjustHeight that displayInitater added in silent mode.
                // The two calls must stay paired or the form and ads strip drift by that amount
                // each time.
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y - _modeSlientAdjustHeight);

                this.Size = new Size(this.Size.Width, this.Size.Height - _modeSlientAdjustHeight);
                this.BackColor = Color.FromArgb(64, 64, 64);
                DrawRunningSilentTimer(_localTimer);

                // @1.132 Set TransparencyKey
                TransparencyKey = BackColor;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                lblTimer.Visible = false;
            }

            //@1.1109
            this.AcceptButton = null;
            this.CancelButton = null;

            enableMainItem();
        }
        
        /// <summary>
        /// Display initater.
        /// Added @1.1200
        /// revised @1.1210
        /// </summary>
        private void displayInitater()
        {
            // Shows the hour/minute/second entry panel sized for the checked mode.
            TopMost = true;
            clearScreen();

            // @1.16 The minSize and other adjustments changed
            // @1.1210
            this.Size = new Size(
                Math.Max(this.Size.Width, 193),
                Math.Max(this.Size.Height - _timerAdsHeight, 0) + _timerAdsHeight);
            
            if (ModeCommonToolStripMenuItem.Checked)
            {                                              
                // The entry group is centred with integer division. With Size.Height 130 and ads
                // 30, (80 − 100) / 2 = −10, and adding 15 gives 5.
                gbxSet.Location = new Point(0, (80 - Size.Height + _timerAdsHeight) / 2 + 15);
            }
            else if (ModeCompleteToolStripMenuItem.Checked)
            {                                                
                gbxSet.Location = new Point(0, (80 - Size.Height + _timerAdsHeight) / 2 + 22 + _menuHeight);
            }
            else if (ModeSimpToolStripMenuItem.Checked)
            {                                               
                gbxSet.Location = new Point(0, (80 - Size.Height + _timerAdsHeight) / 2 - 5);
            }
            else if (ModeSlientToolStripMenuItem1.Checked)
            {
                // @1.132 Setting Slient Mode Size
                // revert the addon height
                panAds.Location = new Point(panAds.Location.X, panAds.Location.Y + _modeSlientAdjustHeight);                
                
                // Adds back the silent-mode height that hideInitater and hideSettingPages took
                // off, and restores a framed, grey, non-see-through form for entry.
                this.Size = new Size(this.Size.Width, this.Size.Height + _modeSlientAdjustHeight);
                this.BackColor = Color.LightGray;
                this.BackgroundImage = null;

                // @1.132 Set TransparencyKey                
                TransparencyKey = Color.FromArgb(13, 0, 0);
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

                gbxSet.Location = new Point(0, (80 - Size.Height + _timerAdsHeight) / 2 + 15);
                // Silent mode uses the common-mode position and then moves the group 20 pixels
                // higher.
                gbxSet.Location = new Point(gbxSet.Location.X, gbxSet.Location.Y - 20);
            }
            
            lblTimer.Text = string.Empty;
            tbxHour.Text = "0";
            tbxMin.Text = "00";
            tbxSec.Text = "00";
            gbxSet.Visible = true;
            // The hour field gets focus with its "0" selected, so typing replaces it.
            tbxHour.Focus();
            tbxHour.SelectAll();
            Opacity = 1;
            this.BackColor = Color.FromName("LightGray");

            //@1.1109
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;

            // While setTime is true the running keys are ignored. hideInitater's callers must
            // clear it again.
            setTime = true;
            disableMainItem();            
        }

    }
}
