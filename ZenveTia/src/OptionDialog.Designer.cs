namespace ZenveTia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class OptionDialog : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.ProgramfolderBrowserdlg = new System.Windows.Forms.FolderBrowserDialog();
            this.ParaOpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.NumOffsetCancel = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtnGetOffsetCancel = new System.Windows.Forms.Button();
            this.BtnSetOffsetCancel = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.BtnGetCANBaudRate = new System.Windows.Forms.Button();
            this.CmbCANBaudRate = new System.Windows.Forms.ComboBox();
            this.BtnSetCANBaudRate = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BtnGetCANOutputCycle = new System.Windows.Forms.Button();
            this.NumCANOutputCycle = new System.Windows.Forms.NumericUpDown();
            this.BtnSetCANOutputCycle = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnGetUpdateCycle = new System.Windows.Forms.Button();
            this.CmbUpdateCycle = new System.Windows.Forms.ComboBox();
            this.BtnSetUpdateCycle = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.BtnGetAngularVelocityOutput = new System.Windows.Forms.Button();
            this.CmbAngularVelocityOutput = new System.Windows.Forms.ComboBox();
            this.BtnSetAngularVelocityOutput = new System.Windows.Forms.Button();
            this.GrpEndian = new System.Windows.Forms.GroupBox();
            this.RdoCANOutputEndianBig = new System.Windows.Forms.RadioButton();
            this.RdoCANOutputEndianLittle = new System.Windows.Forms.RadioButton();
            this.BtnGetCANOutputEndian = new System.Windows.Forms.Button();
            this.BtnSetCANOutputEndian = new System.Windows.Forms.Button();
            this.LblDummy = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnGetAverageTime = new System.Windows.Forms.Button();
            this.NumAverageTime = new System.Windows.Forms.NumericUpDown();
            this.BtnSetAverageTime = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnGetAzimuthDeadband = new System.Windows.Forms.Button();
            this.NumAzimuthDeadband = new System.Windows.Forms.NumericUpDown();
            this.BtnSetAzimuthDeadband = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnGetLevelingConstant = new System.Windows.Forms.Button();
            this.NumLevelingConstant = new System.Windows.Forms.NumericUpDown();
            this.BtnSetLevelingConstant = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.RdoAngularVelocityCalibrationReset = new System.Windows.Forms.RadioButton();
            this.RdoAngularVelocityCalibrationRun = new System.Windows.Forms.RadioButton();
            this.BtnGetAngularVelocityCalibration = new System.Windows.Forms.Button();
            this.BtnSetAngularVelocityCalibration = new System.Windows.Forms.Button();
            this.TabConfig = new System.Windows.Forms.TabControl();
            this.TabvariousSettings = new System.Windows.Forms.TabPage();
            this.GrpLanguage = new System.Windows.Forms.GroupBox();
            this.RdoEnglish = new System.Windows.Forms.RadioButton();
            this.RdoJapanese = new System.Windows.Forms.RadioButton();
            this.GrpCANFormat = new System.Windows.Forms.GroupBox();
            this.RdoCANFormatEXT = new System.Windows.Forms.RadioButton();
            this.RdoCANFormatSTD = new System.Windows.Forms.RadioButton();
            this.BtnGetCANFormat = new System.Windows.Forms.Button();
            this.BtnSetCANFormat = new System.Windows.Forms.Button();
            this.GrpAxisChange = new System.Windows.Forms.GroupBox();
            this.RdoAxisChangeY = new System.Windows.Forms.RadioButton();
            this.RdoAxisChangeX = new System.Windows.Forms.RadioButton();
            this.RdoAxisChangeZ = new System.Windows.Forms.RadioButton();
            this.BtnGetAxisChange = new System.Windows.Forms.Button();
            this.BtnSetAxisChange = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.RdoAlignmentCorrectionReset = new System.Windows.Forms.RadioButton();
            this.RdoAlignmentCorrectionRun = new System.Windows.Forms.RadioButton();
            this.BtnGetAlignmentCorrection = new System.Windows.Forms.Button();
            this.BtnSetAlignmentCorrection = new System.Windows.Forms.Button();
            this.TabCANIDChange = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new ZenveTia.DoubleBufferTableLayoutPanel();
            this.BtnGetEXTIDVelocityInput = new System.Windows.Forms.Button();
            this.BtnGetEXTIDCommandInput = new System.Windows.Forms.Button();
            this.BtnGetEXTIDInputResponse = new System.Windows.Forms.Button();
            this.BtnGetEXTIDPostureAngle = new System.Windows.Forms.Button();
            this.BtnGetEXTIDAcceleration = new System.Windows.Forms.Button();
            this.BtnSetEXTIDAcceleration = new System.Windows.Forms.Button();
            this.BtnGetEXTIDAngularVelocity = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.NumEXTIDInputResponse = new System.Windows.Forms.NumericUpDown();
            this.BtnSetEXTIDAngularVelocity = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.NumEXTIDVelocityInput = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.NumEXTIDAcceleration = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.NumEXTIDAngularVelocity = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.NumEXTIDPostureAngle = new System.Windows.Forms.NumericUpDown();
            this.NumEXTIDCommandInput = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.BtnSetEXTIDPostureAngle = new System.Windows.Forms.Button();
            this.BtnSetEXTIDInputResponse = new System.Windows.Forms.Button();
            this.BtnSetEXTIDCommandInput = new System.Windows.Forms.Button();
            this.BtnSetEXTIDVelocityInput = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new ZenveTia.DoubleBufferTableLayoutPanel();
            this.BtnGetSTDIDVelocityInput = new System.Windows.Forms.Button();
            this.BtnGetSTDIDCommandInput = new System.Windows.Forms.Button();
            this.BtnGetSTDIDInputResponse = new System.Windows.Forms.Button();
            this.BtnGetSTDIDPostureAngle = new System.Windows.Forms.Button();
            this.BtnGetSTDIDAcceleration = new System.Windows.Forms.Button();
            this.BtnSetSTDIDAcceleration = new System.Windows.Forms.Button();
            this.BtnGetSTDIDAngularVelocity = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.NumSTDIDInputResponse = new System.Windows.Forms.NumericUpDown();
            this.BtnSetSTDIDAngularVelocity = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.NumSTDIDVelocityInput = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.NumSTDIDAcceleration = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.NumSTDIDAngularVelocity = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NumSTDIDPostureAngle = new System.Windows.Forms.NumericUpDown();
            this.NumSTDIDCommandInput = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.BtnSetSTDIDPostureAngle = new System.Windows.Forms.Button();
            this.BtnSetSTDIDInputResponse = new System.Windows.Forms.Button();
            this.BtnSetSTDIDCommandInput = new System.Windows.Forms.Button();
            this.BtnSetSTDIDVelocityInput = new System.Windows.Forms.Button();
            this.TabCANIDOutput = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.BtnGetPostureAngleData = new System.Windows.Forms.Button();
            this.RdoPostureAngleDataOff = new System.Windows.Forms.RadioButton();
            this.BtnSetPostureAngleData = new System.Windows.Forms.Button();
            this.RdoPostureAngleDataOn = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.BtnGetAccelerationData = new System.Windows.Forms.Button();
            this.RdoAccelerationDataOff = new System.Windows.Forms.RadioButton();
            this.BtnSetAccelerationData = new System.Windows.Forms.Button();
            this.RdoAccelerationDataOn = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.BtnGetAngularVelocityData = new System.Windows.Forms.Button();
            this.RdoAngularVelocityDataOff = new System.Windows.Forms.RadioButton();
            this.BtnSetAngularVelocityData = new System.Windows.Forms.Button();
            this.RdoAngularVelocityDataOn = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BtnGetCANInputVelocaity = new System.Windows.Forms.Button();
            this.NumCANInputVelocity = new System.Windows.Forms.NumericUpDown();
            this.BtnSetCANInputVelocaity = new System.Windows.Forms.Button();
            this.GrpAzimuthSet = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NumAzimuthValue = new System.Windows.Forms.NumericUpDown();
            this.BtnGetAzimuthValue = new System.Windows.Forms.Button();
            this.BtnSetAzimuthValue = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAllRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuInitPara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSave = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.NumOffsetCancel)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCANOutputCycle)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.GrpEndian.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAverageTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthDeadband)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevelingConstant)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.TabConfig.SuspendLayout();
            this.TabvariousSettings.SuspendLayout();
            this.GrpLanguage.SuspendLayout();
            this.GrpCANFormat.SuspendLayout();
            this.GrpAxisChange.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.TabCANIDChange.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDInputResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDVelocityInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDAngularVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDPostureAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDCommandInput)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDInputResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDVelocityInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDAngularVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDPostureAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDCommandInput)).BeginInit();
            this.TabCANIDOutput.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCANInputVelocity)).BeginInit();
            this.GrpAzimuthSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthValue)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // ProgramfolderBrowserdlg
            // 
            resources.ApplyResources(this.ProgramfolderBrowserdlg, "ProgramfolderBrowserdlg");
            // 
            // ParaOpenDlg
            // 
            this.ParaOpenDlg.DefaultExt = "csv";
            this.ParaOpenDlg.FileName = "*.csv";
            resources.ApplyResources(this.ParaOpenDlg, "ParaOpenDlg");
            // 
            // NumOffsetCancel
            // 
            resources.ApplyResources(this.NumOffsetCancel, "NumOffsetCancel");
            this.NumOffsetCancel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumOffsetCancel.Name = "NumOffsetCancel";
            this.NumOffsetCancel.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumOffsetCancel.ValueChanged += new System.EventHandler(this.NumOffsetCancel_ValueChanged);
            this.NumOffsetCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtnGetOffsetCancel);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.BtnSetOffsetCancel);
            this.groupBox3.Controls.Add(this.NumOffsetCancel);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // BtnGetOffsetCancel
            // 
            resources.ApplyResources(this.BtnGetOffsetCancel, "BtnGetOffsetCancel");
            this.BtnGetOffsetCancel.Name = "BtnGetOffsetCancel";
            this.BtnGetOffsetCancel.Tag = "1";
            this.BtnGetOffsetCancel.UseVisualStyleBackColor = true;
            this.BtnGetOffsetCancel.Click += new System.EventHandler(this.BtnGetOffsetCancel_Click);
            // 
            // BtnSetOffsetCancel
            // 
            resources.ApplyResources(this.BtnSetOffsetCancel, "BtnSetOffsetCancel");
            this.BtnSetOffsetCancel.Name = "BtnSetOffsetCancel";
            this.BtnSetOffsetCancel.Tag = "1";
            this.BtnSetOffsetCancel.UseVisualStyleBackColor = true;
            this.BtnSetOffsetCancel.Click += new System.EventHandler(this.BtnSetOffsetCancel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.BtnGetCANBaudRate);
            this.groupBox4.Controls.Add(this.CmbCANBaudRate);
            this.groupBox4.Controls.Add(this.BtnSetCANBaudRate);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // BtnGetCANBaudRate
            // 
            resources.ApplyResources(this.BtnGetCANBaudRate, "BtnGetCANBaudRate");
            this.BtnGetCANBaudRate.Name = "BtnGetCANBaudRate";
            this.BtnGetCANBaudRate.Tag = "3";
            this.BtnGetCANBaudRate.UseVisualStyleBackColor = true;
            this.BtnGetCANBaudRate.Click += new System.EventHandler(this.BtnGetCANBaudRate_Click);
            // 
            // CmbCANBaudRate
            // 
            this.CmbCANBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbCANBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCANBaudRate.FormattingEnabled = true;
            this.CmbCANBaudRate.Items.AddRange(new object[] {
            resources.GetString("CmbCANBaudRate.Items"),
            resources.GetString("CmbCANBaudRate.Items1"),
            resources.GetString("CmbCANBaudRate.Items2"),
            resources.GetString("CmbCANBaudRate.Items3")});
            resources.ApplyResources(this.CmbCANBaudRate, "CmbCANBaudRate");
            this.CmbCANBaudRate.Name = "CmbCANBaudRate";
            this.CmbCANBaudRate.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            // 
            // BtnSetCANBaudRate
            // 
            resources.ApplyResources(this.BtnSetCANBaudRate, "BtnSetCANBaudRate");
            this.BtnSetCANBaudRate.Name = "BtnSetCANBaudRate";
            this.BtnSetCANBaudRate.Tag = "3";
            this.BtnSetCANBaudRate.UseVisualStyleBackColor = true;
            this.BtnSetCANBaudRate.Click += new System.EventHandler(this.BtnSetCANBaudRate_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.BtnGetCANOutputCycle);
            this.groupBox5.Controls.Add(this.NumCANOutputCycle);
            this.groupBox5.Controls.Add(this.BtnSetCANOutputCycle);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // BtnGetCANOutputCycle
            // 
            resources.ApplyResources(this.BtnGetCANOutputCycle, "BtnGetCANOutputCycle");
            this.BtnGetCANOutputCycle.Name = "BtnGetCANOutputCycle";
            this.BtnGetCANOutputCycle.Tag = "4";
            this.BtnGetCANOutputCycle.UseVisualStyleBackColor = true;
            this.BtnGetCANOutputCycle.Click += new System.EventHandler(this.BtnGetCANOutputCycle_Click);
            // 
            // NumCANOutputCycle
            // 
            resources.ApplyResources(this.NumCANOutputCycle, "NumCANOutputCycle");
            this.NumCANOutputCycle.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumCANOutputCycle.Name = "NumCANOutputCycle";
            this.NumCANOutputCycle.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NumCANOutputCycle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetCANOutputCycle
            // 
            resources.ApplyResources(this.BtnSetCANOutputCycle, "BtnSetCANOutputCycle");
            this.BtnSetCANOutputCycle.Name = "BtnSetCANOutputCycle";
            this.BtnSetCANOutputCycle.Tag = "4";
            this.BtnSetCANOutputCycle.UseVisualStyleBackColor = true;
            this.BtnSetCANOutputCycle.Click += new System.EventHandler(this.BtnSetCANOutputCycle_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.BtnGetUpdateCycle);
            this.groupBox6.Controls.Add(this.CmbUpdateCycle);
            this.groupBox6.Controls.Add(this.BtnSetUpdateCycle);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // BtnGetUpdateCycle
            // 
            resources.ApplyResources(this.BtnGetUpdateCycle, "BtnGetUpdateCycle");
            this.BtnGetUpdateCycle.Name = "BtnGetUpdateCycle";
            this.BtnGetUpdateCycle.Tag = "5";
            this.BtnGetUpdateCycle.UseVisualStyleBackColor = true;
            this.BtnGetUpdateCycle.Click += new System.EventHandler(this.BtnGetUpdateCycle_Click);
            // 
            // CmbUpdateCycle
            // 
            this.CmbUpdateCycle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbUpdateCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUpdateCycle.FormattingEnabled = true;
            this.CmbUpdateCycle.Items.AddRange(new object[] {
            resources.GetString("CmbUpdateCycle.Items"),
            resources.GetString("CmbUpdateCycle.Items1"),
            resources.GetString("CmbUpdateCycle.Items2"),
            resources.GetString("CmbUpdateCycle.Items3"),
            resources.GetString("CmbUpdateCycle.Items4"),
            resources.GetString("CmbUpdateCycle.Items5"),
            resources.GetString("CmbUpdateCycle.Items6")});
            resources.ApplyResources(this.CmbUpdateCycle, "CmbUpdateCycle");
            this.CmbUpdateCycle.Name = "CmbUpdateCycle";
            this.CmbUpdateCycle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            // 
            // BtnSetUpdateCycle
            // 
            resources.ApplyResources(this.BtnSetUpdateCycle, "BtnSetUpdateCycle");
            this.BtnSetUpdateCycle.Name = "BtnSetUpdateCycle";
            this.BtnSetUpdateCycle.Tag = "5";
            this.BtnSetUpdateCycle.UseVisualStyleBackColor = true;
            this.BtnSetUpdateCycle.Click += new System.EventHandler(this.BtnSetUpdateCycle_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.BtnGetAngularVelocityOutput);
            this.groupBox7.Controls.Add(this.CmbAngularVelocityOutput);
            this.groupBox7.Controls.Add(this.BtnSetAngularVelocityOutput);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // BtnGetAngularVelocityOutput
            // 
            resources.ApplyResources(this.BtnGetAngularVelocityOutput, "BtnGetAngularVelocityOutput");
            this.BtnGetAngularVelocityOutput.Name = "BtnGetAngularVelocityOutput";
            this.BtnGetAngularVelocityOutput.Tag = "6";
            this.BtnGetAngularVelocityOutput.UseVisualStyleBackColor = true;
            this.BtnGetAngularVelocityOutput.Click += new System.EventHandler(this.BtnGetAngularVelocityOutput_Click);
            // 
            // CmbAngularVelocityOutput
            // 
            this.CmbAngularVelocityOutput.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbAngularVelocityOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAngularVelocityOutput.DropDownWidth = 250;
            this.CmbAngularVelocityOutput.FormattingEnabled = true;
            this.CmbAngularVelocityOutput.Items.AddRange(new object[] {
            resources.GetString("CmbAngularVelocityOutput.Items"),
            resources.GetString("CmbAngularVelocityOutput.Items1")});
            resources.ApplyResources(this.CmbAngularVelocityOutput, "CmbAngularVelocityOutput");
            this.CmbAngularVelocityOutput.Name = "CmbAngularVelocityOutput";
            this.CmbAngularVelocityOutput.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cmb_DrawItem);
            // 
            // BtnSetAngularVelocityOutput
            // 
            resources.ApplyResources(this.BtnSetAngularVelocityOutput, "BtnSetAngularVelocityOutput");
            this.BtnSetAngularVelocityOutput.Name = "BtnSetAngularVelocityOutput";
            this.BtnSetAngularVelocityOutput.Tag = "6";
            this.BtnSetAngularVelocityOutput.UseVisualStyleBackColor = true;
            this.BtnSetAngularVelocityOutput.Click += new System.EventHandler(this.BtnSetAngularVelocityOutput_Click);
            // 
            // GrpEndian
            // 
            this.GrpEndian.Controls.Add(this.RdoCANOutputEndianBig);
            this.GrpEndian.Controls.Add(this.RdoCANOutputEndianLittle);
            this.GrpEndian.Controls.Add(this.BtnGetCANOutputEndian);
            this.GrpEndian.Controls.Add(this.BtnSetCANOutputEndian);
            resources.ApplyResources(this.GrpEndian, "GrpEndian");
            this.GrpEndian.Name = "GrpEndian";
            this.GrpEndian.TabStop = false;
            // 
            // RdoCANOutputEndianBig
            // 
            resources.ApplyResources(this.RdoCANOutputEndianBig, "RdoCANOutputEndianBig");
            this.RdoCANOutputEndianBig.Checked = true;
            this.RdoCANOutputEndianBig.Name = "RdoCANOutputEndianBig";
            this.RdoCANOutputEndianBig.TabStop = true;
            this.RdoCANOutputEndianBig.UseVisualStyleBackColor = true;
            // 
            // RdoCANOutputEndianLittle
            // 
            resources.ApplyResources(this.RdoCANOutputEndianLittle, "RdoCANOutputEndianLittle");
            this.RdoCANOutputEndianLittle.Name = "RdoCANOutputEndianLittle";
            this.RdoCANOutputEndianLittle.UseVisualStyleBackColor = true;
            // 
            // BtnGetCANOutputEndian
            // 
            resources.ApplyResources(this.BtnGetCANOutputEndian, "BtnGetCANOutputEndian");
            this.BtnGetCANOutputEndian.Name = "BtnGetCANOutputEndian";
            this.BtnGetCANOutputEndian.Tag = "16";
            this.BtnGetCANOutputEndian.UseVisualStyleBackColor = true;
            this.BtnGetCANOutputEndian.Click += new System.EventHandler(this.BtnGetCANOutputEndian_Click);
            // 
            // BtnSetCANOutputEndian
            // 
            resources.ApplyResources(this.BtnSetCANOutputEndian, "BtnSetCANOutputEndian");
            this.BtnSetCANOutputEndian.Name = "BtnSetCANOutputEndian";
            this.BtnSetCANOutputEndian.Tag = "16";
            this.BtnSetCANOutputEndian.UseVisualStyleBackColor = true;
            this.BtnSetCANOutputEndian.Click += new System.EventHandler(this.BtnSetCANOutputEndian_Click);
            // 
            // LblDummy
            // 
            resources.ApplyResources(this.LblDummy, "LblDummy");
            this.LblDummy.Name = "LblDummy";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.BtnGetAverageTime);
            this.groupBox8.Controls.Add(this.NumAverageTime);
            this.groupBox8.Controls.Add(this.BtnSetAverageTime);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // BtnGetAverageTime
            // 
            resources.ApplyResources(this.BtnGetAverageTime, "BtnGetAverageTime");
            this.BtnGetAverageTime.Name = "BtnGetAverageTime";
            this.BtnGetAverageTime.Tag = "7";
            this.BtnGetAverageTime.UseVisualStyleBackColor = true;
            this.BtnGetAverageTime.Click += new System.EventHandler(this.BtnGetAverageTime_Click);
            // 
            // NumAverageTime
            // 
            resources.ApplyResources(this.NumAverageTime, "NumAverageTime");
            this.NumAverageTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumAverageTime.Name = "NumAverageTime";
            this.NumAverageTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumAverageTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetAverageTime
            // 
            resources.ApplyResources(this.BtnSetAverageTime, "BtnSetAverageTime");
            this.BtnSetAverageTime.Name = "BtnSetAverageTime";
            this.BtnSetAverageTime.Tag = "7";
            this.BtnSetAverageTime.UseVisualStyleBackColor = true;
            this.BtnSetAverageTime.Click += new System.EventHandler(this.BtnSetAverageTime_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BtnGetAzimuthDeadband);
            this.groupBox1.Controls.Add(this.NumAzimuthDeadband);
            this.groupBox1.Controls.Add(this.BtnSetAzimuthDeadband);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BtnGetAzimuthDeadband
            // 
            resources.ApplyResources(this.BtnGetAzimuthDeadband, "BtnGetAzimuthDeadband");
            this.BtnGetAzimuthDeadband.Name = "BtnGetAzimuthDeadband";
            this.BtnGetAzimuthDeadband.Tag = "8";
            this.BtnGetAzimuthDeadband.UseVisualStyleBackColor = true;
            this.BtnGetAzimuthDeadband.Click += new System.EventHandler(this.BtnGetAzimuthDeadband_Click);
            // 
            // NumAzimuthDeadband
            // 
            this.NumAzimuthDeadband.DecimalPlaces = 1;
            this.NumAzimuthDeadband.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.NumAzimuthDeadband, "NumAzimuthDeadband");
            this.NumAzimuthDeadband.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.NumAzimuthDeadband.Name = "NumAzimuthDeadband";
            this.NumAzimuthDeadband.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.NumAzimuthDeadband.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetAzimuthDeadband
            // 
            resources.ApplyResources(this.BtnSetAzimuthDeadband, "BtnSetAzimuthDeadband");
            this.BtnSetAzimuthDeadband.Name = "BtnSetAzimuthDeadband";
            this.BtnSetAzimuthDeadband.Tag = "8";
            this.BtnSetAzimuthDeadband.UseVisualStyleBackColor = true;
            this.BtnSetAzimuthDeadband.Click += new System.EventHandler(this.BtnSetAzimuthDeadband_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.BtnGetLevelingConstant);
            this.groupBox2.Controls.Add(this.NumLevelingConstant);
            this.groupBox2.Controls.Add(this.BtnSetLevelingConstant);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // BtnGetLevelingConstant
            // 
            resources.ApplyResources(this.BtnGetLevelingConstant, "BtnGetLevelingConstant");
            this.BtnGetLevelingConstant.Name = "BtnGetLevelingConstant";
            this.BtnGetLevelingConstant.Tag = "9";
            this.BtnGetLevelingConstant.UseVisualStyleBackColor = true;
            this.BtnGetLevelingConstant.Click += new System.EventHandler(this.BtnGetLevelingConstant_Click);
            // 
            // NumLevelingConstant
            // 
            this.NumLevelingConstant.DecimalPlaces = 2;
            this.NumLevelingConstant.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.NumLevelingConstant, "NumLevelingConstant");
            this.NumLevelingConstant.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.NumLevelingConstant.Name = "NumLevelingConstant";
            this.NumLevelingConstant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetLevelingConstant
            // 
            resources.ApplyResources(this.BtnSetLevelingConstant, "BtnSetLevelingConstant");
            this.BtnSetLevelingConstant.Name = "BtnSetLevelingConstant";
            this.BtnSetLevelingConstant.Tag = "9";
            this.BtnSetLevelingConstant.UseVisualStyleBackColor = true;
            this.BtnSetLevelingConstant.Click += new System.EventHandler(this.BtnSetLevelingConstant_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.RdoAngularVelocityCalibrationReset);
            this.groupBox9.Controls.Add(this.RdoAngularVelocityCalibrationRun);
            this.groupBox9.Controls.Add(this.BtnGetAngularVelocityCalibration);
            this.groupBox9.Controls.Add(this.BtnSetAngularVelocityCalibration);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // RdoAngularVelocityCalibrationReset
            // 
            resources.ApplyResources(this.RdoAngularVelocityCalibrationReset, "RdoAngularVelocityCalibrationReset");
            this.RdoAngularVelocityCalibrationReset.BackColor = System.Drawing.SystemColors.Control;
            this.RdoAngularVelocityCalibrationReset.Name = "RdoAngularVelocityCalibrationReset";
            this.RdoAngularVelocityCalibrationReset.UseVisualStyleBackColor = false;
            // 
            // RdoAngularVelocityCalibrationRun
            // 
            resources.ApplyResources(this.RdoAngularVelocityCalibrationRun, "RdoAngularVelocityCalibrationRun");
            this.RdoAngularVelocityCalibrationRun.Checked = true;
            this.RdoAngularVelocityCalibrationRun.Name = "RdoAngularVelocityCalibrationRun";
            this.RdoAngularVelocityCalibrationRun.TabStop = true;
            this.RdoAngularVelocityCalibrationRun.UseVisualStyleBackColor = true;
            // 
            // BtnGetAngularVelocityCalibration
            // 
            resources.ApplyResources(this.BtnGetAngularVelocityCalibration, "BtnGetAngularVelocityCalibration");
            this.BtnGetAngularVelocityCalibration.Name = "BtnGetAngularVelocityCalibration";
            this.BtnGetAngularVelocityCalibration.Tag = "10";
            this.BtnGetAngularVelocityCalibration.UseVisualStyleBackColor = true;
            this.BtnGetAngularVelocityCalibration.Click += new System.EventHandler(this.BtnGetAngularVelocityCalibration_Click);
            // 
            // BtnSetAngularVelocityCalibration
            // 
            resources.ApplyResources(this.BtnSetAngularVelocityCalibration, "BtnSetAngularVelocityCalibration");
            this.BtnSetAngularVelocityCalibration.Name = "BtnSetAngularVelocityCalibration";
            this.BtnSetAngularVelocityCalibration.Tag = "10";
            this.BtnSetAngularVelocityCalibration.UseVisualStyleBackColor = true;
            this.BtnSetAngularVelocityCalibration.Click += new System.EventHandler(this.BtnSetAngularVelocityCalibration_Click);
            // 
            // TabConfig
            // 
            resources.ApplyResources(this.TabConfig, "TabConfig");
            this.TabConfig.Controls.Add(this.TabvariousSettings);
            this.TabConfig.Controls.Add(this.TabCANIDChange);
            this.TabConfig.Controls.Add(this.TabCANIDOutput);
            this.TabConfig.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabConfig.Name = "TabConfig";
            this.TabConfig.SelectedIndex = 0;
            this.TabConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabConfig.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabConfig_DrawItem);
            this.TabConfig.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.TabConfig.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // TabvariousSettings
            // 
            this.TabvariousSettings.BackColor = System.Drawing.SystemColors.Control;
            this.TabvariousSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabvariousSettings.Controls.Add(this.GrpEndian);
            this.TabvariousSettings.Controls.Add(this.GrpLanguage);
            this.TabvariousSettings.Controls.Add(this.GrpCANFormat);
            this.TabvariousSettings.Controls.Add(this.GrpAxisChange);
            this.TabvariousSettings.Controls.Add(this.groupBox10);
            this.TabvariousSettings.Controls.Add(this.groupBox3);
            this.TabvariousSettings.Controls.Add(this.groupBox9);
            this.TabvariousSettings.Controls.Add(this.groupBox4);
            this.TabvariousSettings.Controls.Add(this.groupBox2);
            this.TabvariousSettings.Controls.Add(this.groupBox5);
            this.TabvariousSettings.Controls.Add(this.groupBox1);
            this.TabvariousSettings.Controls.Add(this.groupBox6);
            this.TabvariousSettings.Controls.Add(this.groupBox8);
            this.TabvariousSettings.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.TabvariousSettings, "TabvariousSettings");
            this.TabvariousSettings.Name = "TabvariousSettings";
            this.TabvariousSettings.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.TabvariousSettings.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // GrpLanguage
            // 
            this.GrpLanguage.Controls.Add(this.RdoEnglish);
            this.GrpLanguage.Controls.Add(this.RdoJapanese);
            resources.ApplyResources(this.GrpLanguage, "GrpLanguage");
            this.GrpLanguage.Name = "GrpLanguage";
            this.GrpLanguage.TabStop = false;
            // 
            // RdoEnglish
            // 
            resources.ApplyResources(this.RdoEnglish, "RdoEnglish");
            this.RdoEnglish.BackColor = System.Drawing.SystemColors.Control;
            this.RdoEnglish.Name = "RdoEnglish";
            this.RdoEnglish.UseVisualStyleBackColor = false;
            this.RdoEnglish.CheckedChanged += new System.EventHandler(this.RdoLanguage_CheckedChanged);
            // 
            // RdoJapanese
            // 
            resources.ApplyResources(this.RdoJapanese, "RdoJapanese");
            this.RdoJapanese.Checked = true;
            this.RdoJapanese.Name = "RdoJapanese";
            this.RdoJapanese.TabStop = true;
            this.RdoJapanese.UseVisualStyleBackColor = true;
            this.RdoJapanese.CheckedChanged += new System.EventHandler(this.RdoLanguage_CheckedChanged);
            // 
            // GrpCANFormat
            // 
            this.GrpCANFormat.Controls.Add(this.RdoCANFormatEXT);
            this.GrpCANFormat.Controls.Add(this.RdoCANFormatSTD);
            this.GrpCANFormat.Controls.Add(this.BtnGetCANFormat);
            this.GrpCANFormat.Controls.Add(this.BtnSetCANFormat);
            resources.ApplyResources(this.GrpCANFormat, "GrpCANFormat");
            this.GrpCANFormat.Name = "GrpCANFormat";
            this.GrpCANFormat.TabStop = false;
            // 
            // RdoCANFormatEXT
            // 
            resources.ApplyResources(this.RdoCANFormatEXT, "RdoCANFormatEXT");
            this.RdoCANFormatEXT.Name = "RdoCANFormatEXT";
            this.RdoCANFormatEXT.UseVisualStyleBackColor = true;
            // 
            // RdoCANFormatSTD
            // 
            resources.ApplyResources(this.RdoCANFormatSTD, "RdoCANFormatSTD");
            this.RdoCANFormatSTD.Checked = true;
            this.RdoCANFormatSTD.Name = "RdoCANFormatSTD";
            this.RdoCANFormatSTD.TabStop = true;
            this.RdoCANFormatSTD.UseVisualStyleBackColor = true;
            // 
            // BtnGetCANFormat
            // 
            resources.ApplyResources(this.BtnGetCANFormat, "BtnGetCANFormat");
            this.BtnGetCANFormat.Name = "BtnGetCANFormat";
            this.BtnGetCANFormat.Tag = "15";
            this.BtnGetCANFormat.UseVisualStyleBackColor = true;
            this.BtnGetCANFormat.Click += new System.EventHandler(this.BtnGetCANFormat_Click);
            // 
            // BtnSetCANFormat
            // 
            resources.ApplyResources(this.BtnSetCANFormat, "BtnSetCANFormat");
            this.BtnSetCANFormat.Name = "BtnSetCANFormat";
            this.BtnSetCANFormat.Tag = "15";
            this.BtnSetCANFormat.UseVisualStyleBackColor = true;
            this.BtnSetCANFormat.Click += new System.EventHandler(this.BtnSetCANFormat_Click);
            // 
            // GrpAxisChange
            // 
            this.GrpAxisChange.Controls.Add(this.RdoAxisChangeY);
            this.GrpAxisChange.Controls.Add(this.RdoAxisChangeX);
            this.GrpAxisChange.Controls.Add(this.RdoAxisChangeZ);
            this.GrpAxisChange.Controls.Add(this.BtnGetAxisChange);
            this.GrpAxisChange.Controls.Add(this.BtnSetAxisChange);
            resources.ApplyResources(this.GrpAxisChange, "GrpAxisChange");
            this.GrpAxisChange.Name = "GrpAxisChange";
            this.GrpAxisChange.TabStop = false;
            // 
            // RdoAxisChangeY
            // 
            resources.ApplyResources(this.RdoAxisChangeY, "RdoAxisChangeY");
            this.RdoAxisChangeY.Name = "RdoAxisChangeY";
            this.RdoAxisChangeY.UseVisualStyleBackColor = true;
            // 
            // RdoAxisChangeX
            // 
            resources.ApplyResources(this.RdoAxisChangeX, "RdoAxisChangeX");
            this.RdoAxisChangeX.BackColor = System.Drawing.SystemColors.Control;
            this.RdoAxisChangeX.Name = "RdoAxisChangeX";
            this.RdoAxisChangeX.UseVisualStyleBackColor = false;
            // 
            // RdoAxisChangeZ
            // 
            resources.ApplyResources(this.RdoAxisChangeZ, "RdoAxisChangeZ");
            this.RdoAxisChangeZ.Checked = true;
            this.RdoAxisChangeZ.Name = "RdoAxisChangeZ";
            this.RdoAxisChangeZ.TabStop = true;
            this.RdoAxisChangeZ.UseVisualStyleBackColor = true;
            // 
            // BtnGetAxisChange
            // 
            resources.ApplyResources(this.BtnGetAxisChange, "BtnGetAxisChange");
            this.BtnGetAxisChange.Name = "BtnGetAxisChange";
            this.BtnGetAxisChange.Tag = "12";
            this.BtnGetAxisChange.UseVisualStyleBackColor = true;
            this.BtnGetAxisChange.Click += new System.EventHandler(this.BtnGetAxisChange_Click);
            // 
            // BtnSetAxisChange
            // 
            resources.ApplyResources(this.BtnSetAxisChange, "BtnSetAxisChange");
            this.BtnSetAxisChange.Name = "BtnSetAxisChange";
            this.BtnSetAxisChange.Tag = "12";
            this.BtnSetAxisChange.UseVisualStyleBackColor = true;
            this.BtnSetAxisChange.Click += new System.EventHandler(this.BtnSetAxisChange_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.RdoAlignmentCorrectionReset);
            this.groupBox10.Controls.Add(this.RdoAlignmentCorrectionRun);
            this.groupBox10.Controls.Add(this.BtnGetAlignmentCorrection);
            this.groupBox10.Controls.Add(this.BtnSetAlignmentCorrection);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // RdoAlignmentCorrectionReset
            // 
            resources.ApplyResources(this.RdoAlignmentCorrectionReset, "RdoAlignmentCorrectionReset");
            this.RdoAlignmentCorrectionReset.Name = "RdoAlignmentCorrectionReset";
            this.RdoAlignmentCorrectionReset.UseVisualStyleBackColor = true;
            // 
            // RdoAlignmentCorrectionRun
            // 
            resources.ApplyResources(this.RdoAlignmentCorrectionRun, "RdoAlignmentCorrectionRun");
            this.RdoAlignmentCorrectionRun.Checked = true;
            this.RdoAlignmentCorrectionRun.Name = "RdoAlignmentCorrectionRun";
            this.RdoAlignmentCorrectionRun.TabStop = true;
            this.RdoAlignmentCorrectionRun.UseVisualStyleBackColor = true;
            // 
            // BtnGetAlignmentCorrection
            // 
            resources.ApplyResources(this.BtnGetAlignmentCorrection, "BtnGetAlignmentCorrection");
            this.BtnGetAlignmentCorrection.Name = "BtnGetAlignmentCorrection";
            this.BtnGetAlignmentCorrection.Tag = "11";
            this.BtnGetAlignmentCorrection.UseVisualStyleBackColor = true;
            this.BtnGetAlignmentCorrection.Click += new System.EventHandler(this.BtnGetAlignmentCorrection_Click);
            // 
            // BtnSetAlignmentCorrection
            // 
            resources.ApplyResources(this.BtnSetAlignmentCorrection, "BtnSetAlignmentCorrection");
            this.BtnSetAlignmentCorrection.Name = "BtnSetAlignmentCorrection";
            this.BtnSetAlignmentCorrection.Tag = "11";
            this.BtnSetAlignmentCorrection.UseVisualStyleBackColor = true;
            this.BtnSetAlignmentCorrection.Click += new System.EventHandler(this.BtnSetAlignmentCorrection_Click);
            // 
            // TabCANIDChange
            // 
            this.TabCANIDChange.BackColor = System.Drawing.SystemColors.Control;
            this.TabCANIDChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabCANIDChange.Controls.Add(this.groupBox17);
            this.TabCANIDChange.Controls.Add(this.groupBox16);
            resources.ApplyResources(this.TabCANIDChange, "TabCANIDChange");
            this.TabCANIDChange.Name = "TabCANIDChange";
            this.TabCANIDChange.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.TabCANIDChange.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDVelocityInput, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDCommandInput, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDInputResponse, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDPostureAngle, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDAcceleration, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDAcceleration, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.BtnGetEXTIDAngularVelocity, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label25, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDInputResponse, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDAngularVelocity, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label26, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label27, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label28, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDVelocityInput, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label31, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDAcceleration, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label32, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label33, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label34, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label35, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label36, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label64, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label65, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label66, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDAngularVelocity, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label67, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDPostureAngle, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.NumEXTIDCommandInput, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label68, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label69, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label70, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDPostureAngle, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDInputResponse, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDCommandInput, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.BtnSetEXTIDVelocityInput, 3, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // BtnGetEXTIDVelocityInput
            // 
            resources.ApplyResources(this.BtnGetEXTIDVelocityInput, "BtnGetEXTIDVelocityInput");
            this.BtnGetEXTIDVelocityInput.Name = "BtnGetEXTIDVelocityInput";
            this.BtnGetEXTIDVelocityInput.Tag = "14";
            this.BtnGetEXTIDVelocityInput.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDVelocityInput.Click += new System.EventHandler(this.BtnGetEXTIDVelocityInput_Click);
            // 
            // BtnGetEXTIDCommandInput
            // 
            resources.ApplyResources(this.BtnGetEXTIDCommandInput, "BtnGetEXTIDCommandInput");
            this.BtnGetEXTIDCommandInput.Name = "BtnGetEXTIDCommandInput";
            this.BtnGetEXTIDCommandInput.Tag = "14";
            this.BtnGetEXTIDCommandInput.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDCommandInput.Click += new System.EventHandler(this.BtnGetEXTIDCommandInput_Click);
            // 
            // BtnGetEXTIDInputResponse
            // 
            resources.ApplyResources(this.BtnGetEXTIDInputResponse, "BtnGetEXTIDInputResponse");
            this.BtnGetEXTIDInputResponse.Name = "BtnGetEXTIDInputResponse";
            this.BtnGetEXTIDInputResponse.Tag = "14";
            this.BtnGetEXTIDInputResponse.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDInputResponse.Click += new System.EventHandler(this.BtnGetEXTIDInputResponse_Click);
            // 
            // BtnGetEXTIDPostureAngle
            // 
            resources.ApplyResources(this.BtnGetEXTIDPostureAngle, "BtnGetEXTIDPostureAngle");
            this.BtnGetEXTIDPostureAngle.Name = "BtnGetEXTIDPostureAngle";
            this.BtnGetEXTIDPostureAngle.Tag = "14";
            this.BtnGetEXTIDPostureAngle.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDPostureAngle.Click += new System.EventHandler(this.BtnGetEXTIDPostureAngle_Click);
            // 
            // BtnGetEXTIDAcceleration
            // 
            resources.ApplyResources(this.BtnGetEXTIDAcceleration, "BtnGetEXTIDAcceleration");
            this.BtnGetEXTIDAcceleration.Name = "BtnGetEXTIDAcceleration";
            this.BtnGetEXTIDAcceleration.Tag = "14";
            this.BtnGetEXTIDAcceleration.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDAcceleration.Click += new System.EventHandler(this.BtnGetEXTIDAcceleration_Click);
            // 
            // BtnSetEXTIDAcceleration
            // 
            resources.ApplyResources(this.BtnSetEXTIDAcceleration, "BtnSetEXTIDAcceleration");
            this.BtnSetEXTIDAcceleration.Name = "BtnSetEXTIDAcceleration";
            this.BtnSetEXTIDAcceleration.Tag = "14";
            this.BtnSetEXTIDAcceleration.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDAcceleration.Click += new System.EventHandler(this.BtnSetEXTIDAcceleration_Click);
            // 
            // BtnGetEXTIDAngularVelocity
            // 
            resources.ApplyResources(this.BtnGetEXTIDAngularVelocity, "BtnGetEXTIDAngularVelocity");
            this.BtnGetEXTIDAngularVelocity.Name = "BtnGetEXTIDAngularVelocity";
            this.BtnGetEXTIDAngularVelocity.Tag = "14";
            this.BtnGetEXTIDAngularVelocity.UseVisualStyleBackColor = true;
            this.BtnGetEXTIDAngularVelocity.Click += new System.EventHandler(this.BtnGetEXTIDAngularVelocity_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            // 
            // NumEXTIDInputResponse
            // 
            this.NumEXTIDInputResponse.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDInputResponse, "NumEXTIDInputResponse");
            this.NumEXTIDInputResponse.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDInputResponse.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDInputResponse.Name = "NumEXTIDInputResponse";
            this.NumEXTIDInputResponse.Tag = "";
            this.NumEXTIDInputResponse.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            this.NumEXTIDInputResponse.ValueChanged += new System.EventHandler(this.NumEXTIDInputResponse_ValueChanged);
            this.NumEXTIDInputResponse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetEXTIDAngularVelocity
            // 
            resources.ApplyResources(this.BtnSetEXTIDAngularVelocity, "BtnSetEXTIDAngularVelocity");
            this.BtnSetEXTIDAngularVelocity.Name = "BtnSetEXTIDAngularVelocity";
            this.BtnSetEXTIDAngularVelocity.Tag = "14";
            this.BtnSetEXTIDAngularVelocity.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDAngularVelocity.Click += new System.EventHandler(this.BtnSetEXTIDAngularVelocity_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.LemonChiffon;
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.LemonChiffon;
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.Name = "label28";
            // 
            // NumEXTIDVelocityInput
            // 
            this.NumEXTIDVelocityInput.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDVelocityInput, "NumEXTIDVelocityInput");
            this.NumEXTIDVelocityInput.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDVelocityInput.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDVelocityInput.Name = "NumEXTIDVelocityInput";
            this.NumEXTIDVelocityInput.Tag = "";
            this.NumEXTIDVelocityInput.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.NumEXTIDVelocityInput.ValueChanged += new System.EventHandler(this.NumEXTIDVelocityInput_ValueChanged);
            this.NumEXTIDVelocityInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.LemonChiffon;
            this.label31.Name = "label31";
            // 
            // NumEXTIDAcceleration
            // 
            this.NumEXTIDAcceleration.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDAcceleration, "NumEXTIDAcceleration");
            this.NumEXTIDAcceleration.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDAcceleration.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDAcceleration.Name = "NumEXTIDAcceleration";
            this.NumEXTIDAcceleration.Tag = "";
            this.NumEXTIDAcceleration.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumEXTIDAcceleration.ValueChanged += new System.EventHandler(this.NumEXTIDAcceleration_ValueChanged);
            this.NumEXTIDAcceleration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.LemonChiffon;
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.White;
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.White;
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.LemonChiffon;
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Name = "label36";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label64.ForeColor = System.Drawing.Color.Navy;
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label65.ForeColor = System.Drawing.Color.Navy;
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label66.ForeColor = System.Drawing.Color.Navy;
            this.label66.Name = "label66";
            // 
            // NumEXTIDAngularVelocity
            // 
            this.NumEXTIDAngularVelocity.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDAngularVelocity, "NumEXTIDAngularVelocity");
            this.NumEXTIDAngularVelocity.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDAngularVelocity.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDAngularVelocity.Name = "NumEXTIDAngularVelocity";
            this.NumEXTIDAngularVelocity.Tag = "";
            this.NumEXTIDAngularVelocity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumEXTIDAngularVelocity.ValueChanged += new System.EventHandler(this.NumEXTIDAngularVelocity_ValueChanged);
            this.NumEXTIDAngularVelocity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label67.ForeColor = System.Drawing.Color.Navy;
            this.label67.Name = "label67";
            // 
            // NumEXTIDPostureAngle
            // 
            this.NumEXTIDPostureAngle.BackColor = System.Drawing.SystemColors.Window;
            this.NumEXTIDPostureAngle.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDPostureAngle, "NumEXTIDPostureAngle");
            this.NumEXTIDPostureAngle.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDPostureAngle.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDPostureAngle.Name = "NumEXTIDPostureAngle";
            this.NumEXTIDPostureAngle.Tag = "";
            this.NumEXTIDPostureAngle.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NumEXTIDPostureAngle.ValueChanged += new System.EventHandler(this.NumEXTIDPostureAngle_ValueChanged);
            this.NumEXTIDPostureAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // NumEXTIDCommandInput
            // 
            this.NumEXTIDCommandInput.Hexadecimal = true;
            resources.ApplyResources(this.NumEXTIDCommandInput, "NumEXTIDCommandInput");
            this.NumEXTIDCommandInput.Maximum = new decimal(new int[] {
            536870911,
            0,
            0,
            0});
            this.NumEXTIDCommandInput.Minimum = new decimal(new int[] {
            536870911,
            0,
            0,
            -2147483648});
            this.NumEXTIDCommandInput.Name = "NumEXTIDCommandInput";
            this.NumEXTIDCommandInput.Tag = "";
            this.NumEXTIDCommandInput.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.NumEXTIDCommandInput.ValueChanged += new System.EventHandler(this.NumEXTIDCommandInput_ValueChanged);
            this.NumEXTIDCommandInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.BackColor = System.Drawing.Color.White;
            this.label68.Name = "label68";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.BackColor = System.Drawing.Color.White;
            this.label69.Name = "label69";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.BackColor = System.Drawing.Color.LemonChiffon;
            this.label70.Name = "label70";
            // 
            // BtnSetEXTIDPostureAngle
            // 
            resources.ApplyResources(this.BtnSetEXTIDPostureAngle, "BtnSetEXTIDPostureAngle");
            this.BtnSetEXTIDPostureAngle.Name = "BtnSetEXTIDPostureAngle";
            this.BtnSetEXTIDPostureAngle.Tag = "14";
            this.BtnSetEXTIDPostureAngle.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDPostureAngle.Click += new System.EventHandler(this.BtnSetEXTIDPostureAngle_Click);
            // 
            // BtnSetEXTIDInputResponse
            // 
            resources.ApplyResources(this.BtnSetEXTIDInputResponse, "BtnSetEXTIDInputResponse");
            this.BtnSetEXTIDInputResponse.Name = "BtnSetEXTIDInputResponse";
            this.BtnSetEXTIDInputResponse.Tag = "14";
            this.BtnSetEXTIDInputResponse.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDInputResponse.Click += new System.EventHandler(this.BtnSetEXTIDInputResponse_Click);
            // 
            // BtnSetEXTIDCommandInput
            // 
            resources.ApplyResources(this.BtnSetEXTIDCommandInput, "BtnSetEXTIDCommandInput");
            this.BtnSetEXTIDCommandInput.Name = "BtnSetEXTIDCommandInput";
            this.BtnSetEXTIDCommandInput.Tag = "14";
            this.BtnSetEXTIDCommandInput.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDCommandInput.Click += new System.EventHandler(this.BtnSetEXTIDCommandInput_Click);
            // 
            // BtnSetEXTIDVelocityInput
            // 
            resources.ApplyResources(this.BtnSetEXTIDVelocityInput, "BtnSetEXTIDVelocityInput");
            this.BtnSetEXTIDVelocityInput.Name = "BtnSetEXTIDVelocityInput";
            this.BtnSetEXTIDVelocityInput.Tag = "14";
            this.BtnSetEXTIDVelocityInput.UseVisualStyleBackColor = true;
            this.BtnSetEXTIDVelocityInput.Click += new System.EventHandler(this.BtnSetEXTIDVelocityInput_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDVelocityInput, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDCommandInput, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDInputResponse, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDPostureAngle, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDAcceleration, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDAcceleration, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.BtnGetSTDIDAngularVelocity, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDInputResponse, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDAngularVelocity, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label21, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDVelocityInput, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDAcceleration, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label19, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label17, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDAngularVelocity, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDPostureAngle, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.NumSTDIDCommandInput, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label29, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label22, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDPostureAngle, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDInputResponse, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDCommandInput, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetSTDIDVelocityInput, 3, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BtnGetSTDIDVelocityInput
            // 
            resources.ApplyResources(this.BtnGetSTDIDVelocityInput, "BtnGetSTDIDVelocityInput");
            this.BtnGetSTDIDVelocityInput.Name = "BtnGetSTDIDVelocityInput";
            this.BtnGetSTDIDVelocityInput.Tag = "13";
            this.BtnGetSTDIDVelocityInput.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDVelocityInput.Click += new System.EventHandler(this.BtnGetSTDIDVelocityInput_Click);
            // 
            // BtnGetSTDIDCommandInput
            // 
            resources.ApplyResources(this.BtnGetSTDIDCommandInput, "BtnGetSTDIDCommandInput");
            this.BtnGetSTDIDCommandInput.Name = "BtnGetSTDIDCommandInput";
            this.BtnGetSTDIDCommandInput.Tag = "13";
            this.BtnGetSTDIDCommandInput.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDCommandInput.Click += new System.EventHandler(this.BtnGetSTDIDCommandInput_Click);
            // 
            // BtnGetSTDIDInputResponse
            // 
            resources.ApplyResources(this.BtnGetSTDIDInputResponse, "BtnGetSTDIDInputResponse");
            this.BtnGetSTDIDInputResponse.Name = "BtnGetSTDIDInputResponse";
            this.BtnGetSTDIDInputResponse.Tag = "13";
            this.BtnGetSTDIDInputResponse.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDInputResponse.Click += new System.EventHandler(this.BtnGetSTDIDInputResponse_Click);
            // 
            // BtnGetSTDIDPostureAngle
            // 
            resources.ApplyResources(this.BtnGetSTDIDPostureAngle, "BtnGetSTDIDPostureAngle");
            this.BtnGetSTDIDPostureAngle.Name = "BtnGetSTDIDPostureAngle";
            this.BtnGetSTDIDPostureAngle.Tag = "13";
            this.BtnGetSTDIDPostureAngle.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDPostureAngle.Click += new System.EventHandler(this.BtnGetSTDIDPostureAngle_Click);
            // 
            // BtnGetSTDIDAcceleration
            // 
            resources.ApplyResources(this.BtnGetSTDIDAcceleration, "BtnGetSTDIDAcceleration");
            this.BtnGetSTDIDAcceleration.Name = "BtnGetSTDIDAcceleration";
            this.BtnGetSTDIDAcceleration.Tag = "13";
            this.BtnGetSTDIDAcceleration.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDAcceleration.Click += new System.EventHandler(this.BtnGetSTDIDAcceleration_Click);
            // 
            // BtnSetSTDIDAcceleration
            // 
            resources.ApplyResources(this.BtnSetSTDIDAcceleration, "BtnSetSTDIDAcceleration");
            this.BtnSetSTDIDAcceleration.Name = "BtnSetSTDIDAcceleration";
            this.BtnSetSTDIDAcceleration.Tag = "13";
            this.BtnSetSTDIDAcceleration.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDAcceleration.Click += new System.EventHandler(this.BtnSetSTDIDAcceleration_Click);
            // 
            // BtnGetSTDIDAngularVelocity
            // 
            resources.ApplyResources(this.BtnGetSTDIDAngularVelocity, "BtnGetSTDIDAngularVelocity");
            this.BtnGetSTDIDAngularVelocity.Name = "BtnGetSTDIDAngularVelocity";
            this.BtnGetSTDIDAngularVelocity.Tag = "13";
            this.BtnGetSTDIDAngularVelocity.UseVisualStyleBackColor = true;
            this.BtnGetSTDIDAngularVelocity.Click += new System.EventHandler(this.BtnGetSTDIDAngularVelocity_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // NumSTDIDInputResponse
            // 
            this.NumSTDIDInputResponse.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDInputResponse, "NumSTDIDInputResponse");
            this.NumSTDIDInputResponse.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDInputResponse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDInputResponse.Name = "NumSTDIDInputResponse";
            this.NumSTDIDInputResponse.Tag = "";
            this.NumSTDIDInputResponse.Value = new decimal(new int[] {
            803,
            0,
            0,
            0});
            this.NumSTDIDInputResponse.ValueChanged += new System.EventHandler(this.NumSTDIDInputResponse_ValueChanged);
            this.NumSTDIDInputResponse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetSTDIDAngularVelocity
            // 
            resources.ApplyResources(this.BtnSetSTDIDAngularVelocity, "BtnSetSTDIDAngularVelocity");
            this.BtnSetSTDIDAngularVelocity.Name = "BtnSetSTDIDAngularVelocity";
            this.BtnSetSTDIDAngularVelocity.Tag = "13";
            this.BtnSetSTDIDAngularVelocity.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDAngularVelocity.Click += new System.EventHandler(this.BtnSetSTDIDAngularVelocity_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.LemonChiffon;
            this.label24.Name = "label24";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.LemonChiffon;
            this.label30.Name = "label30";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Name = "label21";
            // 
            // NumSTDIDVelocityInput
            // 
            this.NumSTDIDVelocityInput.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDVelocityInput, "NumSTDIDVelocityInput");
            this.NumSTDIDVelocityInput.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDVelocityInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDVelocityInput.Name = "NumSTDIDVelocityInput";
            this.NumSTDIDVelocityInput.Tag = "";
            this.NumSTDIDVelocityInput.Value = new decimal(new int[] {
            1281,
            0,
            0,
            0});
            this.NumSTDIDVelocityInput.ValueChanged += new System.EventHandler(this.NumSTDIDVelocityInput_ValueChanged);
            this.NumSTDIDVelocityInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.LemonChiffon;
            this.label20.Name = "label20";
            // 
            // NumSTDIDAcceleration
            // 
            this.NumSTDIDAcceleration.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDAcceleration, "NumSTDIDAcceleration");
            this.NumSTDIDAcceleration.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDAcceleration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDAcceleration.Name = "NumSTDIDAcceleration";
            this.NumSTDIDAcceleration.Tag = "";
            this.NumSTDIDAcceleration.Value = new decimal(new int[] {
            794,
            0,
            0,
            0});
            this.NumSTDIDAcceleration.ValueChanged += new System.EventHandler(this.NumSTDIDAcceleration_ValueChanged);
            this.NumSTDIDAcceleration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.LemonChiffon;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Name = "label19";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.LemonChiffon;
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Name = "label13";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Name = "label11";
            // 
            // NumSTDIDAngularVelocity
            // 
            this.NumSTDIDAngularVelocity.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDAngularVelocity, "NumSTDIDAngularVelocity");
            this.NumSTDIDAngularVelocity.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDAngularVelocity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDAngularVelocity.Name = "NumSTDIDAngularVelocity";
            this.NumSTDIDAngularVelocity.Tag = "";
            this.NumSTDIDAngularVelocity.Value = new decimal(new int[] {
            793,
            0,
            0,
            0});
            this.NumSTDIDAngularVelocity.ValueChanged += new System.EventHandler(this.NumSTDIDAngularVelocity_ValueChanged);
            this.NumSTDIDAngularVelocity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Name = "label8";
            // 
            // NumSTDIDPostureAngle
            // 
            this.NumSTDIDPostureAngle.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDPostureAngle, "NumSTDIDPostureAngle");
            this.NumSTDIDPostureAngle.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDPostureAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDPostureAngle.Name = "NumSTDIDPostureAngle";
            this.NumSTDIDPostureAngle.Tag = "3";
            this.NumSTDIDPostureAngle.Value = new decimal(new int[] {
            795,
            0,
            0,
            0});
            this.NumSTDIDPostureAngle.ValueChanged += new System.EventHandler(this.NumSTDIDPostureAngle_ValueChanged);
            this.NumSTDIDPostureAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // NumSTDIDCommandInput
            // 
            this.NumSTDIDCommandInput.Hexadecimal = true;
            resources.ApplyResources(this.NumSTDIDCommandInput, "NumSTDIDCommandInput");
            this.NumSTDIDCommandInput.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.NumSTDIDCommandInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumSTDIDCommandInput.Name = "NumSTDIDCommandInput";
            this.NumSTDIDCommandInput.Tag = "";
            this.NumSTDIDCommandInput.Value = new decimal(new int[] {
            1280,
            0,
            0,
            0});
            this.NumSTDIDCommandInput.ValueChanged += new System.EventHandler(this.NumSTDIDCommandInput_ValueChanged);
            this.NumSTDIDCommandInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.Name = "label29";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.LemonChiffon;
            this.label23.Name = "label23";
            // 
            // BtnSetSTDIDPostureAngle
            // 
            resources.ApplyResources(this.BtnSetSTDIDPostureAngle, "BtnSetSTDIDPostureAngle");
            this.BtnSetSTDIDPostureAngle.Name = "BtnSetSTDIDPostureAngle";
            this.BtnSetSTDIDPostureAngle.Tag = "13";
            this.BtnSetSTDIDPostureAngle.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDPostureAngle.Click += new System.EventHandler(this.BtnSetSTDIDPostureAngle_Click);
            // 
            // BtnSetSTDIDInputResponse
            // 
            resources.ApplyResources(this.BtnSetSTDIDInputResponse, "BtnSetSTDIDInputResponse");
            this.BtnSetSTDIDInputResponse.Name = "BtnSetSTDIDInputResponse";
            this.BtnSetSTDIDInputResponse.Tag = "13";
            this.BtnSetSTDIDInputResponse.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDInputResponse.Click += new System.EventHandler(this.BtnSetSTDIDInputResponse_Click);
            // 
            // BtnSetSTDIDCommandInput
            // 
            resources.ApplyResources(this.BtnSetSTDIDCommandInput, "BtnSetSTDIDCommandInput");
            this.BtnSetSTDIDCommandInput.Name = "BtnSetSTDIDCommandInput";
            this.BtnSetSTDIDCommandInput.Tag = "13";
            this.BtnSetSTDIDCommandInput.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDCommandInput.Click += new System.EventHandler(this.BtnSetSTDIDCommandInput_Click);
            // 
            // BtnSetSTDIDVelocityInput
            // 
            resources.ApplyResources(this.BtnSetSTDIDVelocityInput, "BtnSetSTDIDVelocityInput");
            this.BtnSetSTDIDVelocityInput.Name = "BtnSetSTDIDVelocityInput";
            this.BtnSetSTDIDVelocityInput.Tag = "13";
            this.BtnSetSTDIDVelocityInput.UseVisualStyleBackColor = true;
            this.BtnSetSTDIDVelocityInput.Click += new System.EventHandler(this.BtnSetSTDIDVelocityInput_Click);
            // 
            // TabCANIDOutput
            // 
            this.TabCANIDOutput.BackColor = System.Drawing.SystemColors.Control;
            this.TabCANIDOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabCANIDOutput.Controls.Add(this.groupBox22);
            this.TabCANIDOutput.Controls.Add(this.groupBox23);
            this.TabCANIDOutput.Controls.Add(this.groupBox24);
            resources.ApplyResources(this.TabCANIDOutput, "TabCANIDOutput");
            this.TabCANIDOutput.Name = "TabCANIDOutput";
            this.TabCANIDOutput.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.TabCANIDOutput.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.BtnGetPostureAngleData);
            this.groupBox22.Controls.Add(this.RdoPostureAngleDataOff);
            this.groupBox22.Controls.Add(this.BtnSetPostureAngleData);
            this.groupBox22.Controls.Add(this.RdoPostureAngleDataOn);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // BtnGetPostureAngleData
            // 
            resources.ApplyResources(this.BtnGetPostureAngleData, "BtnGetPostureAngleData");
            this.BtnGetPostureAngleData.Name = "BtnGetPostureAngleData";
            this.BtnGetPostureAngleData.Tag = "17";
            this.BtnGetPostureAngleData.UseVisualStyleBackColor = true;
            this.BtnGetPostureAngleData.Click += new System.EventHandler(this.BtnGetPostureAngleData_Click);
            // 
            // RdoPostureAngleDataOff
            // 
            resources.ApplyResources(this.RdoPostureAngleDataOff, "RdoPostureAngleDataOff");
            this.RdoPostureAngleDataOff.Name = "RdoPostureAngleDataOff";
            this.RdoPostureAngleDataOff.TabStop = true;
            this.RdoPostureAngleDataOff.UseVisualStyleBackColor = true;
            // 
            // BtnSetPostureAngleData
            // 
            resources.ApplyResources(this.BtnSetPostureAngleData, "BtnSetPostureAngleData");
            this.BtnSetPostureAngleData.Name = "BtnSetPostureAngleData";
            this.BtnSetPostureAngleData.Tag = "17";
            this.BtnSetPostureAngleData.UseVisualStyleBackColor = true;
            this.BtnSetPostureAngleData.Click += new System.EventHandler(this.BtnSetPostureAngleData_Click);
            // 
            // RdoPostureAngleDataOn
            // 
            resources.ApplyResources(this.RdoPostureAngleDataOn, "RdoPostureAngleDataOn");
            this.RdoPostureAngleDataOn.Name = "RdoPostureAngleDataOn";
            this.RdoPostureAngleDataOn.TabStop = true;
            this.RdoPostureAngleDataOn.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.BtnGetAccelerationData);
            this.groupBox23.Controls.Add(this.RdoAccelerationDataOff);
            this.groupBox23.Controls.Add(this.BtnSetAccelerationData);
            this.groupBox23.Controls.Add(this.RdoAccelerationDataOn);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // BtnGetAccelerationData
            // 
            resources.ApplyResources(this.BtnGetAccelerationData, "BtnGetAccelerationData");
            this.BtnGetAccelerationData.Name = "BtnGetAccelerationData";
            this.BtnGetAccelerationData.Tag = "17";
            this.BtnGetAccelerationData.UseVisualStyleBackColor = true;
            this.BtnGetAccelerationData.Click += new System.EventHandler(this.BtnGetAccelerationData_Click);
            // 
            // RdoAccelerationDataOff
            // 
            resources.ApplyResources(this.RdoAccelerationDataOff, "RdoAccelerationDataOff");
            this.RdoAccelerationDataOff.Name = "RdoAccelerationDataOff";
            this.RdoAccelerationDataOff.TabStop = true;
            this.RdoAccelerationDataOff.UseVisualStyleBackColor = true;
            // 
            // BtnSetAccelerationData
            // 
            resources.ApplyResources(this.BtnSetAccelerationData, "BtnSetAccelerationData");
            this.BtnSetAccelerationData.Name = "BtnSetAccelerationData";
            this.BtnSetAccelerationData.Tag = "17";
            this.BtnSetAccelerationData.UseVisualStyleBackColor = true;
            this.BtnSetAccelerationData.Click += new System.EventHandler(this.BtnSetAccelerationData_Click);
            // 
            // RdoAccelerationDataOn
            // 
            resources.ApplyResources(this.RdoAccelerationDataOn, "RdoAccelerationDataOn");
            this.RdoAccelerationDataOn.Name = "RdoAccelerationDataOn";
            this.RdoAccelerationDataOn.TabStop = true;
            this.RdoAccelerationDataOn.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.BtnGetAngularVelocityData);
            this.groupBox24.Controls.Add(this.RdoAngularVelocityDataOff);
            this.groupBox24.Controls.Add(this.BtnSetAngularVelocityData);
            this.groupBox24.Controls.Add(this.RdoAngularVelocityDataOn);
            this.groupBox24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // BtnGetAngularVelocityData
            // 
            resources.ApplyResources(this.BtnGetAngularVelocityData, "BtnGetAngularVelocityData");
            this.BtnGetAngularVelocityData.Name = "BtnGetAngularVelocityData";
            this.BtnGetAngularVelocityData.Tag = "17";
            this.BtnGetAngularVelocityData.UseVisualStyleBackColor = true;
            this.BtnGetAngularVelocityData.Click += new System.EventHandler(this.BtnGetAngularVelocityData_Click);
            // 
            // RdoAngularVelocityDataOff
            // 
            resources.ApplyResources(this.RdoAngularVelocityDataOff, "RdoAngularVelocityDataOff");
            this.RdoAngularVelocityDataOff.Name = "RdoAngularVelocityDataOff";
            this.RdoAngularVelocityDataOff.TabStop = true;
            this.RdoAngularVelocityDataOff.UseVisualStyleBackColor = true;
            // 
            // BtnSetAngularVelocityData
            // 
            resources.ApplyResources(this.BtnSetAngularVelocityData, "BtnSetAngularVelocityData");
            this.BtnSetAngularVelocityData.Name = "BtnSetAngularVelocityData";
            this.BtnSetAngularVelocityData.Tag = "17";
            this.BtnSetAngularVelocityData.UseVisualStyleBackColor = true;
            this.BtnSetAngularVelocityData.Click += new System.EventHandler(this.BtnSetAngularVelocityData_Click);
            // 
            // RdoAngularVelocityDataOn
            // 
            resources.ApplyResources(this.RdoAngularVelocityDataOn, "RdoAngularVelocityDataOn");
            this.RdoAngularVelocityDataOn.Name = "RdoAngularVelocityDataOn";
            this.RdoAngularVelocityDataOn.TabStop = true;
            this.RdoAngularVelocityDataOn.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label5);
            this.groupBox15.Controls.Add(this.BtnGetCANInputVelocaity);
            this.groupBox15.Controls.Add(this.NumCANInputVelocity);
            this.groupBox15.Controls.Add(this.BtnSetCANInputVelocaity);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BtnGetCANInputVelocaity
            // 
            resources.ApplyResources(this.BtnGetCANInputVelocaity, "BtnGetCANInputVelocaity");
            this.BtnGetCANInputVelocaity.Name = "BtnGetCANInputVelocaity";
            this.BtnGetCANInputVelocaity.Tag = "1";
            this.BtnGetCANInputVelocaity.UseVisualStyleBackColor = true;
            this.BtnGetCANInputVelocaity.Click += new System.EventHandler(this.BtnGetCANInputVelocity_Click);
            // 
            // NumCANInputVelocity
            // 
            resources.ApplyResources(this.NumCANInputVelocity, "NumCANInputVelocity");
            this.NumCANInputVelocity.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.NumCANInputVelocity.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.NumCANInputVelocity.Name = "NumCANInputVelocity";
            this.NumCANInputVelocity.ValueChanged += new System.EventHandler(this.NumCANInputVelocity_ValueChanged);
            this.NumCANInputVelocity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_KeyDown);
            // 
            // BtnSetCANInputVelocaity
            // 
            resources.ApplyResources(this.BtnSetCANInputVelocaity, "BtnSetCANInputVelocaity");
            this.BtnSetCANInputVelocaity.Name = "BtnSetCANInputVelocaity";
            this.BtnSetCANInputVelocaity.Tag = "1";
            this.BtnSetCANInputVelocaity.UseVisualStyleBackColor = true;
            this.BtnSetCANInputVelocaity.Click += new System.EventHandler(this.BtnSetCANInputVelocity_Click);
            // 
            // GrpAzimuthSet
            // 
            this.GrpAzimuthSet.Controls.Add(this.label3);
            this.GrpAzimuthSet.Controls.Add(this.NumAzimuthValue);
            this.GrpAzimuthSet.Controls.Add(this.BtnGetAzimuthValue);
            this.GrpAzimuthSet.Controls.Add(this.BtnSetAzimuthValue);
            resources.ApplyResources(this.GrpAzimuthSet, "GrpAzimuthSet");
            this.GrpAzimuthSet.Name = "GrpAzimuthSet";
            this.GrpAzimuthSet.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // NumAzimuthValue
            // 
            this.NumAzimuthValue.DecimalPlaces = 3;
            resources.ApplyResources(this.NumAzimuthValue, "NumAzimuthValue");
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
            // BtnGetAzimuthValue
            // 
            resources.ApplyResources(this.BtnGetAzimuthValue, "BtnGetAzimuthValue");
            this.BtnGetAzimuthValue.Name = "BtnGetAzimuthValue";
            this.BtnGetAzimuthValue.Tag = "18";
            this.BtnGetAzimuthValue.UseVisualStyleBackColor = true;
            this.BtnGetAzimuthValue.Click += new System.EventHandler(this.BtnGetAzimuthValue_Click);
            // 
            // BtnSetAzimuthValue
            // 
            resources.ApplyResources(this.BtnSetAzimuthValue, "BtnSetAzimuthValue");
            this.BtnSetAzimuthValue.Name = "BtnSetAzimuthValue";
            this.BtnSetAzimuthValue.Tag = "18";
            this.BtnSetAzimuthValue.UseVisualStyleBackColor = true;
            this.BtnSetAzimuthValue.Click += new System.EventHandler(this.BtnSetAzimuthValue_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuLog});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.menuStrip.MouseHover += new System.EventHandler(this.Control_MouseHover);
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuExit});
            this.MenuFile.Name = "MenuFile";
            resources.ApplyResources(this.MenuFile, "MenuFile");
            // 
            // MenuExit
            // 
            this.MenuExit.Name = "MenuExit";
            resources.ApplyResources(this.MenuExit, "MenuExit");
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // MenuLog
            // 
            this.MenuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAllRead,
            this.toolStripSeparator1,
            this.MenuInitPara,
            this.toolStripSeparator2,
            this.MenuSave});
            this.MenuLog.Name = "MenuLog";
            resources.ApplyResources(this.MenuLog, "MenuLog");
            // 
            // MenuAllRead
            // 
            this.MenuAllRead.Name = "MenuAllRead";
            resources.ApplyResources(this.MenuAllRead, "MenuAllRead");
            this.MenuAllRead.Click += new System.EventHandler(this.MenuAllRead_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // MenuInitPara
            // 
            this.MenuInitPara.Name = "MenuInitPara";
            resources.ApplyResources(this.MenuInitPara, "MenuInitPara");
            this.MenuInitPara.Click += new System.EventHandler(this.MenuInitPara_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // MenuSave
            // 
            this.MenuSave.Name = "MenuSave";
            resources.ApplyResources(this.MenuSave, "MenuSave");
            this.MenuSave.Click += new System.EventHandler(this.MenuSave_Click);
            // 
            // OptionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.TabConfig);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.LblDummy);
            this.Controls.Add(this.GrpAzimuthSet);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OptionDialog_FormClosed);
            this.Load += new System.EventHandler(this.OptionDialog_Load);
            this.LocationChanged += new System.EventHandler(this.OptionDialog_LocationChanged);
            this.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.MouseHover += new System.EventHandler(this.Control_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.NumOffsetCancel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCANOutputCycle)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.GrpEndian.ResumeLayout(false);
            this.GrpEndian.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAverageTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthDeadband)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumLevelingConstant)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.TabConfig.ResumeLayout(false);
            this.TabvariousSettings.ResumeLayout(false);
            this.GrpLanguage.ResumeLayout(false);
            this.GrpLanguage.PerformLayout();
            this.GrpCANFormat.ResumeLayout(false);
            this.GrpCANFormat.PerformLayout();
            this.GrpAxisChange.ResumeLayout(false);
            this.GrpAxisChange.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.TabCANIDChange.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDInputResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDVelocityInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDAngularVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDPostureAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEXTIDCommandInput)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDInputResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDVelocityInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDAngularVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDPostureAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSTDIDCommandInput)).EndInit();
            this.TabCANIDOutput.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumCANInputVelocity)).EndInit();
            this.GrpAzimuthSet.ResumeLayout(false);
            this.GrpAzimuthSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumAzimuthValue)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
