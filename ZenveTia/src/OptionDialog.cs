/*
 * Declares the options dialog's controls and the getters through which the main form reads pending
 * values, each converted to the byte, short, int or string form used for a command.
 * OptionDialog_Load fills every control from CmdConfig and Properties.Settings.Default, then
 * attaches the change handlers and applies the saved language. The OK button and the Exit menu
 * close the dialog after a confirmation. The All Read menu starts a progress display and queues
 * the first read on FrmMain, and the Initialize menu restores defaults through ParameterInit. The
 * window position is saved on close once the dialog has moved.
 */
using System;
using IMUTermResources;
using System.Drawing;
using System.Windows.Forms;
using ZenveTia.Properties;

namespace ZenveTia
{
    public partial class OptionDialog : Form
    {
        public byte OffsetCancel => (byte)NumOffsetCancel.Value;
        public string CANBaudRate
        {
            get => CmbCANBaudRate.Text;
            set => CmbCANBaudRate.Text = value;
        }
        /// <summary>
        /// The main form that receives the SetRspCmd, GetRspCmd and IsAllParaRead requests from
        /// this dialog; it is assigned once, in the constructor.
        /// </summary>
        readonly FrmMain fm;
        /// <summary>
        /// Holds the CAN output cycle as saved when the dialog loaded; BtnOK_Click compares it with
        /// the current setting.
        /// </summary>
        int bkCANOutputCycle;

        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private FolderBrowserDialog ProgramfolderBrowserdlg;
        internal OpenFileDialog ParaOpenDlg;
        private NumericUpDown NumOffsetCancel;
        internal Label label6;
        internal GroupBox groupBox3;
        private Button BtnSetOffsetCancel;
        private Button BtnGetOffsetCancel;
        internal GroupBox groupBox4;
        private ComboBox CmbCANBaudRate;
        private Button BtnGetCANBaudRate;
        private Button BtnSetCANBaudRate;
        internal GroupBox groupBox5;
        internal Label label9;
        private Button BtnGetCANOutputCycle;
        private NumericUpDown NumCANOutputCycle;
        private Button BtnSetCANOutputCycle;
        internal GroupBox groupBox6;
        internal Label label4;
        private Button BtnGetUpdateCycle;
        private ComboBox CmbUpdateCycle;
        private Button BtnSetUpdateCycle;
        internal GroupBox groupBox7;
        private Button BtnGetAngularVelocityOutput;
        private ComboBox CmbAngularVelocityOutput;
        private Button BtnSetAngularVelocityOutput;
        internal Label label10;
        private Label LblDummy;
        internal GroupBox groupBox8;
        internal Label label12;
        private Button BtnGetAverageTime;
        private NumericUpDown NumAverageTime;
        private Button BtnSetAverageTime;
        internal GroupBox groupBox1;
        internal Label label1;
        private Button BtnGetAzimuthDeadband;
        private NumericUpDown NumAzimuthDeadband;
        private Button BtnSetAzimuthDeadband;
        internal GroupBox groupBox2;
        internal Label label2;
        private Button BtnGetLevelingConstant;
        private NumericUpDown NumLevelingConstant;
        private Button BtnSetLevelingConstant;
        internal GroupBox groupBox9;
        private Button BtnGetAngularVelocityCalibration;
        private Button BtnSetAngularVelocityCalibration;
        private RadioButton RdoAngularVelocityCalibrationReset;
        private RadioButton RdoAngularVelocityCalibrationRun;
        private TabControl TabConfig;
        private TabPage TabvariousSettings;
        internal GroupBox groupBox10;
        private RadioButton RdoAlignmentCorrectionReset;
        private RadioButton RdoAlignmentCorrectionRun;
        private Button BtnGetAlignmentCorrection;
        private Button BtnSetAlignmentCorrection;
        private TabPage TabCANIDChange;
        internal GroupBox GrpCANFormat;
        private RadioButton RdoCANFormatEXT;
        private RadioButton RdoCANFormatSTD;
        private Button BtnGetCANFormat;
        private Button BtnSetCANFormat;
        internal GroupBox GrpAxisChange;
        private RadioButton RdoAxisChangeY;
        private RadioButton RdoAxisChangeX;
        private RadioButton RdoAxisChangeZ;
        private Button BtnGetAxisChange;
        private Button BtnSetAxisChange;
        internal GroupBox GrpEndian;
        private RadioButton RdoCANOutputEndianBig;
        private RadioButton RdoCANOutputEndianLittle;
        private Button BtnGetCANOutputEndian;
        private Button BtnSetCANOutputEndian;
        internal GroupBox GrpAzimuthSet;
        private Button BtnGetAzimuthValue;
        private Button BtnSetAzimuthValue;
        internal GroupBox groupBox15;
        internal Label label5;
        private Button BtnGetCANInputVelocaity;
        private NumericUpDown NumCANInputVelocity;
        private Button BtnSetCANInputVelocaity;
        internal Label label3;
        private NumericUpDown NumAzimuthValue;
        internal GroupBox groupBox16;
        private DoubleBufferTableLayoutPanel tableLayoutPanel1;
        private NumericUpDown NumSTDIDAngularVelocity;
        private TabPage TabCANIDOutput;
        private Label label7;
        private Label label24;
        private NumericUpDown NumSTDIDVelocityInput;
        private Label label29;
        private Label label30;
        private NumericUpDown NumSTDIDCommandInput;
        private Button BtnSetSTDIDAngularVelocity;
        private NumericUpDown NumSTDIDInputResponse;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private NumericUpDown NumSTDIDAcceleration;
        private Label label18;
        private Label label19;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label11;
        private Label label8;
        private NumericUpDown NumSTDIDPostureAngle;
        internal GroupBox groupBox22;
        private RadioButton RdoPostureAngleDataOff;
        private RadioButton RdoPostureAngleDataOn;
        internal GroupBox groupBox23;
        private RadioButton RdoAccelerationDataOff;
        private RadioButton RdoAccelerationDataOn;
        internal GroupBox groupBox24;
        private RadioButton RdoAngularVelocityDataOff;
        private RadioButton RdoAngularVelocityDataOn;
        internal GroupBox groupBox17;
        private Button BtnGetEXTIDVelocityInput;
        private Button BtnGetEXTIDCommandInput;
        private Button BtnGetEXTIDInputResponse;
        private Button BtnGetEXTIDPostureAngle;
        private Button BtnGetEXTIDAcceleration;
        private Button BtnSetEXTIDAcceleration;
        private Button BtnGetEXTIDAngularVelocity;
        private Label label25;
        private NumericUpDown NumEXTIDInputResponse;
        private Button BtnSetEXTIDAngularVelocity;
        private Label label26;
        private Label label27;
        private Label label28;
        private NumericUpDown NumEXTIDVelocityInput;
        private Label label31;
        private NumericUpDown NumEXTIDAcceleration;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label64;
        private Label label65;
        private Label label66;
        private NumericUpDown NumEXTIDAngularVelocity;
        private Label label67;
        private NumericUpDown NumEXTIDPostureAngle;
        private NumericUpDown NumEXTIDCommandInput;
        private Label label68;
        private Label label69;
        private Label label70;
        private Button BtnSetEXTIDPostureAngle;
        private Button BtnSetEXTIDInputResponse;
        private Button BtnSetEXTIDCommandInput;
        private Button BtnSetEXTIDVelocityInput;
        private Button BtnGetSTDIDVelocityInput;
        private Button BtnGetSTDIDCommandInput;
        private Button BtnGetSTDIDInputResponse;
        private Button BtnGetSTDIDPostureAngle;
        private Button BtnGetSTDIDAcceleration;
        private Button BtnSetSTDIDAcceleration;
        private Button BtnGetSTDIDAngularVelocity;
        private Button BtnSetSTDIDPostureAngle;
        private Button BtnSetSTDIDInputResponse;
        private Button BtnSetSTDIDCommandInput;
        private Button BtnSetSTDIDVelocityInput;
        private DoubleBufferTableLayoutPanel tableLayoutPanel2;
        private Button BtnGetPostureAngleData;
        private Button BtnSetPostureAngleData;
        private Button BtnGetAccelerationData;
        private Button BtnSetAccelerationData;
        private Button BtnGetAngularVelocityData;
        private Button BtnSetAngularVelocityData;
        private MenuStrip menuStrip;
        private ToolStripMenuItem MenuFile;
        private ToolStripMenuItem MenuExit;
        private ToolStripMenuItem MenuLog;
        private ToolStripMenuItem MenuAllRead;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuInitPara;
        private ToolStripMenuItem MenuSave;
        private ToolStripSeparator toolStripSeparator2;
        internal GroupBox GrpLanguage;
        private RadioButton RdoEnglish;
        private RadioButton RdoJapanese;

