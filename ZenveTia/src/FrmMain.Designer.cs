namespace ZenveTia
{
    partial class FrmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static readonly string NUM_MARK = "***";

        public static FrmMain MForm = new FrmMain();
        public static bool IsConnectBlink
        {
            get
            {
                if (IsUsbConnect)
                    return true;
                else
                {
                    ZenveTia.FrmMain.MForm.TimerBlink.Interval = 100;
                    ZenveTia.FrmMain.MForm.TimerBlink.Enabled = true;
                    BlinkCount = 0;
                    return false;
                }
            }
        }

        private static int BlinkCount = 0;

        private static bool IsUsbConnect = false;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.SplitpnlMonitor = new ZenveTia.DoubleBufferSplitContainer();
            this.label14 = new System.Windows.Forms.Label();
            this.BtnConnect = new ZenveTia.GradientButton();
            this.CmbCANOutputEndian = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LblDummy = new System.Windows.Forms.Label();
            this.TxtLogFile = new System.Windows.Forms.TextBox();
            this.BtnLogFolder = new System.Windows.Forms.Button();
            this.CmbCANFormat = new System.Windows.Forms.ComboBox();
            this.LblLogFile = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CmbCANBaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.NumAzimuthValue = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.NumLevelingConstant = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnAzimuthSet = new ZenveTia.GradientButton();
            this.BtnLVLConstants = new ZenveTia.GradientButton();
            this.MonInformation = new ZenveTia.GradientMonitorBoxs();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnOffsetCancel = new ZenveTia.GradientButton();
            this.BtnAzimuthReset = new ZenveTia.GradientButton();
            this.MonAngularvelocity = new ZenveTia.GradientMonitorBoxs();
            this.MonAcceleration = new ZenveTia.GradientMonitorBoxs();
            this.MonPostureAngle = new ZenveTia.GradientMonitorBoxs();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMonitorStart = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLogStart = new System.Windows.Forms.ToolStripMenuItem();
            this.Menutool = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuChart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCANDataSend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuInitializeSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMessageDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuReadPara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCANChannel = new System.Windows.Forms.ToolStripComboBox();
            this.MenuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMinForm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMaxForm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbort = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.LblUsb = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblLogTimeSpan = new System.Windows.Forms.ToolStripStatusLabel();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.TimerBlink = new System.Windows.Forms.Timer(this.components);
            this.TimerCANDriverSearch = new System.Windows.Forms.Timer(this.components);
            this.TimerLogTimeSpan = new System.Windows.Forms.Timer(this.components);
            this.TimerSetCommand = new System.Windows.Forms.Timer(this.components);
            this.TimerGetCommand = new System.Windows.Forms.Timer(this.components);
            this.TimerAliveCheck = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SplitpnlMonitor)).BeginInit();
            this.SplitpnlMonitor.Panel1.SuspendLayout();
            this.SplitpnlMonitor.Panel2.SuspendLayout();
            this.SplitpnlMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevelingConstant)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitpnlMonitor
            // 
            resources.ApplyResources(this.SplitpnlMonitor, "SplitpnlMonitor");
            this.SplitpnlMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SplitpnlMonitor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitpnlMonitor.Name = "SplitpnlMonitor";
            // 
            // SplitpnlMonitor.Panel1
            // 
            resources.ApplyResources(this.SplitpnlMonitor.Panel1, "SplitpnlMonitor.Panel1");
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label14);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.BtnConnect);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.CmbCANOutputEndian);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label7);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.LblDummy);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.TxtLogFile);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.BtnLogFolder);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.CmbCANFormat);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.LblLogFile);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label5);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label4);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label10);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.CmbCANBaudRate);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label3);
            this.SplitpnlMonitor.Panel1.Controls.Add(this.label2);
            this.SplitpnlMonitor.Panel1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.SplitpnlMonitor.Panel1.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // SplitpnlMonitor.Panel2
            // 
            resources.ApplyResources(this.SplitpnlMonitor.Panel2, "SplitpnlMonitor.Panel2");
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label11);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label13);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.NumAzimuthValue);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label12);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.NumLevelingConstant);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label9);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label8);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label6);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.BtnAzimuthSet);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.BtnLVLConstants);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.MonInformation);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.label1);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.BtnOffsetCancel);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.BtnAzimuthReset);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.MonAngularvelocity);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.MonAcceleration);
            this.SplitpnlMonitor.Panel2.Controls.Add(this.MonPostureAngle);
            this.SplitpnlMonitor.Panel2.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.SplitpnlMonitor.Panel2.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Name = "label14";
            // 
            // BtnConnect
            // 
            resources.ApplyResources(this.BtnConnect, "BtnConnect");
            this.BtnConnect.Angle = 90F;
            this.BtnConnect.ClientRectYMargin = 4;
            this.BtnConnect.EndColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnConnect.ForeColor = System.Drawing.Color.Navy;
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.PushEndColor = System.Drawing.Color.Gold;
            this.BtnConnect.PushStartColor = System.Drawing.Color.White;
            this.BtnConnect.StartColor = System.Drawing.Color.White;
            this.BtnConnect.Tag = "2";
            this.BtnConnect.UseVisualStyleBackColor = true;
            this.BtnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            // 
            // CmbCANOutputEndian
            // 
            resources.ApplyResources(this.CmbCANOutputEndian, "CmbCANOutputEndian");
            this.CmbCANOutputEndian.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CmbCANOutputEndian.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCANOutputEndian.FormattingEnabled = true;
            this.CmbCANOutputEndian.Items.AddRange(new object[] {
            resources.GetString("CmbCANOutputEndian.Items"),
            resources.GetString("CmbCANOutputEndian.Items1")});
            this.CmbCANOutputEndian.Name = "CmbCANOutputEndian";
            this.CmbCANOutputEndian.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            this.CmbCANOutputEndian.SelectedIndexChanged += new System.EventHandler(this.CmbCANOutputEndian_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // LblDummy
            // 
            resources.ApplyResources(this.LblDummy, "LblDummy");
            this.LblDummy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDummy.Name = "LblDummy";
            // 
            // TxtLogFile
            // 
            resources.ApplyResources(this.TxtLogFile, "TxtLogFile");
            this.TxtLogFile.Name = "TxtLogFile";
            // 
            // BtnLogFolder
            // 
            resources.ApplyResources(this.BtnLogFolder, "BtnLogFolder");
            this.BtnLogFolder.Name = "BtnLogFolder";
            this.BtnLogFolder.UseVisualStyleBackColor = true;
            this.BtnLogFolder.Click += new System.EventHandler(this.BtnLogFolder_Click);
            // 
            // CmbCANFormat
            // 
            resources.ApplyResources(this.CmbCANFormat, "CmbCANFormat");
            this.CmbCANFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CmbCANFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCANFormat.FormattingEnabled = true;
            this.CmbCANFormat.Items.AddRange(new object[] {
            resources.GetString("CmbCANFormat.Items"),
            resources.GetString("CmbCANFormat.Items1")});
            this.CmbCANFormat.Name = "CmbCANFormat";
            this.CmbCANFormat.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            this.CmbCANFormat.SelectedIndexChanged += new System.EventHandler(this.CmbCANFormat_SelectedIndexChanged);
            // 
            // LblLogFile
            // 
            resources.ApplyResources(this.LblLogFile, "LblLogFile");
            this.LblLogFile.Name = "LblLogFile";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // CmbCANBaudRate
            // 
            resources.ApplyResources(this.CmbCANBaudRate, "CmbCANBaudRate");
            this.CmbCANBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CmbCANBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCANBaudRate.FormattingEnabled = true;
            this.CmbCANBaudRate.Items.AddRange(new object[] {
            resources.GetString("CmbCANBaudRate.Items"),
            resources.GetString("CmbCANBaudRate.Items1"),
            resources.GetString("CmbCANBaudRate.Items2"),
            resources.GetString("CmbCANBaudRate.Items3")});
            this.CmbCANBaudRate.Name = "CmbCANBaudRate";
            this.CmbCANBaudRate.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            this.CmbCANBaudRate.SelectedIndexChanged += new System.EventHandler(this.CmbCANBaudRate_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Name = "label11";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // NumAzimuthValue
            // 
            resources.ApplyResources(this.NumAzimuthValue, "NumAzimuthValue");
            this.NumAzimuthValue.DecimalPlaces = 3;
            this.NumAzimuthValue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NumAzimuthValue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NumAzimuthValue.Name = "NumAzimuthValue";
            this.NumAzimuthValue.ValueChanged += new System.EventHandler(this.NumAzimuthValue_ValueChanged);
            this.NumAzimuthValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // NumLevelingConstant
            // 
            resources.ApplyResources(this.NumLevelingConstant, "NumLevelingConstant");
            this.NumLevelingConstant.DecimalPlaces = 2;
            this.NumLevelingConstant.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumLevelingConstant.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.NumLevelingConstant.Name = "NumLevelingConstant";
            this.NumLevelingConstant.ValueChanged += new System.EventHandler(this.NumLevelingConstant_ValueChanged);
            this.NumLevelingConstant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Name = "label6";
            // 
            // BtnAzimuthSet
            // 
            resources.ApplyResources(this.BtnAzimuthSet, "BtnAzimuthSet");
            this.BtnAzimuthSet.Angle = 90F;
            this.BtnAzimuthSet.ClientRectYMargin = 4;
            this.BtnAzimuthSet.EndColor = System.Drawing.Color.SpringGreen;
            this.BtnAzimuthSet.ForeColor = System.Drawing.Color.Navy;
            this.BtnAzimuthSet.Name = "BtnAzimuthSet";
            this.BtnAzimuthSet.PushEndColor = System.Drawing.Color.Gold;
            this.BtnAzimuthSet.PushStartColor = System.Drawing.Color.White;
            this.BtnAzimuthSet.StartColor = System.Drawing.Color.White;
            this.BtnAzimuthSet.Tag = "1";
            this.BtnAzimuthSet.UseVisualStyleBackColor = true;
            this.BtnAzimuthSet.Click += new System.EventHandler(this.BtnAzimuthSet_Click);
            // 
            // BtnLVLConstants
            // 
            resources.ApplyResources(this.BtnLVLConstants, "BtnLVLConstants");
            this.BtnLVLConstants.Angle = 90F;
            this.BtnLVLConstants.ClientRectYMargin = 4;
            this.BtnLVLConstants.EndColor = System.Drawing.Color.Yellow;
            this.BtnLVLConstants.ForeColor = System.Drawing.Color.Navy;
            this.BtnLVLConstants.Name = "BtnLVLConstants";
            this.BtnLVLConstants.PushEndColor = System.Drawing.Color.Gold;
            this.BtnLVLConstants.PushStartColor = System.Drawing.Color.White;
            this.BtnLVLConstants.StartColor = System.Drawing.Color.White;
            this.BtnLVLConstants.Tag = "1";
            this.BtnLVLConstants.UseVisualStyleBackColor = true;
            this.BtnLVLConstants.Click += new System.EventHandler(this.BtnLVLConstants_Click);
            // 
            // MonInformation
            // 
            resources.ApplyResources(this.MonInformation, "MonInformation");
            this.MonInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MonInformation.Data1 = "";
            this.MonInformation.Data2 = "";
            this.MonInformation.Data3 = "";
            this.MonInformation.Name = "MonInformation";
            this.MonInformation.SubTitle1 = "カウンタ";
            this.MonInformation.SubTitle2 = "ステータス";
            this.MonInformation.SubTitle3 = "入力速度";
            this.MonInformation.TitleMain = "情報";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            // 
            // BtnOffsetCancel
            // 
            resources.ApplyResources(this.BtnOffsetCancel, "BtnOffsetCancel");
            this.BtnOffsetCancel.Angle = 90F;
            this.BtnOffsetCancel.ClientRectYMargin = 4;
            this.BtnOffsetCancel.EndColor = System.Drawing.Color.Violet;
            this.BtnOffsetCancel.ForeColor = System.Drawing.Color.Navy;
            this.BtnOffsetCancel.Name = "BtnOffsetCancel";
            this.BtnOffsetCancel.PushEndColor = System.Drawing.Color.Gold;
            this.BtnOffsetCancel.PushStartColor = System.Drawing.Color.White;
            this.BtnOffsetCancel.StartColor = System.Drawing.Color.White;
            this.BtnOffsetCancel.Tag = "1";
            this.BtnOffsetCancel.UseVisualStyleBackColor = true;
            this.BtnOffsetCancel.Click += new System.EventHandler(this.BtnOffsetCancel_Click);
            // 
            // BtnAzimuthReset
            // 
            resources.ApplyResources(this.BtnAzimuthReset, "BtnAzimuthReset");
            this.BtnAzimuthReset.Angle = 90F;
            this.BtnAzimuthReset.ClientRectYMargin = 4;
            this.BtnAzimuthReset.EndColor = System.Drawing.Color.HotPink;
            this.BtnAzimuthReset.ForeColor = System.Drawing.Color.Navy;
            this.BtnAzimuthReset.Name = "BtnAzimuthReset";
            this.BtnAzimuthReset.PushEndColor = System.Drawing.Color.Gold;
            this.BtnAzimuthReset.PushStartColor = System.Drawing.Color.White;
            this.BtnAzimuthReset.StartColor = System.Drawing.Color.White;
            this.BtnAzimuthReset.Tag = "2";
            this.BtnAzimuthReset.UseVisualStyleBackColor = true;
            this.BtnAzimuthReset.Click += new System.EventHandler(this.BtnAzimuthReset_Click);
            // 
            // MonAngularvelocity
            // 
            resources.ApplyResources(this.MonAngularvelocity, "MonAngularvelocity");
            this.MonAngularvelocity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MonAngularvelocity.Data1 = "";
            this.MonAngularvelocity.Data2 = "";
            this.MonAngularvelocity.Data3 = "";
            this.MonAngularvelocity.Name = "MonAngularvelocity";
            this.MonAngularvelocity.SubTitle1 = "Ｘ軸";
            this.MonAngularvelocity.SubTitle2 = "Ｙ軸";
            this.MonAngularvelocity.SubTitle3 = "Ｚ軸";
            this.MonAngularvelocity.TitleMain = "角速度[°/s]";
            // 
            // MonAcceleration
            // 
            resources.ApplyResources(this.MonAcceleration, "MonAcceleration");
            this.MonAcceleration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MonAcceleration.Data1 = "";
            this.MonAcceleration.Data2 = "";
            this.MonAcceleration.Data3 = "";
            this.MonAcceleration.Name = "MonAcceleration";
            this.MonAcceleration.SubTitle1 = "Ｘ軸";
            this.MonAcceleration.SubTitle2 = "Ｙ軸";
            this.MonAcceleration.SubTitle3 = "Ｚ軸";
            this.MonAcceleration.TitleMain = "加速度[m/s²]";
            // 
            // MonPostureAngle
            // 
            resources.ApplyResources(this.MonPostureAngle, "MonPostureAngle");
            this.MonPostureAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MonPostureAngle.Data1 = "";
            this.MonPostureAngle.Data2 = "";
            this.MonPostureAngle.Data3 = "";
            this.MonPostureAngle.Name = "MonPostureAngle";
            this.MonPostureAngle.SubTitle1 = "ロール";
            this.MonPostureAngle.SubTitle2 = "ピッチ";
            this.MonPostureAngle.SubTitle3 = "方位";
            this.MonPostureAngle.TitleMain = "姿勢角[°]";
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuMonitor,
            this.MenuLog,
            this.Menutool,
            this.MenuWindow,
            this.MenuHelp});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.menuStrip.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // MenuFile
            // 
            resources.ApplyResources(this.MenuFile, "MenuFile");
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuExit});
            this.MenuFile.Name = "MenuFile";
            // 
            // MenuExit
            // 
            resources.ApplyResources(this.MenuExit, "MenuExit");
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // MenuMonitor
            // 
            resources.ApplyResources(this.MenuMonitor, "MenuMonitor");
            this.MenuMonitor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMonitorStart});
            this.MenuMonitor.Name = "MenuMonitor";
            // 
            // MenuMonitorStart
            // 
            resources.ApplyResources(this.MenuMonitorStart, "MenuMonitorStart");
            this.MenuMonitorStart.Name = "MenuMonitorStart";
            this.MenuMonitorStart.Click += new System.EventHandler(this.MenuMonitorStart_Click);
            // 
            // MenuLog
            // 
            resources.ApplyResources(this.MenuLog, "MenuLog");
            this.MenuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLogStart});
            this.MenuLog.Name = "MenuLog";
            // 
            // MenuLogStart
            // 
            resources.ApplyResources(this.MenuLogStart, "MenuLogStart");
            this.MenuLogStart.Name = "MenuLogStart";
            this.MenuLogStart.Click += new System.EventHandler(this.MenuLogStart_Click);
            // 
            // Menutool
            // 
            resources.ApplyResources(this.Menutool, "Menutool");
            this.Menutool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuChart,
            this.toolStripSeparator5,
            this.MenuCANDataSend,
            this.toolStripSeparator6,
            this.MenuOptions,
            this.toolStripSeparator3,
            this.MenuInitializeSettings,
            this.toolStripSeparator1,
            this.MenuMessageDisplay,
            this.toolStripSeparator4,
            this.MenuReadPara,
            this.toolStripSeparator2,
            this.MenuCANChannel});
            this.Menutool.Name = "Menutool";
            // 
            // MenuChart
            // 
            resources.ApplyResources(this.MenuChart, "MenuChart");
            this.MenuChart.Name = "MenuChart";
            this.MenuChart.Click += new System.EventHandler(this.MenuChart_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // MenuCANDataSend
            // 
            resources.ApplyResources(this.MenuCANDataSend, "MenuCANDataSend");
            this.MenuCANDataSend.Name = "MenuCANDataSend";
            this.MenuCANDataSend.Click += new System.EventHandler(this.MenuCANDataSend_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // MenuOptions
            // 
            resources.ApplyResources(this.MenuOptions, "MenuOptions");
            this.MenuOptions.Name = "MenuOptions";
            this.MenuOptions.Click += new System.EventHandler(this.MenuOptions_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // MenuInitializeSettings
            // 
            resources.ApplyResources(this.MenuInitializeSettings, "MenuInitializeSettings");
            this.MenuInitializeSettings.Name = "MenuInitializeSettings";
            this.MenuInitializeSettings.Tag = "19";
            this.MenuInitializeSettings.Click += new System.EventHandler(this.MenuInitializeSettings_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // MenuMessageDisplay
            // 
            resources.ApplyResources(this.MenuMessageDisplay, "MenuMessageDisplay");
            this.MenuMessageDisplay.Checked = true;
            this.MenuMessageDisplay.CheckOnClick = true;
            this.MenuMessageDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuMessageDisplay.Name = "MenuMessageDisplay";
            this.MenuMessageDisplay.CheckedChanged += new System.EventHandler(this.MenuMessageDisplay_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // MenuReadPara
            // 
            resources.ApplyResources(this.MenuReadPara, "MenuReadPara");
            this.MenuReadPara.Checked = true;
            this.MenuReadPara.CheckOnClick = true;
            this.MenuReadPara.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuReadPara.Name = "MenuReadPara";
            this.MenuReadPara.CheckedChanged += new System.EventHandler(this.MenuReadPara_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // MenuCANChannel
            // 
            resources.ApplyResources(this.MenuCANChannel, "MenuCANChannel");
            this.MenuCANChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuCANChannel.DropDownWidth = 130;
            this.MenuCANChannel.Items.AddRange(new object[] {
            resources.GetString("MenuCANChannel.Items"),
            resources.GetString("MenuCANChannel.Items1")});
            this.MenuCANChannel.Name = "MenuCANChannel";
            this.MenuCANChannel.SelectedIndexChanged += new System.EventHandler(this.MenuCANChannel_SelectedIndexChanged);
            // 
            // MenuWindow
            // 
            resources.ApplyResources(this.MenuWindow, "MenuWindow");
            this.MenuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMinForm,
            this.MenuMaxForm});
            this.MenuWindow.Name = "MenuWindow";
            // 
            // MenuMinForm
            // 
            resources.ApplyResources(this.MenuMinForm, "MenuMinForm");
            this.MenuMinForm.Name = "MenuMinForm";
            this.MenuMinForm.Click += new System.EventHandler(this.MenuMinForm_Click);
            // 
            // MenuMaxForm
            // 
            resources.ApplyResources(this.MenuMaxForm, "MenuMaxForm");
            this.MenuMaxForm.Name = "MenuMaxForm";
            this.MenuMaxForm.Click += new System.EventHandler(this.MenuMaxForm_Click);
            // 
            // MenuHelp
            // 
            resources.ApplyResources(this.MenuHelp, "MenuHelp");
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAbort});
            this.MenuHelp.Name = "MenuHelp";
            // 
            // MenuAbort
            // 
            resources.ApplyResources(this.MenuAbort, "MenuAbort");
            this.MenuAbort.Name = "MenuAbort";
            this.MenuAbort.Click += new System.EventHandler(this.MenuAbort_Click);
            // 
            // statusStripMain
            // 
            resources.ApplyResources(this.statusStripMain, "statusStripMain");
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblUsb,
            this.LblStatus,
            this.LblMessage,
            this.LblLogTimeSpan});
            this.statusStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStripMain.Name = "statusStripMain";
            // 
            // LblUsb
            // 
            resources.ApplyResources(this.LblUsb, "LblUsb");
            this.LblUsb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LblUsb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.LblUsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LblUsb.ForeColor = System.Drawing.Color.Black;
            this.LblUsb.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.LblUsb.Name = "LblUsb";
            // 
            // LblStatus
            // 
            resources.ApplyResources(this.LblStatus, "LblStatus");
            this.LblStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.LblStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LblStatus.ForeColor = System.Drawing.Color.Black;
            this.LblStatus.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.LblStatus.Name = "LblStatus";
            // 
            // LblMessage
            // 
            resources.ApplyResources(this.LblMessage, "LblMessage");
            this.LblMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LblMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.LblMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LblMessage.ForeColor = System.Drawing.Color.Black;
            this.LblMessage.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.LblMessage.Name = "LblMessage";
            // 
            // LblLogTimeSpan
            // 
            resources.ApplyResources(this.LblLogTimeSpan, "LblLogTimeSpan");
            this.LblLogTimeSpan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LblLogTimeSpan.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.LblLogTimeSpan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LblLogTimeSpan.ForeColor = System.Drawing.Color.Black;
            this.LblLogTimeSpan.Name = "LblLogTimeSpan";
            // 
            // FolderBrowserDialog
            // 
            resources.ApplyResources(this.FolderBrowserDialog, "FolderBrowserDialog");
            // 
            // TimerBlink
            // 
            this.TimerBlink.Interval = 200;
            this.TimerBlink.Tick += new System.EventHandler(this.TimerBlink_Tick);
            // 
            // TimerCANDriverSearch
            // 
            this.TimerCANDriverSearch.Enabled = true;
            this.TimerCANDriverSearch.Tick += new System.EventHandler(this.TimerCANDriverSearch_Tick);
            // 
            // TimerLogTimeSpan
            // 
            this.TimerLogTimeSpan.Enabled = true;
            this.TimerLogTimeSpan.Tick += new System.EventHandler(this.TimerLogTimeSpan_Tick);
            // 
            // TimerSetCommand
            // 
            this.TimerSetCommand.Interval = 10;
            this.TimerSetCommand.Tick += new System.EventHandler(this.TimerSetCommand_Tick);
            // 
            // TimerGetCommand
            // 
            this.TimerGetCommand.Interval = 10;
            this.TimerGetCommand.Tick += new System.EventHandler(this.TimerGetCommand_Tick);
            // 
            // TimerAliveCheck
            // 
            this.TimerAliveCheck.Interval = 1500;
            this.TimerAliveCheck.Tick += new System.EventHandler(this.TimerAliveCheck_Tick);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.SplitpnlMonitor);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Name = "FrmMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
            this.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.MouseHover += new System.EventHandler(this.Control_MouseHover);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.SplitpnlMonitor.Panel1.ResumeLayout(false);
            this.SplitpnlMonitor.Panel1.PerformLayout();
            this.SplitpnlMonitor.Panel2.ResumeLayout(false);
            this.SplitpnlMonitor.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitpnlMonitor)).EndInit();
            this.SplitpnlMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevelingConstant)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuExit;
        private System.Windows.Forms.ToolStripMenuItem MenuLog;
        private System.Windows.Forms.ToolStripMenuItem MenuLogStart;
        private System.Windows.Forms.ToolStripMenuItem Menutool;
        private System.Windows.Forms.ToolStripMenuItem MenuOptions;
        private System.Windows.Forms.ToolStripMenuItem MenuWindow;
        private System.Windows.Forms.ToolStripMenuItem MenuMinForm;
        private System.Windows.Forms.ToolStripMenuItem MenuMaxForm;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuAbort;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel LblUsb;
        private System.Windows.Forms.ToolStripStatusLabel LblStatus;
        private System.Windows.Forms.ToolStripStatusLabel LblMessage;
        private System.Windows.Forms.ToolStripStatusLabel LblLogTimeSpan;
        private System.Windows.Forms.Button BtnLogFolder;
        private System.Windows.Forms.TextBox TxtLogFile;
        internal System.Windows.Forms.Label LblLogFile;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.Timer TimerBlink;
        private System.Windows.Forms.Timer TimerCANDriverSearch;
        private ZenveTia.GradientMonitorBoxs MonPostureAngle;
        private ZenveTia.GradientMonitorBoxs MonAcceleration;
        private ZenveTia.GradientMonitorBoxs MonAngularvelocity;
        private ZenveTia.GradientMonitorBoxs MonInformation;
        private System.Windows.Forms.Timer TimerLogTimeSpan;
        private ZenveTia.DoubleBufferSplitContainer SplitpnlMonitor;
        private System.Windows.Forms.Label label1;
        private ZenveTia.GradientButton BtnAzimuthReset;
        private ZenveTia.GradientButton BtnOffsetCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuInitializeSettings;
        private System.Windows.Forms.Timer TimerSetCommand;
        private System.Windows.Forms.Timer TimerGetCommand;
        private System.Windows.Forms.ToolStripMenuItem MenuMonitor;
        private System.Windows.Forms.ToolStripMenuItem MenuMonitorStart;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CmbCANBaudRate;
        private System.Windows.Forms.ComboBox CmbCANFormat;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LblDummy;
        private System.Windows.Forms.ComboBox CmbCANOutputEndian;
        internal System.Windows.Forms.Label label7;
        private ZenveTia.GradientButton BtnConnect;
        private System.Windows.Forms.Timer TimerAliveCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuMessageDisplay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox MenuCANChannel;
        private ZenveTia.GradientButton BtnAzimuthSet;
        private ZenveTia.GradientButton BtnLVLConstants;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown NumLevelingConstant;
        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown NumAzimuthValue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuReadPara;
        private System.Windows.Forms.ToolStripMenuItem MenuCANDataSend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuChart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
