using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenveTia;

using IMUTermResources;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace ZenveTia
{
    public partial class DigitalOsilloForm : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalOsilloForm));
            this.MainToolStripWaveMonitor = new System.Windows.Forms.ToolStrip();
            this.tbtnTrigger = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnHold = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnSplitLogSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnImageSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnTimingTimer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.pnlWave = new System.Windows.Forms.Panel();
            this.pnlTimingTimer = new ZenveTia.DoubleBufferPanel();
            this.lblTimingMsg = new System.Windows.Forms.Label();
            this.txtTimeDownS = new System.Windows.Forms.TextBox();
            this.lblTimeDel2 = new System.Windows.Forms.Label();
            this.txtTimeDownM = new System.Windows.Forms.TextBox();
            this.lblTimeDel1 = new System.Windows.Forms.Label();
            this.txtTimeDownH = new System.Windows.Forms.TextBox();
            this.lblCurMonitorView = new System.Windows.Forms.Label();
            this.lblTimeMeas2 = new System.Windows.Forms.Label();
            this.lblQuickView = new System.Windows.Forms.Label();
            this.lblPositionTime = new System.Windows.Forms.Label();
            this.picWave = new System.Windows.Forms.PictureBox();
            this.pnlTimeMeas1 = new System.Windows.Forms.Panel();
            this.trackTimeMeas1 = new System.Windows.Forms.TrackBar();
            this.btnGoFast1 = new System.Windows.Forms.Button();
            this.btnGoMeas1 = new System.Windows.Forms.Button();
            this.lblT1 = new System.Windows.Forms.Label();
            this.btnBackMeas1 = new System.Windows.Forms.Button();
            this.btnBackFast1 = new System.Windows.Forms.Button();
            this.pnlTrackLeft1 = new System.Windows.Forms.Panel();
            this.pnlTimeMeas2 = new System.Windows.Forms.Panel();
            this.trackTimeMeas2 = new System.Windows.Forms.TrackBar();
            this.btnGoFast2 = new System.Windows.Forms.Button();
            this.btnGoMeas2 = new System.Windows.Forms.Button();
            this.lblT2 = new System.Windows.Forms.Label();
            this.btnBackMeas2 = new System.Windows.Forms.Button();
            this.btnBackFast2 = new System.Windows.Forms.Button();
            this.pnlTrackLeft2 = new System.Windows.Forms.Panel();
            this.pnlColorSettingBase = new System.Windows.Forms.Panel();
            this.fplViewSetting = new System.Windows.Forms.FlowLayoutPanel();
            this.grpAngVelX = new System.Windows.Forms.GroupBox();
            this.fpnlPerr = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAngVelXBack = new System.Windows.Forms.Button();
            this.cmbAngVelX = new System.Windows.Forms.ComboBox();
            this.btnAngVelXNext = new System.Windows.Forms.Button();
            this.btnAngVelXColor = new System.Windows.Forms.Button();
            this.btnAngVelXLine = new System.Windows.Forms.Button();
            this.chkAngVelX = new System.Windows.Forms.CheckBox();
            this.grpAngVelY = new System.Windows.Forms.GroupBox();
            this.fpnlVel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAngVelYBack = new System.Windows.Forms.Button();
            this.cmbAngVelY = new System.Windows.Forms.ComboBox();
            this.btnAngVelYNext = new System.Windows.Forms.Button();
            this.btnAngVelYColor = new System.Windows.Forms.Button();
            this.btnAngVelYLine = new System.Windows.Forms.Button();
            this.chkAngVelY = new System.Windows.Forms.CheckBox();
            this.grpAngVelZ = new System.Windows.Forms.GroupBox();
            this.fpnlCur = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAngVelZBack = new System.Windows.Forms.Button();
            this.cmbAngVelZ = new System.Windows.Forms.ComboBox();
            this.btnAngVelZNext = new System.Windows.Forms.Button();
            this.btnAngVelZColor = new System.Windows.Forms.Button();
            this.btnAngVelZLine = new System.Windows.Forms.Button();
            this.chkAngVelZ = new System.Windows.Forms.CheckBox();
            this.grpAcceleX = new System.Windows.Forms.GroupBox();
            this.fpnlPrm1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAcceleXBack = new System.Windows.Forms.Button();
            this.cmbAcceleX = new System.Windows.Forms.ComboBox();
            this.btnAcceleXNext = new System.Windows.Forms.Button();
            this.btnAcceleXColor = new System.Windows.Forms.Button();
            this.btnAcceleXLine = new System.Windows.Forms.Button();
            this.chkAcceleX = new System.Windows.Forms.CheckBox();
            this.grpAcceleY = new System.Windows.Forms.GroupBox();
            this.fpnlPrm2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAcceleYBack = new System.Windows.Forms.Button();
            this.cmbAcceleY = new System.Windows.Forms.ComboBox();
            this.btnAcceleYNext = new System.Windows.Forms.Button();
            this.btnAcceleYColor = new System.Windows.Forms.Button();
            this.btnAcceleYLine = new System.Windows.Forms.Button();
            this.chkAcceleY = new System.Windows.Forms.CheckBox();
            this.grpAcceleZ = new System.Windows.Forms.GroupBox();
            this.fpnlPrm3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAcceleZBack = new System.Windows.Forms.Button();
            this.cmbAcceleZ = new System.Windows.Forms.ComboBox();
            this.btnAcceleZNext = new System.Windows.Forms.Button();
            this.btnAcceleZColor = new System.Windows.Forms.Button();
            this.btnAcceleZLine = new System.Windows.Forms.Button();
            this.chkAcceleZ = new System.Windows.Forms.CheckBox();
            this.grpRool = new System.Windows.Forms.GroupBox();
            this.fpnlCmdpos = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRoolBack = new System.Windows.Forms.Button();
            this.cmbRool = new System.Windows.Forms.ComboBox();
            this.btnRoolNext = new System.Windows.Forms.Button();
            this.btnRoolColor = new System.Windows.Forms.Button();
            this.btnRoolLine = new System.Windows.Forms.Button();
            this.chkRool = new System.Windows.Forms.CheckBox();
            this.grpPitch = new System.Windows.Forms.GroupBox();
            this.fpnlInpos = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPitchBack = new System.Windows.Forms.Button();
            this.cmbPitch = new System.Windows.Forms.ComboBox();
            this.btnPitchNext = new System.Windows.Forms.Button();
            this.btnPitchColor = new System.Windows.Forms.Button();
            this.btnPitchLine = new System.Windows.Forms.Button();
            this.chkPitch = new System.Windows.Forms.CheckBox();
            this.grpAzimuth = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAzimuthBack = new System.Windows.Forms.Button();
            this.cmbAzimuth = new System.Windows.Forms.ComboBox();
            this.btnAzimuthNext = new System.Windows.Forms.Button();
            this.btnAzimuthColor = new System.Windows.Forms.Button();
            this.btnAzimuthLine = new System.Windows.Forms.Button();
            this.chkAzimuth = new System.Windows.Forms.CheckBox();
            this.grpScale = new System.Windows.Forms.GroupBox();
            this.fpnlScale = new System.Windows.Forms.FlowLayoutPanel();
            this.btnScaleBack = new System.Windows.Forms.Button();
            this.cmbScale = new System.Windows.Forms.ComboBox();
            this.btnScaleNext = new System.Windows.Forms.Button();
            this.btnScaleColor = new System.Windows.Forms.Button();
            this.btnScaleLine = new System.Windows.Forms.Button();
            this.chkScale = new System.Windows.Forms.CheckBox();
            this.grpMeas = new System.Windows.Forms.GroupBox();
            this.btnMeasColor = new System.Windows.Forms.Button();
            this.btnMeasLine = new System.Windows.Forms.Button();
            this.chkMeas = new System.Windows.Forms.CheckBox();
            this.grpLogTime = new System.Windows.Forms.GroupBox();
            this.numLogTime = new System.Windows.Forms.NumericUpDown();
            this.lblLogTime = new System.Windows.Forms.Label();
            this.tabGraphSetting = new System.Windows.Forms.TabControl();
            this.tabPageSetting = new System.Windows.Forms.TabPage();
            this.tabPageTrigger = new System.Windows.Forms.TabPage();
            this.fpnlTrgSetting = new System.Windows.Forms.FlowLayoutPanel();
            this.grpTrg = new System.Windows.Forms.GroupBox();
            this.fpnlTrg = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTrgBack = new System.Windows.Forms.Button();
            this.cmbTrg = new System.Windows.Forms.ComboBox();
            this.btnTrgNext = new System.Windows.Forms.Button();
            this.btnTrgColor = new System.Windows.Forms.Button();
            this.btnTrgLine = new System.Windows.Forms.Button();
            this.chkTrg = new System.Windows.Forms.CheckBox();
            this.grpTrgCond = new System.Windows.Forms.GroupBox();
            this.rdoCondDown = new System.Windows.Forms.RadioButton();
            this.rdoCondUp = new System.Windows.Forms.RadioButton();
            this.numTrgCond = new System.Windows.Forms.NumericUpDown();
            this.fpnlTrgCond = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTrgCondBack = new System.Windows.Forms.Button();
            this.cmbTrgCond = new System.Windows.Forms.ComboBox();
            this.btnTrgCondNext = new System.Windows.Forms.Button();
            this.chkAlarmAutoStop = new System.Windows.Forms.CheckBox();
            this.chkServoOFFStop = new System.Windows.Forms.CheckBox();
            this.tabPageLogKind = new System.Windows.Forms.TabPage();
            this.fplLogSetting = new System.Windows.Forms.FlowLayoutPanel();
            this.grpLogPos = new System.Windows.Forms.GroupBox();
            this.fpnlLogPos = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackLogPos = new System.Windows.Forms.Button();
            this.cmbLogPos = new System.Windows.Forms.ComboBox();
            this.btnNextLogPos = new System.Windows.Forms.Button();
            this.grpLogVel = new System.Windows.Forms.GroupBox();
            this.fpnlLogVel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackLogVel = new System.Windows.Forms.Button();
            this.cmbLogVel = new System.Windows.Forms.ComboBox();
            this.btnNextLogVel = new System.Windows.Forms.Button();
            this.grpLogCur = new System.Windows.Forms.GroupBox();
            this.fpnlLogCur = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackLogCur = new System.Windows.Forms.Button();
            this.cmbLogCur = new System.Windows.Forms.ComboBox();
            this.btnNextLogCur = new System.Windows.Forms.Button();
            this.grpLogPrm1 = new System.Windows.Forms.GroupBox();
            this.lblLogPrm1 = new System.Windows.Forms.Label();
            this.numLogPrm1 = new System.Windows.Forms.NumericUpDown();
            this.grpLogPrm2 = new System.Windows.Forms.GroupBox();
            this.lblLogPrm2 = new System.Windows.Forms.Label();
            this.numLogPrm2 = new System.Windows.Forms.NumericUpDown();
            this.grpLogPrm3 = new System.Windows.Forms.GroupBox();
            this.lblLogPrm3 = new System.Windows.Forms.Label();
            this.numLogPrm3 = new System.Windows.Forms.NumericUpDown();
            this.grpLogKindFFT = new System.Windows.Forms.GroupBox();
            this.fpnlLogKindFFT = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackLogFFT = new System.Windows.Forms.Button();
            this.cmbLogFFT = new System.Windows.Forms.ComboBox();
            this.btnNextLogFFT = new System.Windows.Forms.Button();
            this.grpLogFile = new System.Windows.Forms.GroupBox();
            this.numNumberFiles = new System.Windows.Forms.NumericUpDown();
            this.lblLog = new System.Windows.Forms.Label();
            this.grpTimingTimer = new System.Windows.Forms.GroupBox();
            this.numTimingTimer = new System.Windows.Forms.NumericUpDown();
            this.lblTimingTimer = new System.Windows.Forms.Label();
            this.chkZipFile = new System.Windows.Forms.CheckBox();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.TimerWave = new System.Windows.Forms.Timer(this.components);
            this.hSclWave = new System.Windows.Forms.HScrollBar();
            this.ViewToolStripWaveMonitor = new System.Windows.Forms.ToolStrip();
            this.tbtnItemY_L = new System.Windows.Forms.ToolStripButton();
            this.tlblSep = new System.Windows.Forms.ToolStripLabel();
            this.tbtnItemY_R = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tbtnViewSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ubtnHZoomP = new System.Windows.Forms.ToolStripButton();
            this.ubtnHZoomM = new System.Windows.Forms.ToolStripButton();
            this.ubtnVZoomP = new System.Windows.Forms.ToolStripButton();
            this.ubtnVZoomM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnViewReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnCurMeasurement = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TimerMeas = new System.Windows.Forms.Timer(this.components);
            this.ColorDialogWave = new System.Windows.Forms.ColorDialog();
            this.splColorSetting = new System.Windows.Forms.Splitter();
            this.TimerResize = new System.Windows.Forms.Timer(this.components);
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.TimingTimer = new System.Windows.Forms.Timer(this.components);
            this.MainToolStripWaveMonitor.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.pnlWave.SuspendLayout();
            this.pnlTimingTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).BeginInit();
            this.pnlTimeMeas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeMeas1)).BeginInit();
            this.pnlTimeMeas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeMeas2)).BeginInit();
            this.pnlColorSettingBase.SuspendLayout();
            this.fplViewSetting.SuspendLayout();
            this.grpAngVelX.SuspendLayout();
            this.fpnlPerr.SuspendLayout();
            this.grpAngVelY.SuspendLayout();
            this.fpnlVel.SuspendLayout();
            this.grpAngVelZ.SuspendLayout();
            this.fpnlCur.SuspendLayout();
            this.grpAcceleX.SuspendLayout();
            this.fpnlPrm1.SuspendLayout();
            this.grpAcceleY.SuspendLayout();
            this.fpnlPrm2.SuspendLayout();
            this.grpAcceleZ.SuspendLayout();
            this.fpnlPrm3.SuspendLayout();
            this.grpRool.SuspendLayout();
            this.fpnlCmdpos.SuspendLayout();
            this.grpPitch.SuspendLayout();
            this.fpnlInpos.SuspendLayout();
            this.grpAzimuth.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpScale.SuspendLayout();
            this.fpnlScale.SuspendLayout();
            this.grpMeas.SuspendLayout();
            this.grpLogTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogTime)).BeginInit();
            this.tabGraphSetting.SuspendLayout();
            this.tabPageTrigger.SuspendLayout();
            this.fpnlTrgSetting.SuspendLayout();
            this.grpTrg.SuspendLayout();
            this.fpnlTrg.SuspendLayout();
            this.grpTrgCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTrgCond)).BeginInit();
            this.fpnlTrgCond.SuspendLayout();
            this.tabPageLogKind.SuspendLayout();
            this.fplLogSetting.SuspendLayout();
            this.grpLogPos.SuspendLayout();
            this.fpnlLogPos.SuspendLayout();
            this.grpLogVel.SuspendLayout();
            this.fpnlLogVel.SuspendLayout();
            this.grpLogCur.SuspendLayout();
            this.fpnlLogCur.SuspendLayout();
            this.grpLogPrm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm1)).BeginInit();
            this.grpLogPrm2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm2)).BeginInit();
            this.grpLogPrm3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm3)).BeginInit();
            this.grpLogKindFFT.SuspendLayout();
            this.fpnlLogKindFFT.SuspendLayout();
            this.grpLogFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberFiles)).BeginInit();
            this.grpTimingTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimingTimer)).BeginInit();
            this.ViewToolStripWaveMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainToolStripWaveMonitor
            // 
            resources.ApplyResources(this.MainToolStripWaveMonitor, "MainToolStripWaveMonitor");
            this.MainToolStripWaveMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.MainToolStripWaveMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnTrigger,
            this.toolStripSeparator1,
            this.tbtnHold,
            this.toolStripSeparator2,
            this.tbtnOpen,
            this.tbtnSave,
            this.tbtnSplitLogSave,
            this.tbtnImageSave,
            this.toolStripSeparator4,
            this.tbtnTimingTimer,
            this.toolStripSeparator7});
            this.MainToolStripWaveMonitor.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.MainToolStripWaveMonitor.Name = "MainToolStripWaveMonitor";
            this.MainToolStripWaveMonitor.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbtnTrigger
            // 
            resources.ApplyResources(this.tbtnTrigger, "tbtnTrigger");
            this.tbtnTrigger.BackColor = System.Drawing.SystemColors.Control;
            this.tbtnTrigger.Name = "tbtnTrigger";
            this.tbtnTrigger.Click += new System.EventHandler(this.tbtnTrigger_Click);
            this.tbtnTrigger.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnTrigger.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripSeparator1.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnHold
            // 
            resources.ApplyResources(this.tbtnHold, "tbtnHold");
            this.tbtnHold.BackColor = System.Drawing.SystemColors.Control;
            this.tbtnHold.Name = "tbtnHold";
            this.tbtnHold.Click += new System.EventHandler(this.tbtnHold_Click);
            this.tbtnHold.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnHold.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripSeparator2.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnOpen
            // 
            resources.ApplyResources(this.tbtnOpen, "tbtnOpen");
            this.tbtnOpen.Name = "tbtnOpen";
            this.tbtnOpen.Click += new System.EventHandler(this.tbtnOpen_Click);
            this.tbtnOpen.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnOpen.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnSave
            // 
            resources.ApplyResources(this.tbtnSave, "tbtnSave");
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            this.tbtnSave.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnSave.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnSplitLogSave
            // 
            resources.ApplyResources(this.tbtnSplitLogSave, "tbtnSplitLogSave");
            this.tbtnSplitLogSave.Name = "tbtnSplitLogSave";
            this.tbtnSplitLogSave.Click += new System.EventHandler(this.tbtnSplitLogSave_Click);
            // 
            // tbtnImageSave
            // 
            resources.ApplyResources(this.tbtnImageSave, "tbtnImageSave");
            this.tbtnImageSave.Name = "tbtnImageSave";
            this.tbtnImageSave.Click += new System.EventHandler(this.tbtnImageSave_Click);
            this.tbtnImageSave.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnImageSave.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripSeparator4.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnTimingTimer
            // 
            resources.ApplyResources(this.tbtnTimingTimer, "tbtnTimingTimer");
            this.tbtnTimingTimer.Image = global::ZenveTia.Properties.Resources.Stopwatch;
            this.tbtnTimingTimer.Name = "tbtnTimingTimer";
            this.tbtnTimingTimer.Click += new System.EventHandler(this.tbtnTimingTimer_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.BackColor = System.Drawing.Color.Black;
            this.pnlBase.Controls.Add(this.pnlWave);
            this.pnlBase.Name = "pnlBase";
            // 
            // pnlWave
            // 
            resources.ApplyResources(this.pnlWave, "pnlWave");
            this.pnlWave.BackColor = System.Drawing.Color.Transparent;
            this.pnlWave.Controls.Add(this.pnlTimingTimer);
            this.pnlWave.Controls.Add(this.lblCurMonitorView);
            this.pnlWave.Controls.Add(this.lblTimeMeas2);
            this.pnlWave.Controls.Add(this.lblQuickView);
            this.pnlWave.Controls.Add(this.lblPositionTime);
            this.pnlWave.Controls.Add(this.picWave);
            this.pnlWave.Controls.Add(this.pnlTimeMeas1);
            this.pnlWave.Controls.Add(this.pnlTimeMeas2);
            this.pnlWave.Name = "pnlWave";
            this.pnlWave.Resize += new System.EventHandler(this.pnlWave_Resize);
            // 
            // pnlTimingTimer
            // 
            resources.ApplyResources(this.pnlTimingTimer, "pnlTimingTimer");
            this.pnlTimingTimer.BackColor = System.Drawing.Color.Black;
            this.pnlTimingTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTimingTimer.Controls.Add(this.lblTimingMsg);
            this.pnlTimingTimer.Controls.Add(this.txtTimeDownS);
            this.pnlTimingTimer.Controls.Add(this.lblTimeDel2);
            this.pnlTimingTimer.Controls.Add(this.txtTimeDownM);
            this.pnlTimingTimer.Controls.Add(this.lblTimeDel1);
            this.pnlTimingTimer.Controls.Add(this.txtTimeDownH);
            this.pnlTimingTimer.Name = "pnlTimingTimer";
            // 
            // lblTimingMsg
            // 
            resources.ApplyResources(this.lblTimingMsg, "lblTimingMsg");
            this.lblTimingMsg.ForeColor = System.Drawing.Color.White;
            this.lblTimingMsg.Name = "lblTimingMsg";
            // 
            // txtTimeDownS
            // 
            resources.ApplyResources(this.txtTimeDownS, "txtTimeDownS");
            this.txtTimeDownS.BackColor = System.Drawing.Color.Black;
            this.txtTimeDownS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeDownS.ForeColor = System.Drawing.Color.Lime;
            this.txtTimeDownS.Name = "txtTimeDownS";
            this.txtTimeDownS.ReadOnly = true;
            // 
            // lblTimeDel2
            // 
            resources.ApplyResources(this.lblTimeDel2, "lblTimeDel2");
            this.lblTimeDel2.ForeColor = System.Drawing.Color.Lime;
            this.lblTimeDel2.Name = "lblTimeDel2";
            // 
            // txtTimeDownM
            // 
            resources.ApplyResources(this.txtTimeDownM, "txtTimeDownM");
            this.txtTimeDownM.BackColor = System.Drawing.Color.Black;
            this.txtTimeDownM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeDownM.ForeColor = System.Drawing.Color.Lime;
            this.txtTimeDownM.Name = "txtTimeDownM";
            this.txtTimeDownM.ReadOnly = true;
            // 
            // lblTimeDel1
            // 
            resources.ApplyResources(this.lblTimeDel1, "lblTimeDel1");
            this.lblTimeDel1.ForeColor = System.Drawing.Color.Lime;
            this.lblTimeDel1.Name = "lblTimeDel1";
            // 
            // txtTimeDownH
            // 
            resources.ApplyResources(this.txtTimeDownH, "txtTimeDownH");
            this.txtTimeDownH.BackColor = System.Drawing.Color.Black;
            this.txtTimeDownH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTimeDownH.ForeColor = System.Drawing.Color.Lime;
            this.txtTimeDownH.Name = "txtTimeDownH";
            this.txtTimeDownH.ReadOnly = true;
            // 
            // lblCurMonitorView
            // 
            resources.ApplyResources(this.lblCurMonitorView, "lblCurMonitorView");
            this.lblCurMonitorView.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblCurMonitorView.Name = "lblCurMonitorView";
            // 
            // lblTimeMeas2
            // 
            resources.ApplyResources(this.lblTimeMeas2, "lblTimeMeas2");
            this.lblTimeMeas2.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeMeas2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeMeasColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblTimeMeas2.ForeColor = global::ZenveTia.Properties.Settings.Default.WAVE_TimeMeasColor;
            this.lblTimeMeas2.Name = "lblTimeMeas2";
            // 
            // lblQuickView
            // 
            resources.ApplyResources(this.lblQuickView, "lblQuickView");
            this.lblQuickView.BackColor = System.Drawing.Color.LightYellow;
            this.lblQuickView.Name = "lblQuickView";
            // 
            // lblPositionTime
            // 
            resources.ApplyResources(this.lblPositionTime, "lblPositionTime");
            this.lblPositionTime.BackColor = System.Drawing.Color.LightYellow;
            this.lblPositionTime.Name = "lblPositionTime";
            // 
            // picWave
            // 
            resources.ApplyResources(this.picWave, "picWave");
            this.picWave.BackColor = System.Drawing.Color.Black;
            this.picWave.Name = "picWave";
            this.picWave.TabStop = false;
            this.picWave.Click += new System.EventHandler(this.picWave_Click);
            this.picWave.Paint += new System.Windows.Forms.PaintEventHandler(this.picWave_Paint);
            this.picWave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picWave_MouseDown);
            this.picWave.MouseLeave += new System.EventHandler(this.picWave_MouseLeave);
            this.picWave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picWave_MouseMove);
            this.picWave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picWave_MouseUp);
            this.picWave.Resize += new System.EventHandler(this.picWave_Resize);
            // 
            // pnlTimeMeas1
            // 
            resources.ApplyResources(this.pnlTimeMeas1, "pnlTimeMeas1");
            this.pnlTimeMeas1.BackColor = System.Drawing.Color.Black;
            this.pnlTimeMeas1.Controls.Add(this.trackTimeMeas1);
            this.pnlTimeMeas1.Controls.Add(this.btnGoFast1);
            this.pnlTimeMeas1.Controls.Add(this.btnGoMeas1);
            this.pnlTimeMeas1.Controls.Add(this.lblT1);
            this.pnlTimeMeas1.Controls.Add(this.btnBackMeas1);
            this.pnlTimeMeas1.Controls.Add(this.btnBackFast1);
            this.pnlTimeMeas1.Controls.Add(this.pnlTrackLeft1);
            this.pnlTimeMeas1.Name = "pnlTimeMeas1";
            // 
            // trackTimeMeas1
            // 
            resources.ApplyResources(this.trackTimeMeas1, "trackTimeMeas1");
            this.trackTimeMeas1.BackColor = System.Drawing.Color.Black;
            this.trackTimeMeas1.Maximum = 100;
            this.trackTimeMeas1.Name = "trackTimeMeas1";
            this.trackTimeMeas1.TabStop = false;
            this.trackTimeMeas1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackTimeMeas1.ValueChanged += new System.EventHandler(this.trackTimeMeas1_ValueChanged);
            this.trackTimeMeas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackTimeMeas_MouseDown);
            this.trackTimeMeas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackTimeMeas_MouseUp);
            // 
            // btnGoFast1
            // 
            resources.ApplyResources(this.btnGoFast1, "btnGoFast1");
            this.btnGoFast1.BackColor = System.Drawing.Color.Transparent;
            this.btnGoFast1.FlatAppearance.BorderSize = 0;
            this.btnGoFast1.Name = "btnGoFast1";
            this.btnGoFast1.Tag = "Fast";
            this.btnGoFast1.UseVisualStyleBackColor = false;
            this.btnGoFast1.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnGoFast1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnGoFast1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // btnGoMeas1
            // 
            resources.ApplyResources(this.btnGoMeas1, "btnGoMeas1");
            this.btnGoMeas1.BackColor = System.Drawing.Color.Transparent;
            this.btnGoMeas1.FlatAppearance.BorderSize = 0;
            this.btnGoMeas1.Name = "btnGoMeas1";
            this.btnGoMeas1.Tag = "Meas";
            this.btnGoMeas1.UseVisualStyleBackColor = false;
            this.btnGoMeas1.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnGoMeas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnGoMeas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // lblT1
            // 
            resources.ApplyResources(this.lblT1, "lblT1");
            this.lblT1.BackColor = System.Drawing.Color.Transparent;
            this.lblT1.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeMeasColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblT1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblT1.ForeColor = global::ZenveTia.Properties.Settings.Default.WAVE_TimeMeasColor;
            this.lblT1.Name = "lblT1";
            // 
            // btnBackMeas1
            // 
            resources.ApplyResources(this.btnBackMeas1, "btnBackMeas1");
            this.btnBackMeas1.BackColor = System.Drawing.Color.Transparent;
            this.btnBackMeas1.FlatAppearance.BorderSize = 0;
            this.btnBackMeas1.Name = "btnBackMeas1";
            this.btnBackMeas1.Tag = "Meas";
            this.btnBackMeas1.UseVisualStyleBackColor = false;
            this.btnBackMeas1.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnBackMeas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnBackMeas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // btnBackFast1
            // 
            resources.ApplyResources(this.btnBackFast1, "btnBackFast1");
            this.btnBackFast1.BackColor = System.Drawing.Color.Transparent;
            this.btnBackFast1.FlatAppearance.BorderSize = 0;
            this.btnBackFast1.Name = "btnBackFast1";
            this.btnBackFast1.Tag = "Fast";
            this.btnBackFast1.UseVisualStyleBackColor = false;
            this.btnBackFast1.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnBackFast1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnBackFast1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // pnlTrackLeft1
            // 
            resources.ApplyResources(this.pnlTrackLeft1, "pnlTrackLeft1");
            this.pnlTrackLeft1.BackColor = System.Drawing.Color.Black;
            this.pnlTrackLeft1.Name = "pnlTrackLeft1";
            // 
            // pnlTimeMeas2
            // 
            resources.ApplyResources(this.pnlTimeMeas2, "pnlTimeMeas2");
            this.pnlTimeMeas2.BackColor = System.Drawing.Color.Black;
            this.pnlTimeMeas2.Controls.Add(this.trackTimeMeas2);
            this.pnlTimeMeas2.Controls.Add(this.btnGoFast2);
            this.pnlTimeMeas2.Controls.Add(this.btnGoMeas2);
            this.pnlTimeMeas2.Controls.Add(this.lblT2);
            this.pnlTimeMeas2.Controls.Add(this.btnBackMeas2);
            this.pnlTimeMeas2.Controls.Add(this.btnBackFast2);
            this.pnlTimeMeas2.Controls.Add(this.pnlTrackLeft2);
            this.pnlTimeMeas2.Name = "pnlTimeMeas2";
            // 
            // trackTimeMeas2
            // 
            resources.ApplyResources(this.trackTimeMeas2, "trackTimeMeas2");
            this.trackTimeMeas2.BackColor = System.Drawing.Color.Black;
            this.trackTimeMeas2.Maximum = 100;
            this.trackTimeMeas2.Name = "trackTimeMeas2";
            this.trackTimeMeas2.TabStop = false;
            this.trackTimeMeas2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackTimeMeas2.ValueChanged += new System.EventHandler(this.trackTimeMeas2_ValueChanged);
            this.trackTimeMeas2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackTimeMeas_MouseDown);
            this.trackTimeMeas2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackTimeMeas_MouseUp);
            // 
            // btnGoFast2
            // 
            resources.ApplyResources(this.btnGoFast2, "btnGoFast2");
            this.btnGoFast2.BackColor = System.Drawing.Color.Transparent;
            this.btnGoFast2.FlatAppearance.BorderSize = 0;
            this.btnGoFast2.Name = "btnGoFast2";
            this.btnGoFast2.Tag = "Fast";
            this.btnGoFast2.UseVisualStyleBackColor = false;
            this.btnGoFast2.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnGoFast2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnGoFast2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // btnGoMeas2
            // 
            resources.ApplyResources(this.btnGoMeas2, "btnGoMeas2");
            this.btnGoMeas2.BackColor = System.Drawing.Color.Transparent;
            this.btnGoMeas2.FlatAppearance.BorderSize = 0;
            this.btnGoMeas2.Name = "btnGoMeas2";
            this.btnGoMeas2.Tag = "Meas";
            this.btnGoMeas2.UseVisualStyleBackColor = false;
            this.btnGoMeas2.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnGoMeas2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnGoMeas2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // lblT2
            // 
            resources.ApplyResources(this.lblT2, "lblT2");
            this.lblT2.BackColor = System.Drawing.Color.Transparent;
            this.lblT2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeMeasColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblT2.ForeColor = global::ZenveTia.Properties.Settings.Default.WAVE_TimeMeasColor;
            this.lblT2.Name = "lblT2";
            // 
            // btnBackMeas2
            // 
            resources.ApplyResources(this.btnBackMeas2, "btnBackMeas2");
            this.btnBackMeas2.BackColor = System.Drawing.Color.Transparent;
            this.btnBackMeas2.FlatAppearance.BorderSize = 0;
            this.btnBackMeas2.Name = "btnBackMeas2";
            this.btnBackMeas2.Tag = "Meas";
            this.btnBackMeas2.UseVisualStyleBackColor = false;
            this.btnBackMeas2.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnBackMeas2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnBackMeas2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // btnBackFast2
            // 
            resources.ApplyResources(this.btnBackFast2, "btnBackFast2");
            this.btnBackFast2.BackColor = System.Drawing.Color.Transparent;
            this.btnBackFast2.FlatAppearance.BorderSize = 0;
            this.btnBackFast2.Name = "btnBackFast2";
            this.btnBackFast2.Tag = "Fast";
            this.btnBackFast2.UseVisualStyleBackColor = false;
            this.btnBackFast2.Click += new System.EventHandler(this.btnMeas_Click);
            this.btnBackFast2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseDown);
            this.btnBackFast2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMeas_MouseUp);
            // 
            // pnlTrackLeft2
            // 
            resources.ApplyResources(this.pnlTrackLeft2, "pnlTrackLeft2");
            this.pnlTrackLeft2.BackColor = System.Drawing.Color.Black;
            this.pnlTrackLeft2.Name = "pnlTrackLeft2";
            // 
            // pnlColorSettingBase
            // 
            resources.ApplyResources(this.pnlColorSettingBase, "pnlColorSettingBase");
            this.pnlColorSettingBase.Controls.Add(this.fplViewSetting);
            this.pnlColorSettingBase.Controls.Add(this.tabGraphSetting);
            this.pnlColorSettingBase.Name = "pnlColorSettingBase";
            // 
            // fplViewSetting
            // 
            resources.ApplyResources(this.fplViewSetting, "fplViewSetting");
            this.fplViewSetting.BackColor = System.Drawing.SystemColors.Control;
            this.fplViewSetting.Controls.Add(this.grpAngVelX);
            this.fplViewSetting.Controls.Add(this.grpAngVelY);
            this.fplViewSetting.Controls.Add(this.grpAngVelZ);
            this.fplViewSetting.Controls.Add(this.grpAcceleX);
            this.fplViewSetting.Controls.Add(this.grpAcceleY);
            this.fplViewSetting.Controls.Add(this.grpAcceleZ);
            this.fplViewSetting.Controls.Add(this.grpRool);
            this.fplViewSetting.Controls.Add(this.grpPitch);
            this.fplViewSetting.Controls.Add(this.grpAzimuth);
            this.fplViewSetting.Controls.Add(this.grpScale);
            this.fplViewSetting.Controls.Add(this.grpMeas);
            this.fplViewSetting.Controls.Add(this.grpLogTime);
            this.fplViewSetting.Name = "fplViewSetting";
            // 
            // grpAngVelX
            // 
            resources.ApplyResources(this.grpAngVelX, "grpAngVelX");
            this.grpAngVelX.Controls.Add(this.fpnlPerr);
            this.grpAngVelX.Controls.Add(this.btnAngVelXColor);
            this.grpAngVelX.Controls.Add(this.btnAngVelXLine);
            this.grpAngVelX.Controls.Add(this.chkAngVelX);
            this.grpAngVelX.Name = "grpAngVelX";
            this.grpAngVelX.TabStop = false;
            // 
            // fpnlPerr
            // 
            resources.ApplyResources(this.fpnlPerr, "fpnlPerr");
            this.fpnlPerr.Controls.Add(this.btnAngVelXBack);
            this.fpnlPerr.Controls.Add(this.cmbAngVelX);
            this.fpnlPerr.Controls.Add(this.btnAngVelXNext);
            this.fpnlPerr.Name = "fpnlPerr";
            // 
            // btnAngVelXBack
            // 
            resources.ApplyResources(this.btnAngVelXBack, "btnAngVelXBack");
            this.btnAngVelXBack.Name = "btnAngVelXBack";
            this.btnAngVelXBack.Tag = ANGVEL_X_TAG;
            this.btnAngVelXBack.UseVisualStyleBackColor = true;
            this.btnAngVelXBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAngVelX
            // 
            resources.ApplyResources(this.cmbAngVelX, "cmbAngVelX");
            this.cmbAngVelX.FormattingEnabled = true;
            this.cmbAngVelX.Items.AddRange(new object[] {
            resources.GetString("cmbAngVelX.Items"),
            resources.GetString("cmbAngVelX.Items1"),
            resources.GetString("cmbAngVelX.Items2"),
            resources.GetString("cmbAngVelX.Items3"),
            resources.GetString("cmbAngVelX.Items4"),
            resources.GetString("cmbAngVelX.Items5"),
            resources.GetString("cmbAngVelX.Items6"),
            resources.GetString("cmbAngVelX.Items7"),
            resources.GetString("cmbAngVelX.Items8"),
            resources.GetString("cmbAngVelX.Items9"),
            resources.GetString("cmbAngVelX.Items10"),
            resources.GetString("cmbAngVelX.Items11"),
            resources.GetString("cmbAngVelX.Items12"),
            resources.GetString("cmbAngVelX.Items13"),
            resources.GetString("cmbAngVelX.Items14"),
            resources.GetString("cmbAngVelX.Items15"),
            resources.GetString("cmbAngVelX.Items16"),
            resources.GetString("cmbAngVelX.Items17"),
            resources.GetString("cmbAngVelX.Items18")});
            this.cmbAngVelX.Name = "cmbAngVelX";
            this.cmbAngVelX.Tag = ANGVEL_X_TAG;
            this.cmbAngVelX.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAngVelX.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAngVelX.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAngVelX.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAngVelX.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAngVelXNext
            // 
            resources.ApplyResources(this.btnAngVelXNext, "btnAngVelXNext");
            this.btnAngVelXNext.Name = "btnAngVelXNext";
            this.btnAngVelXNext.Tag = ANGVEL_X_TAG;
            this.btnAngVelXNext.UseVisualStyleBackColor = true;
            this.btnAngVelXNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAngVelXColor
            // 
            resources.ApplyResources(this.btnAngVelXColor, "btnAngVelXColor");
            this.btnAngVelXColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelXColor;
            this.btnAngVelXColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelXColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAngVelXColor.Name = "btnAngVelXColor";
            this.btnAngVelXColor.Tag = ANGVEL_X_TAG;
            this.btnAngVelXColor.UseVisualStyleBackColor = false;
            this.btnAngVelXColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAngVelXLine
            // 
            resources.ApplyResources(this.btnAngVelXLine, "btnAngVelXLine");
            this.btnAngVelXLine.Name = "btnAngVelXLine";
            this.btnAngVelXLine.Tag = ANGVEL_X_TAG;
            this.btnAngVelXLine.UseVisualStyleBackColor = true;
            this.btnAngVelXLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAngVelX
            // 
            resources.ApplyResources(this.chkAngVelX, "chkAngVelX");
            this.chkAngVelX.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelXView;
            this.chkAngVelX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAngVelX.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelXView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAngVelX.Name = "chkAngVelX";
            this.chkAngVelX.Tag = ANGVEL_X_TAG;
            this.chkAngVelX.UseVisualStyleBackColor = true;
            this.chkAngVelX.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAngVelY
            // 
            resources.ApplyResources(this.grpAngVelY, "grpAngVelY");
            this.grpAngVelY.Controls.Add(this.fpnlVel);
            this.grpAngVelY.Controls.Add(this.btnAngVelYColor);
            this.grpAngVelY.Controls.Add(this.btnAngVelYLine);
            this.grpAngVelY.Controls.Add(this.chkAngVelY);
            this.grpAngVelY.Name = "grpAngVelY";
            this.grpAngVelY.TabStop = false;
            // 
            // fpnlVel
            // 
            resources.ApplyResources(this.fpnlVel, "fpnlVel");
            this.fpnlVel.Controls.Add(this.btnAngVelYBack);
            this.fpnlVel.Controls.Add(this.cmbAngVelY);
            this.fpnlVel.Controls.Add(this.btnAngVelYNext);
            this.fpnlVel.Name = "fpnlVel";
            // 
            // btnAngVelYBack
            // 
            resources.ApplyResources(this.btnAngVelYBack, "btnAngVelYBack");
            this.btnAngVelYBack.Name = "btnAngVelYBack";
            this.btnAngVelYBack.Tag = ANGVEL_Y_TAG;
            this.btnAngVelYBack.UseVisualStyleBackColor = true;
            this.btnAngVelYBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAngVelY
            // 
            resources.ApplyResources(this.cmbAngVelY, "cmbAngVelY");
            this.cmbAngVelY.FormattingEnabled = true;
            this.cmbAngVelY.Items.AddRange(new object[] {
            resources.GetString("cmbAngVelY.Items"),
            resources.GetString("cmbAngVelY.Items1"),
            resources.GetString("cmbAngVelY.Items2"),
            resources.GetString("cmbAngVelY.Items3"),
            resources.GetString("cmbAngVelY.Items4"),
            resources.GetString("cmbAngVelY.Items5"),
            resources.GetString("cmbAngVelY.Items6"),
            resources.GetString("cmbAngVelY.Items7"),
            resources.GetString("cmbAngVelY.Items8"),
            resources.GetString("cmbAngVelY.Items9"),
            resources.GetString("cmbAngVelY.Items10"),
            resources.GetString("cmbAngVelY.Items11"),
            resources.GetString("cmbAngVelY.Items12"),
            resources.GetString("cmbAngVelY.Items13"),
            resources.GetString("cmbAngVelY.Items14"),
            resources.GetString("cmbAngVelY.Items15"),
            resources.GetString("cmbAngVelY.Items16"),
            resources.GetString("cmbAngVelY.Items17"),
            resources.GetString("cmbAngVelY.Items18")});
            this.cmbAngVelY.Name = "cmbAngVelY";
            this.cmbAngVelY.Tag = ANGVEL_Y_TAG;
            this.cmbAngVelY.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAngVelY.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAngVelY.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAngVelY.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAngVelY.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAngVelYNext
            // 
            resources.ApplyResources(this.btnAngVelYNext, "btnAngVelYNext");
            this.btnAngVelYNext.Name = "btnAngVelYNext";
            this.btnAngVelYNext.Tag = ANGVEL_Y_TAG;
            this.btnAngVelYNext.UseVisualStyleBackColor = true;
            this.btnAngVelYNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAngVelYColor
            // 
            resources.ApplyResources(this.btnAngVelYColor, "btnAngVelYColor");
            this.btnAngVelYColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelYColor;
            this.btnAngVelYColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelYColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAngVelYColor.Name = "btnAngVelYColor";
            this.btnAngVelYColor.Tag = ANGVEL_Y_TAG;
            this.btnAngVelYColor.UseVisualStyleBackColor = false;
            this.btnAngVelYColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAngVelYLine
            // 
            resources.ApplyResources(this.btnAngVelYLine, "btnAngVelYLine");
            this.btnAngVelYLine.Name = "btnAngVelYLine";
            this.btnAngVelYLine.Tag = ANGVEL_Y_TAG;
            this.btnAngVelYLine.UseVisualStyleBackColor = true;
            this.btnAngVelYLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAngVelY
            // 
            resources.ApplyResources(this.chkAngVelY, "chkAngVelY");
            this.chkAngVelY.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelYView;
            this.chkAngVelY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAngVelY.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelYView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAngVelY.Name = "chkAngVelY";
            this.chkAngVelY.Tag = ANGVEL_Y_TAG;
            this.chkAngVelY.UseVisualStyleBackColor = true;
            this.chkAngVelY.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAngVelZ
            // 
            resources.ApplyResources(this.grpAngVelZ, "grpAngVelZ");
            this.grpAngVelZ.Controls.Add(this.fpnlCur);
            this.grpAngVelZ.Controls.Add(this.btnAngVelZColor);
            this.grpAngVelZ.Controls.Add(this.btnAngVelZLine);
            this.grpAngVelZ.Controls.Add(this.chkAngVelZ);
            this.grpAngVelZ.Name = "grpAngVelZ";
            this.grpAngVelZ.TabStop = false;
            // 
            // fpnlCur
            // 
            resources.ApplyResources(this.fpnlCur, "fpnlCur");
            this.fpnlCur.Controls.Add(this.btnAngVelZBack);
            this.fpnlCur.Controls.Add(this.cmbAngVelZ);
            this.fpnlCur.Controls.Add(this.btnAngVelZNext);
            this.fpnlCur.Name = "fpnlCur";
            // 
            // btnAngVelZBack
            // 
            resources.ApplyResources(this.btnAngVelZBack, "btnAngVelZBack");
            this.btnAngVelZBack.Name = "btnAngVelZBack";
            this.btnAngVelZBack.Tag = ANGVEL_Z_TAG;
            this.btnAngVelZBack.UseVisualStyleBackColor = true;
            this.btnAngVelZBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAngVelZ
            // 
            resources.ApplyResources(this.cmbAngVelZ, "cmbAngVelZ");
            this.cmbAngVelZ.FormattingEnabled = true;
            this.cmbAngVelZ.Items.AddRange(new object[] {
            resources.GetString("cmbAngVelZ.Items"),
            resources.GetString("cmbAngVelZ.Items1"),
            resources.GetString("cmbAngVelZ.Items2"),
            resources.GetString("cmbAngVelZ.Items3"),
            resources.GetString("cmbAngVelZ.Items4"),
            resources.GetString("cmbAngVelZ.Items5"),
            resources.GetString("cmbAngVelZ.Items6"),
            resources.GetString("cmbAngVelZ.Items7"),
            resources.GetString("cmbAngVelZ.Items8"),
            resources.GetString("cmbAngVelZ.Items9"),
            resources.GetString("cmbAngVelZ.Items10"),
            resources.GetString("cmbAngVelZ.Items11"),
            resources.GetString("cmbAngVelZ.Items12"),
            resources.GetString("cmbAngVelZ.Items13"),
            resources.GetString("cmbAngVelZ.Items14"),
            resources.GetString("cmbAngVelZ.Items15"),
            resources.GetString("cmbAngVelZ.Items16"),
            resources.GetString("cmbAngVelZ.Items17"),
            resources.GetString("cmbAngVelZ.Items18")});
            this.cmbAngVelZ.Name = "cmbAngVelZ";
            this.cmbAngVelZ.Tag = ANGVEL_Z_TAG;
            this.cmbAngVelZ.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAngVelZ.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAngVelZ.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAngVelZ.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAngVelZ.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAngVelZNext
            // 
            resources.ApplyResources(this.btnAngVelZNext, "btnAngVelZNext");
            this.btnAngVelZNext.Name = "btnAngVelZNext";
            this.btnAngVelZNext.Tag = ANGVEL_Z_TAG;
            this.btnAngVelZNext.UseVisualStyleBackColor = true;
            this.btnAngVelZNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAngVelZColor
            // 
            resources.ApplyResources(this.btnAngVelZColor, "btnAngVelZColor");
            this.btnAngVelZColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelZColor;
            this.btnAngVelZColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelZColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAngVelZColor.Name = "btnAngVelZColor";
            this.btnAngVelZColor.Tag = ANGVEL_Z_TAG;
            this.btnAngVelZColor.UseVisualStyleBackColor = false;
            this.btnAngVelZColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAngVelZLine
            // 
            resources.ApplyResources(this.btnAngVelZLine, "btnAngVelZLine");
            this.btnAngVelZLine.Name = "btnAngVelZLine";
            this.btnAngVelZLine.Tag = ANGVEL_Z_TAG;
            this.btnAngVelZLine.UseVisualStyleBackColor = true;
            this.btnAngVelZLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAngVelZ
            // 
            resources.ApplyResources(this.chkAngVelZ, "chkAngVelZ");
            this.chkAngVelZ.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AngVelZView;
            this.chkAngVelZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAngVelZ.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AngVelZView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAngVelZ.Name = "chkAngVelZ";
            this.chkAngVelZ.Tag = ANGVEL_Z_TAG;
            this.chkAngVelZ.UseVisualStyleBackColor = true;
            this.chkAngVelZ.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAcceleX
            // 
            resources.ApplyResources(this.grpAcceleX, "grpAcceleX");
            this.grpAcceleX.Controls.Add(this.fpnlPrm1);
            this.grpAcceleX.Controls.Add(this.btnAcceleXColor);
            this.grpAcceleX.Controls.Add(this.btnAcceleXLine);
            this.grpAcceleX.Controls.Add(this.chkAcceleX);
            this.grpAcceleX.Name = "grpAcceleX";
            this.grpAcceleX.TabStop = false;
            // 
            // fpnlPrm1
            // 
            resources.ApplyResources(this.fpnlPrm1, "fpnlPrm1");
            this.fpnlPrm1.Controls.Add(this.btnAcceleXBack);
            this.fpnlPrm1.Controls.Add(this.cmbAcceleX);
            this.fpnlPrm1.Controls.Add(this.btnAcceleXNext);
            this.fpnlPrm1.Name = "fpnlPrm1";
            // 
            // btnAcceleXBack
            // 
            resources.ApplyResources(this.btnAcceleXBack, "btnAcceleXBack");
            this.btnAcceleXBack.Name = "btnAcceleXBack";
            this.btnAcceleXBack.Tag = ACCELE_X_TAG;
            this.btnAcceleXBack.UseVisualStyleBackColor = true;
            this.btnAcceleXBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAcceleX
            // 
            resources.ApplyResources(this.cmbAcceleX, "cmbAcceleX");
            this.cmbAcceleX.FormattingEnabled = true;
            this.cmbAcceleX.Items.AddRange(new object[] {
            resources.GetString("cmbAcceleX.Items"),
            resources.GetString("cmbAcceleX.Items1"),
            resources.GetString("cmbAcceleX.Items2"),
            resources.GetString("cmbAcceleX.Items3"),
            resources.GetString("cmbAcceleX.Items4"),
            resources.GetString("cmbAcceleX.Items5"),
            resources.GetString("cmbAcceleX.Items6"),
            resources.GetString("cmbAcceleX.Items7"),
            resources.GetString("cmbAcceleX.Items8"),
            resources.GetString("cmbAcceleX.Items9"),
            resources.GetString("cmbAcceleX.Items10"),
            resources.GetString("cmbAcceleX.Items11"),
            resources.GetString("cmbAcceleX.Items12"),
            resources.GetString("cmbAcceleX.Items13"),
            resources.GetString("cmbAcceleX.Items14"),
            resources.GetString("cmbAcceleX.Items15"),
            resources.GetString("cmbAcceleX.Items16"),
            resources.GetString("cmbAcceleX.Items17"),
            resources.GetString("cmbAcceleX.Items18")});
            this.cmbAcceleX.Name = "cmbAcceleX";
            this.cmbAcceleX.Tag = ACCELE_X_TAG;
            this.cmbAcceleX.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAcceleX.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAcceleX.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAcceleX.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAcceleX.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAcceleXNext
            // 
            resources.ApplyResources(this.btnAcceleXNext, "btnAcceleXNext");
            this.btnAcceleXNext.Name = "btnAcceleXNext";
            this.btnAcceleXNext.Tag = ACCELE_X_TAG;
            this.btnAcceleXNext.UseVisualStyleBackColor = true;
            this.btnAcceleXNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAcceleXColor
            // 
            resources.ApplyResources(this.btnAcceleXColor, "btnAcceleXColor");
            this.btnAcceleXColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleXColor;
            this.btnAcceleXColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleXColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAcceleXColor.Name = "btnAcceleXColor";
            this.btnAcceleXColor.Tag = ACCELE_X_TAG;
            this.btnAcceleXColor.UseVisualStyleBackColor = false;
            this.btnAcceleXColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAcceleXLine
            // 
            resources.ApplyResources(this.btnAcceleXLine, "btnAcceleXLine");
            this.btnAcceleXLine.Name = "btnAcceleXLine";
            this.btnAcceleXLine.Tag = ACCELE_X_TAG;
            this.btnAcceleXLine.UseVisualStyleBackColor = true;
            this.btnAcceleXLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAcceleX
            // 
            resources.ApplyResources(this.chkAcceleX, "chkAcceleX");
            this.chkAcceleX.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleXView;
            this.chkAcceleX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcceleX.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleXView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAcceleX.Name = "chkAcceleX";
            this.chkAcceleX.Tag = ACCELE_X_TAG;
            this.chkAcceleX.UseVisualStyleBackColor = true;
            this.chkAcceleX.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAcceleY
            // 
            resources.ApplyResources(this.grpAcceleY, "grpAcceleY");
            this.grpAcceleY.Controls.Add(this.fpnlPrm2);
            this.grpAcceleY.Controls.Add(this.btnAcceleYColor);
            this.grpAcceleY.Controls.Add(this.btnAcceleYLine);
            this.grpAcceleY.Controls.Add(this.chkAcceleY);
            this.grpAcceleY.Name = "grpAcceleY";
            this.grpAcceleY.TabStop = false;
            // 
            // fpnlPrm2
            // 
            resources.ApplyResources(this.fpnlPrm2, "fpnlPrm2");
            this.fpnlPrm2.Controls.Add(this.btnAcceleYBack);
            this.fpnlPrm2.Controls.Add(this.cmbAcceleY);
            this.fpnlPrm2.Controls.Add(this.btnAcceleYNext);
            this.fpnlPrm2.Name = "fpnlPrm2";
            // 
            // btnAcceleYBack
            // 
            resources.ApplyResources(this.btnAcceleYBack, "btnAcceleYBack");
            this.btnAcceleYBack.Name = "btnAcceleYBack";
            this.btnAcceleYBack.Tag = ACCELE_Y_TAG;
            this.btnAcceleYBack.UseVisualStyleBackColor = true;
            this.btnAcceleYBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAcceleY
            // 
            resources.ApplyResources(this.cmbAcceleY, "cmbAcceleY");
            this.cmbAcceleY.FormattingEnabled = true;
            this.cmbAcceleY.Items.AddRange(new object[] {
            resources.GetString("cmbAcceleY.Items"),
            resources.GetString("cmbAcceleY.Items1"),
            resources.GetString("cmbAcceleY.Items2"),
            resources.GetString("cmbAcceleY.Items3"),
            resources.GetString("cmbAcceleY.Items4"),
            resources.GetString("cmbAcceleY.Items5"),
            resources.GetString("cmbAcceleY.Items6"),
            resources.GetString("cmbAcceleY.Items7"),
            resources.GetString("cmbAcceleY.Items8"),
            resources.GetString("cmbAcceleY.Items9"),
            resources.GetString("cmbAcceleY.Items10"),
            resources.GetString("cmbAcceleY.Items11"),
            resources.GetString("cmbAcceleY.Items12"),
            resources.GetString("cmbAcceleY.Items13"),
            resources.GetString("cmbAcceleY.Items14"),
            resources.GetString("cmbAcceleY.Items15"),
            resources.GetString("cmbAcceleY.Items16"),
            resources.GetString("cmbAcceleY.Items17"),
            resources.GetString("cmbAcceleY.Items18")});
            this.cmbAcceleY.Name = "cmbAcceleY";
            this.cmbAcceleY.Tag = ACCELE_Y_TAG;
            this.cmbAcceleY.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAcceleY.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAcceleY.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAcceleY.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAcceleY.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAcceleYNext
            // 
            resources.ApplyResources(this.btnAcceleYNext, "btnAcceleYNext");
            this.btnAcceleYNext.Name = "btnAcceleYNext";
            this.btnAcceleYNext.Tag = ACCELE_Y_TAG;
            this.btnAcceleYNext.UseVisualStyleBackColor = true;
            this.btnAcceleYNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAcceleYColor
            // 
            resources.ApplyResources(this.btnAcceleYColor, "btnAcceleYColor");
            this.btnAcceleYColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleYColor;
            this.btnAcceleYColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleYColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAcceleYColor.Name = "btnAcceleYColor";
            this.btnAcceleYColor.Tag = ACCELE_Y_TAG;
            this.btnAcceleYColor.UseVisualStyleBackColor = false;
            this.btnAcceleYColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAcceleYLine
            // 
            resources.ApplyResources(this.btnAcceleYLine, "btnAcceleYLine");
            this.btnAcceleYLine.Name = "btnAcceleYLine";
            this.btnAcceleYLine.Tag = ACCELE_Y_TAG;
            this.btnAcceleYLine.UseVisualStyleBackColor = true;
            this.btnAcceleYLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAcceleY
            // 
            resources.ApplyResources(this.chkAcceleY, "chkAcceleY");
            this.chkAcceleY.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleYView;
            this.chkAcceleY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcceleY.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleYView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAcceleY.Name = "chkAcceleY";
            this.chkAcceleY.Tag = ACCELE_Y_TAG;
            this.chkAcceleY.UseVisualStyleBackColor = true;
            this.chkAcceleY.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAcceleZ
            // 
            resources.ApplyResources(this.grpAcceleZ, "grpAcceleZ");
            this.grpAcceleZ.Controls.Add(this.fpnlPrm3);
            this.grpAcceleZ.Controls.Add(this.btnAcceleZColor);
            this.grpAcceleZ.Controls.Add(this.btnAcceleZLine);
            this.grpAcceleZ.Controls.Add(this.chkAcceleZ);
            this.grpAcceleZ.Name = "grpAcceleZ";
            this.grpAcceleZ.TabStop = false;
            // 
            // fpnlPrm3
            // 
            resources.ApplyResources(this.fpnlPrm3, "fpnlPrm3");
            this.fpnlPrm3.Controls.Add(this.btnAcceleZBack);
            this.fpnlPrm3.Controls.Add(this.cmbAcceleZ);
            this.fpnlPrm3.Controls.Add(this.btnAcceleZNext);
            this.fpnlPrm3.Name = "fpnlPrm3";
            // 
            // btnAcceleZBack
            // 
            resources.ApplyResources(this.btnAcceleZBack, "btnAcceleZBack");
            this.btnAcceleZBack.Name = "btnAcceleZBack";
            this.btnAcceleZBack.Tag = ACCELE_Z_TAG;
            this.btnAcceleZBack.UseVisualStyleBackColor = true;
            this.btnAcceleZBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAcceleZ
            // 
            resources.ApplyResources(this.cmbAcceleZ, "cmbAcceleZ");
            this.cmbAcceleZ.FormattingEnabled = true;
            this.cmbAcceleZ.Items.AddRange(new object[] {
            resources.GetString("cmbAcceleZ.Items"),
            resources.GetString("cmbAcceleZ.Items1"),
            resources.GetString("cmbAcceleZ.Items2"),
            resources.GetString("cmbAcceleZ.Items3"),
            resources.GetString("cmbAcceleZ.Items4"),
            resources.GetString("cmbAcceleZ.Items5"),
            resources.GetString("cmbAcceleZ.Items6"),
            resources.GetString("cmbAcceleZ.Items7"),
            resources.GetString("cmbAcceleZ.Items8"),
            resources.GetString("cmbAcceleZ.Items9"),
            resources.GetString("cmbAcceleZ.Items10"),
            resources.GetString("cmbAcceleZ.Items11"),
            resources.GetString("cmbAcceleZ.Items12"),
            resources.GetString("cmbAcceleZ.Items13"),
            resources.GetString("cmbAcceleZ.Items14"),
            resources.GetString("cmbAcceleZ.Items15"),
            resources.GetString("cmbAcceleZ.Items16"),
            resources.GetString("cmbAcceleZ.Items17"),
            resources.GetString("cmbAcceleZ.Items18")});
            this.cmbAcceleZ.Name = "cmbAcceleZ";
            this.cmbAcceleZ.Tag = ACCELE_Z_TAG;
            this.cmbAcceleZ.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAcceleZ.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAcceleZ.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAcceleZ.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAcceleZ.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAcceleZNext
            // 
            resources.ApplyResources(this.btnAcceleZNext, "btnAcceleZNext");
            this.btnAcceleZNext.Name = "btnAcceleZNext";
            this.btnAcceleZNext.Tag = ACCELE_Z_TAG;
            this.btnAcceleZNext.UseVisualStyleBackColor = true;
            this.btnAcceleZNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAcceleZColor
            // 
            resources.ApplyResources(this.btnAcceleZColor, "btnAcceleZColor");
            this.btnAcceleZColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleZColor;
            this.btnAcceleZColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleZColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAcceleZColor.Name = "btnAcceleZColor";
            this.btnAcceleZColor.Tag = ACCELE_Z_TAG;
            this.btnAcceleZColor.UseVisualStyleBackColor = false;
            this.btnAcceleZColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAcceleZLine
            // 
            resources.ApplyResources(this.btnAcceleZLine, "btnAcceleZLine");
            this.btnAcceleZLine.Name = "btnAcceleZLine";
            this.btnAcceleZLine.Tag = ACCELE_Z_TAG;
            this.btnAcceleZLine.UseVisualStyleBackColor = true;
            this.btnAcceleZLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAcceleZ
            // 
            resources.ApplyResources(this.chkAcceleZ, "chkAcceleZ");
            this.chkAcceleZ.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AcceleZView;
            this.chkAcceleZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcceleZ.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AcceleZView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAcceleZ.Name = "chkAcceleZ";
            this.chkAcceleZ.Tag = ACCELE_Z_TAG;
            this.chkAcceleZ.UseVisualStyleBackColor = true;
            this.chkAcceleZ.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpRool
            // 
            resources.ApplyResources(this.grpRool, "grpRool");
            this.grpRool.Controls.Add(this.fpnlCmdpos);
            this.grpRool.Controls.Add(this.btnRoolColor);
            this.grpRool.Controls.Add(this.btnRoolLine);
            this.grpRool.Controls.Add(this.chkRool);
            this.grpRool.Name = "grpRool";
            this.grpRool.TabStop = false;
            // 
            // fpnlCmdpos
            // 
            resources.ApplyResources(this.fpnlCmdpos, "fpnlCmdpos");
            this.fpnlCmdpos.Controls.Add(this.btnRoolBack);
            this.fpnlCmdpos.Controls.Add(this.cmbRool);
            this.fpnlCmdpos.Controls.Add(this.btnRoolNext);
            this.fpnlCmdpos.Name = "fpnlCmdpos";
            // 
            // btnRoolBack
            // 
            resources.ApplyResources(this.btnRoolBack, "btnRoolBack");
            this.btnRoolBack.Name = "btnRoolBack";
            this.btnRoolBack.Tag = ROOL_TAG;
            this.btnRoolBack.UseVisualStyleBackColor = true;
            this.btnRoolBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbRool
            // 
            resources.ApplyResources(this.cmbRool, "cmbRool");
            this.cmbRool.FormattingEnabled = true;
            this.cmbRool.Items.AddRange(new object[] {
            resources.GetString("cmbRool.Items"),
            resources.GetString("cmbRool.Items1"),
            resources.GetString("cmbRool.Items2"),
            resources.GetString("cmbRool.Items3"),
            resources.GetString("cmbRool.Items4"),
            resources.GetString("cmbRool.Items5"),
            resources.GetString("cmbRool.Items6"),
            resources.GetString("cmbRool.Items7"),
            resources.GetString("cmbRool.Items8"),
            resources.GetString("cmbRool.Items9"),
            resources.GetString("cmbRool.Items10"),
            resources.GetString("cmbRool.Items11"),
            resources.GetString("cmbRool.Items12"),
            resources.GetString("cmbRool.Items13"),
            resources.GetString("cmbRool.Items14"),
            resources.GetString("cmbRool.Items15"),
            resources.GetString("cmbRool.Items16"),
            resources.GetString("cmbRool.Items17"),
            resources.GetString("cmbRool.Items18")});
            this.cmbRool.Name = "cmbRool";
            this.cmbRool.Tag = ROOL_TAG;
            this.cmbRool.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbRool.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbRool.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbRool.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbRool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboScale_KeyDown);
            this.cmbRool.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboScale_KeyPress);
            this.cmbRool.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnRoolNext
            // 
            resources.ApplyResources(this.btnRoolNext, "btnRoolNext");
            this.btnRoolNext.Name = "btnRoolNext";
            this.btnRoolNext.Tag = ROOL_TAG;
            this.btnRoolNext.UseVisualStyleBackColor = true;
            this.btnRoolNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnRoolColor
            // 
            resources.ApplyResources(this.btnRoolColor, "btnRoolColor");
            this.btnRoolColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_RoolColor;
            this.btnRoolColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_RoolColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnRoolColor.Name = "btnRoolColor";
            this.btnRoolColor.Tag = ROOL_TAG;
            this.btnRoolColor.UseVisualStyleBackColor = false;
            this.btnRoolColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnRoolLine
            // 
            resources.ApplyResources(this.btnRoolLine, "btnRoolLine");
            this.btnRoolLine.Name = "btnRoolLine";
            this.btnRoolLine.Tag = ROOL_TAG;
            this.btnRoolLine.UseVisualStyleBackColor = true;
            this.btnRoolLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkRool
            // 
            resources.ApplyResources(this.chkRool, "chkRool");
            this.chkRool.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_RoolView;
            this.chkRool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRool.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_RoolView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRool.Name = "chkRool";
            this.chkRool.Tag = ROOL_TAG;
            this.chkRool.UseVisualStyleBackColor = true;
            this.chkRool.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpPitch
            // 
            resources.ApplyResources(this.grpPitch, "grpPitch");
            this.grpPitch.Controls.Add(this.fpnlInpos);
            this.grpPitch.Controls.Add(this.btnPitchColor);
            this.grpPitch.Controls.Add(this.btnPitchLine);
            this.grpPitch.Controls.Add(this.chkPitch);
            this.grpPitch.Name = "grpPitch";
            this.grpPitch.TabStop = false;
            // 
            // fpnlInpos
            // 
            resources.ApplyResources(this.fpnlInpos, "fpnlInpos");
            this.fpnlInpos.Controls.Add(this.btnPitchBack);
            this.fpnlInpos.Controls.Add(this.cmbPitch);
            this.fpnlInpos.Controls.Add(this.btnPitchNext);
            this.fpnlInpos.Name = "fpnlInpos";
            // 
            // btnPitchBack
            // 
            resources.ApplyResources(this.btnPitchBack, "btnPitchBack");
            this.btnPitchBack.Name = "btnPitchBack";
            this.btnPitchBack.Tag = PITCH_TAG;
            this.btnPitchBack.UseVisualStyleBackColor = true;
            this.btnPitchBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbPitch
            // 
            resources.ApplyResources(this.cmbPitch, "cmbPitch");
            this.cmbPitch.FormattingEnabled = true;
            this.cmbPitch.Items.AddRange(new object[] {
            resources.GetString("cmbPitch.Items"),
            resources.GetString("cmbPitch.Items1"),
            resources.GetString("cmbPitch.Items2"),
            resources.GetString("cmbPitch.Items3"),
            resources.GetString("cmbPitch.Items4"),
            resources.GetString("cmbPitch.Items5"),
            resources.GetString("cmbPitch.Items6"),
            resources.GetString("cmbPitch.Items7"),
            resources.GetString("cmbPitch.Items8"),
            resources.GetString("cmbPitch.Items9"),
            resources.GetString("cmbPitch.Items10"),
            resources.GetString("cmbPitch.Items11"),
            resources.GetString("cmbPitch.Items12"),
            resources.GetString("cmbPitch.Items13"),
            resources.GetString("cmbPitch.Items14"),
            resources.GetString("cmbPitch.Items15"),
            resources.GetString("cmbPitch.Items16"),
            resources.GetString("cmbPitch.Items17"),
            resources.GetString("cmbPitch.Items18")});
            this.cmbPitch.Name = "cmbPitch";
            this.cmbPitch.Tag = PITCH_TAG;
            this.cmbPitch.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbPitch.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbPitch.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbPitch.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbPitch.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnPitchNext
            // 
            resources.ApplyResources(this.btnPitchNext, "btnPitchNext");
            this.btnPitchNext.Name = "btnPitchNext";
            this.btnPitchNext.Tag = PITCH_TAG;
            this.btnPitchNext.UseVisualStyleBackColor = true;
            this.btnPitchNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnPitchColor
            // 
            resources.ApplyResources(this.btnPitchColor, "btnPitchColor");
            this.btnPitchColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_PitchColor;
            this.btnPitchColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_PitchColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnPitchColor.Name = "btnPitchColor";
            this.btnPitchColor.Tag = PITCH_TAG;
            this.btnPitchColor.UseVisualStyleBackColor = false;
            this.btnPitchColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnPitchLine
            // 
            resources.ApplyResources(this.btnPitchLine, "btnPitchLine");
            this.btnPitchLine.Name = "btnPitchLine";
            this.btnPitchLine.Tag = PITCH_TAG;
            this.btnPitchLine.UseVisualStyleBackColor = true;
            this.btnPitchLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkPitch
            // 
            resources.ApplyResources(this.chkPitch, "chkPitch");
            this.chkPitch.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_PitchView;
            this.chkPitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPitch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_PitchView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPitch.Name = "chkPitch";
            this.chkPitch.Tag = PITCH_TAG;
            this.chkPitch.UseVisualStyleBackColor = true;
            this.chkPitch.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpAzimuth
            // 
            resources.ApplyResources(this.grpAzimuth, "grpAzimuth");
            this.grpAzimuth.Controls.Add(this.flowLayoutPanel1);
            this.grpAzimuth.Controls.Add(this.btnAzimuthColor);
            this.grpAzimuth.Controls.Add(this.btnAzimuthLine);
            this.grpAzimuth.Controls.Add(this.chkAzimuth);
            this.grpAzimuth.Name = "grpAzimuth";
            this.grpAzimuth.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.btnAzimuthBack);
            this.flowLayoutPanel1.Controls.Add(this.cmbAzimuth);
            this.flowLayoutPanel1.Controls.Add(this.btnAzimuthNext);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnAzimuthBack
            // 
            resources.ApplyResources(this.btnAzimuthBack, "btnAzimuthBack");
            this.btnAzimuthBack.Name = "btnAzimuthBack";
            this.btnAzimuthBack.Tag = AZIMUTH_TAG;
            this.btnAzimuthBack.UseVisualStyleBackColor = true;
            this.btnAzimuthBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbAzimuth
            // 
            resources.ApplyResources(this.cmbAzimuth, "cmbAzimuth");
            this.cmbAzimuth.FormattingEnabled = true;
            this.cmbAzimuth.Items.AddRange(new object[] {
            resources.GetString("cmbAzimuth.Items"),
            resources.GetString("cmbAzimuth.Items1"),
            resources.GetString("cmbAzimuth.Items2"),
            resources.GetString("cmbAzimuth.Items3"),
            resources.GetString("cmbAzimuth.Items4"),
            resources.GetString("cmbAzimuth.Items5"),
            resources.GetString("cmbAzimuth.Items6"),
            resources.GetString("cmbAzimuth.Items7"),
            resources.GetString("cmbAzimuth.Items8"),
            resources.GetString("cmbAzimuth.Items9"),
            resources.GetString("cmbAzimuth.Items10"),
            resources.GetString("cmbAzimuth.Items11"),
            resources.GetString("cmbAzimuth.Items12"),
            resources.GetString("cmbAzimuth.Items13"),
            resources.GetString("cmbAzimuth.Items14"),
            resources.GetString("cmbAzimuth.Items15"),
            resources.GetString("cmbAzimuth.Items16"),
            resources.GetString("cmbAzimuth.Items17"),
            resources.GetString("cmbAzimuth.Items18")});
            this.cmbAzimuth.Name = "cmbAzimuth";
            this.cmbAzimuth.Tag = AZIMUTH_TAG;
            this.cmbAzimuth.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbAzimuth.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbAzimuth.TextChanged += new System.EventHandler(this.ComboScale_TextChanged);
            this.cmbAzimuth.Enter += new System.EventHandler(this.ComboScale_Enter);
            this.cmbAzimuth.Leave += new System.EventHandler(this.ComboScale_Leave);
            // 
            // btnAzimuthNext
            // 
            resources.ApplyResources(this.btnAzimuthNext, "btnAzimuthNext");
            this.btnAzimuthNext.Name = "btnAzimuthNext";
            this.btnAzimuthNext.Tag = AZIMUTH_TAG;
            this.btnAzimuthNext.UseVisualStyleBackColor = true;
            this.btnAzimuthNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnAzimuthColor
            // 
            resources.ApplyResources(this.btnAzimuthColor, "btnAzimuthColor");
            this.btnAzimuthColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_AzimuthColor;
            this.btnAzimuthColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_AzimuthColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnAzimuthColor.Name = "btnAzimuthColor";
            this.btnAzimuthColor.Tag = AZIMUTH_TAG;
            this.btnAzimuthColor.UseVisualStyleBackColor = false;
            this.btnAzimuthColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnAzimuthLine
            // 
            resources.ApplyResources(this.btnAzimuthLine, "btnAzimuthLine");
            this.btnAzimuthLine.Name = "btnAzimuthLine";
            this.btnAzimuthLine.Tag = AZIMUTH_TAG;
            this.btnAzimuthLine.UseVisualStyleBackColor = true;
            this.btnAzimuthLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkAzimuth
            // 
            resources.ApplyResources(this.chkAzimuth, "chkAzimuth");
            this.chkAzimuth.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AzimuthView;
            this.chkAzimuth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAzimuth.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AzimuthView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAzimuth.Name = "chkAzimuth";
            this.chkAzimuth.Tag = AZIMUTH_TAG;
            this.chkAzimuth.UseVisualStyleBackColor = true;
            this.chkAzimuth.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpScale
            // 
            resources.ApplyResources(this.grpScale, "grpScale");
            this.grpScale.Controls.Add(this.fpnlScale);
            this.grpScale.Controls.Add(this.btnScaleColor);
            this.grpScale.Controls.Add(this.btnScaleLine);
            this.grpScale.Controls.Add(this.chkScale);
            this.grpScale.Name = "grpScale";
            this.grpScale.TabStop = false;
            // 
            // fpnlScale
            // 
            resources.ApplyResources(this.fpnlScale, "fpnlScale");
            this.fpnlScale.Controls.Add(this.btnScaleBack);
            this.fpnlScale.Controls.Add(this.cmbScale);
            this.fpnlScale.Controls.Add(this.btnScaleNext);
            this.fpnlScale.Name = "fpnlScale";
            // 
            // btnScaleBack
            // 
            resources.ApplyResources(this.btnScaleBack, "btnScaleBack");
            this.btnScaleBack.Name = "btnScaleBack";
            this.btnScaleBack.Tag = "SCALE";
            this.btnScaleBack.UseVisualStyleBackColor = true;
            this.btnScaleBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbScale
            // 
            resources.ApplyResources(this.cmbScale, "cmbScale");
            this.cmbScale.FormattingEnabled = true;
            this.cmbScale.Items.AddRange(new object[] {
            resources.GetString("cmbScale.Items"),
            resources.GetString("cmbScale.Items1"),
            resources.GetString("cmbScale.Items2"),
            resources.GetString("cmbScale.Items3"),
            resources.GetString("cmbScale.Items4"),
            resources.GetString("cmbScale.Items5"),
            resources.GetString("cmbScale.Items6"),
            resources.GetString("cmbScale.Items7"),
            resources.GetString("cmbScale.Items8"),
            resources.GetString("cmbScale.Items9")});
            this.cmbScale.Name = "cmbScale";
            this.cmbScale.Tag = "SCALE";
            this.cmbScale.DropDown += new System.EventHandler(this.cmbScale_DropDown);
            this.cmbScale.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbScale.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboScale_KeyDown);
            this.cmbScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboScale_KeyPress);
            // 
            // btnScaleNext
            // 
            resources.ApplyResources(this.btnScaleNext, "btnScaleNext");
            this.btnScaleNext.Name = "btnScaleNext";
            this.btnScaleNext.Tag = "SCALE";
            this.btnScaleNext.UseVisualStyleBackColor = true;
            this.btnScaleNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnScaleColor
            // 
            resources.ApplyResources(this.btnScaleColor, "btnScaleColor");
            this.btnScaleColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_TimeScaleColor;
            this.btnScaleColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeScaleColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnScaleColor.Name = "btnScaleColor";
            this.btnScaleColor.Tag = "SCALE";
            this.btnScaleColor.UseVisualStyleBackColor = false;
            this.btnScaleColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnScaleLine
            // 
            resources.ApplyResources(this.btnScaleLine, "btnScaleLine");
            this.btnScaleLine.Name = "btnScaleLine";
            this.btnScaleLine.Tag = "SCALE";
            this.btnScaleLine.UseVisualStyleBackColor = true;
            this.btnScaleLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkScale
            // 
            resources.ApplyResources(this.chkScale, "chkScale");
            this.chkScale.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_TimeScaleView;
            this.chkScale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScale.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeScaleView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkScale.Name = "chkScale";
            this.chkScale.Tag = "SCALE";
            this.chkScale.UseVisualStyleBackColor = true;
            this.chkScale.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpMeas
            // 
            resources.ApplyResources(this.grpMeas, "grpMeas");
            this.grpMeas.Controls.Add(this.btnMeasColor);
            this.grpMeas.Controls.Add(this.btnMeasLine);
            this.grpMeas.Controls.Add(this.chkMeas);
            this.grpMeas.Name = "grpMeas";
            this.grpMeas.TabStop = false;
            // 
            // btnMeasColor
            // 
            resources.ApplyResources(this.btnMeasColor, "btnMeasColor");
            this.btnMeasColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_TimeMeasColor;
            this.btnMeasColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeMeasColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnMeasColor.Name = "btnMeasColor";
            this.btnMeasColor.Tag = "MEAS";
            this.btnMeasColor.UseVisualStyleBackColor = false;
            this.btnMeasColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnMeasLine
            // 
            resources.ApplyResources(this.btnMeasLine, "btnMeasLine");
            this.btnMeasLine.Name = "btnMeasLine";
            this.btnMeasLine.Tag = "MEAS";
            this.btnMeasLine.UseVisualStyleBackColor = true;
            this.btnMeasLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkMeas
            // 
            resources.ApplyResources(this.chkMeas, "chkMeas");
            this.chkMeas.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_TimeMeasView;
            this.chkMeas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_TimeMeasView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMeas.Name = "chkMeas";
            this.chkMeas.Tag = "MEAS";
            this.chkMeas.UseVisualStyleBackColor = true;
            this.chkMeas.CheckedChanged += new System.EventHandler(this.LineView_CheckedChanged);
            // 
            // grpLogTime
            // 
            resources.ApplyResources(this.grpLogTime, "grpLogTime");
            this.grpLogTime.Controls.Add(this.numLogTime);
            this.grpLogTime.Controls.Add(this.lblLogTime);
            this.grpLogTime.Name = "grpLogTime";
            this.grpLogTime.TabStop = false;
            // 
            // numLogTime
            // 
            resources.ApplyResources(this.numLogTime, "numLogTime");
            this.numLogTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numLogTime.Minimum = new decimal(new int[] {
            TRACK_SCALE,
            0,
            0,
            0});
            this.numLogTime.Name = "numLogTime";
            this.numLogTime.Tag = "LOG_TIME";
            this.numLogTime.Value = new decimal(new int[] {
            TRACK_SCALE,
            0,
            0,
            0});
            this.numLogTime.ValueChanged += new System.EventHandler(this.numLogTime_ValueChanged);
            // 
            // lblLogTime
            // 
            resources.ApplyResources(this.lblLogTime, "lblLogTime");
            this.lblLogTime.Name = "lblLogTime";
            // 
            // tabGraphSetting
            // 
            resources.ApplyResources(this.tabGraphSetting, "tabGraphSetting");
            this.tabGraphSetting.Controls.Add(this.tabPageSetting);
            this.tabGraphSetting.Controls.Add(this.tabPageTrigger);
            this.tabGraphSetting.Controls.Add(this.tabPageLogKind);
            this.tabGraphSetting.Multiline = true;
            this.tabGraphSetting.Name = "tabGraphSetting";
            this.tabGraphSetting.SelectedIndex = 0;
            this.tabGraphSetting.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabGraphSetting_DrawItem);
            // 
            // tabPageSetting
            // 
            resources.ApplyResources(this.tabPageSetting, "tabPageSetting");
            this.tabPageSetting.Name = "tabPageSetting";
            this.tabPageSetting.UseVisualStyleBackColor = true;
            // 
            // tabPageTrigger
            // 
            resources.ApplyResources(this.tabPageTrigger, "tabPageTrigger");
            this.tabPageTrigger.Controls.Add(this.fpnlTrgSetting);
            this.tabPageTrigger.Name = "tabPageTrigger";
            this.tabPageTrigger.UseVisualStyleBackColor = true;
            // 
            // fpnlTrgSetting
            // 
            resources.ApplyResources(this.fpnlTrgSetting, "fpnlTrgSetting");
            this.fpnlTrgSetting.BackColor = System.Drawing.SystemColors.Control;
            this.fpnlTrgSetting.Controls.Add(this.grpTrg);
            this.fpnlTrgSetting.Controls.Add(this.grpTrgCond);
            this.fpnlTrgSetting.Controls.Add(this.chkAlarmAutoStop);
            this.fpnlTrgSetting.Controls.Add(this.chkServoOFFStop);
            this.fpnlTrgSetting.Name = "fpnlTrgSetting";
            // 
            // grpTrg
            // 
            resources.ApplyResources(this.grpTrg, "grpTrg");
            this.grpTrg.Controls.Add(this.fpnlTrg);
            this.grpTrg.Controls.Add(this.btnTrgColor);
            this.grpTrg.Controls.Add(this.btnTrgLine);
            this.grpTrg.Controls.Add(this.chkTrg);
            this.grpTrg.Name = "grpTrg";
            this.grpTrg.TabStop = false;
            // 
            // fpnlTrg
            // 
            resources.ApplyResources(this.fpnlTrg, "fpnlTrg");
            this.fpnlTrg.Controls.Add(this.btnTrgBack);
            this.fpnlTrg.Controls.Add(this.cmbTrg);
            this.fpnlTrg.Controls.Add(this.btnTrgNext);
            this.fpnlTrg.Name = "fpnlTrg";
            // 
            // btnTrgBack
            // 
            resources.ApplyResources(this.btnTrgBack, "btnTrgBack");
            this.btnTrgBack.Name = "btnTrgBack";
            this.btnTrgBack.Tag = "TRG";
            this.btnTrgBack.UseVisualStyleBackColor = true;
            this.btnTrgBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbTrg
            // 
            resources.ApplyResources(this.cmbTrg, "cmbTrg");
            this.cmbTrg.FormattingEnabled = true;
            this.cmbTrg.Items.AddRange(new object[] {
            resources.GetString("cmbTrg.Items"),
            resources.GetString("cmbTrg.Items1"),
            resources.GetString("cmbTrg.Items2"),
            resources.GetString("cmbTrg.Items3"),
            resources.GetString("cmbTrg.Items4"),
            resources.GetString("cmbTrg.Items5"),
            resources.GetString("cmbTrg.Items6"),
            resources.GetString("cmbTrg.Items7"),
            resources.GetString("cmbTrg.Items8"),
            resources.GetString("cmbTrg.Items9"),
            resources.GetString("cmbTrg.Items10"),
            resources.GetString("cmbTrg.Items11"),
            resources.GetString("cmbTrg.Items12"),
            resources.GetString("cmbTrg.Items13"),
            resources.GetString("cmbTrg.Items14")});
            this.cmbTrg.Name = "cmbTrg";
            this.cmbTrg.Tag = "TRG";
            this.cmbTrg.SelectedIndexChanged += new System.EventHandler(this.ComboScale_SelectedIndexChanged);
            this.cmbTrg.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbTrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboScale_KeyDown);
            this.cmbTrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboScale_KeyPress);
            // 
            // btnTrgNext
            // 
            resources.ApplyResources(this.btnTrgNext, "btnTrgNext");
            this.btnTrgNext.Name = "btnTrgNext";
            this.btnTrgNext.Tag = "TRG";
            this.btnTrgNext.UseVisualStyleBackColor = true;
            this.btnTrgNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // btnTrgColor
            // 
            resources.ApplyResources(this.btnTrgColor, "btnTrgColor");
            this.btnTrgColor.BackColor = global::ZenveTia.Properties.Settings.Default.WAVE_TrgColor;
            this.btnTrgColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ZenveTia.Properties.Settings.Default, "WAVE_TrgColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnTrgColor.Name = "btnTrgColor";
            this.btnTrgColor.Tag = "TRG";
            this.btnTrgColor.UseVisualStyleBackColor = false;
            this.btnTrgColor.Click += new System.EventHandler(this.LineColor_Click);
            // 
            // btnTrgLine
            // 
            resources.ApplyResources(this.btnTrgLine, "btnTrgLine");
            this.btnTrgLine.Name = "btnTrgLine";
            this.btnTrgLine.Tag = "TRG";
            this.btnTrgLine.UseVisualStyleBackColor = true;
            this.btnTrgLine.Click += new System.EventHandler(this.LineType_Click);
            // 
            // chkTrg
            // 
            resources.ApplyResources(this.chkTrg, "chkTrg");
            this.chkTrg.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_TrgEnable;
            this.chkTrg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrg.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_TrgEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTrg.Name = "chkTrg";
            this.chkTrg.Tag = "TRG";
            this.chkTrg.UseVisualStyleBackColor = true;
            // 
            // grpTrgCond
            // 
            resources.ApplyResources(this.grpTrgCond, "grpTrgCond");
            this.grpTrgCond.Controls.Add(this.rdoCondDown);
            this.grpTrgCond.Controls.Add(this.rdoCondUp);
            this.grpTrgCond.Controls.Add(this.numTrgCond);
            this.grpTrgCond.Controls.Add(this.fpnlTrgCond);
            this.grpTrgCond.Name = "grpTrgCond";
            this.grpTrgCond.TabStop = false;
            // 
            // rdoCondDown
            // 
            resources.ApplyResources(this.rdoCondDown, "rdoCondDown");
            this.rdoCondDown.Checked = true;
            this.rdoCondDown.Name = "rdoCondDown";
            this.rdoCondDown.TabStop = true;
            this.rdoCondDown.UseVisualStyleBackColor = true;
            this.rdoCondDown.CheckedChanged += new System.EventHandler(this.rdoCondUp_CheckedChanged);
            // 
            // rdoCondUp
            // 
            resources.ApplyResources(this.rdoCondUp, "rdoCondUp");
            this.rdoCondUp.Name = "rdoCondUp";
            this.rdoCondUp.UseVisualStyleBackColor = true;
            this.rdoCondUp.CheckedChanged += new System.EventHandler(this.rdoCondUp_CheckedChanged);
            // 
            // numTrgCond
            // 
            resources.ApplyResources(this.numTrgCond, "numTrgCond");
            this.numTrgCond.Increment = new decimal(new int[] {
            TRACK_SCALE,
            0,
            0,
            0});
            this.numTrgCond.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTrgCond.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numTrgCond.Name = "numTrgCond";
            this.numTrgCond.ValueChanged += new System.EventHandler(this.numTrgCond_ValueChanged);
            // 
            // fpnlTrgCond
            // 
            resources.ApplyResources(this.fpnlTrgCond, "fpnlTrgCond");
            this.fpnlTrgCond.Controls.Add(this.btnTrgCondBack);
            this.fpnlTrgCond.Controls.Add(this.cmbTrgCond);
            this.fpnlTrgCond.Controls.Add(this.btnTrgCondNext);
            this.fpnlTrgCond.Name = "fpnlTrgCond";
            // 
            // btnTrgCondBack
            // 
            resources.ApplyResources(this.btnTrgCondBack, "btnTrgCondBack");
            this.btnTrgCondBack.Name = "btnTrgCondBack";
            this.btnTrgCondBack.Tag = "COND";
            this.btnTrgCondBack.UseVisualStyleBackColor = true;
            this.btnTrgCondBack.Click += new System.EventHandler(this.LineBack_Click);
            // 
            // cmbTrgCond
            // 
            resources.ApplyResources(this.cmbTrgCond, "cmbTrgCond");
            this.cmbTrgCond.FormattingEnabled = true;
            this.cmbTrgCond.Items.AddRange(new object[] {
            resources.GetString("cmbTrgCond.Items"),
            resources.GetString("cmbTrgCond.Items1"),
            resources.GetString("cmbTrgCond.Items2"),
            resources.GetString("cmbTrgCond.Items3"),
            resources.GetString("cmbTrgCond.Items4")});
            this.cmbTrgCond.Name = "cmbTrgCond";
            this.cmbTrgCond.Tag = "TRG";
            this.cmbTrgCond.SelectedIndexChanged += new System.EventHandler(this.cmbTrgCond_SelectedIndexChanged);
            this.cmbTrgCond.DropDownClosed += new System.EventHandler(this.ComboScale_DropDownClosed);
            this.cmbTrgCond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboScale_KeyDown);
            this.cmbTrgCond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboScale_KeyPress);
            // 
            // btnTrgCondNext
            // 
            resources.ApplyResources(this.btnTrgCondNext, "btnTrgCondNext");
            this.btnTrgCondNext.Name = "btnTrgCondNext";
            this.btnTrgCondNext.Tag = "COND";
            this.btnTrgCondNext.UseVisualStyleBackColor = true;
            this.btnTrgCondNext.Click += new System.EventHandler(this.LineNext_Click);
            // 
            // chkAlarmAutoStop
            // 
            resources.ApplyResources(this.chkAlarmAutoStop, "chkAlarmAutoStop");
            this.chkAlarmAutoStop.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_AlarmAutoStop;
            this.chkAlarmAutoStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_AlarmAutoStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAlarmAutoStop.Name = "chkAlarmAutoStop";
            this.chkAlarmAutoStop.Tag = "";
            this.chkAlarmAutoStop.UseVisualStyleBackColor = true;
            // 
            // chkServoOFFStop
            // 
            resources.ApplyResources(this.chkServoOFFStop, "chkServoOFFStop");
            this.chkServoOFFStop.Checked = global::ZenveTia.Properties.Settings.Default.WAVE_SVOFFAutoStop;
            this.chkServoOFFStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "WAVE_SVOFFAutoStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkServoOFFStop.Name = "chkServoOFFStop";
            this.chkServoOFFStop.Tag = "";
            this.chkServoOFFStop.UseVisualStyleBackColor = true;
            // 
            // tabPageLogKind
            // 
            resources.ApplyResources(this.tabPageLogKind, "tabPageLogKind");
            this.tabPageLogKind.Controls.Add(this.fplLogSetting);
            this.tabPageLogKind.Name = "tabPageLogKind";
            this.tabPageLogKind.UseVisualStyleBackColor = true;
            // 
            // fplLogSetting
            // 
            resources.ApplyResources(this.fplLogSetting, "fplLogSetting");
            this.fplLogSetting.BackColor = System.Drawing.SystemColors.Control;
            this.fplLogSetting.Controls.Add(this.grpLogPos);
            this.fplLogSetting.Controls.Add(this.grpLogVel);
            this.fplLogSetting.Controls.Add(this.grpLogCur);
            this.fplLogSetting.Controls.Add(this.grpLogPrm1);
            this.fplLogSetting.Controls.Add(this.grpLogPrm2);
            this.fplLogSetting.Controls.Add(this.grpLogPrm3);
            this.fplLogSetting.Controls.Add(this.grpLogKindFFT);
            this.fplLogSetting.Controls.Add(this.grpLogFile);
            this.fplLogSetting.Controls.Add(this.grpTimingTimer);
            this.fplLogSetting.Controls.Add(this.chkZipFile);
            this.fplLogSetting.Name = "fplLogSetting";
            // 
            // grpLogPos
            // 
            resources.ApplyResources(this.grpLogPos, "grpLogPos");
            this.grpLogPos.Controls.Add(this.fpnlLogPos);
            this.grpLogPos.Name = "grpLogPos";
            this.grpLogPos.TabStop = false;
            // 
            // fpnlLogPos
            // 
            resources.ApplyResources(this.fpnlLogPos, "fpnlLogPos");
            this.fpnlLogPos.Controls.Add(this.btnBackLogPos);
            this.fpnlLogPos.Controls.Add(this.cmbLogPos);
            this.fpnlLogPos.Controls.Add(this.btnNextLogPos);
            this.fpnlLogPos.Name = "fpnlLogPos";
            // 
            // btnBackLogPos
            // 
            resources.ApplyResources(this.btnBackLogPos, "btnBackLogPos");
            this.btnBackLogPos.Name = "btnBackLogPos";
            this.btnBackLogPos.Tag = "POS";
            this.btnBackLogPos.UseVisualStyleBackColor = true;
            this.btnBackLogPos.Click += new System.EventHandler(this.btnBackLogKind_Click);
            // 
            // cmbLogPos
            // 
            resources.ApplyResources(this.cmbLogPos, "cmbLogPos");
            this.cmbLogPos.FormattingEnabled = true;
            this.cmbLogPos.Items.AddRange(new object[] {
            resources.GetString("cmbLogPos.Items"),
            resources.GetString("cmbLogPos.Items1"),
            resources.GetString("cmbLogPos.Items2"),
            resources.GetString("cmbLogPos.Items3"),
            resources.GetString("cmbLogPos.Items4")});
            this.cmbLogPos.Name = "cmbLogPos";
            this.cmbLogPos.Tag = "POS";
            this.cmbLogPos.DropDown += new System.EventHandler(this.ComboLogKind_DropDown);
            this.cmbLogPos.SelectedIndexChanged += new System.EventHandler(this.ComboLogKind_SelectedIndexChanged);
            this.cmbLogPos.DropDownClosed += new System.EventHandler(this.ComboLogKind_DropDownClosed);
            // 
            // btnNextLogPos
            // 
            resources.ApplyResources(this.btnNextLogPos, "btnNextLogPos");
            this.btnNextLogPos.Name = "btnNextLogPos";
            this.btnNextLogPos.Tag = "POS";
            this.btnNextLogPos.UseVisualStyleBackColor = true;
            this.btnNextLogPos.Click += new System.EventHandler(this.btnNextLogKind_Click);
            // 
            // grpLogVel
            // 
            resources.ApplyResources(this.grpLogVel, "grpLogVel");
            this.grpLogVel.Controls.Add(this.fpnlLogVel);
            this.grpLogVel.Name = "grpLogVel";
            this.grpLogVel.TabStop = false;
            // 
            // fpnlLogVel
            // 
            resources.ApplyResources(this.fpnlLogVel, "fpnlLogVel");
            this.fpnlLogVel.Controls.Add(this.btnBackLogVel);
            this.fpnlLogVel.Controls.Add(this.cmbLogVel);
            this.fpnlLogVel.Controls.Add(this.btnNextLogVel);
            this.fpnlLogVel.Name = "fpnlLogVel";
            // 
            // btnBackLogVel
            // 
            resources.ApplyResources(this.btnBackLogVel, "btnBackLogVel");
            this.btnBackLogVel.Name = "btnBackLogVel";
            this.btnBackLogVel.Tag = "VEL";
            this.btnBackLogVel.UseVisualStyleBackColor = true;
            this.btnBackLogVel.Click += new System.EventHandler(this.btnBackLogKind_Click);
            // 
            // cmbLogVel
            // 
            resources.ApplyResources(this.cmbLogVel, "cmbLogVel");
            this.cmbLogVel.FormattingEnabled = true;
            this.cmbLogVel.Items.AddRange(new object[] {
            resources.GetString("cmbLogVel.Items"),
            resources.GetString("cmbLogVel.Items1"),
            resources.GetString("cmbLogVel.Items2"),
            resources.GetString("cmbLogVel.Items3"),
            resources.GetString("cmbLogVel.Items4"),
            resources.GetString("cmbLogVel.Items5"),
            resources.GetString("cmbLogVel.Items6"),
            resources.GetString("cmbLogVel.Items7")});
            this.cmbLogVel.Name = "cmbLogVel";
            this.cmbLogVel.Tag = "VEL";
            this.cmbLogVel.DropDown += new System.EventHandler(this.ComboLogKind_DropDown);
            this.cmbLogVel.SelectedIndexChanged += new System.EventHandler(this.ComboLogKind_SelectedIndexChanged);
            this.cmbLogVel.DropDownClosed += new System.EventHandler(this.ComboLogKind_DropDownClosed);
            // 
            // btnNextLogVel
            // 
            resources.ApplyResources(this.btnNextLogVel, "btnNextLogVel");
            this.btnNextLogVel.Name = "btnNextLogVel";
            this.btnNextLogVel.Tag = "VEL";
            this.btnNextLogVel.UseVisualStyleBackColor = true;
            this.btnNextLogVel.Click += new System.EventHandler(this.btnNextLogKind_Click);
            // 
            // grpLogCur
            // 
            resources.ApplyResources(this.grpLogCur, "grpLogCur");
            this.grpLogCur.Controls.Add(this.fpnlLogCur);
            this.grpLogCur.Name = "grpLogCur";
            this.grpLogCur.TabStop = false;
            // 
            // fpnlLogCur
            // 
            resources.ApplyResources(this.fpnlLogCur, "fpnlLogCur");
            this.fpnlLogCur.Controls.Add(this.btnBackLogCur);
            this.fpnlLogCur.Controls.Add(this.cmbLogCur);
            this.fpnlLogCur.Controls.Add(this.btnNextLogCur);
            this.fpnlLogCur.Name = "fpnlLogCur";
            // 
            // btnBackLogCur
            // 
            resources.ApplyResources(this.btnBackLogCur, "btnBackLogCur");
            this.btnBackLogCur.Name = "btnBackLogCur";
            this.btnBackLogCur.Tag = "CUR";
            this.btnBackLogCur.UseVisualStyleBackColor = true;
            this.btnBackLogCur.Click += new System.EventHandler(this.btnBackLogKind_Click);
            // 
            // cmbLogCur
            // 
            resources.ApplyResources(this.cmbLogCur, "cmbLogCur");
            this.cmbLogCur.FormattingEnabled = true;
            this.cmbLogCur.Items.AddRange(new object[] {
            resources.GetString("cmbLogCur.Items"),
            resources.GetString("cmbLogCur.Items1"),
            resources.GetString("cmbLogCur.Items2"),
            resources.GetString("cmbLogCur.Items3"),
            resources.GetString("cmbLogCur.Items4")});
            this.cmbLogCur.Name = "cmbLogCur";
            this.cmbLogCur.Tag = "CUR";
            this.cmbLogCur.DropDown += new System.EventHandler(this.ComboLogKind_DropDown);
            this.cmbLogCur.SelectedIndexChanged += new System.EventHandler(this.ComboLogKind_SelectedIndexChanged);
            this.cmbLogCur.DropDownClosed += new System.EventHandler(this.ComboLogKind_DropDownClosed);
            // 
            // btnNextLogCur
            // 
            resources.ApplyResources(this.btnNextLogCur, "btnNextLogCur");
            this.btnNextLogCur.Name = "btnNextLogCur";
            this.btnNextLogCur.Tag = "CUR";
            this.btnNextLogCur.UseVisualStyleBackColor = true;
            this.btnNextLogCur.Click += new System.EventHandler(this.btnNextLogKind_Click);
            // 
            // grpLogPrm1
            // 
            resources.ApplyResources(this.grpLogPrm1, "grpLogPrm1");
            this.grpLogPrm1.Controls.Add(this.lblLogPrm1);
            this.grpLogPrm1.Controls.Add(this.numLogPrm1);
            this.grpLogPrm1.Name = "grpLogPrm1";
            this.grpLogPrm1.TabStop = false;
            // 
            // lblLogPrm1
            // 
            resources.ApplyResources(this.lblLogPrm1, "lblLogPrm1");
            this.lblLogPrm1.Name = "lblLogPrm1";
            // 
            // numLogPrm1
            // 
            resources.ApplyResources(this.numLogPrm1, "numLogPrm1");
            this.numLogPrm1.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.numLogPrm1.Name = "numLogPrm1";
            this.numLogPrm1.Tag = "PRM1";
            this.numLogPrm1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogPrm1.ValueChanged += new System.EventHandler(this.numLogPrm_ValueChanged);
            // 
            // grpLogPrm2
            // 
            resources.ApplyResources(this.grpLogPrm2, "grpLogPrm2");
            this.grpLogPrm2.Controls.Add(this.lblLogPrm2);
            this.grpLogPrm2.Controls.Add(this.numLogPrm2);
            this.grpLogPrm2.Name = "grpLogPrm2";
            this.grpLogPrm2.TabStop = false;
            // 
            // lblLogPrm2
            // 
            resources.ApplyResources(this.lblLogPrm2, "lblLogPrm2");
            this.lblLogPrm2.Name = "lblLogPrm2";
            // 
            // numLogPrm2
            // 
            resources.ApplyResources(this.numLogPrm2, "numLogPrm2");
            this.numLogPrm2.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.numLogPrm2.Name = "numLogPrm2";
            this.numLogPrm2.Tag = "PRM2";
            this.numLogPrm2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogPrm2.ValueChanged += new System.EventHandler(this.numLogPrm_ValueChanged);
            // 
            // grpLogPrm3
            // 
            resources.ApplyResources(this.grpLogPrm3, "grpLogPrm3");
            this.grpLogPrm3.Controls.Add(this.lblLogPrm3);
            this.grpLogPrm3.Controls.Add(this.numLogPrm3);
            this.grpLogPrm3.Name = "grpLogPrm3";
            this.grpLogPrm3.TabStop = false;
            // 
            // lblLogPrm3
            // 
            resources.ApplyResources(this.lblLogPrm3, "lblLogPrm3");
            this.lblLogPrm3.Name = "lblLogPrm3";
            // 
            // numLogPrm3
            // 
            resources.ApplyResources(this.numLogPrm3, "numLogPrm3");
            this.numLogPrm3.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.numLogPrm3.Name = "numLogPrm3";
            this.numLogPrm3.Tag = "PRM3";
            this.numLogPrm3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogPrm3.ValueChanged += new System.EventHandler(this.numLogPrm_ValueChanged);
            // 
            // grpLogKindFFT
            // 
            resources.ApplyResources(this.grpLogKindFFT, "grpLogKindFFT");
            this.grpLogKindFFT.Controls.Add(this.fpnlLogKindFFT);
            this.grpLogKindFFT.Name = "grpLogKindFFT";
            this.grpLogKindFFT.TabStop = false;
            // 
            // fpnlLogKindFFT
            // 
            resources.ApplyResources(this.fpnlLogKindFFT, "fpnlLogKindFFT");
            this.fpnlLogKindFFT.Controls.Add(this.btnBackLogFFT);
            this.fpnlLogKindFFT.Controls.Add(this.cmbLogFFT);
            this.fpnlLogKindFFT.Controls.Add(this.btnNextLogFFT);
            this.fpnlLogKindFFT.Name = "fpnlLogKindFFT";
            // 
            // btnBackLogFFT
            // 
            resources.ApplyResources(this.btnBackLogFFT, "btnBackLogFFT");
            this.btnBackLogFFT.Name = "btnBackLogFFT";
            this.btnBackLogFFT.Tag = "FFT";
            this.btnBackLogFFT.UseVisualStyleBackColor = true;
            this.btnBackLogFFT.Click += new System.EventHandler(this.btnBackLogKind_Click);
            // 
            // cmbLogFFT
            // 
            resources.ApplyResources(this.cmbLogFFT, "cmbLogFFT");
            this.cmbLogFFT.FormattingEnabled = true;
            this.cmbLogFFT.Items.AddRange(new object[] {
            resources.GetString("cmbLogFFT.Items"),
            resources.GetString("cmbLogFFT.Items1"),
            resources.GetString("cmbLogFFT.Items2"),
            resources.GetString("cmbLogFFT.Items3"),
            resources.GetString("cmbLogFFT.Items4"),
            resources.GetString("cmbLogFFT.Items5"),
            resources.GetString("cmbLogFFT.Items6"),
            resources.GetString("cmbLogFFT.Items7")});
            this.cmbLogFFT.Name = "cmbLogFFT";
            this.cmbLogFFT.Tag = "FFT";
            this.cmbLogFFT.DropDown += new System.EventHandler(this.ComboLogKind_DropDown);
            this.cmbLogFFT.SelectedIndexChanged += new System.EventHandler(this.ComboLogKind_SelectedIndexChanged);
            this.cmbLogFFT.DropDownClosed += new System.EventHandler(this.ComboLogKind_DropDownClosed);
            // 
            // btnNextLogFFT
            // 
            resources.ApplyResources(this.btnNextLogFFT, "btnNextLogFFT");
            this.btnNextLogFFT.Name = "btnNextLogFFT";
            this.btnNextLogFFT.Tag = "FFT";
            this.btnNextLogFFT.UseVisualStyleBackColor = true;
            this.btnNextLogFFT.Click += new System.EventHandler(this.btnNextLogKind_Click);
            // 
            // grpLogFile
            // 
            resources.ApplyResources(this.grpLogFile, "grpLogFile");
            this.grpLogFile.Controls.Add(this.numNumberFiles);
            this.grpLogFile.Controls.Add(this.lblLog);
            this.grpLogFile.Name = "grpLogFile";
            this.grpLogFile.TabStop = false;
            // 
            // numNumberFiles
            // 
            resources.ApplyResources(this.numNumberFiles, "numNumberFiles");
            this.numNumberFiles.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numNumberFiles.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumberFiles.Name = "numNumberFiles";
            this.numNumberFiles.Tag = "";
            this.numNumberFiles.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numNumberFiles.ValueChanged += new System.EventHandler(this.numNumberFiles_ValueChanged);
            // 
            // lblLog
            // 
            resources.ApplyResources(this.lblLog, "lblLog");
            this.lblLog.Name = "lblLog";
            // 
            // grpTimingTimer
            // 
            resources.ApplyResources(this.grpTimingTimer, "grpTimingTimer");
            this.grpTimingTimer.Controls.Add(this.numTimingTimer);
            this.grpTimingTimer.Controls.Add(this.lblTimingTimer);
            this.grpTimingTimer.Name = "grpTimingTimer";
            this.grpTimingTimer.TabStop = false;
            // 
            // numTimingTimer
            // 
            resources.ApplyResources(this.numTimingTimer, "numTimingTimer");
            this.numTimingTimer.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numTimingTimer.Minimum = new decimal(new int[] {
            TRACK_SCALE,
            0,
            0,
            0});
            this.numTimingTimer.Name = "numTimingTimer";
            this.numTimingTimer.Tag = "";
            this.numTimingTimer.Value = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.numTimingTimer.ValueChanged += new System.EventHandler(this.numTimingTimer_ValueChanged);
            // 
            // lblTimingTimer
            // 
            resources.ApplyResources(this.lblTimingTimer, "lblTimingTimer");
            this.lblTimingTimer.Name = "lblTimingTimer";
            // 
            // chkZipFile
            // 
            resources.ApplyResources(this.chkZipFile, "chkZipFile");
            this.chkZipFile.Checked = global::ZenveTia.Properties.Settings.Default.IsLogFileZip;
            this.chkZipFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ZenveTia.Properties.Settings.Default, "IsLogFileZip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkZipFile.Name = "chkZipFile";
            this.chkZipFile.Tag = "";
            this.chkZipFile.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "log";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "log";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            // 
            // TimerWave
            // 
            this.TimerWave.Tick += new System.EventHandler(this.TimerWave_Tick);
            // 
            // hSclWave
            // 
            resources.ApplyResources(this.hSclWave, "hSclWave");
            this.hSclWave.Name = "hSclWave";
            this.hSclWave.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hSclWave_Scroll);
            // 
            // ViewToolStripWaveMonitor
            // 
            resources.ApplyResources(this.ViewToolStripWaveMonitor, "ViewToolStripWaveMonitor");
            this.ViewToolStripWaveMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.ViewToolStripWaveMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnItemY_L,
            this.tlblSep,
            this.tbtnItemY_R,
            this.toolStripLabel1,
            this.tbtnViewSetting,
            this.toolStripSeparator3,
            this.ubtnHZoomP,
            this.ubtnHZoomM,
            this.ubtnVZoomP,
            this.ubtnVZoomM,
            this.toolStripSeparator13,
            this.tbtnViewReset,
            this.toolStripSeparator5,
            this.tbnCurMeasurement,
            this.toolStripSeparator6});
            this.ViewToolStripWaveMonitor.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ViewToolStripWaveMonitor.Name = "ViewToolStripWaveMonitor";
            this.ViewToolStripWaveMonitor.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbtnItemY_L
            // 
            resources.ApplyResources(this.tbtnItemY_L, "tbtnItemY_L");
            this.tbtnItemY_L.BackColor = System.Drawing.Color.Gold;
            this.tbtnItemY_L.Name = "tbtnItemY_L";
            this.tbtnItemY_L.Tag = "L";
            this.tbtnItemY_L.Click += new System.EventHandler(this.tbtnItemY_L_Click);
            this.tbtnItemY_L.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnItemY_L.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tlblSep
            // 
            resources.ApplyResources(this.tlblSep, "tlblSep");
            this.tlblSep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.tlblSep.Name = "tlblSep";
            this.tlblSep.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tlblSep.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnItemY_R
            // 
            resources.ApplyResources(this.tbtnItemY_R, "tbtnItemY_R");
            this.tbtnItemY_R.BackColor = System.Drawing.Color.Gold;
            this.tbtnItemY_R.Name = "tbtnItemY_R";
            this.tbtnItemY_R.Tag = "R";
            this.tbtnItemY_R.Click += new System.EventHandler(this.tbtnItemY_R_Click);
            this.tbtnItemY_R.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnItemY_R.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripLabel1.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnViewSetting
            // 
            resources.ApplyResources(this.tbtnViewSetting, "tbtnViewSetting");
            this.tbtnViewSetting.BackColor = System.Drawing.Color.Gold;
            this.tbtnViewSetting.Name = "tbtnViewSetting";
            this.tbtnViewSetting.Tag = "";
            this.tbtnViewSetting.Click += new System.EventHandler(this.tbtnViewSetting_Click);
            this.tbtnViewSetting.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnViewSetting.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripSeparator3.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // ubtnHZoomP
            // 
            resources.ApplyResources(this.ubtnHZoomP, "ubtnHZoomP");
            this.ubtnHZoomP.Name = "ubtnHZoomP";
            this.ubtnHZoomP.Click += new System.EventHandler(this.ubtnZoom_Click);
            this.ubtnHZoomP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseDown);
            this.ubtnHZoomP.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.ubtnHZoomP.MouseHover += new System.EventHandler(this.Control_MouseHover);
            this.ubtnHZoomP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseUp);
            // 
            // ubtnHZoomM
            // 
            resources.ApplyResources(this.ubtnHZoomM, "ubtnHZoomM");
            this.ubtnHZoomM.Name = "ubtnHZoomM";
            this.ubtnHZoomM.Click += new System.EventHandler(this.ubtnZoom_Click);
            this.ubtnHZoomM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseDown);
            this.ubtnHZoomM.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.ubtnHZoomM.MouseHover += new System.EventHandler(this.Control_MouseHover);
            this.ubtnHZoomM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseUp);
            // 
            // ubtnVZoomP
            // 
            resources.ApplyResources(this.ubtnVZoomP, "ubtnVZoomP");
            this.ubtnVZoomP.Name = "ubtnVZoomP";
            this.ubtnVZoomP.Click += new System.EventHandler(this.ubtnZoom_Click);
            this.ubtnVZoomP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseDown);
            this.ubtnVZoomP.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.ubtnVZoomP.MouseHover += new System.EventHandler(this.Control_MouseHover);
            this.ubtnVZoomP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseUp);
            // 
            // ubtnVZoomM
            // 
            resources.ApplyResources(this.ubtnVZoomM, "ubtnVZoomM");
            this.ubtnVZoomM.Name = "ubtnVZoomM";
            this.ubtnVZoomM.Click += new System.EventHandler(this.ubtnZoom_Click);
            this.ubtnVZoomM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseDown);
            this.ubtnVZoomM.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.ubtnVZoomM.MouseHover += new System.EventHandler(this.Control_MouseHover);
            this.ubtnVZoomM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ubtnZoom_MouseUp);
            // 
            // toolStripSeparator13
            // 
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.toolStripSeparator13.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // tbtnViewReset
            // 
            resources.ApplyResources(this.tbtnViewReset, "tbtnViewReset");
            this.tbtnViewReset.Name = "tbtnViewReset";
            this.tbtnViewReset.Click += new System.EventHandler(this.tbtnViewReset_Click);
            this.tbtnViewReset.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tbtnViewReset.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tbnCurMeasurement
            // 
            resources.ApplyResources(this.tbnCurMeasurement, "tbnCurMeasurement");
            this.tbnCurMeasurement.Image = global::ZenveTia.Properties.Resources.test;
            this.tbnCurMeasurement.Name = "tbnCurMeasurement";
            this.tbnCurMeasurement.Click += new System.EventHandler(this.tbynCurMeasurement_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // TimerMeas
            // 
            this.TimerMeas.Interval = TRACK_SCALE;
            this.TimerMeas.Tick += new System.EventHandler(this.TimerMeas_Tick);
            // 
            // ColorDialogWave
            // 
            this.ColorDialogWave.AnyColor = true;
            this.ColorDialogWave.FullOpen = true;
            // 
            // splColorSetting
            // 
            resources.ApplyResources(this.splColorSetting, "splColorSetting");
            this.splColorSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splColorSetting.Name = "splColorSetting";
            this.splColorSetting.TabStop = false;
            // 
            // TimerResize
            // 
            this.TimerResize.Interval = 500;
            this.TimerResize.Tick += new System.EventHandler(this.TimerResize_Tick);
            // 
            // FolderBrowserDialog
            // 
            resources.ApplyResources(this.FolderBrowserDialog, "FolderBrowserDialog");
            // 
            // TimingTimer
            // 
            this.TimingTimer.Tick += new System.EventHandler(this.TimingTimer_Tick);
            // 
            // DigitalOsilloForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlBase);
            this.Controls.Add(this.hSclWave);
            this.Controls.Add(this.splColorSetting);
            this.Controls.Add(this.pnlColorSettingBase);
            this.Controls.Add(this.ViewToolStripWaveMonitor);
            this.Controls.Add(this.MainToolStripWaveMonitor);
            this.DoubleBuffered = true;
            this.Name = "DigitalOsilloForm";
            this.Activated += new System.EventHandler(this.DigitalOsilloForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DigitalOsilloForm_FormClosing);
            this.Load += new System.EventHandler(this.DigitalOsilloForm_Load);
            this.Shown += new System.EventHandler(this.DigitalOsilloForm_Shown);
            this.ResizeBegin += new System.EventHandler(this.DigitalOsilloForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.DigitalOsilloForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DigitalOsilloForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DigitalOsilloForm_KeyUp);
            this.Resize += new System.EventHandler(this.DigitalOsilloForm_Resize);
            this.MainToolStripWaveMonitor.ResumeLayout(false);
            this.MainToolStripWaveMonitor.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlWave.ResumeLayout(false);
            this.pnlWave.PerformLayout();
            this.pnlTimingTimer.ResumeLayout(false);
            this.pnlTimingTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).EndInit();
            this.pnlTimeMeas1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeMeas1)).EndInit();
            this.pnlTimeMeas2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTimeMeas2)).EndInit();
            this.pnlColorSettingBase.ResumeLayout(false);
            this.fplViewSetting.ResumeLayout(false);
            this.grpAngVelX.ResumeLayout(false);
            this.grpAngVelX.PerformLayout();
            this.fpnlPerr.ResumeLayout(false);
            this.grpAngVelY.ResumeLayout(false);
            this.grpAngVelY.PerformLayout();
            this.fpnlVel.ResumeLayout(false);
            this.grpAngVelZ.ResumeLayout(false);
            this.grpAngVelZ.PerformLayout();
            this.fpnlCur.ResumeLayout(false);
            this.grpAcceleX.ResumeLayout(false);
            this.grpAcceleX.PerformLayout();
            this.fpnlPrm1.ResumeLayout(false);
            this.grpAcceleY.ResumeLayout(false);
            this.grpAcceleY.PerformLayout();
            this.fpnlPrm2.ResumeLayout(false);
            this.grpAcceleZ.ResumeLayout(false);
            this.grpAcceleZ.PerformLayout();
            this.fpnlPrm3.ResumeLayout(false);
            this.grpRool.ResumeLayout(false);
            this.grpRool.PerformLayout();
            this.fpnlCmdpos.ResumeLayout(false);
            this.grpPitch.ResumeLayout(false);
            this.grpPitch.PerformLayout();
            this.fpnlInpos.ResumeLayout(false);
            this.grpAzimuth.ResumeLayout(false);
            this.grpAzimuth.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.grpScale.ResumeLayout(false);
            this.grpScale.PerformLayout();
            this.fpnlScale.ResumeLayout(false);
            this.grpMeas.ResumeLayout(false);
            this.grpMeas.PerformLayout();
            this.grpLogTime.ResumeLayout(false);
            this.grpLogTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogTime)).EndInit();
            this.tabGraphSetting.ResumeLayout(false);
            this.tabPageTrigger.ResumeLayout(false);
            this.fpnlTrgSetting.ResumeLayout(false);
            this.fpnlTrgSetting.PerformLayout();
            this.grpTrg.ResumeLayout(false);
            this.grpTrg.PerformLayout();
            this.fpnlTrg.ResumeLayout(false);
            this.grpTrgCond.ResumeLayout(false);
            this.grpTrgCond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTrgCond)).EndInit();
            this.fpnlTrgCond.ResumeLayout(false);
            this.tabPageLogKind.ResumeLayout(false);
            this.fplLogSetting.ResumeLayout(false);
            this.fplLogSetting.PerformLayout();
            this.grpLogPos.ResumeLayout(false);
            this.fpnlLogPos.ResumeLayout(false);
            this.grpLogVel.ResumeLayout(false);
            this.fpnlLogVel.ResumeLayout(false);
            this.grpLogCur.ResumeLayout(false);
            this.fpnlLogCur.ResumeLayout(false);
            this.grpLogPrm1.ResumeLayout(false);
            this.grpLogPrm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm1)).EndInit();
            this.grpLogPrm2.ResumeLayout(false);
            this.grpLogPrm2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm2)).EndInit();
            this.grpLogPrm3.ResumeLayout(false);
            this.grpLogPrm3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogPrm3)).EndInit();
            this.grpLogKindFFT.ResumeLayout(false);
            this.fpnlLogKindFFT.ResumeLayout(false);
            this.grpLogFile.ResumeLayout(false);
            this.grpLogFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberFiles)).EndInit();
            this.grpTimingTimer.ResumeLayout(false);
            this.grpTimingTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimingTimer)).EndInit();
            this.ViewToolStripWaveMonitor.ResumeLayout(false);
            this.ViewToolStripWaveMonitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