        /// <summary>
        /// Each getter reads its control at call time, so it returns the edited value, which may
        /// differ from the stored copy in CmdConfig or the settings.
        /// </summary>
        public int CANBaudRateIndex => CmbCANBaudRate.SelectedIndex;
        public short CANOutputCycle => (short)NumCANOutputCycle.Value;
        public string UpdateCycle => CmbUpdateCycle.Text;
        public string AngularVelocityOutput => CmbAngularVelocityOutput.Text;
        public int AngularVelocityOutputIndex => CmbAngularVelocityOutput.SelectedIndex;
        public byte AverageTime => (byte)NumAverageTime.Value;
        /// <summary>
        /// Returns the displayed value, such as 0.3, not the tenths value 3 that
        /// CmdConfig.AzimuthDeadband stores; LevelingConstant likewise returns 0.1 rather than 10.
        /// </summary>
        public float AzimuthDeadband => (float)NumAzimuthDeadband.Value;
        public float LevelingConstant => (float)NumLevelingConstant.Value;
        public string AngularVelocityCalibrationString 
            => RdoAngularVelocityCalibrationRun.Checked ? Resources.Iresx.OptDlg_Execute : Resources.Iresx.OptDlg_Reset;
        /// <summary>
        /// Run maps to 1 and Reset to 2, the same codes that SetAngularVelocityCalibration accepts;
        /// AlignmentCorrectionVal below uses the same mapping.
        /// </summary>
        public byte AngularVelocityCalibrationVal 
            => RdoAngularVelocityCalibrationRun.Checked ? (byte)1 : (byte)2;
        public string AlignmentCorrectionString 
            => RdoAlignmentCorrectionRun.Checked ? Resources.Iresx.OptDlg_Execute : Resources.Iresx.OptDlg_Reset;
        public byte AlignmentCorrectionVal 
            => RdoAlignmentCorrectionRun.Checked ? (byte)1 : (byte)2;
        public string AxisChangeString
        {
            get
            {
                // Starts at Z and lets X, then Y, override it, so Z is returned when neither X nor
                // Y is checked.
                string sAxis = "Z";
                if (RdoAxisChangeX.Checked) sAxis = "X";
                if (RdoAxisChangeY.Checked) sAxis = "Y";
                return sAxis;
            }
        }
        public byte AxisChangeVal
        {
            get
            {
                // Uses code 1 for Z, 2 for X and 3 for Y, matching SetAxisChange and the
                // CmdConfig.AxisChange checks in OptionDialog_Load.
                byte vAxis = 1;
                if (RdoAxisChangeX.Checked) vAxis = 2;
                if (RdoAxisChangeY.Checked) vAxis = 3;
                return vAxis;
            }
        }
        public bool CANFormatEXT => RdoCANFormatEXT.Checked;
        public string CANOutputEndianString 
            => RdoCANOutputEndianBig.Checked ? Resources.Iresx.OptDlg_Big : Resources.Iresx.OptDlg_Little;
        /// <summary>
        /// Returns 1 for big-endian and 0 for little-endian.
        /// </summary>
        public byte CANOutputEndianVal 
            => RdoCANOutputEndianBig.Checked ? (byte)1 : (byte)0;
        public short CANInputVelocity => (short)NumCANInputVelocity.Value;
        /// <summary>
        /// The casts from decimal truncate toward zero and throw OverflowException when the value
        /// lies outside short or int range.
        /// </summary>
        public short STDIDAngularVelocity => (short)NumSTDIDAngularVelocity.Value;
        public short STDIDAcceleration => (short)NumSTDIDAcceleration.Value;
        public short STDIDPostureAngle => (short)NumSTDIDPostureAngle.Value;
        public short STDIDInputResponse => (short)NumSTDIDInputResponse.Value;
        public short STDIDCommandInput => (short)NumSTDIDCommandInput.Value;
        public short STDIDVelocityInput => (short)NumSTDIDVelocityInput.Value;
        public int EXTIDAngularVelocity => (int)NumEXTIDAngularVelocity.Value;
        public int EXTIDAcceleration => (int)NumEXTIDAcceleration.Value;
        public int EXTIDPostureAngle => (int)NumEXTIDPostureAngle.Value;
        public int EXTIDInputResponse => (int)NumEXTIDInputResponse.Value;
        public int EXTIDCommandInput => (int)NumEXTIDCommandInput.Value;
        public int EXTIDVelocityInput => (int)NumEXTIDVelocityInput.Value;
        public string AngularVelocityDataString 
            => RdoAngularVelocityDataOn.Checked ? CmdConfig.s_ON : CmdConfig.s_OFF;
        /// <summary>
        /// On maps to 0 and off to 1, the reverse of the saved true/false flags, so the byte cannot
        /// be read as a boolean.
        /// </summary>
        public byte AngularVelocityDataVal 
            => RdoAngularVelocityDataOn.Checked ? (byte)0 : (byte)1;
        public string AccelerationDataString 
            => RdoAccelerationDataOn.Checked ? CmdConfig.s_ON : CmdConfig.s_OFF;
        public byte AccelerationDataVal 
            => RdoAccelerationDataOn.Checked ? (byte)0 : (byte)1;
        public string PostureAngleDataString 
            => RdoPostureAngleDataOn.Checked ? CmdConfig.s_ON : CmdConfig.s_OFF;
        public byte PostureAngleDataVal 
            => RdoPostureAngleDataOn.Checked ? (byte)0 : (byte)1;

