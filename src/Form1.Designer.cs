using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Media;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using SpeechTimer.Properties;
using Microsoft.Win32;
using System.Security.Cryptography;
using Ax = AxSHDocVw;
using System.Management;


namespace SpeechTimer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Most sizes, positions and texts come from the resource file, so layout edits belong
        /// there; timer1 ticks once per second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.mainMenu1 = new System.Windows.Forms.MenuStrip();
            this.menuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLoadTiming = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CommonModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SimpModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SilentModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChooseSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSkin7 = new System.Windows.Forms.ToolStripMenuItem();
            this.TransparenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity70 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity80 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity100 = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.TestServiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tbxMin = new System.Windows.Forms.TextBox();
            this.tbxSec = new System.Windows.Forms.TextBox();
            this.lblSetTimeMinUnit = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbxSet = new System.Windows.Forms.GroupBox();
            this.lblSetTimeSecUnit = new System.Windows.Forms.Label();
            this.tbxHour = new System.Windows.Forms.TextBox();
            this.lblSetTimeHourUnit = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSetCancel = new System.Windows.Forms.Button();
            this.btnSetOk = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.contextMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemSkin1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSkin7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTransparent = new System.Windows.Forms.Label();
            this.trackBarTransparent = new System.Windows.Forms.TrackBar();
            this.lblConfigTransparency = new System.Windows.Forms.Label();
            this.panControls = new System.Windows.Forms.Panel();
            this.btnPanHide = new System.Windows.Forms.Button();
            this.btnPanLoad = new System.Windows.Forms.Button();
            this.btnPanDesc = new System.Windows.Forms.Button();
            this.btnPanInc = new System.Windows.Forms.Button();
            this.btnPanStop = new System.Windows.Forms.Button();
            this.btnPanStart = new System.Windows.Forms.Button();
            this.btnPanConfigTimer = new System.Windows.Forms.Button();
            this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.StartTimingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuDesc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuInsc = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModeCommonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModeSimpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModeSlientToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ModeCompleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity40 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity50 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity60 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity70 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity80 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity90 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpacity100 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRightSkin7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.TestServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.gBoxConfigTimePoint = new System.Windows.Forms.GroupBox();
            this.txtRemind4 = new System.Windows.Forms.TextBox();
            this.txtRemindMusic4 = new System.Windows.Forms.TextBox();
            this.txtRemindMusic3 = new System.Windows.Forms.TextBox();
            this.txtRemindMusic2 = new System.Windows.Forms.TextBox();
            this.txtRemind1 = new System.Windows.Forms.TextBox();
            this.txtRemindMusic1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemind2 = new System.Windows.Forms.TextBox();
            this.txtRemind3Sec = new System.Windows.Forms.TextBox();
            this.txtRemind4Sec = new System.Windows.Forms.TextBox();
            this.lblUnitSec3 = new System.Windows.Forms.Label();
            this.lblUnitSec4 = new System.Windows.Forms.Label();
            this.txtRemind1Sec = new System.Windows.Forms.TextBox();
            this.txtRemind2Sec = new System.Windows.Forms.TextBox();
            this.lblUnitSec1 = new System.Windows.Forms.Label();
            this.lblUnitSec2 = new System.Windows.Forms.Label();
            this.cBoxRemind11 = new System.Windows.Forms.CheckBox();
            this.btnMusicRemind14 = new System.Windows.Forms.Button();
            this.lblConfig3rdRemind = new System.Windows.Forms.Label();
            this.lblConfig4thRemind = new System.Windows.Forms.Label();
            this.btnMusicRemind13 = new System.Windows.Forms.Button();
            this.txtRemind3 = new System.Windows.Forms.TextBox();
            this.lblUnitMin3 = new System.Windows.Forms.Label();
            this.lblUnitMin4 = new System.Windows.Forms.Label();
            this.btnMusicRemind12 = new System.Windows.Forms.Button();
            this.lblMusic60 = new System.Windows.Forms.Label();
            this.lblMusic0 = new System.Windows.Forms.Label();
            this.cBoxRemind14 = new System.Windows.Forms.CheckBox();
            this.cBoxRemind12 = new System.Windows.Forms.CheckBox();
            this.lblUnitMin1 = new System.Windows.Forms.Label();
            this.lblUnitMin2 = new System.Windows.Forms.Label();
            this.txtMusic0 = new System.Windows.Forms.TextBox();
            this.btnMusicRemind15 = new System.Windows.Forms.Button();
            this.cBoxRemind13 = new System.Windows.Forms.CheckBox();
            this.lblMusic30 = new System.Windows.Forms.Label();
            this.btnMusicRemind11 = new System.Windows.Forms.Button();
            this.gbxConfigKeys = new System.Windows.Forms.GroupBox();
            this.txtKeyLoad = new System.Windows.Forms.TextBox();
            this.txtKeyPause = new System.Windows.Forms.TextBox();
            this.txtKeyDesc = new System.Windows.Forms.TextBox();
            this.txtKeyInc = new System.Windows.Forms.TextBox();
            this.txtKeyStop = new System.Windows.Forms.TextBox();
            this.txtKeyTiming = new System.Windows.Forms.TextBox();
            this.lblControlDesc = new System.Windows.Forms.Label();
            this.lblControlInc = new System.Windows.Forms.Label();
            this.lblControlStop = new System.Windows.Forms.Label();
            this.lblControlPause = new System.Windows.Forms.Label();
            this.lblControlLoad = new System.Windows.Forms.Label();
            this.lblControlTiming = new System.Windows.Forms.Label();
            this.gBoxConfig = new System.Windows.Forms.GroupBox();
            this.gbxConfigOutlook = new System.Windows.Forms.GroupBox();
            this.txtTimeOutLockSec = new System.Windows.Forms.TextBox();
            this.cbxTimeOutLockScreen = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConfigBackColor = new System.Windows.Forms.Button();
            this.lblControlPanBack = new System.Windows.Forms.Label();
            this.lblBtnStyle = new System.Windows.Forms.Label();
            this.txtBack = new System.Windows.Forms.TextBox();
            this.gbxConfigReadSec = new System.Windows.Forms.GroupBox();
            this.txtConfigReadSec = new System.Windows.Forms.TextBox();
            this.cbxSlientReadSec = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblConfigReadSec = new System.Windows.Forms.Label();
            this.cbxConfigReadSec = new System.Windows.Forms.CheckBox();
            this.gbxConfigPos = new System.Windows.Forms.GroupBox();
            this.panPosition = new System.Windows.Forms.Panel();
            this.btnMB = new System.Windows.Forms.Button();
            this.btnRB = new System.Windows.Forms.Button();
            this.btnRM = new System.Windows.Forms.Button();
            this.btnRT = new System.Windows.Forms.Button();
            this.btnLB = new System.Windows.Forms.Button();
            this.btnMM = new System.Windows.Forms.Button();
            this.btnLM = new System.Windows.Forms.Button();
            this.btnMT = new System.Windows.Forms.Button();
            this.btnLT = new System.Windows.Forms.Button();
            this.cbxDragable = new System.Windows.Forms.CheckBox();
            this.gbxConfigPreview = new System.Windows.Forms.GroupBox();
            this.panPreviewControl = new System.Windows.Forms.Panel();
            this.btnPreviewHide = new System.Windows.Forms.Button();
            this.btnPreviewLoad = new System.Windows.Forms.Button();
            this.btnPreviewInc = new System.Windows.Forms.Button();
            this.btnPreviewDesc = new System.Windows.Forms.Button();
            this.btnPreviewStop = new System.Windows.Forms.Button();
            this.btnPreviewPause = new System.Windows.Forms.Button();
            this.btnPreviewPlay = new System.Windows.Forms.Button();
            this.lblPreviewTimer = new System.Windows.Forms.Label();
            this.btnBackBrowse = new System.Windows.Forms.Button();
            this.btnSelectSkins = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.panAds = new System.Windows.Forms.Panel();
            this.axWebBrowser = new Ax.AxWebBrowser();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTipBtns = new System.Windows.Forms.ToolTip(this.components);
            this.lblTimer = new DragableLabel();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.mainMenu1.SuspendLayout();
            this.gbxSet.SuspendLayout();
            this.contextMenu2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTransparent)).BeginInit();
            this.panControls.SuspendLayout();
            this.contextMenu1.SuspendLayout();
            this.gBoxConfigTimePoint.SuspendLayout();
            this.gbxConfigKeys.SuspendLayout();
            this.gBoxConfig.SuspendLayout();
            this.gbxConfigOutlook.SuspendLayout();
            this.gbxConfigReadSec.SuspendLayout();
            this.gbxConfigPos.SuspendLayout();
            this.panPosition.SuspendLayout();
            this.gbxConfigPreview.SuspendLayout();
            this.panPreviewControl.SuspendLayout();
            this.panAds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.AccessibleDescription = null;
            this.toolStripContainer1.AccessibleName = null;
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.BottomToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.BottomToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
            this.toolStripContainer1.BottomToolStripPanel.Font = null;
            this.toolTipBtns.SetToolTip(this.toolStripContainer1.BottomToolStripPanel, resources.GetString("toolStripContainer1.BottomToolStripPanel.ToolTip"));
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AccessibleDescription = null;
            this.toolStripContainer1.ContentPanel.AccessibleName = null;
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.BackgroundImage = null;
            this.toolStripContainer1.ContentPanel.Font = null;
            this.toolTipBtns.SetToolTip(this.toolStripContainer1.ContentPanel, resources.GetString("toolStripContainer1.ContentPanel.ToolTip"));
            this.toolStripContainer1.Font = null;
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
            this.toolStripContainer1.LeftToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.LeftToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.LeftToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
            this.toolStripContainer1.LeftToolStripPanel.Font = null;
            this.toolTipBtns.SetToolTip(this.toolStripContainer1.LeftToolStripPanel, resources.GetString("toolStripContainer1.LeftToolStripPanel.ToolTip"));
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.RightToolStripPanel
            // 
            this.toolStripContainer1.RightToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.RightToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.RightToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
            this.toolStripContainer1.RightToolStripPanel.Font = null;
            this.toolTipBtns.SetToolTip(this.toolStripContainer1.RightToolStripPanel, resources.GetString("toolStripContainer1.RightToolStripPanel.ToolTip"));
            this.toolTipBtns.SetToolTip(this.toolStripContainer1, resources.GetString("toolStripContainer1.ToolTip"));
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.AccessibleDescription = null;
            this.toolStripContainer1.TopToolStripPanel.AccessibleName = null;
            this.toolStripContainer1.TopToolStripPanel.BackgroundImage = null;
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainMenu1);
            this.toolStripContainer1.TopToolStripPanel.Font = null;
            this.toolTipBtns.SetToolTip(this.toolStripContainer1.TopToolStripPanel, resources.GetString("toolStripContainer1.TopToolStripPanel.ToolTip"));
            // 
            // mainMenu1
            // 
            this.mainMenu1.AccessibleDescription = null;
            this.mainMenu1.AccessibleName = null;
            resources.ApplyResources(this.mainMenu1, "mainMenu1");
            this.mainMenu1.BackgroundImage = null;
            this.mainMenu1.Font = null;
            this.mainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem19,
            this.OptionToolStripMenuItem,
            this.menuItem12});
            this.mainMenu1.Name = "mainMenu1";
            this.toolTipBtns.SetToolTip(this.mainMenu1, resources.GetString("mainMenu1.ToolTip"));
            // 
            // menuItem19
            // 
            this.menuItem19.AccessibleDescription = null;
            this.menuItem19.AccessibleName = null;
            resources.ApplyResources(this.menuItem19, "menuItem19");
            this.menuItem19.BackgroundImage = null;
            this.menuItem19.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem20,
            this.ToolStripMenuItemLoadTiming,
            this.menuItem23,
            this.menuItem22,
            this.menuItem11,
            this.menuItem16,
            this.menuItem21});
            this.menuItem19.Name = "menuItem19";
            this.menuItem19.ShortcutKeyDisplayString = null;
            // 
            // menuItem20
            // 
            this.menuItem20.AccessibleDescription = null;
            this.menuItem20.AccessibleName = null;
            resources.ApplyResources(this.menuItem20, "menuItem20");
            this.menuItem20.BackgroundImage = null;
            this.menuItem20.Name = "menuItem20";
            this.menuItem20.ShortcutKeyDisplayString = null;
            this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
            // 
            // ToolStripMenuItemLoadTiming
            // 
            this.ToolStripMenuItemLoadTiming.AccessibleDescription = null;
            this.ToolStripMenuItemLoadTiming.AccessibleName = null;
            resources.ApplyResources(this.ToolStripMenuItemLoadTiming, "ToolStripMenuItemLoadTiming");
            this.ToolStripMenuItemLoadTiming.BackgroundImage = null;
            this.ToolStripMenuItemLoadTiming.Name = "ToolStripMenuItemLoadTiming";
            this.ToolStripMenuItemLoadTiming.ShortcutKeyDisplayString = null;
            this.ToolStripMenuItemLoadTiming.Click += new System.EventHandler(this.btnPanLoad_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.AccessibleDescription = null;
            this.menuItem23.AccessibleName = null;
            resources.ApplyResources(this.menuItem23, "menuItem23");
            this.menuItem23.BackgroundImage = null;
            this.menuItem23.Name = "menuItem23";
            this.menuItem23.ShortcutKeyDisplayString = null;
            this.menuItem23.Click += new System.EventHandler(this.btnPanPause_Click);
            // 
            // menuItem22
            // 
            this.menuItem22.AccessibleDescription = null;
            this.menuItem22.AccessibleName = null;
            resources.ApplyResources(this.menuItem22, "menuItem22");
            this.menuItem22.BackgroundImage = null;
            this.menuItem22.Name = "menuItem22";
            this.menuItem22.ShortcutKeyDisplayString = null;
            this.menuItem22.Click += new System.EventHandler(this.btnPanStop_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.AccessibleDescription = null;
            this.menuItem11.AccessibleName = null;
            resources.ApplyResources(this.menuItem11, "menuItem11");
            this.menuItem11.BackgroundImage = null;
            this.menuItem11.Name = "menuItem11";
            this.menuItem11.ShortcutKeyDisplayString = null;
            this.menuItem11.Click += new System.EventHandler(this.btnPanDesc_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.AccessibleDescription = null;
            this.menuItem16.AccessibleName = null;
            resources.ApplyResources(this.menuItem16, "menuItem16");
            this.menuItem16.BackgroundImage = null;
            this.menuItem16.Name = "menuItem16";
            this.menuItem16.ShortcutKeyDisplayString = null;
            this.menuItem16.Click += new System.EventHandler(this.btnPanInc_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.AccessibleDescription = null;
            this.menuItem21.AccessibleName = null;
            resources.ApplyResources(this.menuItem21, "menuItem21");
            this.menuItem21.BackgroundImage = null;
            this.menuItem21.Name = "menuItem21";
            this.menuItem21.ShortcutKeyDisplayString = null;
            this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
            // 
            // OptionToolStripMenuItem
            // 
            this.OptionToolStripMenuItem.AccessibleDescription = null;
            this.OptionToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.OptionToolStripMenuItem, "OptionToolStripMenuItem");
            this.OptionToolStripMenuItem.BackgroundImage = null;
            this.OptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigurationToolStripMenuItem,
            this.DisplayModeToolStripMenuItem1,
            this.ChooseSkinToolStripMenuItem,
            this.TransparenceToolStripMenuItem,
            this.RestoreDefaultToolStripMenuItem});
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            this.OptionToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // ConfigurationToolStripMenuItem
            // 
            this.ConfigurationToolStripMenuItem.AccessibleDescription = null;
            this.ConfigurationToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ConfigurationToolStripMenuItem, "ConfigurationToolStripMenuItem");
            this.ConfigurationToolStripMenuItem.BackgroundImage = null;
            this.ConfigurationToolStripMenuItem.Name = "ConfigurationToolStripMenuItem";
            this.ConfigurationToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.ConfigurationToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // DisplayModeToolStripMenuItem1
            // 
            this.DisplayModeToolStripMenuItem1.AccessibleDescription = null;
            this.DisplayModeToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.DisplayModeToolStripMenuItem1, "DisplayModeToolStripMenuItem1");
            this.DisplayModeToolStripMenuItem1.BackgroundImage = null;
            this.DisplayModeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CommonModeToolStripMenuItem,
            this.SimpModeToolStripMenuItem,
            this.SilentModeToolStripMenuItem});
            this.DisplayModeToolStripMenuItem1.Name = "DisplayModeToolStripMenuItem1";
            this.DisplayModeToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // CommonModeToolStripMenuItem
            // 
            this.CommonModeToolStripMenuItem.AccessibleDescription = null;
            this.CommonModeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.CommonModeToolStripMenuItem, "CommonModeToolStripMenuItem");
            this.CommonModeToolStripMenuItem.BackgroundImage = null;
            this.CommonModeToolStripMenuItem.Name = "CommonModeToolStripMenuItem";
            this.CommonModeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.CommonModeToolStripMenuItem.Click += new System.EventHandler(this.commonModeToolStripMenuItem_Click);
            // 
            // SimpModeToolStripMenuItem
            // 
            this.SimpModeToolStripMenuItem.AccessibleDescription = null;
            this.SimpModeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SimpModeToolStripMenuItem, "SimpModeToolStripMenuItem");
            this.SimpModeToolStripMenuItem.BackgroundImage = null;
            this.SimpModeToolStripMenuItem.Name = "SimpModeToolStripMenuItem";
            this.SimpModeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.SimpModeToolStripMenuItem.Click += new System.EventHandler(this.compactModeToolStripMenuItem_Click);
            // 
            // SilentModeToolStripMenuItem
            // 
            this.SilentModeToolStripMenuItem.AccessibleDescription = null;
            this.SilentModeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SilentModeToolStripMenuItem, "SilentModeToolStripMenuItem");
            this.SilentModeToolStripMenuItem.BackgroundImage = null;
            this.SilentModeToolStripMenuItem.Name = "SilentModeToolStripMenuItem";
            this.SilentModeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.SilentModeToolStripMenuItem.Click += new System.EventHandler(this.slientModeToolStripMenuItem_Click);
            // 
            // ChooseSkinToolStripMenuItem
            // 
            this.ChooseSkinToolStripMenuItem.AccessibleDescription = null;
            this.ChooseSkinToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ChooseSkinToolStripMenuItem, "ChooseSkinToolStripMenuItem");
            this.ChooseSkinToolStripMenuItem.BackgroundImage = null;
            this.ChooseSkinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSkin1,
            this.toolStripMenuItemSkin2,
            this.toolStripMenuItemSkin3,
            this.toolStripMenuItemSkin4,
            this.toolStripMenuItemSkin5,
            this.toolStripMenuItemSkin6,
            this.toolStripMenuItemSkin7});
            this.ChooseSkinToolStripMenuItem.Name = "ChooseSkinToolStripMenuItem";
            this.ChooseSkinToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItemSkin1
            // 
            this.toolStripMenuItemSkin1.AccessibleDescription = null;
            this.toolStripMenuItemSkin1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin1, "toolStripMenuItemSkin1");
            this.toolStripMenuItemSkin1.BackgroundImage = null;
            this.toolStripMenuItemSkin1.Name = "toolStripMenuItemSkin1";
            this.toolStripMenuItemSkin1.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin1.Tag = "0";
            this.toolStripMenuItemSkin1.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin2
            // 
            this.toolStripMenuItemSkin2.AccessibleDescription = null;
            this.toolStripMenuItemSkin2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin2, "toolStripMenuItemSkin2");
            this.toolStripMenuItemSkin2.BackgroundImage = null;
            this.toolStripMenuItemSkin2.Name = "toolStripMenuItemSkin2";
            this.toolStripMenuItemSkin2.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin2.Tag = "1";
            this.toolStripMenuItemSkin2.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin3
            // 
            this.toolStripMenuItemSkin3.AccessibleDescription = null;
            this.toolStripMenuItemSkin3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin3, "toolStripMenuItemSkin3");
            this.toolStripMenuItemSkin3.BackgroundImage = null;
            this.toolStripMenuItemSkin3.Name = "toolStripMenuItemSkin3";
            this.toolStripMenuItemSkin3.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin3.Tag = "2";
            this.toolStripMenuItemSkin3.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin4
            // 
            this.toolStripMenuItemSkin4.AccessibleDescription = null;
            this.toolStripMenuItemSkin4.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin4, "toolStripMenuItemSkin4");
            this.toolStripMenuItemSkin4.BackgroundImage = null;
            this.toolStripMenuItemSkin4.Name = "toolStripMenuItemSkin4";
            this.toolStripMenuItemSkin4.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin4.Tag = "3";
            this.toolStripMenuItemSkin4.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin5
            // 
            this.toolStripMenuItemSkin5.AccessibleDescription = null;
            this.toolStripMenuItemSkin5.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin5, "toolStripMenuItemSkin5");
            this.toolStripMenuItemSkin5.BackgroundImage = null;
            this.toolStripMenuItemSkin5.Name = "toolStripMenuItemSkin5";
            this.toolStripMenuItemSkin5.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin5.Tag = "4";
            this.toolStripMenuItemSkin5.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin6
            // 
            this.toolStripMenuItemSkin6.AccessibleDescription = null;
            this.toolStripMenuItemSkin6.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin6, "toolStripMenuItemSkin6");
            this.toolStripMenuItemSkin6.BackgroundImage = null;
            this.toolStripMenuItemSkin6.Name = "toolStripMenuItemSkin6";
            this.toolStripMenuItemSkin6.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin6.Tag = "5";
            this.toolStripMenuItemSkin6.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // toolStripMenuItemSkin7
            // 
            this.toolStripMenuItemSkin7.AccessibleDescription = null;
            this.toolStripMenuItemSkin7.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemSkin7, "toolStripMenuItemSkin7");
            this.toolStripMenuItemSkin7.BackgroundImage = null;
            this.toolStripMenuItemSkin7.Name = "toolStripMenuItemSkin7";
            this.toolStripMenuItemSkin7.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemSkin7.Tag = "6";
            this.toolStripMenuItemSkin7.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // TransparenceToolStripMenuItem
            // 
            this.TransparenceToolStripMenuItem.AccessibleDescription = null;
            this.TransparenceToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.TransparenceToolStripMenuItem, "TransparenceToolStripMenuItem");
            this.TransparenceToolStripMenuItem.BackgroundImage = null;
            this.TransparenceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpacity10,
            this.toolStripMenuItemOpacity20,
            this.toolStripMenuItemOpacity30,
            this.toolStripMenuItemOpacity40,
            this.toolStripMenuItemOpacity50,
            this.toolStripMenuItemOpacity60,
            this.toolStripMenuItemOpacity70,
            this.toolStripMenuItemOpacity80,
            this.toolStripMenuItemOpacity90,
            this.toolStripMenuItemOpacity100});
            this.TransparenceToolStripMenuItem.Name = "TransparenceToolStripMenuItem";
            this.TransparenceToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItemOpacity10
            // 
            this.toolStripMenuItemOpacity10.AccessibleDescription = null;
            this.toolStripMenuItemOpacity10.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity10, "toolStripMenuItemOpacity10");
            this.toolStripMenuItemOpacity10.BackgroundImage = null;
            this.toolStripMenuItemOpacity10.Name = "toolStripMenuItemOpacity10";
            this.toolStripMenuItemOpacity10.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity10.Tag = "10";
            this.toolStripMenuItemOpacity10.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity20
            // 
            this.toolStripMenuItemOpacity20.AccessibleDescription = null;
            this.toolStripMenuItemOpacity20.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity20, "toolStripMenuItemOpacity20");
            this.toolStripMenuItemOpacity20.BackgroundImage = null;
            this.toolStripMenuItemOpacity20.Name = "toolStripMenuItemOpacity20";
            this.toolStripMenuItemOpacity20.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity20.Tag = "20";
            this.toolStripMenuItemOpacity20.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity30
            // 
            this.toolStripMenuItemOpacity30.AccessibleDescription = null;
            this.toolStripMenuItemOpacity30.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity30, "toolStripMenuItemOpacity30");
            this.toolStripMenuItemOpacity30.BackgroundImage = null;
            this.toolStripMenuItemOpacity30.Name = "toolStripMenuItemOpacity30";
            this.toolStripMenuItemOpacity30.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity30.Tag = "30";
            this.toolStripMenuItemOpacity30.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity40
            // 
            this.toolStripMenuItemOpacity40.AccessibleDescription = null;
            this.toolStripMenuItemOpacity40.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity40, "toolStripMenuItemOpacity40");
            this.toolStripMenuItemOpacity40.BackgroundImage = null;
            this.toolStripMenuItemOpacity40.Name = "toolStripMenuItemOpacity40";
            this.toolStripMenuItemOpacity40.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity40.Tag = "40";
            this.toolStripMenuItemOpacity40.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity50
            // 
            this.toolStripMenuItemOpacity50.AccessibleDescription = null;
            this.toolStripMenuItemOpacity50.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity50, "toolStripMenuItemOpacity50");
            this.toolStripMenuItemOpacity50.BackgroundImage = null;
            this.toolStripMenuItemOpacity50.Name = "toolStripMenuItemOpacity50";
            this.toolStripMenuItemOpacity50.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity50.Tag = "50";
            this.toolStripMenuItemOpacity50.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity60
            // 
            this.toolStripMenuItemOpacity60.AccessibleDescription = null;
            this.toolStripMenuItemOpacity60.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity60, "toolStripMenuItemOpacity60");
            this.toolStripMenuItemOpacity60.BackgroundImage = null;
            this.toolStripMenuItemOpacity60.Name = "toolStripMenuItemOpacity60";
            this.toolStripMenuItemOpacity60.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity60.Tag = "60";
            this.toolStripMenuItemOpacity60.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity70
            // 
            this.toolStripMenuItemOpacity70.AccessibleDescription = null;
            this.toolStripMenuItemOpacity70.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity70, "toolStripMenuItemOpacity70");
            this.toolStripMenuItemOpacity70.BackgroundImage = null;
            this.toolStripMenuItemOpacity70.Name = "toolStripMenuItemOpacity70";
            this.toolStripMenuItemOpacity70.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity70.Tag = "70";
            this.toolStripMenuItemOpacity70.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity80
            // 
            this.toolStripMenuItemOpacity80.AccessibleDescription = null;
            this.toolStripMenuItemOpacity80.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity80, "toolStripMenuItemOpacity80");
            this.toolStripMenuItemOpacity80.BackgroundImage = null;
            this.toolStripMenuItemOpacity80.Name = "toolStripMenuItemOpacity80";
            this.toolStripMenuItemOpacity80.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity80.Tag = "80";
            this.toolStripMenuItemOpacity80.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity90
            // 
            this.toolStripMenuItemOpacity90.AccessibleDescription = null;
            this.toolStripMenuItemOpacity90.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity90, "toolStripMenuItemOpacity90");
            this.toolStripMenuItemOpacity90.BackgroundImage = null;
            this.toolStripMenuItemOpacity90.Name = "toolStripMenuItemOpacity90";
            this.toolStripMenuItemOpacity90.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity90.Tag = "90";
            this.toolStripMenuItemOpacity90.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // toolStripMenuItemOpacity100
            // 
            this.toolStripMenuItemOpacity100.AccessibleDescription = null;
            this.toolStripMenuItemOpacity100.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemOpacity100, "toolStripMenuItemOpacity100");
            this.toolStripMenuItemOpacity100.BackgroundImage = null;
            this.toolStripMenuItemOpacity100.Name = "toolStripMenuItemOpacity100";
            this.toolStripMenuItemOpacity100.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemOpacity100.Tag = "100";
            this.toolStripMenuItemOpacity100.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // RestoreDefaultToolStripMenuItem
            // 
            this.RestoreDefaultToolStripMenuItem.AccessibleDescription = null;
            this.RestoreDefaultToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.RestoreDefaultToolStripMenuItem, "RestoreDefaultToolStripMenuItem");
            this.RestoreDefaultToolStripMenuItem.BackgroundImage = null;
            this.RestoreDefaultToolStripMenuItem.Name = "RestoreDefaultToolStripMenuItem";
            this.RestoreDefaultToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.RestoreDefaultToolStripMenuItem.Click += new System.EventHandler(this.RestoreDefaultToolStripMenuItem_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.AccessibleDescription = null;
            this.menuItem12.AccessibleName = null;
            resources.ApplyResources(this.menuItem12, "menuItem12");
            this.menuItem12.BackgroundImage = null;
            this.menuItem12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem13,
            this.menuItem15,
            this.menuItem10,
            this.menuItem25,
            this.menuItem17,
            this.menuItem14,
            this.menuItem18});
            this.menuItem12.Name = "menuItem12";
            this.menuItem12.ShortcutKeyDisplayString = null;
            // 
            // menuItem13
            // 
            this.menuItem13.AccessibleDescription = null;
            this.menuItem13.AccessibleName = null;
            resources.ApplyResources(this.menuItem13, "menuItem13");
            this.menuItem13.BackgroundImage = null;
            this.menuItem13.Name = "menuItem13";
            this.menuItem13.ShortcutKeyDisplayString = null;
            this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.AccessibleDescription = null;
            this.menuItem15.AccessibleName = null;
            resources.ApplyResources(this.menuItem15, "menuItem15");
            this.menuItem15.BackgroundImage = null;
            this.menuItem15.Name = "menuItem15";
            this.menuItem15.ShortcutKeyDisplayString = null;
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.AccessibleDescription = null;
            this.menuItem10.AccessibleName = null;
            resources.ApplyResources(this.menuItem10, "menuItem10");
            this.menuItem10.BackgroundImage = null;
            this.menuItem10.Name = "menuItem10";
            this.menuItem10.ShortcutKeyDisplayString = null;
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.AccessibleDescription = null;
            this.menuItem25.AccessibleName = null;
            resources.ApplyResources(this.menuItem25, "menuItem25");
            this.menuItem25.BackgroundImage = null;
            this.menuItem25.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem34,
            this.menuItem26,
            this.menuItem28,
            this.menuItem27,
            this.TestServiceToolStripMenuItem1});
            this.menuItem25.Name = "menuItem25";
            this.menuItem25.ShortcutKeyDisplayString = null;
            // 
            // menuItem34
            // 
            this.menuItem34.AccessibleDescription = null;
            this.menuItem34.AccessibleName = null;
            resources.ApplyResources(this.menuItem34, "menuItem34");
            this.menuItem34.BackgroundImage = null;
            this.menuItem34.Name = "menuItem34";
            this.menuItem34.ShortcutKeyDisplayString = null;
            this.menuItem34.Click += new System.EventHandler(this.menuItem34_Click);
            // 
            // menuItem26
            // 
            this.menuItem26.AccessibleDescription = null;
            this.menuItem26.AccessibleName = null;
            resources.ApplyResources(this.menuItem26, "menuItem26");
            this.menuItem26.BackgroundImage = null;
            this.menuItem26.Name = "menuItem26";
            this.menuItem26.ShortcutKeyDisplayString = null;
            this.menuItem26.Click += new System.EventHandler(this.menuItem26_Click);
            // 
            // menuItem28
            // 
            this.menuItem28.AccessibleDescription = null;
            this.menuItem28.AccessibleName = null;
            resources.ApplyResources(this.menuItem28, "menuItem28");
            this.menuItem28.BackgroundImage = null;
            this.menuItem28.Name = "menuItem28";
            this.menuItem28.ShortcutKeyDisplayString = null;
            this.menuItem28.Click += new System.EventHandler(this.menuItem28_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.AccessibleDescription = null;
            this.menuItem27.AccessibleName = null;
            resources.ApplyResources(this.menuItem27, "menuItem27");
            this.menuItem27.BackgroundImage = null;
            this.menuItem27.Name = "menuItem27";
            this.menuItem27.ShortcutKeyDisplayString = null;
            this.menuItem27.Click += new System.EventHandler(this.menuItem27_Click);
            // 
            // TestServiceToolStripMenuItem1
            // 
            this.TestServiceToolStripMenuItem1.AccessibleDescription = null;
            this.TestServiceToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.TestServiceToolStripMenuItem1, "TestServiceToolStripMenuItem1");
            this.TestServiceToolStripMenuItem1.BackgroundImage = null;
            this.TestServiceToolStripMenuItem1.Name = "TestServiceToolStripMenuItem1";
            this.TestServiceToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.TestServiceToolStripMenuItem1.Click += new System.EventHandler(this.TestServiceToolStripMenuItem_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.AccessibleDescription = null;
            this.menuItem17.AccessibleName = null;
            resources.ApplyResources(this.menuItem17, "menuItem17");
            this.menuItem17.BackgroundImage = null;
            this.menuItem17.Name = "menuItem17";
            this.menuItem17.ShortcutKeyDisplayString = null;
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.AccessibleDescription = null;
            this.menuItem14.AccessibleName = null;
            resources.ApplyResources(this.menuItem14, "menuItem14");
            this.menuItem14.BackgroundImage = null;
            this.menuItem14.Name = "menuItem14";
            this.menuItem14.ShortcutKeyDisplayString = null;
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.AccessibleDescription = null;
            this.menuItem18.AccessibleName = null;
            resources.ApplyResources(this.menuItem18, "menuItem18");
            this.menuItem18.BackgroundImage = null;
            this.menuItem18.Name = "menuItem18";
            this.menuItem18.ShortcutKeyDisplayString = null;
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tbxMin
            // 
            this.tbxMin.AccessibleDescription = null;
            this.tbxMin.AccessibleName = null;
            resources.ApplyResources(this.tbxMin, "tbxMin");
            this.tbxMin.BackgroundImage = null;
            this.tbxMin.Name = "tbxMin";
            this.tbxMin.Tag = "1";
            this.toolTipBtns.SetToolTip(this.tbxMin, resources.GetString("tbxMin.ToolTip"));
            this.tbxMin.TextChanged += new System.EventHandler(this.tbxMin_TextChanged);
            // 
            // tbxSec
            // 
            this.tbxSec.AccessibleDescription = null;
            this.tbxSec.AccessibleName = null;
            resources.ApplyResources(this.tbxSec, "tbxSec");
            this.tbxSec.BackgroundImage = null;
            this.tbxSec.Name = "tbxSec";
            this.tbxSec.Tag = "2";
            this.toolTipBtns.SetToolTip(this.tbxSec, resources.GetString("tbxSec.ToolTip"));
            this.tbxSec.TextChanged += new System.EventHandler(this.tbxSec_TextChanged);
            // 
            // lblSetTimeMinUnit
            // 
            this.lblSetTimeMinUnit.AccessibleDescription = null;
            this.lblSetTimeMinUnit.AccessibleName = null;
            resources.ApplyResources(this.lblSetTimeMinUnit, "lblSetTimeMinUnit");
            this.lblSetTimeMinUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblSetTimeMinUnit.Name = "lblSetTimeMinUnit";
            this.toolTipBtns.SetToolTip(this.lblSetTimeMinUnit, resources.GetString("lblSetTimeMinUnit.ToolTip"));
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackgroundImage = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.Tag = "3";
            this.toolTipBtns.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbxSet
            // 
            this.gbxSet.AccessibleDescription = null;
            this.gbxSet.AccessibleName = null;
            resources.ApplyResources(this.gbxSet, "gbxSet");
            this.gbxSet.Controls.Add(this.lblSetTimeSecUnit);
            this.gbxSet.Controls.Add(this.tbxHour);
            this.gbxSet.Controls.Add(this.lblSetTimeHourUnit);
            this.gbxSet.Controls.Add(this.btnCancel);
            this.gbxSet.Controls.Add(this.tbxMin);
            this.gbxSet.Controls.Add(this.lblSetTimeMinUnit);
            this.gbxSet.Controls.Add(this.tbxSec);
            this.gbxSet.Controls.Add(this.btnOk);
            this.gbxSet.Font = null;
            this.gbxSet.Name = "gbxSet";
            this.gbxSet.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxSet, resources.GetString("gbxSet.ToolTip"));
            // 
            // lblSetTimeSecUnit
            // 
            this.lblSetTimeSecUnit.AccessibleDescription = null;
            this.lblSetTimeSecUnit.AccessibleName = null;
            resources.ApplyResources(this.lblSetTimeSecUnit, "lblSetTimeSecUnit");
            this.lblSetTimeSecUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblSetTimeSecUnit.Name = "lblSetTimeSecUnit";
            this.toolTipBtns.SetToolTip(this.lblSetTimeSecUnit, resources.GetString("lblSetTimeSecUnit.ToolTip"));
            // 
            // tbxHour
            // 
            this.tbxHour.AccessibleDescription = null;
            this.tbxHour.AccessibleName = null;
            resources.ApplyResources(this.tbxHour, "tbxHour");
            this.tbxHour.BackgroundImage = null;
            this.tbxHour.Name = "tbxHour";
            this.tbxHour.Tag = "2";
            this.toolTipBtns.SetToolTip(this.tbxHour, resources.GetString("tbxHour.ToolTip"));
            this.tbxHour.TextChanged += new System.EventHandler(this.tbxHour_TextChanged);
            // 
            // lblSetTimeHourUnit
            // 
            this.lblSetTimeHourUnit.AccessibleDescription = null;
            this.lblSetTimeHourUnit.AccessibleName = null;
            resources.ApplyResources(this.lblSetTimeHourUnit, "lblSetTimeHourUnit");
            this.lblSetTimeHourUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblSetTimeHourUnit.Name = "lblSetTimeHourUnit";
            this.toolTipBtns.SetToolTip(this.lblSetTimeHourUnit, resources.GetString("lblSetTimeHourUnit.ToolTip"));
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "4";
            this.toolTipBtns.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSetCancel
            // 
            this.btnSetCancel.AccessibleDescription = null;
            this.btnSetCancel.AccessibleName = null;
            resources.ApplyResources(this.btnSetCancel, "btnSetCancel");
            this.btnSetCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCancel.BackgroundImage = null;
            this.btnSetCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetCancel.Font = null;
            this.btnSetCancel.Name = "btnSetCancel";
            this.toolTipBtns.SetToolTip(this.btnSetCancel, resources.GetString("btnSetCancel.ToolTip"));
            this.btnSetCancel.UseVisualStyleBackColor = false;
            this.btnSetCancel.Click += new System.EventHandler(this.btnSetCancel_Click);
            // 
            // btnSetOk
            // 
            this.btnSetOk.AccessibleDescription = null;
            this.btnSetOk.AccessibleName = null;
            resources.ApplyResources(this.btnSetOk, "btnSetOk");
            this.btnSetOk.BackColor = System.Drawing.Color.Transparent;
            this.btnSetOk.BackgroundImage = null;
            this.btnSetOk.Font = null;
            this.btnSetOk.Name = "btnSetOk";
            this.toolTipBtns.SetToolTip(this.btnSetOk, resources.GetString("btnSetOk.ToolTip"));
            this.btnSetOk.UseVisualStyleBackColor = false;
            this.btnSetOk.Click += new System.EventHandler(this.btnSetOk_Click);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // contextMenu2
            // 
            this.contextMenu2.AccessibleDescription = null;
            this.contextMenu2.AccessibleName = null;
            resources.ApplyResources(this.contextMenu2, "contextMenu2");
            this.contextMenu2.BackgroundImage = null;
            this.contextMenu2.Font = null;
            this.contextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSkin1,
            this.menuItemSkin2,
            this.menuItemSkin3,
            this.menuItemSkin4,
            this.menuItemSkin5,
            this.menuItemSkin6,
            this.menuItemSkin7});
            this.contextMenu2.Name = "contextMenu2";
            this.toolTipBtns.SetToolTip(this.contextMenu2, resources.GetString("contextMenu2.ToolTip"));
            // 
            // menuItemSkin1
            // 
            this.menuItemSkin1.AccessibleDescription = null;
            this.menuItemSkin1.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin1, "menuItemSkin1");
            this.menuItemSkin1.BackgroundImage = null;
            this.menuItemSkin1.Name = "menuItemSkin1";
            this.menuItemSkin1.ShortcutKeyDisplayString = null;
            this.menuItemSkin1.Tag = "0";
            this.menuItemSkin1.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin2
            // 
            this.menuItemSkin2.AccessibleDescription = null;
            this.menuItemSkin2.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin2, "menuItemSkin2");
            this.menuItemSkin2.BackgroundImage = null;
            this.menuItemSkin2.Name = "menuItemSkin2";
            this.menuItemSkin2.ShortcutKeyDisplayString = null;
            this.menuItemSkin2.Tag = "1";
            this.menuItemSkin2.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin3
            // 
            this.menuItemSkin3.AccessibleDescription = null;
            this.menuItemSkin3.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin3, "menuItemSkin3");
            this.menuItemSkin3.BackgroundImage = null;
            this.menuItemSkin3.Name = "menuItemSkin3";
            this.menuItemSkin3.ShortcutKeyDisplayString = null;
            this.menuItemSkin3.Tag = "2";
            this.menuItemSkin3.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin4
            // 
            this.menuItemSkin4.AccessibleDescription = null;
            this.menuItemSkin4.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin4, "menuItemSkin4");
            this.menuItemSkin4.BackgroundImage = null;
            this.menuItemSkin4.Name = "menuItemSkin4";
            this.menuItemSkin4.ShortcutKeyDisplayString = null;
            this.menuItemSkin4.Tag = "3";
            this.menuItemSkin4.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin5
            // 
            this.menuItemSkin5.AccessibleDescription = null;
            this.menuItemSkin5.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin5, "menuItemSkin5");
            this.menuItemSkin5.BackgroundImage = null;
            this.menuItemSkin5.Name = "menuItemSkin5";
            this.menuItemSkin5.ShortcutKeyDisplayString = null;
            this.menuItemSkin5.Tag = "4";
            this.menuItemSkin5.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin6
            // 
            this.menuItemSkin6.AccessibleDescription = null;
            this.menuItemSkin6.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin6, "menuItemSkin6");
            this.menuItemSkin6.BackgroundImage = null;
            this.menuItemSkin6.Name = "menuItemSkin6";
            this.menuItemSkin6.ShortcutKeyDisplayString = null;
            this.menuItemSkin6.Tag = "5";
            this.menuItemSkin6.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemSkin7
            // 
            this.menuItemSkin7.AccessibleDescription = null;
            this.menuItemSkin7.AccessibleName = null;
            resources.ApplyResources(this.menuItemSkin7, "menuItemSkin7");
            this.menuItemSkin7.BackgroundImage = null;
            this.menuItemSkin7.Name = "menuItemSkin7";
            this.menuItemSkin7.ShortcutKeyDisplayString = null;
            this.menuItemSkin7.Tag = "6";
            this.menuItemSkin7.Click += new System.EventHandler(this.menuItemSkins_Click);
            // 
            // menuItemRightSkin1
            // 
            this.menuItemRightSkin1.AccessibleDescription = null;
            this.menuItemRightSkin1.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin1, "menuItemRightSkin1");
            this.menuItemRightSkin1.BackgroundImage = null;
            this.menuItemRightSkin1.Name = "menuItemRightSkin1";
            this.menuItemRightSkin1.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin1.Tag = "0";
            this.menuItemRightSkin1.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItemRightSkin2
            // 
            this.menuItemRightSkin2.AccessibleDescription = null;
            this.menuItemRightSkin2.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin2, "menuItemRightSkin2");
            this.menuItemRightSkin2.BackgroundImage = null;
            this.menuItemRightSkin2.Name = "menuItemRightSkin2";
            this.menuItemRightSkin2.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin2.Tag = "1";
            this.menuItemRightSkin2.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItemRightSkin6
            // 
            this.menuItemRightSkin6.AccessibleDescription = null;
            this.menuItemRightSkin6.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin6, "menuItemRightSkin6");
            this.menuItemRightSkin6.BackgroundImage = null;
            this.menuItemRightSkin6.Name = "menuItemRightSkin6";
            this.menuItemRightSkin6.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin6.Tag = "5";
            this.menuItemRightSkin6.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItemRightSkin5
            // 
            this.menuItemRightSkin5.AccessibleDescription = null;
            this.menuItemRightSkin5.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin5, "menuItemRightSkin5");
            this.menuItemRightSkin5.BackgroundImage = null;
            this.menuItemRightSkin5.Name = "menuItemRightSkin5";
            this.menuItemRightSkin5.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin5.Tag = "4";
            this.menuItemRightSkin5.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // lblTransparent
            // 
            this.lblTransparent.AccessibleDescription = null;
            this.lblTransparent.AccessibleName = null;
            resources.ApplyResources(this.lblTransparent, "lblTransparent");
            this.lblTransparent.Font = null;
            this.lblTransparent.Name = "lblTransparent";
            this.toolTipBtns.SetToolTip(this.lblTransparent, resources.GetString("lblTransparent.ToolTip"));
            // 
            // trackBarTransparent
            // 
            this.trackBarTransparent.AccessibleDescription = null;
            this.trackBarTransparent.AccessibleName = null;
            resources.ApplyResources(this.trackBarTransparent, "trackBarTransparent");
            this.trackBarTransparent.BackColor = System.Drawing.Color.LightGray;
            this.trackBarTransparent.BackgroundImage = null;
            this.trackBarTransparent.Font = null;
            this.trackBarTransparent.Minimum = 1;
            this.trackBarTransparent.Name = "trackBarTransparent";
            this.toolTipBtns.SetToolTip(this.trackBarTransparent, resources.GetString("trackBarTransparent.ToolTip"));
            this.trackBarTransparent.Value = 1;
            this.trackBarTransparent.ValueChanged += new System.EventHandler(this.trackBarTransparent_ValueChanged);
            // 
            // lblConfigTransparency
            // 
            this.lblConfigTransparency.AccessibleDescription = null;
            this.lblConfigTransparency.AccessibleName = null;
            resources.ApplyResources(this.lblConfigTransparency, "lblConfigTransparency");
            this.lblConfigTransparency.Font = null;
            this.lblConfigTransparency.Name = "lblConfigTransparency";
            this.toolTipBtns.SetToolTip(this.lblConfigTransparency, resources.GetString("lblConfigTransparency.ToolTip"));
            // 
            // panControls
            // 
            this.panControls.AccessibleDescription = null;
            this.panControls.AccessibleName = null;
            resources.ApplyResources(this.panControls, "panControls");
            this.panControls.BackColor = System.Drawing.Color.LightGray;
            this.panControls.BackgroundImage = null;
            this.panControls.Controls.Add(this.btnPanHide);
            this.panControls.Controls.Add(this.btnPanLoad);
            this.panControls.Controls.Add(this.btnPanDesc);
            this.panControls.Controls.Add(this.btnPanInc);
            this.panControls.Controls.Add(this.btnPanStop);
            this.panControls.Controls.Add(this.btnPanStart);
            this.panControls.Controls.Add(this.btnPanConfigTimer);
            this.panControls.Font = null;
            this.panControls.Name = "panControls";
            this.panControls.TabStop = true;
            this.toolTipBtns.SetToolTip(this.panControls, resources.GetString("panControls.ToolTip"));
            // 
            // btnPanHide
            // 
            this.btnPanHide.AccessibleDescription = null;
            this.btnPanHide.AccessibleName = null;
            resources.ApplyResources(this.btnPanHide, "btnPanHide");
            this.btnPanHide.Font = null;
            this.btnPanHide.Name = "btnPanHide";
            this.toolTipBtns.SetToolTip(this.btnPanHide, resources.GetString("btnPanHide.ToolTip"));
            this.btnPanHide.Click += new System.EventHandler(this.btnPanHide_Click);
            // 
            // btnPanLoad
            // 
            this.btnPanLoad.AccessibleDescription = null;
            this.btnPanLoad.AccessibleName = null;
            resources.ApplyResources(this.btnPanLoad, "btnPanLoad");
            this.btnPanLoad.Font = null;
            this.btnPanLoad.Name = "btnPanLoad";
            this.toolTipBtns.SetToolTip(this.btnPanLoad, resources.GetString("btnPanLoad.ToolTip"));
            this.btnPanLoad.Click += new System.EventHandler(this.btnPanLoad_Click);
            // 
            // btnPanDesc
            // 
            this.btnPanDesc.AccessibleDescription = null;
            this.btnPanDesc.AccessibleName = null;
            resources.ApplyResources(this.btnPanDesc, "btnPanDesc");
            this.btnPanDesc.Font = null;
            this.btnPanDesc.Name = "btnPanDesc";
            this.toolTipBtns.SetToolTip(this.btnPanDesc, resources.GetString("btnPanDesc.ToolTip"));
            this.btnPanDesc.Click += new System.EventHandler(this.btnPanDesc_Click);
            // 
            // btnPanInc
            // 
            this.btnPanInc.AccessibleDescription = null;
            this.btnPanInc.AccessibleName = null;
            resources.ApplyResources(this.btnPanInc, "btnPanInc");
            this.btnPanInc.Font = null;
            this.btnPanInc.Name = "btnPanInc";
            this.toolTipBtns.SetToolTip(this.btnPanInc, resources.GetString("btnPanInc.ToolTip"));
            this.btnPanInc.Click += new System.EventHandler(this.btnPanInc_Click);
            // 
            // btnPanStop
            // 
            this.btnPanStop.AccessibleDescription = null;
            this.btnPanStop.AccessibleName = null;
            resources.ApplyResources(this.btnPanStop, "btnPanStop");
            this.btnPanStop.Font = null;
            this.btnPanStop.Name = "btnPanStop";
            this.toolTipBtns.SetToolTip(this.btnPanStop, resources.GetString("btnPanStop.ToolTip"));
            this.btnPanStop.Click += new System.EventHandler(this.btnPanStop_Click);
            // 
            // btnPanStart
            // 
            this.btnPanStart.AccessibleDescription = null;
            this.btnPanStart.AccessibleName = null;
            resources.ApplyResources(this.btnPanStart, "btnPanStart");
            this.btnPanStart.Font = null;
            this.btnPanStart.Name = "btnPanStart";
            this.toolTipBtns.SetToolTip(this.btnPanStart, resources.GetString("btnPanStart.ToolTip"));
            this.btnPanStart.Click += new System.EventHandler(this.btnPanPause_Click);
            // 
            // btnPanConfigTimer
            // 
            this.btnPanConfigTimer.AccessibleDescription = null;
            this.btnPanConfigTimer.AccessibleName = null;
            resources.ApplyResources(this.btnPanConfigTimer, "btnPanConfigTimer");
            this.btnPanConfigTimer.Font = null;
            this.btnPanConfigTimer.Name = "btnPanConfigTimer";
            this.toolTipBtns.SetToolTip(this.btnPanConfigTimer, resources.GetString("btnPanConfigTimer.ToolTip"));
            this.btnPanConfigTimer.Click += new System.EventHandler(this.btnPanConfigTimer_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.AccessibleDescription = null;
            this.contextMenu1.AccessibleName = null;
            resources.ApplyResources(this.contextMenu1, "contextMenu1");
            this.contextMenu1.BackgroundImage = null;
            this.contextMenu1.Font = null;
            this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem33,
            this.DisplayModeToolStripMenuItem,
            this.menuItem7,
            this.menuItem8,
            this.menuItem31,
            this.menuItem32,
            this.menuItem9,
            this.menuItem35,
            this.menuItem30});
            this.contextMenu1.Name = "contextMenu1";
            this.toolTipBtns.SetToolTip(this.contextMenu1, resources.GetString("contextMenu1.ToolTip"));
            this.contextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu1_Opening);
            // 
            // menuItem33
            // 
            this.menuItem33.AccessibleDescription = null;
            this.menuItem33.AccessibleName = null;
            resources.ApplyResources(this.menuItem33, "menuItem33");
            this.menuItem33.BackgroundImage = null;
            this.menuItem33.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartTimingToolStripMenuItem,
            this.toolStripMenuLoad,
            this.toolStripMenuPause,
            this.toolStripMenuStop,
            this.toolStripMenuDesc,
            this.toolStripMenuInsc});
            this.menuItem33.Name = "menuItem33";
            this.menuItem33.ShortcutKeyDisplayString = null;
            // 
            // StartTimingToolStripMenuItem
            // 
            this.StartTimingToolStripMenuItem.AccessibleDescription = null;
            this.StartTimingToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.StartTimingToolStripMenuItem, "StartTimingToolStripMenuItem");
            this.StartTimingToolStripMenuItem.BackgroundImage = null;
            this.StartTimingToolStripMenuItem.Name = "StartTimingToolStripMenuItem";
            this.StartTimingToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.StartTimingToolStripMenuItem.Click += new System.EventHandler(this.menuItem20_Click);
            // 
            // toolStripMenuLoad
            // 
            this.toolStripMenuLoad.AccessibleDescription = null;
            this.toolStripMenuLoad.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuLoad, "toolStripMenuLoad");
            this.toolStripMenuLoad.BackgroundImage = null;
            this.toolStripMenuLoad.Name = "toolStripMenuLoad";
            this.toolStripMenuLoad.ShortcutKeyDisplayString = null;
            this.toolStripMenuLoad.Click += new System.EventHandler(this.btnPanLoad_Click);
            // 
            // toolStripMenuPause
            // 
            this.toolStripMenuPause.AccessibleDescription = null;
            this.toolStripMenuPause.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuPause, "toolStripMenuPause");
            this.toolStripMenuPause.BackgroundImage = null;
            this.toolStripMenuPause.Name = "toolStripMenuPause";
            this.toolStripMenuPause.ShortcutKeyDisplayString = null;
            this.toolStripMenuPause.Click += new System.EventHandler(this.btnPanPause_Click);
            // 
            // toolStripMenuStop
            // 
            this.toolStripMenuStop.AccessibleDescription = null;
            this.toolStripMenuStop.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuStop, "toolStripMenuStop");
            this.toolStripMenuStop.BackgroundImage = null;
            this.toolStripMenuStop.Name = "toolStripMenuStop";
            this.toolStripMenuStop.ShortcutKeyDisplayString = null;
            this.toolStripMenuStop.Click += new System.EventHandler(this.btnPanStop_Click);
            // 
            // toolStripMenuDesc
            // 
            this.toolStripMenuDesc.AccessibleDescription = null;
            this.toolStripMenuDesc.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuDesc, "toolStripMenuDesc");
            this.toolStripMenuDesc.BackgroundImage = null;
            this.toolStripMenuDesc.Name = "toolStripMenuDesc";
            this.toolStripMenuDesc.ShortcutKeyDisplayString = null;
            this.toolStripMenuDesc.Click += new System.EventHandler(this.btnPanDesc_Click);
            // 
            // toolStripMenuInsc
            // 
            this.toolStripMenuInsc.AccessibleDescription = null;
            this.toolStripMenuInsc.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuInsc, "toolStripMenuInsc");
            this.toolStripMenuInsc.BackgroundImage = null;
            this.toolStripMenuInsc.Name = "toolStripMenuInsc";
            this.toolStripMenuInsc.ShortcutKeyDisplayString = null;
            this.toolStripMenuInsc.Click += new System.EventHandler(this.btnPanInc_Click);
            // 
            // DisplayModeToolStripMenuItem
            // 
            this.DisplayModeToolStripMenuItem.AccessibleDescription = null;
            this.DisplayModeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.DisplayModeToolStripMenuItem, "DisplayModeToolStripMenuItem");
            this.DisplayModeToolStripMenuItem.BackgroundImage = null;
            this.DisplayModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModeCommonToolStripMenuItem,
            this.ModeSimpToolStripMenuItem,
            this.ModeSlientToolStripMenuItem1,
            this.ModeCompleteToolStripMenuItem});
            this.DisplayModeToolStripMenuItem.Name = "DisplayModeToolStripMenuItem";
            this.DisplayModeToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // ModeCommonToolStripMenuItem
            // 
            this.ModeCommonToolStripMenuItem.AccessibleDescription = null;
            this.ModeCommonToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ModeCommonToolStripMenuItem, "ModeCommonToolStripMenuItem");
            this.ModeCommonToolStripMenuItem.BackgroundImage = null;
            this.ModeCommonToolStripMenuItem.Checked = true;
            this.ModeCommonToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ModeCommonToolStripMenuItem.Name = "ModeCommonToolStripMenuItem";
            this.ModeCommonToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.ModeCommonToolStripMenuItem.Click += new System.EventHandler(this.commonModeToolStripMenuItem_Click);
            // 
            // ModeSimpToolStripMenuItem
            // 
            this.ModeSimpToolStripMenuItem.AccessibleDescription = null;
            this.ModeSimpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ModeSimpToolStripMenuItem, "ModeSimpToolStripMenuItem");
            this.ModeSimpToolStripMenuItem.BackgroundImage = null;
            this.ModeSimpToolStripMenuItem.Name = "ModeSimpToolStripMenuItem";
            this.ModeSimpToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.ModeSimpToolStripMenuItem.Click += new System.EventHandler(this.compactModeToolStripMenuItem_Click);
            // 
            // ModeSlientToolStripMenuItem1
            // 
            this.ModeSlientToolStripMenuItem1.AccessibleDescription = null;
            this.ModeSlientToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.ModeSlientToolStripMenuItem1, "ModeSlientToolStripMenuItem1");
            this.ModeSlientToolStripMenuItem1.BackgroundImage = null;
            this.ModeSlientToolStripMenuItem1.Name = "ModeSlientToolStripMenuItem1";
            this.ModeSlientToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.ModeSlientToolStripMenuItem1.Click += new System.EventHandler(this.slientModeToolStripMenuItem_Click);
            // 
            // ModeCompleteToolStripMenuItem
            // 
            this.ModeCompleteToolStripMenuItem.AccessibleDescription = null;
            this.ModeCompleteToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ModeCompleteToolStripMenuItem, "ModeCompleteToolStripMenuItem");
            this.ModeCompleteToolStripMenuItem.BackgroundImage = null;
            this.ModeCompleteToolStripMenuItem.Name = "ModeCompleteToolStripMenuItem";
            this.ModeCompleteToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.ModeCompleteToolStripMenuItem.Click += new System.EventHandler(this.completeModeToolStripMenuItem_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.AccessibleDescription = null;
            this.menuItem7.AccessibleName = null;
            resources.ApplyResources(this.menuItem7, "menuItem7");
            this.menuItem7.BackgroundImage = null;
            this.menuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpacity10,
            this.menuItemOpacity20,
            this.menuItemOpacity30,
            this.menuItemOpacity40,
            this.menuItemOpacity50,
            this.menuItemOpacity60,
            this.menuItemOpacity70,
            this.menuItemOpacity80,
            this.menuItemOpacity90,
            this.menuItemOpacity100});
            this.menuItem7.Name = "menuItem7";
            this.menuItem7.ShortcutKeyDisplayString = null;
            // 
            // menuItemOpacity10
            // 
            this.menuItemOpacity10.AccessibleDescription = null;
            this.menuItemOpacity10.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity10, "menuItemOpacity10");
            this.menuItemOpacity10.BackgroundImage = null;
            this.menuItemOpacity10.Name = "menuItemOpacity10";
            this.menuItemOpacity10.ShortcutKeyDisplayString = null;
            this.menuItemOpacity10.Tag = "10";
            this.menuItemOpacity10.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity20
            // 
            this.menuItemOpacity20.AccessibleDescription = null;
            this.menuItemOpacity20.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity20, "menuItemOpacity20");
            this.menuItemOpacity20.BackgroundImage = null;
            this.menuItemOpacity20.Name = "menuItemOpacity20";
            this.menuItemOpacity20.ShortcutKeyDisplayString = null;
            this.menuItemOpacity20.Tag = "20";
            this.menuItemOpacity20.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity30
            // 
            this.menuItemOpacity30.AccessibleDescription = null;
            this.menuItemOpacity30.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity30, "menuItemOpacity30");
            this.menuItemOpacity30.BackgroundImage = null;
            this.menuItemOpacity30.Name = "menuItemOpacity30";
            this.menuItemOpacity30.ShortcutKeyDisplayString = null;
            this.menuItemOpacity30.Tag = "30";
            this.menuItemOpacity30.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity40
            // 
            this.menuItemOpacity40.AccessibleDescription = null;
            this.menuItemOpacity40.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity40, "menuItemOpacity40");
            this.menuItemOpacity40.BackgroundImage = null;
            this.menuItemOpacity40.Name = "menuItemOpacity40";
            this.menuItemOpacity40.ShortcutKeyDisplayString = null;
            this.menuItemOpacity40.Tag = "40";
            this.menuItemOpacity40.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity50
            // 
            this.menuItemOpacity50.AccessibleDescription = null;
            this.menuItemOpacity50.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity50, "menuItemOpacity50");
            this.menuItemOpacity50.BackgroundImage = null;
            this.menuItemOpacity50.Name = "menuItemOpacity50";
            this.menuItemOpacity50.ShortcutKeyDisplayString = null;
            this.menuItemOpacity50.Tag = "50";
            this.menuItemOpacity50.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity60
            // 
            this.menuItemOpacity60.AccessibleDescription = null;
            this.menuItemOpacity60.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity60, "menuItemOpacity60");
            this.menuItemOpacity60.BackgroundImage = null;
            this.menuItemOpacity60.Name = "menuItemOpacity60";
            this.menuItemOpacity60.ShortcutKeyDisplayString = null;
            this.menuItemOpacity60.Tag = "60";
            this.menuItemOpacity60.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity70
            // 
            this.menuItemOpacity70.AccessibleDescription = null;
            this.menuItemOpacity70.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity70, "menuItemOpacity70");
            this.menuItemOpacity70.BackgroundImage = null;
            this.menuItemOpacity70.Name = "menuItemOpacity70";
            this.menuItemOpacity70.ShortcutKeyDisplayString = null;
            this.menuItemOpacity70.Tag = "70";
            this.menuItemOpacity70.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity80
            // 
            this.menuItemOpacity80.AccessibleDescription = null;
            this.menuItemOpacity80.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity80, "menuItemOpacity80");
            this.menuItemOpacity80.BackgroundImage = null;
            this.menuItemOpacity80.Name = "menuItemOpacity80";
            this.menuItemOpacity80.ShortcutKeyDisplayString = null;
            this.menuItemOpacity80.Tag = "80";
            this.menuItemOpacity80.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity90
            // 
            this.menuItemOpacity90.AccessibleDescription = null;
            this.menuItemOpacity90.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity90, "menuItemOpacity90");
            this.menuItemOpacity90.BackgroundImage = null;
            this.menuItemOpacity90.Name = "menuItemOpacity90";
            this.menuItemOpacity90.ShortcutKeyDisplayString = null;
            this.menuItemOpacity90.Tag = "90";
            this.menuItemOpacity90.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItemOpacity100
            // 
            this.menuItemOpacity100.AccessibleDescription = null;
            this.menuItemOpacity100.AccessibleName = null;
            resources.ApplyResources(this.menuItemOpacity100, "menuItemOpacity100");
            this.menuItemOpacity100.BackgroundImage = null;
            this.menuItemOpacity100.Name = "menuItemOpacity100";
            this.menuItemOpacity100.ShortcutKeyDisplayString = null;
            this.menuItemOpacity100.Tag = "100";
            this.menuItemOpacity100.Click += new System.EventHandler(this.adjustOpacityByContextMenu);
            // 
            // menuItem8
            // 
            this.menuItem8.AccessibleDescription = null;
            this.menuItem8.AccessibleName = null;
            resources.ApplyResources(this.menuItem8, "menuItem8");
            this.menuItem8.BackgroundImage = null;
            this.menuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRightSkin1,
            this.menuItemRightSkin2,
            this.menuItemRightSkin3,
            this.menuItemRightSkin4,
            this.menuItemRightSkin5,
            this.menuItemRightSkin6,
            this.menuItemRightSkin7});
            this.menuItem8.Name = "menuItem8";
            this.menuItem8.ShortcutKeyDisplayString = null;
            // 
            // menuItemRightSkin3
            // 
            this.menuItemRightSkin3.AccessibleDescription = null;
            this.menuItemRightSkin3.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin3, "menuItemRightSkin3");
            this.menuItemRightSkin3.BackgroundImage = null;
            this.menuItemRightSkin3.Name = "menuItemRightSkin3";
            this.menuItemRightSkin3.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin3.Tag = "2";
            this.menuItemRightSkin3.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItemRightSkin4
            // 
            this.menuItemRightSkin4.AccessibleDescription = null;
            this.menuItemRightSkin4.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin4, "menuItemRightSkin4");
            this.menuItemRightSkin4.BackgroundImage = null;
            this.menuItemRightSkin4.Name = "menuItemRightSkin4";
            this.menuItemRightSkin4.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin4.Tag = "3";
            this.menuItemRightSkin4.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItemRightSkin7
            // 
            this.menuItemRightSkin7.AccessibleDescription = null;
            this.menuItemRightSkin7.AccessibleName = null;
            resources.ApplyResources(this.menuItemRightSkin7, "menuItemRightSkin7");
            this.menuItemRightSkin7.BackgroundImage = null;
            this.menuItemRightSkin7.Name = "menuItemRightSkin7";
            this.menuItemRightSkin7.ShortcutKeyDisplayString = null;
            this.menuItemRightSkin7.Tag = "6";
            this.menuItemRightSkin7.Click += new System.EventHandler(this.menuItemRightSkins_Click);
            // 
            // menuItem31
            // 
            this.menuItem31.AccessibleDescription = null;
            this.menuItem31.AccessibleName = null;
            resources.ApplyResources(this.menuItem31, "menuItem31");
            this.menuItem31.BackgroundImage = null;
            this.menuItem31.Name = "menuItem31";
            this.menuItem31.ShortcutKeyDisplayString = null;
            this.menuItem31.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // menuItem32
            // 
            this.menuItem32.AccessibleDescription = null;
            this.menuItem32.AccessibleName = null;
            resources.ApplyResources(this.menuItem32, "menuItem32");
            this.menuItem32.BackgroundImage = null;
            this.menuItem32.Name = "menuItem32";
            this.menuItem32.ShortcutKeyDisplayString = null;
            this.menuItem32.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.AccessibleDescription = null;
            this.menuItem9.AccessibleName = null;
            resources.ApplyResources(this.menuItem9, "menuItem9");
            this.menuItem9.BackgroundImage = null;
            this.menuItem9.Name = "menuItem9";
            this.menuItem9.ShortcutKeyDisplayString = null;
            this.menuItem9.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // menuItem35
            // 
            this.menuItem35.AccessibleDescription = null;
            this.menuItem35.AccessibleName = null;
            resources.ApplyResources(this.menuItem35, "menuItem35");
            this.menuItem35.BackgroundImage = null;
            this.menuItem35.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem36,
            this.menuItem37,
            this.menuItem39,
            this.menuItem38,
            this.TestServiceToolStripMenuItem});
            this.menuItem35.Name = "menuItem35";
            this.menuItem35.ShortcutKeyDisplayString = null;
            // 
            // menuItem36
            // 
            this.menuItem36.AccessibleDescription = null;
            this.menuItem36.AccessibleName = null;
            resources.ApplyResources(this.menuItem36, "menuItem36");
            this.menuItem36.BackgroundImage = null;
            this.menuItem36.Name = "menuItem36";
            this.menuItem36.ShortcutKeyDisplayString = null;
            this.menuItem36.Click += new System.EventHandler(this.menuItem34_Click);
            // 
            // menuItem37
            // 
            this.menuItem37.AccessibleDescription = null;
            this.menuItem37.AccessibleName = null;
            resources.ApplyResources(this.menuItem37, "menuItem37");
            this.menuItem37.BackgroundImage = null;
            this.menuItem37.Name = "menuItem37";
            this.menuItem37.ShortcutKeyDisplayString = null;
            this.menuItem37.Click += new System.EventHandler(this.menuItem26_Click);
            // 
            // menuItem39
            // 
            this.menuItem39.AccessibleDescription = null;
            this.menuItem39.AccessibleName = null;
            resources.ApplyResources(this.menuItem39, "menuItem39");
            this.menuItem39.BackgroundImage = null;
            this.menuItem39.Name = "menuItem39";
            this.menuItem39.ShortcutKeyDisplayString = null;
            this.menuItem39.Click += new System.EventHandler(this.menuItem28_Click);
            // 
            // menuItem38
            // 
            this.menuItem38.AccessibleDescription = null;
            this.menuItem38.AccessibleName = null;
            resources.ApplyResources(this.menuItem38, "menuItem38");
            this.menuItem38.BackgroundImage = null;
            this.menuItem38.Name = "menuItem38";
            this.menuItem38.ShortcutKeyDisplayString = null;
            this.menuItem38.Click += new System.EventHandler(this.menuItem27_Click);
            // 
            // TestServiceToolStripMenuItem
            // 
            this.TestServiceToolStripMenuItem.AccessibleDescription = null;
            this.TestServiceToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.TestServiceToolStripMenuItem, "TestServiceToolStripMenuItem");
            this.TestServiceToolStripMenuItem.BackgroundImage = null;
            this.TestServiceToolStripMenuItem.Name = "TestServiceToolStripMenuItem";
            this.TestServiceToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.TestServiceToolStripMenuItem.Click += new System.EventHandler(this.TestServiceToolStripMenuItem_Click);
            // 
            // menuItem30
            // 
            this.menuItem30.AccessibleDescription = null;
            this.menuItem30.AccessibleName = null;
            resources.ApplyResources(this.menuItem30, "menuItem30");
            this.menuItem30.BackgroundImage = null;
            this.menuItem30.Name = "menuItem30";
            this.menuItem30.ShortcutKeyDisplayString = null;
            this.menuItem30.Click += new System.EventHandler(this.menuItem21_Click);
            // 
            // gBoxConfigTimePoint
            // 
            this.gBoxConfigTimePoint.AccessibleDescription = null;
            this.gBoxConfigTimePoint.AccessibleName = null;
            resources.ApplyResources(this.gBoxConfigTimePoint, "gBoxConfigTimePoint");
            this.gBoxConfigTimePoint.BackColor = System.Drawing.Color.Transparent;
            this.gBoxConfigTimePoint.BackgroundImage = null;
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind4);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemindMusic4);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemindMusic3);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemindMusic2);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind1);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemindMusic1);
            this.gBoxConfigTimePoint.Controls.Add(this.label6);
            this.gBoxConfigTimePoint.Controls.Add(this.label5);
            this.gBoxConfigTimePoint.Controls.Add(this.label4);
            this.gBoxConfigTimePoint.Controls.Add(this.label3);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind2);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind3Sec);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind4Sec);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitSec3);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitSec4);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind1Sec);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind2Sec);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitSec1);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitSec2);
            this.gBoxConfigTimePoint.Controls.Add(this.cBoxRemind11);
            this.gBoxConfigTimePoint.Controls.Add(this.btnMusicRemind14);
            this.gBoxConfigTimePoint.Controls.Add(this.lblConfig3rdRemind);
            this.gBoxConfigTimePoint.Controls.Add(this.lblConfig4thRemind);
            this.gBoxConfigTimePoint.Controls.Add(this.btnMusicRemind13);
            this.gBoxConfigTimePoint.Controls.Add(this.txtRemind3);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitMin3);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitMin4);
            this.gBoxConfigTimePoint.Controls.Add(this.btnMusicRemind12);
            this.gBoxConfigTimePoint.Controls.Add(this.lblMusic60);
            this.gBoxConfigTimePoint.Controls.Add(this.lblMusic0);
            this.gBoxConfigTimePoint.Controls.Add(this.cBoxRemind14);
            this.gBoxConfigTimePoint.Controls.Add(this.cBoxRemind12);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitMin1);
            this.gBoxConfigTimePoint.Controls.Add(this.lblUnitMin2);
            this.gBoxConfigTimePoint.Controls.Add(this.txtMusic0);
            this.gBoxConfigTimePoint.Controls.Add(this.btnMusicRemind15);
            this.gBoxConfigTimePoint.Controls.Add(this.cBoxRemind13);
            this.gBoxConfigTimePoint.Controls.Add(this.lblMusic30);
            this.gBoxConfigTimePoint.Controls.Add(this.btnMusicRemind11);
            this.gBoxConfigTimePoint.Font = null;
            this.gBoxConfigTimePoint.Name = "gBoxConfigTimePoint";
            this.gBoxConfigTimePoint.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gBoxConfigTimePoint, resources.GetString("gBoxConfigTimePoint.ToolTip"));
            // 
            // txtRemind4
            // 
            this.txtRemind4.AccessibleDescription = null;
            this.txtRemind4.AccessibleName = null;
            resources.ApplyResources(this.txtRemind4, "txtRemind4");
            this.txtRemind4.BackgroundImage = null;
            this.txtRemind4.Font = null;
            this.txtRemind4.Name = "txtRemind4";
            this.toolTipBtns.SetToolTip(this.txtRemind4, resources.GetString("txtRemind4.ToolTip"));
            // 
            // txtRemindMusic4
            // 
            this.txtRemindMusic4.AccessibleDescription = null;
            this.txtRemindMusic4.AccessibleName = null;
            resources.ApplyResources(this.txtRemindMusic4, "txtRemindMusic4");
            this.txtRemindMusic4.BackgroundImage = null;
            this.txtRemindMusic4.Font = null;
            this.txtRemindMusic4.Name = "txtRemindMusic4";
            this.toolTipBtns.SetToolTip(this.txtRemindMusic4, resources.GetString("txtRemindMusic4.ToolTip"));
            // 
            // txtRemindMusic3
            // 
            this.txtRemindMusic3.AccessibleDescription = null;
            this.txtRemindMusic3.AccessibleName = null;
            resources.ApplyResources(this.txtRemindMusic3, "txtRemindMusic3");
            this.txtRemindMusic3.BackgroundImage = null;
            this.txtRemindMusic3.Font = null;
            this.txtRemindMusic3.Name = "txtRemindMusic3";
            this.toolTipBtns.SetToolTip(this.txtRemindMusic3, resources.GetString("txtRemindMusic3.ToolTip"));
            // 
            // txtRemindMusic2
            // 
            this.txtRemindMusic2.AccessibleDescription = null;
            this.txtRemindMusic2.AccessibleName = null;
            resources.ApplyResources(this.txtRemindMusic2, "txtRemindMusic2");
            this.txtRemindMusic2.BackgroundImage = null;
            this.txtRemindMusic2.Font = null;
            this.txtRemindMusic2.Name = "txtRemindMusic2";
            this.toolTipBtns.SetToolTip(this.txtRemindMusic2, resources.GetString("txtRemindMusic2.ToolTip"));
            // 
            // txtRemind1
            // 
            this.txtRemind1.AccessibleDescription = null;
            this.txtRemind1.AccessibleName = null;
            resources.ApplyResources(this.txtRemind1, "txtRemind1");
            this.txtRemind1.BackgroundImage = null;
            this.txtRemind1.Font = null;
            this.txtRemind1.Name = "txtRemind1";
            this.toolTipBtns.SetToolTip(this.txtRemind1, resources.GetString("txtRemind1.ToolTip"));
            // 
            // txtRemindMusic1
            // 
            this.txtRemindMusic1.AccessibleDescription = null;
            this.txtRemindMusic1.AccessibleName = null;
            resources.ApplyResources(this.txtRemindMusic1, "txtRemindMusic1");
            this.txtRemindMusic1.BackgroundImage = null;
            this.txtRemindMusic1.Font = null;
            this.txtRemindMusic1.Name = "txtRemindMusic1";
            this.toolTipBtns.SetToolTip(this.txtRemindMusic1, resources.GetString("txtRemindMusic1.ToolTip"));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            this.toolTipBtns.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            this.toolTipBtns.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.toolTipBtns.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.toolTipBtns.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // txtRemind2
            // 
            this.txtRemind2.AccessibleDescription = null;
            this.txtRemind2.AccessibleName = null;
            resources.ApplyResources(this.txtRemind2, "txtRemind2");
            this.txtRemind2.BackgroundImage = null;
            this.txtRemind2.Font = null;
            this.txtRemind2.Name = "txtRemind2";
            this.toolTipBtns.SetToolTip(this.txtRemind2, resources.GetString("txtRemind2.ToolTip"));
            // 
            // txtRemind3Sec
            // 
            this.txtRemind3Sec.AccessibleDescription = null;
            this.txtRemind3Sec.AccessibleName = null;
            resources.ApplyResources(this.txtRemind3Sec, "txtRemind3Sec");
            this.txtRemind3Sec.BackgroundImage = null;
            this.txtRemind3Sec.Font = null;
            this.txtRemind3Sec.Name = "txtRemind3Sec";
            this.toolTipBtns.SetToolTip(this.txtRemind3Sec, resources.GetString("txtRemind3Sec.ToolTip"));
            // 
            // txtRemind4Sec
            // 
            this.txtRemind4Sec.AccessibleDescription = null;
            this.txtRemind4Sec.AccessibleName = null;
            resources.ApplyResources(this.txtRemind4Sec, "txtRemind4Sec");
            this.txtRemind4Sec.BackgroundImage = null;
            this.txtRemind4Sec.Font = null;
            this.txtRemind4Sec.Name = "txtRemind4Sec";
            this.toolTipBtns.SetToolTip(this.txtRemind4Sec, resources.GetString("txtRemind4Sec.ToolTip"));
            // 
            // lblUnitSec3
            // 
            this.lblUnitSec3.AccessibleDescription = null;
            this.lblUnitSec3.AccessibleName = null;
            resources.ApplyResources(this.lblUnitSec3, "lblUnitSec3");
            this.lblUnitSec3.Font = null;
            this.lblUnitSec3.Name = "lblUnitSec3";
            this.toolTipBtns.SetToolTip(this.lblUnitSec3, resources.GetString("lblUnitSec3.ToolTip"));
            // 
            // lblUnitSec4
            // 
            this.lblUnitSec4.AccessibleDescription = null;
            this.lblUnitSec4.AccessibleName = null;
            resources.ApplyResources(this.lblUnitSec4, "lblUnitSec4");
            this.lblUnitSec4.Font = null;
            this.lblUnitSec4.Name = "lblUnitSec4";
            this.toolTipBtns.SetToolTip(this.lblUnitSec4, resources.GetString("lblUnitSec4.ToolTip"));
            // 
            // txtRemind1Sec
            // 
            this.txtRemind1Sec.AccessibleDescription = null;
            this.txtRemind1Sec.AccessibleName = null;
            resources.ApplyResources(this.txtRemind1Sec, "txtRemind1Sec");
            this.txtRemind1Sec.BackgroundImage = null;
            this.txtRemind1Sec.Font = null;
            this.txtRemind1Sec.Name = "txtRemind1Sec";
            this.toolTipBtns.SetToolTip(this.txtRemind1Sec, resources.GetString("txtRemind1Sec.ToolTip"));
            // 
            // txtRemind2Sec
            // 
            this.txtRemind2Sec.AccessibleDescription = null;
            this.txtRemind2Sec.AccessibleName = null;
            resources.ApplyResources(this.txtRemind2Sec, "txtRemind2Sec");
            this.txtRemind2Sec.BackgroundImage = null;
            this.txtRemind2Sec.Font = null;
            this.txtRemind2Sec.Name = "txtRemind2Sec";
            this.toolTipBtns.SetToolTip(this.txtRemind2Sec, resources.GetString("txtRemind2Sec.ToolTip"));
            // 
            // lblUnitSec1
            // 
            this.lblUnitSec1.AccessibleDescription = null;
            this.lblUnitSec1.AccessibleName = null;
            resources.ApplyResources(this.lblUnitSec1, "lblUnitSec1");
            this.lblUnitSec1.Font = null;
            this.lblUnitSec1.Name = "lblUnitSec1";
            this.toolTipBtns.SetToolTip(this.lblUnitSec1, resources.GetString("lblUnitSec1.ToolTip"));
            // 
            // lblUnitSec2
            // 
            this.lblUnitSec2.AccessibleDescription = null;
            this.lblUnitSec2.AccessibleName = null;
            resources.ApplyResources(this.lblUnitSec2, "lblUnitSec2");
            this.lblUnitSec2.Font = null;
            this.lblUnitSec2.Name = "lblUnitSec2";
            this.toolTipBtns.SetToolTip(this.lblUnitSec2, resources.GetString("lblUnitSec2.ToolTip"));
            // 
            // cBoxRemind11
            // 
            this.cBoxRemind11.AccessibleDescription = null;
            this.cBoxRemind11.AccessibleName = null;
            resources.ApplyResources(this.cBoxRemind11, "cBoxRemind11");
            this.cBoxRemind11.BackgroundImage = null;
            this.cBoxRemind11.Font = null;
            this.cBoxRemind11.Name = "cBoxRemind11";
            this.toolTipBtns.SetToolTip(this.cBoxRemind11, resources.GetString("cBoxRemind11.ToolTip"));
            this.cBoxRemind11.CheckedChanged += new System.EventHandler(this.cBoxRemind11_CheckedChanged);
            // 
            // btnMusicRemind14
            // 
            this.btnMusicRemind14.AccessibleDescription = null;
            this.btnMusicRemind14.AccessibleName = null;
            resources.ApplyResources(this.btnMusicRemind14, "btnMusicRemind14");
            this.btnMusicRemind14.BackgroundImage = null;
            this.btnMusicRemind14.Font = null;
            this.btnMusicRemind14.Name = "btnMusicRemind14";
            this.toolTipBtns.SetToolTip(this.btnMusicRemind14, resources.GetString("btnMusicRemind14.ToolTip"));
            this.btnMusicRemind14.Click += new System.EventHandler(this.btnMusicRemind14_Click);
            // 
            // lblConfig3rdRemind
            // 
            this.lblConfig3rdRemind.AccessibleDescription = null;
            this.lblConfig3rdRemind.AccessibleName = null;
            resources.ApplyResources(this.lblConfig3rdRemind, "lblConfig3rdRemind");
            this.lblConfig3rdRemind.Font = null;
            this.lblConfig3rdRemind.Name = "lblConfig3rdRemind";
            this.toolTipBtns.SetToolTip(this.lblConfig3rdRemind, resources.GetString("lblConfig3rdRemind.ToolTip"));
            // 
            // lblConfig4thRemind
            // 
            this.lblConfig4thRemind.AccessibleDescription = null;
            this.lblConfig4thRemind.AccessibleName = null;
            resources.ApplyResources(this.lblConfig4thRemind, "lblConfig4thRemind");
            this.lblConfig4thRemind.Font = null;
            this.lblConfig4thRemind.Name = "lblConfig4thRemind";
            this.toolTipBtns.SetToolTip(this.lblConfig4thRemind, resources.GetString("lblConfig4thRemind.ToolTip"));
            // 
            // btnMusicRemind13
            // 
            this.btnMusicRemind13.AccessibleDescription = null;
            this.btnMusicRemind13.AccessibleName = null;
            resources.ApplyResources(this.btnMusicRemind13, "btnMusicRemind13");
            this.btnMusicRemind13.BackgroundImage = null;
            this.btnMusicRemind13.Font = null;
            this.btnMusicRemind13.Name = "btnMusicRemind13";
            this.toolTipBtns.SetToolTip(this.btnMusicRemind13, resources.GetString("btnMusicRemind13.ToolTip"));
            this.btnMusicRemind13.Click += new System.EventHandler(this.btnMusicRemind13_Click);
            // 
            // txtRemind3
            // 
            this.txtRemind3.AccessibleDescription = null;
            this.txtRemind3.AccessibleName = null;
            resources.ApplyResources(this.txtRemind3, "txtRemind3");
            this.txtRemind3.BackgroundImage = null;
            this.txtRemind3.Font = null;
            this.txtRemind3.Name = "txtRemind3";
            this.toolTipBtns.SetToolTip(this.txtRemind3, resources.GetString("txtRemind3.ToolTip"));
            // 
            // lblUnitMin3
            // 
            this.lblUnitMin3.AccessibleDescription = null;
            this.lblUnitMin3.AccessibleName = null;
            resources.ApplyResources(this.lblUnitMin3, "lblUnitMin3");
            this.lblUnitMin3.Font = null;
            this.lblUnitMin3.Name = "lblUnitMin3";
            this.toolTipBtns.SetToolTip(this.lblUnitMin3, resources.GetString("lblUnitMin3.ToolTip"));
            // 
            // lblUnitMin4
            // 
            this.lblUnitMin4.AccessibleDescription = null;
            this.lblUnitMin4.AccessibleName = null;
            resources.ApplyResources(this.lblUnitMin4, "lblUnitMin4");
            this.lblUnitMin4.Font = null;
            this.lblUnitMin4.Name = "lblUnitMin4";
            this.toolTipBtns.SetToolTip(this.lblUnitMin4, resources.GetString("lblUnitMin4.ToolTip"));
            // 
            // btnMusicRemind12
            // 
            this.btnMusicRemind12.AccessibleDescription = null;
            this.btnMusicRemind12.AccessibleName = null;
            resources.ApplyResources(this.btnMusicRemind12, "btnMusicRemind12");
            this.btnMusicRemind12.BackgroundImage = null;
            this.btnMusicRemind12.Font = null;
            this.btnMusicRemind12.Name = "btnMusicRemind12";
            this.toolTipBtns.SetToolTip(this.btnMusicRemind12, resources.GetString("btnMusicRemind12.ToolTip"));
            this.btnMusicRemind12.Click += new System.EventHandler(this.btnMusicRemind12_Click);
            // 
            // lblMusic60
            // 
            this.lblMusic60.AccessibleDescription = null;
            this.lblMusic60.AccessibleName = null;
            resources.ApplyResources(this.lblMusic60, "lblMusic60");
            this.lblMusic60.Font = null;
            this.lblMusic60.Name = "lblMusic60";
            this.toolTipBtns.SetToolTip(this.lblMusic60, resources.GetString("lblMusic60.ToolTip"));
            // 
            // lblMusic0
            // 
            this.lblMusic0.AccessibleDescription = null;
            this.lblMusic0.AccessibleName = null;
            resources.ApplyResources(this.lblMusic0, "lblMusic0");
            this.lblMusic0.Font = null;
            this.lblMusic0.Name = "lblMusic0";
            this.toolTipBtns.SetToolTip(this.lblMusic0, resources.GetString("lblMusic0.ToolTip"));
            // 
            // cBoxRemind14
            // 
            this.cBoxRemind14.AccessibleDescription = null;
            this.cBoxRemind14.AccessibleName = null;
            resources.ApplyResources(this.cBoxRemind14, "cBoxRemind14");
            this.cBoxRemind14.BackgroundImage = null;
            this.cBoxRemind14.Font = null;
            this.cBoxRemind14.Name = "cBoxRemind14";
            this.toolTipBtns.SetToolTip(this.cBoxRemind14, resources.GetString("cBoxRemind14.ToolTip"));
            this.cBoxRemind14.CheckedChanged += new System.EventHandler(this.cBoxRemind14_CheckedChanged);
            // 
            // cBoxRemind12
            // 
            this.cBoxRemind12.AccessibleDescription = null;
            this.cBoxRemind12.AccessibleName = null;
            resources.ApplyResources(this.cBoxRemind12, "cBoxRemind12");
            this.cBoxRemind12.BackgroundImage = null;
            this.cBoxRemind12.Font = null;
            this.cBoxRemind12.Name = "cBoxRemind12";
            this.toolTipBtns.SetToolTip(this.cBoxRemind12, resources.GetString("cBoxRemind12.ToolTip"));
            this.cBoxRemind12.CheckedChanged += new System.EventHandler(this.cBoxRemind12_CheckedChanged);
            // 
            // lblUnitMin1
            // 
            this.lblUnitMin1.AccessibleDescription = null;
            this.lblUnitMin1.AccessibleName = null;
            resources.ApplyResources(this.lblUnitMin1, "lblUnitMin1");
            this.lblUnitMin1.Font = null;
            this.lblUnitMin1.Name = "lblUnitMin1";
            this.toolTipBtns.SetToolTip(this.lblUnitMin1, resources.GetString("lblUnitMin1.ToolTip"));
            // 
            // lblUnitMin2
            // 
            this.lblUnitMin2.AccessibleDescription = null;
            this.lblUnitMin2.AccessibleName = null;
            resources.ApplyResources(this.lblUnitMin2, "lblUnitMin2");
            this.lblUnitMin2.Font = null;
            this.lblUnitMin2.Name = "lblUnitMin2";
            this.toolTipBtns.SetToolTip(this.lblUnitMin2, resources.GetString("lblUnitMin2.ToolTip"));
            // 
            // txtMusic0
            // 
            this.txtMusic0.AccessibleDescription = null;
            this.txtMusic0.AccessibleName = null;
            resources.ApplyResources(this.txtMusic0, "txtMusic0");
            this.txtMusic0.BackgroundImage = null;
            this.txtMusic0.Font = null;
            this.txtMusic0.Name = "txtMusic0";
            this.toolTipBtns.SetToolTip(this.txtMusic0, resources.GetString("txtMusic0.ToolTip"));
            // 
            // btnMusicRemind15
            // 
            this.btnMusicRemind15.AccessibleDescription = null;
            this.btnMusicRemind15.AccessibleName = null;
            resources.ApplyResources(this.btnMusicRemind15, "btnMusicRemind15");
            this.btnMusicRemind15.BackgroundImage = null;
            this.btnMusicRemind15.Font = null;
            this.btnMusicRemind15.Name = "btnMusicRemind15";
            this.toolTipBtns.SetToolTip(this.btnMusicRemind15, resources.GetString("btnMusicRemind15.ToolTip"));
            this.btnMusicRemind15.Click += new System.EventHandler(this.btnMusicRemind15_Click);
            // 
            // cBoxRemind13
            // 
            this.cBoxRemind13.AccessibleDescription = null;
            this.cBoxRemind13.AccessibleName = null;
            resources.ApplyResources(this.cBoxRemind13, "cBoxRemind13");
            this.cBoxRemind13.BackgroundImage = null;
            this.cBoxRemind13.Font = null;
            this.cBoxRemind13.Name = "cBoxRemind13";
            this.toolTipBtns.SetToolTip(this.cBoxRemind13, resources.GetString("cBoxRemind13.ToolTip"));
            this.cBoxRemind13.CheckedChanged += new System.EventHandler(this.cBoxRemind13_CheckedChanged);
            // 
            // lblMusic30
            // 
            this.lblMusic30.AccessibleDescription = null;
            this.lblMusic30.AccessibleName = null;
            resources.ApplyResources(this.lblMusic30, "lblMusic30");
            this.lblMusic30.Font = null;
            this.lblMusic30.Name = "lblMusic30";
            this.toolTipBtns.SetToolTip(this.lblMusic30, resources.GetString("lblMusic30.ToolTip"));
            // 
            // btnMusicRemind11
            // 
            this.btnMusicRemind11.AccessibleDescription = null;
            this.btnMusicRemind11.AccessibleName = null;
            resources.ApplyResources(this.btnMusicRemind11, "btnMusicRemind11");
            this.btnMusicRemind11.BackgroundImage = null;
            this.btnMusicRemind11.Font = null;
            this.btnMusicRemind11.Name = "btnMusicRemind11";
            this.toolTipBtns.SetToolTip(this.btnMusicRemind11, resources.GetString("btnMusicRemind11.ToolTip"));
            this.btnMusicRemind11.Click += new System.EventHandler(this.btnMusicRemind11_Click);
            // 
            // gbxConfigKeys
            // 
            this.gbxConfigKeys.AccessibleDescription = null;
            this.gbxConfigKeys.AccessibleName = null;
            resources.ApplyResources(this.gbxConfigKeys, "gbxConfigKeys");
            this.gbxConfigKeys.BackColor = System.Drawing.Color.Transparent;
            this.gbxConfigKeys.BackgroundImage = null;
            this.gbxConfigKeys.Controls.Add(this.txtKeyLoad);
            this.gbxConfigKeys.Controls.Add(this.txtKeyPause);
            this.gbxConfigKeys.Controls.Add(this.txtKeyDesc);
            this.gbxConfigKeys.Controls.Add(this.txtKeyInc);
            this.gbxConfigKeys.Controls.Add(this.txtKeyStop);
            this.gbxConfigKeys.Controls.Add(this.txtKeyTiming);
            this.gbxConfigKeys.Controls.Add(this.lblControlDesc);
            this.gbxConfigKeys.Controls.Add(this.lblControlInc);
            this.gbxConfigKeys.Controls.Add(this.lblControlStop);
            this.gbxConfigKeys.Controls.Add(this.lblControlPause);
            this.gbxConfigKeys.Controls.Add(this.lblControlLoad);
            this.gbxConfigKeys.Controls.Add(this.lblControlTiming);
            this.gbxConfigKeys.Font = null;
            this.gbxConfigKeys.Name = "gbxConfigKeys";
            this.gbxConfigKeys.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxConfigKeys, resources.GetString("gbxConfigKeys.ToolTip"));
            // 
            // txtKeyLoad
            // 
            this.txtKeyLoad.AccessibleDescription = null;
            this.txtKeyLoad.AccessibleName = null;
            resources.ApplyResources(this.txtKeyLoad, "txtKeyLoad");
            this.txtKeyLoad.BackgroundImage = null;
            this.txtKeyLoad.Font = null;
            this.txtKeyLoad.Name = "txtKeyLoad";
            this.toolTipBtns.SetToolTip(this.txtKeyLoad, resources.GetString("txtKeyLoad.ToolTip"));
            this.txtKeyLoad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // txtKeyPause
            // 
            this.txtKeyPause.AccessibleDescription = null;
            this.txtKeyPause.AccessibleName = null;
            resources.ApplyResources(this.txtKeyPause, "txtKeyPause");
            this.txtKeyPause.BackgroundImage = null;
            this.txtKeyPause.Font = null;
            this.txtKeyPause.Name = "txtKeyPause";
            this.toolTipBtns.SetToolTip(this.txtKeyPause, resources.GetString("txtKeyPause.ToolTip"));
            this.txtKeyPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // txtKeyDesc
            // 
            this.txtKeyDesc.AccessibleDescription = null;
            this.txtKeyDesc.AccessibleName = null;
            resources.ApplyResources(this.txtKeyDesc, "txtKeyDesc");
            this.txtKeyDesc.BackgroundImage = null;
            this.txtKeyDesc.Font = null;
            this.txtKeyDesc.Name = "txtKeyDesc";
            this.toolTipBtns.SetToolTip(this.txtKeyDesc, resources.GetString("txtKeyDesc.ToolTip"));
            this.txtKeyDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // txtKeyInc
            // 
            this.txtKeyInc.AccessibleDescription = null;
            this.txtKeyInc.AccessibleName = null;
            resources.ApplyResources(this.txtKeyInc, "txtKeyInc");
            this.txtKeyInc.BackgroundImage = null;
            this.txtKeyInc.Font = null;
            this.txtKeyInc.Name = "txtKeyInc";
            this.toolTipBtns.SetToolTip(this.txtKeyInc, resources.GetString("txtKeyInc.ToolTip"));
            this.txtKeyInc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // txtKeyStop
            // 
            this.txtKeyStop.AccessibleDescription = null;
            this.txtKeyStop.AccessibleName = null;
            resources.ApplyResources(this.txtKeyStop, "txtKeyStop");
            this.txtKeyStop.BackgroundImage = null;
            this.txtKeyStop.Font = null;
            this.txtKeyStop.Name = "txtKeyStop";
            this.toolTipBtns.SetToolTip(this.txtKeyStop, resources.GetString("txtKeyStop.ToolTip"));
            this.txtKeyStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // txtKeyTiming
            // 
            this.txtKeyTiming.AccessibleDescription = null;
            this.txtKeyTiming.AccessibleName = null;
            resources.ApplyResources(this.txtKeyTiming, "txtKeyTiming");
            this.txtKeyTiming.BackgroundImage = null;
            this.txtKeyTiming.Font = null;
            this.txtKeyTiming.Name = "txtKeyTiming";
            this.toolTipBtns.SetToolTip(this.txtKeyTiming, resources.GetString("txtKeyTiming.ToolTip"));
            this.txtKeyTiming.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtKeys_MouseDown);
            // 
            // lblControlDesc
            // 
            this.lblControlDesc.AccessibleDescription = null;
            this.lblControlDesc.AccessibleName = null;
            resources.ApplyResources(this.lblControlDesc, "lblControlDesc");
            this.lblControlDesc.Font = null;
            this.lblControlDesc.Name = "lblControlDesc";
            this.toolTipBtns.SetToolTip(this.lblControlDesc, resources.GetString("lblControlDesc.ToolTip"));
            // 
            // lblControlInc
            // 
            this.lblControlInc.AccessibleDescription = null;
            this.lblControlInc.AccessibleName = null;
            resources.ApplyResources(this.lblControlInc, "lblControlInc");
            this.lblControlInc.Font = null;
            this.lblControlInc.Name = "lblControlInc";
            this.toolTipBtns.SetToolTip(this.lblControlInc, resources.GetString("lblControlInc.ToolTip"));
            // 
            // lblControlStop
            // 
            this.lblControlStop.AccessibleDescription = null;
            this.lblControlStop.AccessibleName = null;
            resources.ApplyResources(this.lblControlStop, "lblControlStop");
            this.lblControlStop.Font = null;
            this.lblControlStop.Name = "lblControlStop";
            this.toolTipBtns.SetToolTip(this.lblControlStop, resources.GetString("lblControlStop.ToolTip"));
            // 
            // lblControlPause
            // 
            this.lblControlPause.AccessibleDescription = null;
            this.lblControlPause.AccessibleName = null;
            resources.ApplyResources(this.lblControlPause, "lblControlPause");
            this.lblControlPause.Font = null;
            this.lblControlPause.Name = "lblControlPause";
            this.toolTipBtns.SetToolTip(this.lblControlPause, resources.GetString("lblControlPause.ToolTip"));
            // 
            // lblControlLoad
            // 
            this.lblControlLoad.AccessibleDescription = null;
            this.lblControlLoad.AccessibleName = null;
            resources.ApplyResources(this.lblControlLoad, "lblControlLoad");
            this.lblControlLoad.Font = null;
            this.lblControlLoad.Name = "lblControlLoad";
            this.toolTipBtns.SetToolTip(this.lblControlLoad, resources.GetString("lblControlLoad.ToolTip"));
            // 
            // lblControlTiming
            // 
            this.lblControlTiming.AccessibleDescription = null;
            this.lblControlTiming.AccessibleName = null;
            resources.ApplyResources(this.lblControlTiming, "lblControlTiming");
            this.lblControlTiming.Font = null;
            this.lblControlTiming.Name = "lblControlTiming";
            this.toolTipBtns.SetToolTip(this.lblControlTiming, resources.GetString("lblControlTiming.ToolTip"));
            // 
            // gBoxConfig
            // 
            this.gBoxConfig.AccessibleDescription = null;
            this.gBoxConfig.AccessibleName = null;
            resources.ApplyResources(this.gBoxConfig, "gBoxConfig");
            this.gBoxConfig.BackgroundImage = null;
            this.gBoxConfig.Controls.Add(this.gbxConfigOutlook);
            this.gBoxConfig.Controls.Add(this.gbxConfigReadSec);
            this.gBoxConfig.Controls.Add(this.gbxConfigPos);
            this.gBoxConfig.Controls.Add(this.gbxConfigKeys);
            this.gBoxConfig.Controls.Add(this.btnSetCancel);
            this.gBoxConfig.Controls.Add(this.btnSetOk);
            this.gBoxConfig.Controls.Add(this.gbxConfigPreview);
            this.gBoxConfig.Controls.Add(this.gBoxConfigTimePoint);
            this.gBoxConfig.Font = null;
            this.gBoxConfig.Name = "gBoxConfig";
            this.gBoxConfig.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gBoxConfig, resources.GetString("gBoxConfig.ToolTip"));
            // 
            // gbxConfigOutlook
            // 
            this.gbxConfigOutlook.AccessibleDescription = null;
            this.gbxConfigOutlook.AccessibleName = null;
            resources.ApplyResources(this.gbxConfigOutlook, "gbxConfigOutlook");
            this.gbxConfigOutlook.BackColor = System.Drawing.Color.Transparent;
            this.gbxConfigOutlook.BackgroundImage = null;
            this.gbxConfigOutlook.Controls.Add(this.trackBarTransparent);
            this.gbxConfigOutlook.Controls.Add(this.lblConfigTransparency);
            this.gbxConfigOutlook.Controls.Add(this.txtTimeOutLockSec);
            this.gbxConfigOutlook.Controls.Add(this.cbxTimeOutLockScreen);
            this.gbxConfigOutlook.Controls.Add(this.label2);
            this.gbxConfigOutlook.Controls.Add(this.lblTransparent);
            this.gbxConfigOutlook.Controls.Add(this.btnConfigBackColor);
            this.gbxConfigOutlook.Controls.Add(this.lblControlPanBack);
            this.gbxConfigOutlook.Controls.Add(this.lblBtnStyle);
            this.gbxConfigOutlook.Controls.Add(this.txtBack);
            this.gbxConfigOutlook.Font = null;
            this.gbxConfigOutlook.Name = "gbxConfigOutlook";
            this.gbxConfigOutlook.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxConfigOutlook, resources.GetString("gbxConfigOutlook.ToolTip"));
            // 
            // txtTimeOutLockSec
            // 
            this.txtTimeOutLockSec.AccessibleDescription = null;
            this.txtTimeOutLockSec.AccessibleName = null;
            resources.ApplyResources(this.txtTimeOutLockSec, "txtTimeOutLockSec");
            this.txtTimeOutLockSec.BackgroundImage = null;
            this.txtTimeOutLockSec.Font = null;
            this.txtTimeOutLockSec.Name = "txtTimeOutLockSec";
            this.toolTipBtns.SetToolTip(this.txtTimeOutLockSec, resources.GetString("txtTimeOutLockSec.ToolTip"));
            // 
            // cbxTimeOutLockScreen
            // 
            this.cbxTimeOutLockScreen.AccessibleDescription = null;
            this.cbxTimeOutLockScreen.AccessibleName = null;
            resources.ApplyResources(this.cbxTimeOutLockScreen, "cbxTimeOutLockScreen");
            this.cbxTimeOutLockScreen.BackgroundImage = null;
            this.cbxTimeOutLockScreen.Font = null;
            this.cbxTimeOutLockScreen.Name = "cbxTimeOutLockScreen";
            this.toolTipBtns.SetToolTip(this.cbxTimeOutLockScreen, resources.GetString("cbxTimeOutLockScreen.ToolTip"));
            this.cbxTimeOutLockScreen.CheckedChanged += new System.EventHandler(this.cbxTimeOutLockScreen_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.toolTipBtns.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // btnConfigBackColor
            // 
            this.btnConfigBackColor.AccessibleDescription = null;
            this.btnConfigBackColor.AccessibleName = null;
            resources.ApplyResources(this.btnConfigBackColor, "btnConfigBackColor");
            this.btnConfigBackColor.BackColor = System.Drawing.Color.LightGray;
            this.btnConfigBackColor.BackgroundImage = null;
            this.btnConfigBackColor.Font = null;
            this.btnConfigBackColor.Name = "btnConfigBackColor";
            this.toolTipBtns.SetToolTip(this.btnConfigBackColor, resources.GetString("btnConfigBackColor.ToolTip"));
            this.btnConfigBackColor.UseVisualStyleBackColor = false;
            this.btnConfigBackColor.Click += new System.EventHandler(this.btnConfigBackColor_Click);
            // 
            // lblControlPanBack
            // 
            this.lblControlPanBack.AccessibleDescription = null;
            this.lblControlPanBack.AccessibleName = null;
            resources.ApplyResources(this.lblControlPanBack, "lblControlPanBack");
            this.lblControlPanBack.Font = null;
            this.lblControlPanBack.Name = "lblControlPanBack";
            this.toolTipBtns.SetToolTip(this.lblControlPanBack, resources.GetString("lblControlPanBack.ToolTip"));
            // 
            // lblBtnStyle
            // 
            this.lblBtnStyle.AccessibleDescription = null;
            this.lblBtnStyle.AccessibleName = null;
            resources.ApplyResources(this.lblBtnStyle, "lblBtnStyle");
            this.lblBtnStyle.Font = null;
            this.lblBtnStyle.Name = "lblBtnStyle";
            this.toolTipBtns.SetToolTip(this.lblBtnStyle, resources.GetString("lblBtnStyle.ToolTip"));
            // 
            // txtBack
            // 
            this.txtBack.AccessibleDescription = null;
            this.txtBack.AccessibleName = null;
            resources.ApplyResources(this.txtBack, "txtBack");
            this.txtBack.BackgroundImage = null;
            this.txtBack.Font = null;
            this.txtBack.Name = "txtBack";
            this.toolTipBtns.SetToolTip(this.txtBack, resources.GetString("txtBack.ToolTip"));
            // 
            // gbxConfigReadSec
            // 
            this.gbxConfigReadSec.AccessibleDescription = null;
            this.gbxConfigReadSec.AccessibleName = null;
            resources.ApplyResources(this.gbxConfigReadSec, "gbxConfigReadSec");
            this.gbxConfigReadSec.BackColor = System.Drawing.Color.Transparent;
            this.gbxConfigReadSec.BackgroundImage = null;
            this.gbxConfigReadSec.Controls.Add(this.txtConfigReadSec);
            this.gbxConfigReadSec.Controls.Add(this.cbxSlientReadSec);
            this.gbxConfigReadSec.Controls.Add(this.label1);
            this.gbxConfigReadSec.Controls.Add(this.lblConfigReadSec);
            this.gbxConfigReadSec.Controls.Add(this.cbxConfigReadSec);
            this.gbxConfigReadSec.Font = null;
            this.gbxConfigReadSec.Name = "gbxConfigReadSec";
            this.gbxConfigReadSec.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxConfigReadSec, resources.GetString("gbxConfigReadSec.ToolTip"));
            // 
            // txtConfigReadSec
            // 
            this.txtConfigReadSec.AccessibleDescription = null;
            this.txtConfigReadSec.AccessibleName = null;
            resources.ApplyResources(this.txtConfigReadSec, "txtConfigReadSec");
            this.txtConfigReadSec.BackgroundImage = null;
            this.txtConfigReadSec.Font = null;
            this.txtConfigReadSec.Name = "txtConfigReadSec";
            this.toolTipBtns.SetToolTip(this.txtConfigReadSec, resources.GetString("txtConfigReadSec.ToolTip"));
            // 
            // cbxSlientReadSec
            // 
            this.cbxSlientReadSec.AccessibleDescription = null;
            this.cbxSlientReadSec.AccessibleName = null;
            resources.ApplyResources(this.cbxSlientReadSec, "cbxSlientReadSec");
            this.cbxSlientReadSec.BackgroundImage = null;
            this.cbxSlientReadSec.Font = null;
            this.cbxSlientReadSec.Name = "cbxSlientReadSec";
            this.toolTipBtns.SetToolTip(this.cbxSlientReadSec, resources.GetString("cbxSlientReadSec.ToolTip"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.toolTipBtns.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // lblConfigReadSec
            // 
            this.lblConfigReadSec.AccessibleDescription = null;
            this.lblConfigReadSec.AccessibleName = null;
            resources.ApplyResources(this.lblConfigReadSec, "lblConfigReadSec");
            this.lblConfigReadSec.Font = null;
            this.lblConfigReadSec.Name = "lblConfigReadSec";
            this.toolTipBtns.SetToolTip(this.lblConfigReadSec, resources.GetString("lblConfigReadSec.ToolTip"));
            // 
            // cbxConfigReadSec
            // 
            this.cbxConfigReadSec.AccessibleDescription = null;
            this.cbxConfigReadSec.AccessibleName = null;
            resources.ApplyResources(this.cbxConfigReadSec, "cbxConfigReadSec");
            this.cbxConfigReadSec.BackgroundImage = null;
            this.cbxConfigReadSec.Font = null;
            this.cbxConfigReadSec.Name = "cbxConfigReadSec";
            this.toolTipBtns.SetToolTip(this.cbxConfigReadSec, resources.GetString("cbxConfigReadSec.ToolTip"));
            this.cbxConfigReadSec.CheckedChanged += new System.EventHandler(this.cbxConfigReadSec_CheckedChanged);
            // 
            // gbxConfigPos
            // 
            this.gbxConfigPos.AccessibleDescription = null;
            this.gbxConfigPos.AccessibleName = null;
            resources.ApplyResources(this.gbxConfigPos, "gbxConfigPos");
            this.gbxConfigPos.BackColor = System.Drawing.Color.Transparent;
            this.gbxConfigPos.BackgroundImage = null;
            this.gbxConfigPos.Controls.Add(this.panPosition);
            this.gbxConfigPos.Controls.Add(this.cbxDragable);
            this.gbxConfigPos.Font = null;
            this.gbxConfigPos.Name = "gbxConfigPos";
            this.gbxConfigPos.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxConfigPos, resources.GetString("gbxConfigPos.ToolTip"));
            // 
            // panPosition
            // 
            this.panPosition.AccessibleDescription = null;
            this.panPosition.AccessibleName = null;
            resources.ApplyResources(this.panPosition, "panPosition");
            this.panPosition.BackgroundImage = null;
            this.panPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPosition.Controls.Add(this.btnMB);
            this.panPosition.Controls.Add(this.btnRB);
            this.panPosition.Controls.Add(this.btnRM);
            this.panPosition.Controls.Add(this.btnRT);
            this.panPosition.Controls.Add(this.btnLB);
            this.panPosition.Controls.Add(this.btnMM);
            this.panPosition.Controls.Add(this.btnLM);
            this.panPosition.Controls.Add(this.btnMT);
            this.panPosition.Controls.Add(this.btnLT);
            this.panPosition.Font = null;
            this.panPosition.Name = "panPosition";
            this.toolTipBtns.SetToolTip(this.panPosition, resources.GetString("panPosition.ToolTip"));
            // 
            // btnMB
            // 
            this.btnMB.AccessibleDescription = null;
            this.btnMB.AccessibleName = null;
            resources.ApplyResources(this.btnMB, "btnMB");
            this.btnMB.BackColor = System.Drawing.Color.LightGray;
            this.btnMB.BackgroundImage = null;
            this.btnMB.Font = null;
            this.btnMB.Name = "btnMB";
            this.toolTipBtns.SetToolTip(this.btnMB, resources.GetString("btnMB.ToolTip"));
            this.btnMB.UseVisualStyleBackColor = false;
            this.btnMB.Click += new System.EventHandler(this.btnMB_Click);
            // 
            // btnRB
            // 
            this.btnRB.AccessibleDescription = null;
            this.btnRB.AccessibleName = null;
            resources.ApplyResources(this.btnRB, "btnRB");
            this.btnRB.BackColor = System.Drawing.Color.LightGray;
            this.btnRB.BackgroundImage = null;
            this.btnRB.Font = null;
            this.btnRB.Name = "btnRB";
            this.toolTipBtns.SetToolTip(this.btnRB, resources.GetString("btnRB.ToolTip"));
            this.btnRB.UseVisualStyleBackColor = false;
            this.btnRB.Click += new System.EventHandler(this.btnRB_Click);
            // 
            // btnRM
            // 
            this.btnRM.AccessibleDescription = null;
            this.btnRM.AccessibleName = null;
            resources.ApplyResources(this.btnRM, "btnRM");
            this.btnRM.BackColor = System.Drawing.Color.LightGray;
            this.btnRM.BackgroundImage = null;
            this.btnRM.Font = null;
            this.btnRM.Name = "btnRM";
            this.toolTipBtns.SetToolTip(this.btnRM, resources.GetString("btnRM.ToolTip"));
            this.btnRM.UseVisualStyleBackColor = false;
            this.btnRM.Click += new System.EventHandler(this.btnRM_Click);
            // 
            // btnRT
            // 
            this.btnRT.AccessibleDescription = null;
            this.btnRT.AccessibleName = null;
            resources.ApplyResources(this.btnRT, "btnRT");
            this.btnRT.BackColor = System.Drawing.Color.LightGray;
            this.btnRT.BackgroundImage = null;
            this.btnRT.Font = null;
            this.btnRT.Name = "btnRT";
            this.toolTipBtns.SetToolTip(this.btnRT, resources.GetString("btnRT.ToolTip"));
            this.btnRT.UseVisualStyleBackColor = false;
            this.btnRT.Click += new System.EventHandler(this.btnRT_Click);
            // 
            // btnLB
            // 
            this.btnLB.AccessibleDescription = null;
            this.btnLB.AccessibleName = null;
            resources.ApplyResources(this.btnLB, "btnLB");
            this.btnLB.BackColor = System.Drawing.Color.LightGray;
            this.btnLB.BackgroundImage = null;
            this.btnLB.Font = null;
            this.btnLB.Name = "btnLB";
            this.toolTipBtns.SetToolTip(this.btnLB, resources.GetString("btnLB.ToolTip"));
            this.btnLB.UseVisualStyleBackColor = false;
            this.btnLB.Click += new System.EventHandler(this.btnLB_Click);
            // 
            // btnMM
            // 
            this.btnMM.AccessibleDescription = null;
            this.btnMM.AccessibleName = null;
            resources.ApplyResources(this.btnMM, "btnMM");
            this.btnMM.BackColor = System.Drawing.Color.LightGray;
            this.btnMM.BackgroundImage = null;
            this.btnMM.Font = null;
            this.btnMM.Name = "btnMM";
            this.toolTipBtns.SetToolTip(this.btnMM, resources.GetString("btnMM.ToolTip"));
            this.btnMM.UseVisualStyleBackColor = false;
            this.btnMM.Click += new System.EventHandler(this.btnMM_Click);
            // 
            // btnLM
            // 
            this.btnLM.AccessibleDescription = null;
            this.btnLM.AccessibleName = null;
            resources.ApplyResources(this.btnLM, "btnLM");
            this.btnLM.BackColor = System.Drawing.Color.LightGray;
            this.btnLM.BackgroundImage = null;
            this.btnLM.Font = null;
            this.btnLM.Name = "btnLM";
            this.toolTipBtns.SetToolTip(this.btnLM, resources.GetString("btnLM.ToolTip"));
            this.btnLM.UseVisualStyleBackColor = false;
            this.btnLM.Click += new System.EventHandler(this.btnLM_Click);
            // 
            // btnMT
            // 
            this.btnMT.AccessibleDescription = null;
            this.btnMT.AccessibleName = null;
            resources.ApplyResources(this.btnMT, "btnMT");
            this.btnMT.BackColor = System.Drawing.Color.LightGray;
            this.btnMT.BackgroundImage = null;
            this.btnMT.Font = null;
            this.btnMT.Name = "btnMT";
            this.toolTipBtns.SetToolTip(this.btnMT, resources.GetString("btnMT.ToolTip"));
            this.btnMT.UseVisualStyleBackColor = false;
            this.btnMT.Click += new System.EventHandler(this.btnMT_Click);
            // 
            // btnLT
            // 
            this.btnLT.AccessibleDescription = null;
            this.btnLT.AccessibleName = null;
            resources.ApplyResources(this.btnLT, "btnLT");
            this.btnLT.BackColor = System.Drawing.Color.LightGray;
            this.btnLT.BackgroundImage = null;
            this.btnLT.Font = null;
            this.btnLT.Name = "btnLT";
            this.toolTipBtns.SetToolTip(this.btnLT, resources.GetString("btnLT.ToolTip"));
            this.btnLT.UseVisualStyleBackColor = false;
            this.btnLT.Click += new System.EventHandler(this.btnLT_Click);
            // 
            // cbxDragable
            // 
            this.cbxDragable.AccessibleDescription = null;
            this.cbxDragable.AccessibleName = null;
            resources.ApplyResources(this.cbxDragable, "cbxDragable");
            this.cbxDragable.BackgroundImage = null;
            this.cbxDragable.Font = null;
            this.cbxDragable.Name = "cbxDragable";
            this.toolTipBtns.SetToolTip(this.cbxDragable, resources.GetString("cbxDragable.ToolTip"));
            // 
            // gbxConfigPreview
            // 
            this.gbxConfigPreview.AccessibleDescription = null;
            this.gbxConfigPreview.AccessibleName = null;
            resources.ApplyResources(this.gbxConfigPreview, "gbxConfigPreview");
            this.gbxConfigPreview.BackColor = System.Drawing.Color.Transparent;
            this.gbxConfigPreview.BackgroundImage = null;
            this.gbxConfigPreview.Controls.Add(this.panPreviewControl);
            this.gbxConfigPreview.Controls.Add(this.lblPreviewTimer);
            this.gbxConfigPreview.Controls.Add(this.btnBackBrowse);
            this.gbxConfigPreview.Controls.Add(this.btnSelectSkins);
            this.gbxConfigPreview.Controls.Add(this.btnFont);
            this.gbxConfigPreview.Font = null;
            this.gbxConfigPreview.Name = "gbxConfigPreview";
            this.gbxConfigPreview.TabStop = false;
            this.toolTipBtns.SetToolTip(this.gbxConfigPreview, resources.GetString("gbxConfigPreview.ToolTip"));
            // 
            // panPreviewControl
            // 
            this.panPreviewControl.AccessibleDescription = null;
            this.panPreviewControl.AccessibleName = null;
            resources.ApplyResources(this.panPreviewControl, "panPreviewControl");
            this.panPreviewControl.BackColor = System.Drawing.Color.LightGray;
            this.panPreviewControl.BackgroundImage = null;
            this.panPreviewControl.Controls.Add(this.btnPreviewHide);
            this.panPreviewControl.Controls.Add(this.btnPreviewLoad);
            this.panPreviewControl.Controls.Add(this.btnPreviewInc);
            this.panPreviewControl.Controls.Add(this.btnPreviewDesc);
            this.panPreviewControl.Controls.Add(this.btnPreviewStop);
            this.panPreviewControl.Controls.Add(this.btnPreviewPause);
            this.panPreviewControl.Controls.Add(this.btnPreviewPlay);
            this.panPreviewControl.Font = null;
            this.panPreviewControl.Name = "panPreviewControl";
            this.toolTipBtns.SetToolTip(this.panPreviewControl, resources.GetString("panPreviewControl.ToolTip"));
            // 
            // btnPreviewHide
            // 
            this.btnPreviewHide.AccessibleDescription = null;
            this.btnPreviewHide.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewHide, "btnPreviewHide");
            this.btnPreviewHide.Font = null;
            this.btnPreviewHide.Name = "btnPreviewHide";
            this.toolTipBtns.SetToolTip(this.btnPreviewHide, resources.GetString("btnPreviewHide.ToolTip"));
            // 
            // btnPreviewLoad
            // 
            this.btnPreviewLoad.AccessibleDescription = null;
            this.btnPreviewLoad.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewLoad, "btnPreviewLoad");
            this.btnPreviewLoad.Font = null;
            this.btnPreviewLoad.Name = "btnPreviewLoad";
            this.toolTipBtns.SetToolTip(this.btnPreviewLoad, resources.GetString("btnPreviewLoad.ToolTip"));
            // 
            // btnPreviewInc
            // 
            this.btnPreviewInc.AccessibleDescription = null;
            this.btnPreviewInc.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewInc, "btnPreviewInc");
            this.btnPreviewInc.Font = null;
            this.btnPreviewInc.Name = "btnPreviewInc";
            this.toolTipBtns.SetToolTip(this.btnPreviewInc, resources.GetString("btnPreviewInc.ToolTip"));
            // 
            // btnPreviewDesc
            // 
            this.btnPreviewDesc.AccessibleDescription = null;
            this.btnPreviewDesc.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewDesc, "btnPreviewDesc");
            this.btnPreviewDesc.Font = null;
            this.btnPreviewDesc.Name = "btnPreviewDesc";
            this.toolTipBtns.SetToolTip(this.btnPreviewDesc, resources.GetString("btnPreviewDesc.ToolTip"));
            // 
            // btnPreviewStop
            // 
            this.btnPreviewStop.AccessibleDescription = null;
            this.btnPreviewStop.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewStop, "btnPreviewStop");
            this.btnPreviewStop.Font = null;
            this.btnPreviewStop.Name = "btnPreviewStop";
            this.toolTipBtns.SetToolTip(this.btnPreviewStop, resources.GetString("btnPreviewStop.ToolTip"));
            // 
            // btnPreviewPause
            // 
            this.btnPreviewPause.AccessibleDescription = null;
            this.btnPreviewPause.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewPause, "btnPreviewPause");
            this.btnPreviewPause.Font = null;
            this.btnPreviewPause.Name = "btnPreviewPause";
            this.toolTipBtns.SetToolTip(this.btnPreviewPause, resources.GetString("btnPreviewPause.ToolTip"));
            // 
            // btnPreviewPlay
            // 
            this.btnPreviewPlay.AccessibleDescription = null;
            this.btnPreviewPlay.AccessibleName = null;
            resources.ApplyResources(this.btnPreviewPlay, "btnPreviewPlay");
            this.btnPreviewPlay.Font = null;
            this.btnPreviewPlay.Name = "btnPreviewPlay";
            this.toolTipBtns.SetToolTip(this.btnPreviewPlay, resources.GetString("btnPreviewPlay.ToolTip"));
            // 
            // lblPreviewTimer
            // 
            this.lblPreviewTimer.AccessibleDescription = null;
            this.lblPreviewTimer.AccessibleName = null;
            resources.ApplyResources(this.lblPreviewTimer, "lblPreviewTimer");
            this.lblPreviewTimer.BackColor = System.Drawing.Color.Black;
            this.lblPreviewTimer.ForeColor = System.Drawing.Color.Red;
            this.lblPreviewTimer.Name = "lblPreviewTimer";
            this.toolTipBtns.SetToolTip(this.lblPreviewTimer, resources.GetString("lblPreviewTimer.ToolTip"));
            // 
            // btnBackBrowse
            // 
            this.btnBackBrowse.AccessibleDescription = null;
            this.btnBackBrowse.AccessibleName = null;
            resources.ApplyResources(this.btnBackBrowse, "btnBackBrowse");
            this.btnBackBrowse.BackgroundImage = null;
            this.btnBackBrowse.Font = null;
            this.btnBackBrowse.Name = "btnBackBrowse";
            this.toolTipBtns.SetToolTip(this.btnBackBrowse, resources.GetString("btnBackBrowse.ToolTip"));
            this.btnBackBrowse.Click += new System.EventHandler(this.btnBackBrowse_Click);
            // 
            // btnSelectSkins
            // 
            this.btnSelectSkins.AccessibleDescription = null;
            this.btnSelectSkins.AccessibleName = null;
            resources.ApplyResources(this.btnSelectSkins, "btnSelectSkins");
            this.btnSelectSkins.BackgroundImage = null;
            this.btnSelectSkins.ContextMenuStrip = this.contextMenu2;
            this.btnSelectSkins.Font = null;
            this.btnSelectSkins.Name = "btnSelectSkins";
            this.toolTipBtns.SetToolTip(this.btnSelectSkins, resources.GetString("btnSelectSkins.ToolTip"));
            this.btnSelectSkins.Click += new System.EventHandler(this.btnSelectSkins_Click);
            // 
            // btnFont
            // 
            this.btnFont.AccessibleDescription = null;
            this.btnFont.AccessibleName = null;
            resources.ApplyResources(this.btnFont, "btnFont");
            this.btnFont.BackgroundImage = null;
            this.btnFont.Font = null;
            this.btnFont.Name = "btnFont";
            this.toolTipBtns.SetToolTip(this.btnFont, resources.GetString("btnFont.ToolTip"));
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // panAds
            // 
            this.panAds.AccessibleDescription = null;
            this.panAds.AccessibleName = null;
            resources.ApplyResources(this.panAds, "panAds");
            this.panAds.BackgroundImage = null;
            this.panAds.Controls.Add(this.axWebBrowser);
            this.panAds.Font = null;
            this.panAds.Name = "panAds";
            this.toolTipBtns.SetToolTip(this.panAds, resources.GetString("panAds.ToolTip"));
            // 
            // axWebBrowser
            // 
            this.axWebBrowser.AccessibleDescription = null;
            this.axWebBrowser.AccessibleName = null;
            resources.ApplyResources(this.axWebBrowser, "axWebBrowser");
            this.axWebBrowser.CausesValidation = false;
            this.axWebBrowser.Font = null;
            this.axWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser.OcxState")));
            this.toolTipBtns.SetToolTip(this.axWebBrowser, resources.GetString("axWebBrowser.ToolTip"));
            this.axWebBrowser.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser_BeforeNavigate2);
            this.axWebBrowser.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser_NavigateComplete2);
            this.axWebBrowser.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWebBrowser_DocumentComplete);
            // 
            // lblTimer
            // 
            this.lblTimer.AccessibleDescription = null;
            this.lblTimer.AccessibleName = null;
            resources.ApplyResources(this.lblTimer, "lblTimer");
            this.lblTimer.BackColor = System.Drawing.Color.Black;
            this.lblTimer.ForeColor = System.Drawing.Color.Red;
            this.lblTimer.Name = "lblTimer";
            this.toolTipBtns.SetToolTip(this.lblTimer, resources.GetString("lblTimer.ToolTip"));
            // 
            // Form1
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = null;
            this.ContextMenuStrip = this.contextMenu1;
            this.ControlBox = false;
            this.Controls.Add(this.gBoxConfig);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.panControls);
            this.Controls.Add(this.gbxSet);
            this.Controls.Add(this.panAds);
            this.Controls.Add(this.lblTimer);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.toolTipBtns.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.mainMenu1.ResumeLayout(false);
            this.mainMenu1.PerformLayout();
            this.gbxSet.ResumeLayout(false);
            this.gbxSet.PerformLayout();
            this.contextMenu2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTransparent)).EndInit();
            this.panControls.ResumeLayout(false);
            this.contextMenu1.ResumeLayout(false);
            this.gBoxConfigTimePoint.ResumeLayout(false);
            this.gBoxConfigTimePoint.PerformLayout();
            this.gbxConfigKeys.ResumeLayout(false);
            this.gbxConfigKeys.PerformLayout();
            this.gBoxConfig.ResumeLayout(false);
            this.gbxConfigOutlook.ResumeLayout(false);
            this.gbxConfigOutlook.PerformLayout();
            this.gbxConfigReadSec.ResumeLayout(false);
            this.gbxConfigReadSec.PerformLayout();
            this.gbxConfigPos.ResumeLayout(false);
            this.panPosition.ResumeLayout(false);
            this.gbxConfigPreview.ResumeLayout(false);
            this.panPreviewControl.ResumeLayout(false);
            this.panAds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
