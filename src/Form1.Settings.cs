/*
 * Shows, checks, saves and resets the timer's settings, which live in an XML file opened at the
 * relative path "../../Settings.xml". Opening the settings pages loads that file into the page
 * controls and into a few shared fields such as _timerPos and _configSkin. OK validates the
 * controls, writes them back into a fresh copy of the file, copies them into the live fields and
 * redraws the timer. Cancel drops unsaved picks, and restore-default copies the App.config
 * AppSettings values into both the file and the live fields. The labels lblBtnStyle and
 * lblControlPanBack carry either a chosen style folder or the text "null", which OK reads as "no
 * change".
 */
namespace SpeechTimer {
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.Windows;
    using System.Configuration;
    using System.IO;
    using System.Xml;
    using System.Xml.XPath;
    using System.Management;


    /// <summary>
    /// 计时器主程序窗体
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Fills every settings control from the XML file, except the operation keys, spoken
        /// seconds and lock-screen options, which come from the live fields. OK later reads these
        /// controls back, so this must run before btnSetOk_Click.
        /// </summary>
        private void ConfigurationToolStripMenuItem_Click(object sender, System.EventArgs e) {
            displaySettingPages();
            XmlDocument xNav = new XmlDocument();
            // The relative path is resolved against the process's current directory, not the
            // executable's folder.
            xNav.Load("../../Settings.xml");

            XmlNode xNode;
            // The text() step returns the element's text node. An element with no text gives null,
            // and the next line then throws.
            xNode = xNav.SelectSingleNode("//settings/screenPos/text()");
            // Keeps the saved position so btnSetOk_Click can tell whether the user picked a
            // different one.
            _timerPos = xNode.Value;
            restorePosBut();
            // Each two-letter code marks one of the nine position buttons with Popup style and a
            // dark gray back. A value matching no case leaves every button unmarked.
            switch (xNode.Value) {
                case "LT":
                    btnLT.FlatStyle = FlatStyle.Popup;
                    btnLT.BackColor = Color.DarkGray;
                    break;
                case "LM":
                    btnLM.FlatStyle = FlatStyle.Popup;
                    btnLM.BackColor = Color.DarkGray;
                    break;
                case "LB":
                    btnLB.FlatStyle = FlatStyle.Popup;
                    btnLB.BackColor = Color.DarkGray;
                    break;
                case "MT":
                    btnMT.FlatStyle = FlatStyle.Popup;
                    btnMT.BackColor = Color.DarkGray;
                    break;
                case "MM":
                    btnMM.FlatStyle = FlatStyle.Popup;
                    btnMM.BackColor = Color.DarkGray;
                    break;
                case "MB":
                    btnMB.FlatStyle = FlatStyle.Popup;
                    btnMB.BackColor = Color.DarkGray;
                    break;
                case "RT":
                    btnRT.FlatStyle = FlatStyle.Popup;
                    btnRT.BackColor = Color.DarkGray;
                    break;
                case "RM":
                    btnRM.FlatStyle = FlatStyle.Popup;
                    btnRM.BackColor = Color.DarkGray;
                    break;
                case "RB":
                    btnRB.FlatStyle = FlatStyle.Popup;
                    btnRB.BackColor = Color.DarkGray;
                    break;
            }

            xNode = xNav.SelectSingleNode("//settings/timerBack/text()");
            // GetFullPath turns a stored relative path into an absolute one. That absolute path is
            // what OK writes back.
            txtBack.Text = Path.GetFullPath(xNode.Value);
            // Image.FromFile throws if the file is missing, which stops the rest of the loading.
            lblPreviewTimer.Image = Image.FromFile(txtBack.Text);
            xNode = xNav.SelectSingleNode("//settings/timerBackColor/text()");
            // The color is stored as base-16 ARGB. For example, "ff000000" converts to -16777216,
            // which Color.FromArgb reads as opaque black. OK writes it back with
            // Convert.ToString(ToArgb(), 16), which gives the same text.
            lblPreviewTimer.BackColor = Color.FromArgb(Convert.ToInt32(xNode.Value, 16));

            xNode = xNav.SelectSingleNode("//settings/timerTransparency/text()");
            // The file stores a percentage while the trackbar holds tenths. "80" gives the label
            // "80%" and trackbar value 8. Integer division drops units, so "85" also gives 8.
            lblTransparent.Text = xNode.Value + "%";
            trackBarTransparent.Value = Convert.ToInt32(xNode.Value) / 10;

            xNode = xNav.SelectSingleNode("//settings/timeSetPoint/text()");
            // The reminder switches are stored as a base-2 string. "0110" gives 6, which sets bits
            // 4 and 2, so only reminders 2 and 3 are checked.
            int setPoints = Convert.ToInt32(xNode.Value, 2);

            // Setting the opposite value first makes the final assignment a real change. That way
            // CheckedChanged handlers run even when the box already held the wanted state.
            if ((setPoints & 8) != 0) {
                cBoxRemind11.Checked = false;
                cBoxRemind11.Checked = true;
            } else {
                cBoxRemind11.Checked = true;
                cBoxRemind11.Checked = false;
            }
            if ((setPoints & 4) != 0) {
                cBoxRemind12.Checked = false;
                cBoxRemind12.Checked = true;
            } else {
                cBoxRemind12.Checked = true;
                cBoxRemind12.Checked = false;
            }
            if ((setPoints & 2) != 0) {
                cBoxRemind13.Checked = false;
                cBoxRemind13.Checked = true;
            } else {
                cBoxRemind13.Checked = true;
                cBoxRemind13.Checked = false;
            }
            if ((setPoints & 1) != 0) {
                cBoxRemind14.Checked = false;
                cBoxRemind14.Checked = true;
            } else {
                cBoxRemind14.Checked = true;
                cBoxRemind14.Checked = false;
            }

            // All five sound paths are shown as absolute paths, whether or not the matching
            // reminder is on.
            xNode = xNav.SelectSingleNode("//settings/remindMusic1/text()");
            txtRemindMusic1.Text = Path.GetFullPath(xNode.Value);
            xNode = xNav.SelectSingleNode("//settings/remindMusic2/text()");
            txtRemindMusic2.Text = Path.GetFullPath(xNode.Value);
            xNode = xNav.SelectSingleNode("//settings/remindMusic3/text()");
            txtRemindMusic3.Text = Path.GetFullPath(xNode.Value);
            xNode = xNav.SelectSingleNode("//settings/remindMusic4/text()");
            txtRemindMusic4.Text = Path.GetFullPath(xNode.Value);
            xNode = xNav.SelectSingleNode("//settings/remindMusicOn/text()");
            txtMusic0.Text = Path.GetFullPath(xNode.Value);

            int remindSeconds;
            xNode = xNav.SelectSingleNode("//settings/timeRemind1/text()");
            // Each reminder time is stored in whole seconds and split into minutes and seconds.
            // For example, 150 gives 2 in the minute box and 30 in the second box.
            remindSeconds = Convert.ToInt32(xNode.Value);
            txtRemind1.Text = (remindSeconds / 60).ToString();
            txtRemind1Sec.Text = (remindSeconds % 60).ToString();

            xNode = xNav.SelectSingleNode("//settings/timeRemind2/text()");
            remindSeconds = Convert.ToInt32(xNode.Value);
            txtRemind2.Text = (remindSeconds / 60).ToString();
            txtRemind2Sec.Text = (remindSeconds % 60).ToString();

            xNode = xNav.SelectSingleNode("//settings/timeRemind3/text()");
            remindSeconds = Convert.ToInt32(xNode.Value);
            txtRemind3.Text = (remindSeconds / 60).ToString();
            txtRemind3Sec.Text = (remindSeconds % 60).ToString();

            xNode = xNav.SelectSingleNode("//settings/timeRemind4/text()");
            remindSeconds = Convert.ToInt32(xNode.Value);
            txtRemind4.Text = (remindSeconds / 60).ToString();
            txtRemind4Sec.Text = (remindSeconds % 60).ToString();

            // The preview copies the live timer's font and color rather than reading the font
            // nodes. OK then saves the preview's font into fontsName, fontsSize, fontsStyle and
            // fontsColor.
            lblPreviewTimer.Font = lblTimer.Font;
            lblPreviewTimer.ForeColor = lblTimer.ForeColor;

            xNode = xNav.SelectSingleNode("//settings/controlPanBack/text()");
            // controlPanBack holds a full image file path. controlPanBtns holds a folder prefix to
            // which the button file names are added.
            panPreviewControl.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value));

            xNode = xNav.SelectSingleNode("//settings/controlPanBtns/text()");
            // The file names are joined straight onto the stored value, so that value must end
            // with a path separator.
            btnPreviewInc.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnInc.jpg");
            btnPreviewDesc.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnDesc.jpg");
            btnPreviewLoad.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnLoad.jpg");
            btnPreviewStop.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnStop.jpg");
            btnPreviewPause.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnPause.jpg");
            btnPreviewPlay.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnPlay.jpg");
            btnPreviewHide.BackgroundImage = Image.FromFile(Path.GetFullPath(xNode.Value) + "btnHide.jpg");

            // The six boxes follow the index order of _operationKeys, and OK rebuilds the array in
            // the same order.
            txtKeyTiming.Text = _operationKeys[0].ToString();
            txtKeyLoad.Text = _operationKeys[1].ToString();
            txtKeyPause.Text = _operationKeys[2].ToString();
            txtKeyStop.Text = _operationKeys[3].ToString();
            txtKeyInc.Text = _operationKeys[4].ToString();
            txtKeyDesc.Text = _operationKeys[5].ToString();

            // A _readSecValue of 0 means spoken seconds are off. Disabling txtConfigReadSec also
            // makes OK skip its number check.
            if (_readSecValue == 0) {
                cbxConfigReadSec.Checked = false;
                txtConfigReadSec.Enabled = false;
                cbxSlientReadSec.Enabled = false;
            } else {
                cbxConfigReadSec.Checked = true;
                cbxSlientReadSec.Checked = _slientReadSec;
            }

            // The box shows the field even when the feature is off, so it can read 0.
            txtConfigReadSec.Text = _readSecValue.ToString();


            xNode = xNav.SelectSingleNode("//settings/skin/text()");
            // _configSkin holds the skin choice while the pages are open. Cancel reloads it from
            // the file, and OK saves it.
            _configSkin = xNode.Value;

            xNode = xNav.SelectSingleNode("//settings/timingDrag/text()");
            cbxDragable.Checked = Convert.ToBoolean(xNode.Value);

            // Lock-screen state comes from the live fields, not the file. OK writes both.
            cbxTimeOutLockScreen.Checked = _timeOutLockScreen;

            txtTimeOutLockSec.Text = _timeOutLocklength.ToString();

            // The seconds box is editable only while the lock option is checked, matching the
            // checks done on OK.
            if (cbxTimeOutLockScreen.Checked) {
                txtTimeOutLockSec.Enabled = true;
            } else {
                txtTimeOutLockSec.Enabled = false;
            }
        }

        /// <summary>
        /// Validates in stages and stops at the first failure with a message, before the file is
        /// touched. Only then does it save the file, copy values into the live fields and redraw
        /// the timer.
        /// </summary>
        private void btnSetOk_Click(object sender, System.EventArgs e) {
            bool bPosChanged = false;
            // Each Convert.ToInt32 call here is made only so it throws on empty or non-numeric
            // text. The results are discarded, and any throw leads to the tipConfigError message.
            try {
                if (cBoxRemind11.Checked) {
                    Convert.ToInt32(txtRemind1.Text);
                    Convert.ToInt32(txtRemind1Sec.Text);
                }
                if (cBoxRemind12.Checked) {
                    Convert.ToInt32(txtRemind2.Text);
                    Convert.ToInt32(txtRemind2Sec.Text);
                }
                if (cBoxRemind13.Checked) {
                    Convert.ToInt32(txtRemind3.Text);
                    Convert.ToInt32(txtRemind3Sec.Text);
                }
                if (cBoxRemind14.Checked) {
                    Convert.ToInt32(txtRemind4.Text);
                    Convert.ToInt32(txtRemind4Sec.Text);
                }
                //判断锁屏长度设置值是否合理
                if (cbxTimeOutLockScreen.Checked) {
                    Convert.ToInt32(txtTimeOutLockSec.Text);
                }
                // This tests Enabled rather than Checked, which matches the flag that
                // ConfigurationToolStripMenuItem_Click clears when spoken seconds are off.
                if (txtConfigReadSec.Enabled) {
                    Convert.ToInt32(txtConfigReadSec.Text);
                }
            } catch {
                MessageBox.Show(Properties.Resources.tipConfigError);
                return;
            }

            //判断锁屏长度设置值是否合理
            if (cbxTimeOutLockScreen.Checked) {
                // The earlier block already proved this text is numeric. This step checks only the
                // allowed range of 1 to 30 seconds.
                int tempTimeOutSecond = Convert.ToInt32(txtTimeOutLockSec.Text);
                if (tempTimeOutSecond < 1 || tempTimeOutSecond > 30) {
                    MessageBox.Show(Properties.Resources.mbxOutofTimeoutLockRange);
                    return;
                }
            }

            //如果语音播报功能打开，检查设置的数字是否合法
            if (cbxConfigReadSec.Checked) {
                // A spoken-seconds interval must be at least 1, since 0 stands for "off".
                int tempSecond = Convert.ToInt32(txtConfigReadSec.Text);
                if (tempSecond < 1) {
                    MessageBox.Show(Properties.Resources.mbxReadSecRange);
                    return;
                }
            }

            // Each box is expected to hold one key character. A total under six means at least one
            // of the six boxes is empty.
            string cKeys = txtKeyTiming.Text + txtKeyLoad.Text
                        + txtKeyPause.Text + txtKeyStop.Text + txtKeyInc.Text + txtKeyDesc.Text;
            if (cKeys.Length < 6) {
                MessageBox.Show(Properties.Resources.mbxEmptyKeys);
                return;
            }
            // A repeated character would bind two operations to the same key.
            if (duplicateCharInStr(cKeys)) {
                MessageBox.Show(Properties.Resources.mbxDuplicateKeys);
                return;
            }

            #region 保存正确配置
            // The file is reloaded instead of reusing the copy from opening, so nodes not set
            // below keep their saved values.
            XmlDocument xNav = new XmlDocument();
            xNav.Load("../../Settings.xml");

            XmlNode xNode;

            // A sound path is stored only when its box has text and its reminder is checked. For
            // an unchecked reminder, both the file node and the _remindPointNMusic field keep
            // their old values.
            if (txtRemindMusic1.Text != "") {
                if (cBoxRemind11.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/remindMusic1/text()");
                    xNode.Value = txtRemindMusic1.Text;
                    _remindPoint1Music = xNode.Value;
                }
            }

            if (txtRemindMusic2.Text != "") {
                if (cBoxRemind12.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/remindMusic2/text()");
                    xNode.Value = txtRemindMusic2.Text;
                    _remindPoint2Music = xNode.Value;
                }
            }

            if (txtRemindMusic3.Text != "") {
                if (cBoxRemind13.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/remindMusic3/text()");
                    xNode.Value = txtRemindMusic3.Text;
                    _remindPoint3Music = xNode.Value;
                }
            }

            if (txtRemindMusic4.Text != "") {
                if (cBoxRemind14.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/remindMusic4/text()");
                    xNode.Value = txtRemindMusic4.Text;
                    _remindPoint4Music = xNode.Value;
                }
            }

            // The start sound has no switch and is saved whenever its box has text.
            if (txtMusic0.Text != "") {
                xNode = xNav.SelectSingleNode("//settings/remindMusicOn/text()");
                xNode.Value = txtMusic0.Text;
                _remindPointOnMusic = xNode.Value;
            }

            // Only the file node is set here. The live timer image is loaded after saving.
            if (txtBack.Text != "") {
                xNode = xNav.SelectSingleNode("//settings/timerBack/text()");
                xNode.Value = txtBack.Text;
            }

            xNode = xNav.SelectSingleNode("//settings/fontsName/text()");
            xNode.Value = lblPreviewTimer.Font.Name;

            xNode = xNav.SelectSingleNode("//settings/fontsSize/text()");
            xNode.Value = lblPreviewTimer.Font.Size.ToString();

            xNode = xNav.SelectSingleNode("//settings/fontsStyle/text()");
            xNode.Value = ((int)lblPreviewTimer.Font.Style).ToString();

            xNode = xNav.SelectSingleNode("//settings/fontsColor/text()");
            // Color.Name gives the name of a known color, such as "Red", and the ARGB hex text for
            // any other color.
            xNode.Value = lblPreviewTimer.ForeColor.Name;

            // The comparison has to run before the node is overwritten. Its result is passed to
            // displayTimer and decides whether the window returns to _configPos.
            xNode = xNav.SelectSingleNode("//settings/screenPos/text()");
            if (xNode.Value == _timerPos) {
                bPosChanged = false;
            } else {
                bPosChanged = true;
            }
            xNode.Value = _timerPos;

            xNode = xNav.SelectSingleNode("//settings/timerTransparency/text()");
            // Trackbar value 7 is saved as "70" and kept live as 0.7. The last line of this method
            // turns 0.7 back into "70" for the menu.
            xNode.Value = (trackBarTransparent.Value * 10).ToString();
            _timerTransparency = (double)trackBarTransparent.Value / 10;

            xNode = xNav.SelectSingleNode("//settings/timerBackColor/text()");
            xNode.Value = Convert.ToString(lblPreviewTimer.BackColor.ToArgb(), 16);

            // "null" is the marker for "no back style picked on the pages". Any other text is a
            // folder prefix, and the stored node gets the image file name added.
            if (lblControlPanBack.Text != "null") {
                xNode = xNav.SelectSingleNode("//settings/controlPanBack/text()");
                xNode.Value = lblControlPanBack.Text + "controlPanBack.jpg";
                panControls.BackgroundImage = Image.FromFile(Path.GetFullPath(lblControlPanBack.Text + "controlPanBack.jpg"));
            }

            // The button images load from lblBtnStyle.Text without GetFullPath, so the label must
            // already hold a usable folder prefix ending in a separator.
            if (lblBtnStyle.Text != "null") {
                xNode = xNav.SelectSingleNode("//settings/controlPanBtns/text()");
                xNode.Value = lblBtnStyle.Text;
                btnPanInc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnInc.jpg");
                btnPanDesc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnDesc.jpg");
                btnPanLoad.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnLoad.jpg");
                btnPanStop.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnStop.jpg");
                btnPanStart.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPause.jpg");
                btnPanConfigTimer.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPlay.jpg");
                btnPanHide.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnHide.jpg");
            }

            //将时间保存
            if (txtRemind1.Text != "") {
                if (cBoxRemind11.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/timeRemind1/text()");
                    xNode.Value = (Convert.ToInt32(txtRemind1.Text) * 60 + Convert.ToInt32(txtRemind1Sec.Text)).ToString();
                    _remindPoint1 = Convert.ToInt32(xNode.Value);
                }
            }

            if (txtRemind2.Text != "") {
                if (cBoxRemind12.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/timeRemind2/text()");
                    xNode.Value = (Convert.ToInt32(txtRemind2.Text) * 60 + Convert.ToInt32(txtRemind2Sec.Text)).ToString();
                    _remindPoint2 = Convert.ToInt32(xNode.Value);
                }
            }

            if (txtRemind3.Text != "") {
                if (cBoxRemind13.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/timeRemind3/text()");
                    xNode.Value = (Convert.ToInt32(txtRemind3.Text) * 60 + Convert.ToInt32(txtRemind3Sec.Text)).ToString();
                    _remindPoint3 = Convert.ToInt32(xNode.Value);
                }
            }

            if (txtRemind4.Text != "") {
                if (cBoxRemind14.Checked) {
                    xNode = xNav.SelectSingleNode("//settings/timeRemind4/text()");
                    xNode.Value = (Convert.ToInt32(txtRemind4.Text) * 60 + Convert.ToInt32(txtRemind4Sec.Text)).ToString();
                    _remindPoint4 = Convert.ToInt32(xNode.Value);
                }
            }

            // The enabled flags are set for all four reminders, whether or not their times were
            // saved above.
            int setPoints = 0;

            if (cBoxRemind11.Checked) {
                // These weights must stay the same as the bit tests in
                // ConfigurationToolStripMenuItem_Click. Reminders 1, 2 and 4 on give 8+4+1 = 13,
                // which is saved as "1101".
                setPoints += 8;
                _remindPoint1Enabled = true;
            } else {
                _remindPoint1Enabled = false;
            }
            if (cBoxRemind12.Checked) {
                setPoints += 4;
                _remindPoint2Enabled = true;
            } else {
                _remindPoint2Enabled = false;
            }
            if (cBoxRemind13.Checked) {
                setPoints += 2;
                _remindPoint3Enabled = true;
            } else {
                _remindPoint3Enabled = false;
            }
            if (cBoxRemind14.Checked) {
                setPoints += 1;
                _remindPoint4Enabled = true;
            } else {
                _remindPoint4Enabled = false;
            }

            xNode = xNav.SelectSingleNode("//settings/timeSetPoint/text()");
            // Convert.ToString with base 2 writes no leading zeros. Only reminder 4 on is saved as
            // "1", and 0 is saved as "0". Loading with base 2 reads both back correctly.
            xNode.Value = Convert.ToString(setPoints, 2);

            xNode = xNav.SelectSingleNode("//settings/controlKeys/text()");
            xNode.Value = cKeys;
            // Only the first six characters become the key table, in this order: timing, load,
            // pause, stop, increase, decrease. The order must match how
            // ConfigurationToolStripMenuItem_Click fills the boxes from _operationKeys.
            _operationKeys = cKeys.ToCharArray(0, 6);

            xNode = xNav.SelectSingleNode("//settings/skin/text()");
            xNode.Value = _configSkin;

            // Saves the silent option for spoken seconds. The loader shows the live field rather
            // than this node, so both are updated together.
            xNode = xNav.SelectSingleNode("//settings/slientReadSec/text()");
            xNode.Value = cbxSlientReadSec.Checked.ToString();
            _slientReadSec = cbxSlientReadSec.Checked;

            xNode = xNav.SelectSingleNode("//settings/timingDrag/text()");
            xNode.Value = cbxDragable.Checked.ToString();
            // Dragging is switched on the live timer right away, as well as in the file.
            lblTimer.setDragable(cbxDragable.Checked);

            xNode = xNav.SelectSingleNode("//settings/timeoutBlackscreen/text()");
            xNode.Value = cbxTimeOutLockScreen.Checked.ToString();
            _timeOutLockScreen = cbxTimeOutLockScreen.Checked;

            // When the lock is off, the stored and live lock lengths keep their previous values.
            if (cbxTimeOutLockScreen.Checked) {
                xNode = xNav.SelectSingleNode("//settings/timeoutBlackscreenTime/text()");
                xNode.Value = txtTimeOutLockSec.Text;
                _timeOutLocklength = Convert.ToInt32(xNode.Value);
            }

            // If the box text is empty or not numeric, the conversion throws. The catch then
            // leaves both _readSecValue and the readSec node unchanged.
            try {
                _readSecValue = Convert.ToInt32(txtConfigReadSec.Text);
                xNode = xNav.SelectSingleNode("//settings/readSec/text()");
                xNode.Value = txtConfigReadSec.Text;
            } catch {
                //Do Nothing
            }


            // Written back to the same relative path that was loaded, so the current directory
            // must be the same one as at load time.
            xNav.Save("../../Settings.xml");
            #endregion

            if (txtBack.Text != "") {
                // Passing true makes Image.FromFile apply the image's embedded color management
                // data.
                lblTimer.Image = Image.FromFile(txtBack.Text, true);
            }
            lblTimer.Font = lblPreviewTimer.Font;
            lblTimer.ForeColor = lblPreviewTimer.ForeColor;
            // The back color is kept in _backColor instead of being set on lblTimer here.
            _backColor = lblPreviewTimer.BackColor;

            // bPosChanged tells displayTimer whether a new screen position was picked. When it was
            // not, the window goes back to the location saved in _configPos.
            displayTimer(bPosChanged);
            hideSettingPages();
            if (!bPosChanged) {
                Location = _configPos;
            }
            setMainMenuSkin(_configSkin);
            // For example, 0.7 × 100 = 70, passed as "70".
            setMainMenuOpactiy(Convert.ToInt32(_timerTransparency * 100).ToString());
        }

        /// <summary>
        /// Leaves the file and the live fields as they were. It only resets the markers used by OK
        /// and puts the window back.
        /// </summary>
        private void btnSetCancel_Click(object sender, System.EventArgs e)     //取消设置
        {
            setTime = false;//恢复计时器可控性
            // Setting both labels back to "null" makes a later OK ignore button and back styles
            // picked in this session.
            lblBtnStyle.Text = "null";
            lblControlPanBack.Text = "null";
            XmlDocument xNav = new XmlDocument();
            xNav.Load("../../Settings.xml");
            // A skin picked on the pages is dropped, so the menu shows the saved one again.
            _configSkin = xNav.SelectSingleNode("//settings/skin/text()").Value;
            hideSettingPages();
            Location = _configPos;
            TopMost = true;
        }

        /// <summary>
        /// Rewrites the settings file from App.config AppSettings, then sets the live fields and
        /// visuals from the same values. The XML nodes for reminders 3 and 4 are not written, but
        /// both reminders are turned off live.
        /// </summary>
        private void RestoreDefaultToolStripMenuItem_Click(object sender, System.EventArgs e)    //恢复默认设置
        {
            // When the settings pages are in use, they are closed first through the cancel path,
            // so they do not keep unsaved picks.
            if (_settingTimeDisableOperation) {
                btnSetCancel_Click(new object(), new System.EventArgs());
            }
            // Leaves silent mode by running the normal-mode handler.
            if (ModeSlientToolStripMenuItem1.Checked) {
                commonModeToolStripMenuItem_Click(new object(), new System.EventArgs());
            }
            TopMost = true;
            XmlDocument xNav = new XmlDocument();
            XmlNode xNode;
            xNav.Load("../../Settings.xml");
            // A missing AppSettings key or XML node throws, and the method returns before saving.
            // Fields already set inside the block, such as _slientReadSec, stay changed.
            try {
                xNode = xNav.SelectSingleNode("//settings/remindMusic1/text()");
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusic1"]);

                xNode = xNav.SelectSingleNode("//settings/remindMusic2/text()");
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusic2"]);

                xNode = xNav.SelectSingleNode("//settings/remindMusicOn/text()");
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusicOn"]);

                xNode = xNav.SelectSingleNode("//settings/timeSetPoint/text()");
                xNode.Value = ConfigurationManager.AppSettings["timeSetPoint"];

                xNode = xNav.SelectSingleNode("//settings/timeRemind1/text()");
                xNode.Value = ConfigurationManager.AppSettings["timeRemind1"];

                xNode = xNav.SelectSingleNode("//settings/timeRemind2/text()");
                xNode.Value = ConfigurationManager.AppSettings["timeRemind2"];

                xNode = xNav.SelectSingleNode("//settings/fontsName/text()");
                xNode.Value = ConfigurationManager.AppSettings["fontsName"];

                xNode = xNav.SelectSingleNode("//settings/fontsSize/text()");
                xNode.Value = ConfigurationManager.AppSettings["fontsSize"];

                xNode = xNav.SelectSingleNode("//settings/fontsStyle/text()");
                xNode.Value = ConfigurationManager.AppSettings["fontsStyle"];

                xNode = xNav.SelectSingleNode("//settings/fontsColor/text()");
                xNode.Value = ConfigurationManager.AppSettings["fontsColor"];

                xNode = xNav.SelectSingleNode("//settings/timerBack/text()");
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["timerBack"]);

                xNode = xNav.SelectSingleNode("//settings/screenPos/text()");
                xNode.Value = ConfigurationManager.AppSettings["screenPos"];

                xNode = xNav.SelectSingleNode("//settings/timerTransparency/text()");
                xNode.Value = ConfigurationManager.AppSettings["timerTransparency"];

                xNode = xNav.SelectSingleNode("//settings/timerBackColor/text()");
                xNode.Value = ConfigurationManager.AppSettings["timerBackColor"];

                xNode = xNav.SelectSingleNode("//settings/controlPanBack/text()");
                // As with OK, the back node gets the image file name added to the folder, while
                // the button node stores the folder alone.
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["controlPanBack"]) + "controlPanBack.jpg";

                xNode = xNav.SelectSingleNode("//settings/controlPanBtns/text()");
                xNode.Value = Path.GetFullPath(ConfigurationManager.AppSettings["controlPanBtns"]);

                xNode = xNav.SelectSingleNode("//settings/controlKeys/text()");
                xNode.Value = ConfigurationManager.AppSettings["controlKeys"];

                xNode = xNav.SelectSingleNode("//settings/displayUserGuide/text()");
                xNode.Value = ConfigurationManager.AppSettings["displayUserGuide"];

                xNode = xNav.SelectSingleNode("//settings/readSec/text()");
                xNode.Value = ConfigurationManager.AppSettings["readSec"];

                xNode = xNav.SelectSingleNode("//settings/skin/text()");
                xNode.Value = ConfigurationManager.AppSettings["skin"];

                xNode = xNav.SelectSingleNode("//settings/slientReadSec/text()");
                xNode.Value = ConfigurationManager.AppSettings["slientReadSec"];
                _slientReadSec = Convert.ToBoolean(xNode.Value);

                xNode = xNav.SelectSingleNode("//settings/timingDrag/text()");
                xNode.Value = ConfigurationManager.AppSettings["timingDrag"];
                lblTimer.setDragable(Convert.ToBoolean(xNode.Value));

                xNode = xNav.SelectSingleNode("//settings/timeoutBlackscreen/text()");
                xNode.Value = ConfigurationManager.AppSettings["timeoutBlackscreen"];
                _timeOutLockScreen = Convert.ToBoolean(xNode.Value);

                xNode = xNav.SelectSingleNode("//settings/timeoutBlackscreenTime/text()");
                xNode.Value = ConfigurationManager.AppSettings["timeoutBlackscreenTime"];
                _timeOutLocklength = Convert.ToInt32(xNode.Value);

                // The success message is shown only after the file has been saved.
                xNav.Save("../../Settings.xml");
                MessageBox.Show(Properties.Resources.restoreDefaultSucc);

            } catch {
                MessageBox.Show(Properties.Resources.tipErrorRecoverDefaultSettings);
                return;
            }
            // Live values are read again from AppSettings, not from the file just saved.
            lblTimer.Image = Image.FromFile(Path.GetFullPath(ConfigurationManager.AppSettings["timerBack"]), true);
            lblTimer.Font = new Font(ConfigurationManager.AppSettings["fontsName"], (float)Convert.ToDouble(ConfigurationManager.AppSettings["fontsSize"]), (System.Drawing.FontStyle)Convert.ToInt32(ConfigurationManager.AppSettings["fontsStyle"]));
            lblTimer.ForeColor = Color.FromName(ConfigurationManager.AppSettings["fontsColor"]);
            _backColor = Color.FromArgb(Convert.ToInt32(ConfigurationManager.AppSettings["timerBackColor"], 16));
            _timerTransparency = Convert.ToDouble(ConfigurationManager.AppSettings["timerTransparency"]) / 100;
            restorePosBut();
            // The highlighted position button and _timerPos are set to "LT" here, not to the
            // screenPos default.
            btnLT.FlatStyle = FlatStyle.Popup;
            btnLT.BackColor = Color.DarkGray;
            _timerPos = "LT";

            _remindPoint1 = Convert.ToInt32(ConfigurationManager.AppSettings["timeRemind1"]);
            _remindPoint2 = Convert.ToInt32(ConfigurationManager.AppSettings["timeRemind2"]);
            _remindPoint1Enabled = true;
            _remindPoint2Enabled = true;
            _remindPoint3Enabled = false;
            _remindPoint4Enabled = false;

            _remindPoint1Music = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusic1"]);
            _remindPoint2Music = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusic2"]);
            _remindPointOnMusic = Path.GetFullPath(ConfigurationManager.AppSettings["remindMusicOn"]);
            _readSecValue = Convert.ToInt32(ConfigurationManager.AppSettings["readSec"]);

            // Only the first six characters of controlKeys are used, in the same order as the key
            // boxes.
            _operationKeys = ConfigurationManager.AppSettings["controlKeys"].ToCharArray(0, 6);

            // The label now holds a folder instead of "null", so a later OK would save this button
            // style.
            lblBtnStyle.Text = Path.GetFullPath(ConfigurationManager.AppSettings["controlPanBtns"]);

            btnPanInc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnInc.jpg");
            btnPanDesc.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnDesc.jpg");
            btnPanLoad.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnLoad.jpg");
            btnPanStop.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnStop.jpg");
            btnPanStart.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPause.jpg");
            btnPanConfigTimer.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnPlay.jpg");
            btnPanHide.BackgroundImage = Image.FromFile(lblBtnStyle.Text + "btnHide.jpg");

            lblControlPanBack.Text = Path.GetFullPath(ConfigurationManager.AppSettings["controlPanBack"]);

            panControls.BackgroundImage = Image.FromFile(lblControlPanBack.Text + "controlPanBack.jpg");

            // Passing true makes displayTimer treat the position as changed.
            displayTimer(true);

            setMainMenuSkin(ConfigurationManager.AppSettings["skin"]);
            setMainMenuOpactiy(ConfigurationManager.AppSettings["timerTransparency"]);
            // The main menu background is taken from the same default back folder, with file name
            // mainMenuBack.jpg.
            mainMenu1.BackgroundImage = Image.FromFile(Path.GetFullPath(ConfigurationManager.AppSettings["controlPanBack"]) + "mainMenuBack.jpg");
            setTime = false;
        }

        private void btnSelectSkins_Click(object sender, System.EventArgs e) {
            // The x offset puts the menu at the button's right edge. The y offset lifts it 10
            // pixels per item above a base of 10, so 5 items give y = -40.
            Point p = new Point(btnSelectSkins.Width, -contextMenu2.Items.Count * 10 + 10);
            contextMenu2.Show(btnSelectSkins, p);
        }
    }
}