        /// <summary>
        /// Language resource holder taken from FrmMain.imuTermCulture when the dialog is
        /// constructed; every message text in both partial files is read through its Iresx.
        /// </summary>
        readonly IMUTermCulture Resources = FrmMain.imuTermCulture;
        public OptionDialog(FrmMain _fm)
        {
            InitializeComponent();
            // Load places the window; with the default start position Mono moves it again when it is shown.
            StartPosition = FormStartPosition.Manual;
            fm = _fm;
        }

        private void OptionDialog_Load(object sender, EventArgs e)
        {
            // A saved location of (0,0) is treated as never saved, and the dialog is then placed
            // at (Width / 2, Height / 4) based on its own size. For example, an 800 × 600 dialog
            // opens at (400, 150).
            if (Settings.Default.OptionLocation.X == 0 && Settings.Default.OptionLocation.Y == 0)
                Location = new Point((Width / 2), (Height / 4));
            else
                Location = Settings.Default.OptionLocation;

            NumOffsetCancel.Value = CmdConfig.OffsetCancel;

            // Sets the combo index and CmdConfig.CANBaudRate together: 125k → 0, 250k → 1, 1M → 3,
            // and "500k" or any other text → 2.
            switch (Settings.Default.BaudRate)
            {
                case "125k":
                    CmdConfig.CANBaudRate = 0;
                    CmbCANBaudRate.SelectedIndex = 0;
                    break;
                case "250k":
                    CmdConfig.CANBaudRate = 1;
                    CmbCANBaudRate.SelectedIndex = 1;
                    break;
                case "1M":
                    CmdConfig.CANBaudRate = 3;
                    CmbCANBaudRate.SelectedIndex = 3;
                    break;
                default:
                    CmdConfig.CANBaudRate = 2;
                    CmbCANBaudRate.SelectedIndex = 2;
                    break;
            }

            NumCANOutputCycle.Value = Settings.Default.CANOutputCycle;
            // Snapshot of the output cycle taken at load time, checked again in BtnOK_Click.
            bkCANOutputCycle = Settings.Default.CANOutputCycle;

            CmbUpdateCycle.Text = CmdConfig.UpdateCycle.ToString();

            CmbAngularVelocityOutput.SelectedIndex = CmdConfig.AngularVelocityOutput;

            NumAverageTime.Value = CmdConfig.AverageTime;
            // Scales the stored integers for display: a deadband of 3 shows as 0.3 and a leveling
            // constant of 10 as 0.1.
            NumAzimuthDeadband.Value = (decimal)(CmdConfig.AzimuthDeadband * 0.1);
            NumLevelingConstant.Value = (decimal)(CmdConfig.LevelingConstant * 0.01);

            // Codes other than 1..3 leave the axis radios in their designer state; the same holds
            // below for format and endian codes other than 0 and 1.
            if (CmdConfig.AxisChange == 1)
                RdoAxisChangeZ.Checked = true;
            if (CmdConfig.AxisChange == 2)
                RdoAxisChangeX.Checked = true;
            if (CmdConfig.AxisChange == 3)
                RdoAxisChangeY.Checked = true;

            if (CmdConfig.CANFormat == 0)
                RdoCANFormatSTD.Checked = true;
            if (CmdConfig.CANFormat == 1)
                RdoCANFormatEXT.Checked = true;

            if (CmdConfig.CANOutputEndian == 0)
                RdoCANOutputEndianLittle.Checked = true;
            if (CmdConfig.CANOutputEndian == 1)
                RdoCANOutputEndianBig.Checked = true;


            NumCANInputVelocity.Value = CmdConfig.CANInputVelocity;

            // The IDs are taken from the saved settings, not from CmdConfig.
            NumSTDIDAngularVelocity.Value = Settings.Default.StdAngularVelocityID;
            NumSTDIDAcceleration.Value = Settings.Default.StdAccelerationID;
            NumSTDIDPostureAngle.Value = Settings.Default.StdPostureAngleID;
            NumSTDIDInputResponse.Value = Settings.Default.StdInputResponseID;
            NumSTDIDCommandInput.Value = Settings.Default.StdCommandInputID;
            NumSTDIDVelocityInput.Value = Settings.Default.StdVelocityInputID;

            NumEXTIDAngularVelocity.Value = Settings.Default.ExtAngularVelocityID;
            NumEXTIDAcceleration.Value = Settings.Default.ExtAccelerationID;
            NumEXTIDPostureAngle.Value = Settings.Default.ExtPostureAngleID;
            NumEXTIDInputResponse.Value = Settings.Default.ExtInputResponseID;
            NumEXTIDCommandInput.Value = Settings.Default.ExtCommandInputID;
            NumEXTIDVelocityInput.Value = Settings.Default.ExtVelocityInputID;

            // Each data-output pair follows a saved boolean, where true checks On.
            if (Settings.Default.AngularVelocityDataOn)
                RdoAngularVelocityDataOn.Checked = true;
            else
                RdoAngularVelocityDataOff.Checked = true;
            if (Settings.Default.AccelerationDataOn)
                RdoAccelerationDataOn.Checked = true;
            else
                RdoAccelerationDataOff.Checked = true;
            if (Settings.Default.PostureAngleDataOn)
                RdoPostureAngleDataOn.Checked = true;
            else
                RdoPostureAngleDataOff.Checked = true;

            // These handlers are attached only after every control has been filled, so the loading
            // above does not run them and no control starts out marked red.
            CmbCANBaudRate.SelectedIndexChanged += CmbCANBaudRate_SelectedIndexChanged;
            CmbUpdateCycle.SelectedIndexChanged += CmbUpdateCycle_SelectedIndexChanged;
            CmbAngularVelocityOutput.SelectedIndexChanged += CmbAngularVelocityOutput_SelectedIndexChanged;
            NumCANOutputCycle.ValueChanged += NumCANOutputCycle_ValueChanged;
            NumAverageTime.ValueChanged += NumAverageTime_ValueChanged;
            NumAzimuthDeadband.ValueChanged += NumAzimuthDeadband_ValueChanged;
            NumLevelingConstant.ValueChanged += NumLevelingConstant_ValueChanged;
            RdoAngularVelocityCalibrationRun.CheckedChanged += RdoAngularVelocityCalibration_CheckedChanged;
            RdoAngularVelocityCalibrationReset.CheckedChanged += RdoAngularVelocityCalibration_CheckedChanged;
            RdoAlignmentCorrectionRun.CheckedChanged += RdoAlignmentCorrection_CheckedChanged;
            RdoAlignmentCorrectionReset.CheckedChanged += RdoAlignmentCorrection_CheckedChanged;
            RdoAxisChangeZ.CheckedChanged += RdoAxisChange_CheckedChanged;
            RdoAxisChangeX.CheckedChanged += RdoAxisChange_CheckedChanged;
            RdoAxisChangeY.CheckedChanged += RdoAxisChange_CheckedChanged;
            RdoCANFormatSTD.CheckedChanged += RdoCANFormat_CheckedChanged;
            RdoCANFormatEXT.CheckedChanged += RdoCANFormat_CheckedChanged;
            RdoCANOutputEndianLittle.CheckedChanged += RdoCANOutputEndian_CheckedChanged;
            RdoCANOutputEndianBig.CheckedChanged += RdoCANOutputEndian_CheckedChanged;
            RdoAngularVelocityDataOn.CheckedChanged += RdoAngularVelocityData_CheckedChanged;
            RdoAngularVelocityDataOff.CheckedChanged += RdoAngularVelocityData_CheckedChanged;
            RdoAccelerationDataOn.CheckedChanged += RdoAccelerationData_CheckedChanged;
            RdoAccelerationDataOff.CheckedChanged += RdoAccelerationData_CheckedChanged;
            RdoPostureAngleDataOn.CheckedChanged += RdoPostureAngleData_CheckedChanged;
            RdoPostureAngleDataOff.CheckedChanged += RdoPostureAngleData_CheckedChanged;

            // Subscribed here and removed again in OptionDialog_FormClosed.
            Resources.CurrentCultureChanged += new IMUTermCulture._CurrentCultureChanged(Resources_CurrentCultureChanged);

            // Checks the saved language's radio and switches Resources to it; a culture that is
            // neither JA nor EN leaves both radios unchecked and the culture unchanged.
            if (Settings.Default.CultureType == CultureName.JA)
            {
                RdoJapanese.Checked = true;
                Resources.SetJA();
            }
            else if (Settings.Default.CultureType == CultureName.EN)
            {
                RdoEnglish.Checked = true;
                Resources.SetEN();
            }
        }
        /// <summary>
        /// Becomes true on the first location change and is never reset; it decides whether
        /// OptionDialog_FormClosed saves the settings.
        /// </summary>
        bool IsLocation = false;
        private void OptionDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 閉じたダイアログは破棄されるので、言語切替の通知を外す
            Resources.CurrentCultureChanged -= Resources_CurrentCultureChanged;
            // Settings.Default.Save writes every pending setting, including any changed by
            // ParameterInit or SetCANOutputCycle, and it runs only when IsLocation is true.
            if (IsLocation)
                Settings.Default.Save();
        }

        private void OptionDialog_LocationChanged(object sender, EventArgs e)
        {
            // Records every move in memory; the value reaches disk only through the save on close.
            Settings.Default.OptionLocation = Location;
            IsLocation = true;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (CustomMessageBox.Show(this,
                Resources.Iresx.OptDlg_Close + Environment.NewLine + Resources.Iresx.CANDlg_OK,
                Resources.Iresx.OptDlg_Exit,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A change in the CAN output cycle since load clears FrmMain.bChkPeriod. For
                // example, loading at 200 and closing at 100 clears it, while returning to 200
                // leaves it unchanged.
                if (bkCANOutputCycle != Settings.Default.CANOutputCycle)
                    FrmMain.bChkPeriod = false;

                // The caller receives DialogResult.Yes; answering No keeps the dialog open with
                // nothing changed.
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void MenuExit_Click(object sender, EventArgs e)
        {
            // Routes through the OK button, so the Exit menu asks the same confirmation question.
            btnOK.PerformClick();
        }

        private void MenuAllRead_Click(object sender, EventArgs e)
        {
            if (!FrmMain.IsConnectBlink)
                return;

            // Starts the progress display with a total of 22 steps, positioned from this dialog's
            // location and client size; the DataProgressMsg.Step calls in the SetX methods advance
            // it.
            DataProgressMsg.Start(22, Resources.Iresx.Loadingparameters, Location, ClientSize);
            // Only the baud-rate read is queued here, with fm.IsAllParaRead set just after it.
            fm.GetRspCmd = IMUCmd.CANBaudRate;
            fm.IsAllParaRead = true;
        }

        private void MenuInitPara_Click(object sender, EventArgs e)
        {
            if (CustomMessageBox.Show(this,
                Resources.Iresx.OptDlg_Restore + Environment.NewLine + Resources.Iresx.CANDlg_OK,
                Resources.Iresx.OptDlg_ParaInit,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only after a Yes answer; ParameterInit resets the controls, CmdConfig and
                // the in-memory settings, and a No answer leaves everything as it was.
                ParameterInit();

                CustomMessageBox.Show(this,
                    Resources.Iresx.OptDlg_Application,
                    Resources.Iresx.OptDlg_ParaInit,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
    }
}
