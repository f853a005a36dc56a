/*
 * Displays nine motion channels on one waveform panel, like an oscilloscope: angular velocity
 * X/Y/Z, acceleration X/Y/Z, and the angles ROOL, PITCH and AZIMUTH. The constructor registers the
 * instance in a static slot and then runs InitAppParameter. InitAppParameter copies saved settings
 * into static per-channel scale, position and multiplier fields and into the controls. Load
 * restores the window and language, Shown sizes the picture box and enables drawing, and
 * FormClosing writes the X/Y scales and window bounds back to settings. DisableDraw is set in the
 * constructor and stays set until Shown has resized the picture box, so no drawing happens before
 * then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace ZenveTia
{
    public partial class DigitalOsilloForm : Form
    {
        /// <summary>
        /// Text tags for the nine channels, each spelled exactly like the matching TrgItemEnum
        /// member, so TrgItem.ToString() yields the same string as the tag constant.
        /// </summary>
        const string ANGVEL_X_TAG = "ANGVEL_X";
        const string ANGVEL_Y_TAG = "ANGVEL_Y";
        const string ANGVEL_Z_TAG = "ANGVEL_Z";
        const string ACCELE_X_TAG = "ACCELE_X";
        const string ACCELE_Y_TAG = "ACCELE_Y";
        const string ACCELE_Z_TAG = "ACCELE_Z";
        const string ROOL_TAG = "ROOL";
        const string PITCH_TAG = "PITCH";
        const string AZIMUTH_TAG = "AZIMUTH";

        /// <summary>
        /// Backing field for ThisForm. The constructor overwrites it, so it always refers to the
        /// most recently constructed instance and is null before any instance exists.
        /// </summary>
        static DigitalOsilloForm _ThisForm;

        /// <summary>
        /// A chained assignment: it computes the log length, stores it in the static
        /// LogWork.LogLength shared with other code, and keeps a copy here. The division is
        /// integer, so with LogTime 10 and LogPeriod 3 the result is 10*1000/3 = 3333 and the
        /// remainder is dropped. Field initializers run in declaration order, so this line must
        /// stay above LogData.
        /// </summary>
        private int BackupLogLength = LogWork.LogLength = Properties.Settings.Default.LogTime * 1000 / LogWork.LogPeriod;
        /// <summary>
        /// Buffer with MonNum rows and LogLength columns. It is sized from the LogWork.LogLength
        /// value that the line above has just set, so moving these two lines apart or reordering
        /// them changes the buffer size.
        /// </summary>
        private double[,] LogData = new double[LogWork.MonNum,LogWork.LogLength];
        /// <summary>
        /// Single-bit masks: SVON 0x1 is bit 0, CMDPOS 0x2 is bit 1, INPOS 0x4 is bit 2, ALM 0x8 is
        /// bit 3, and CMD_BIT 0x40000000 is bit 30. None of them overlap, so they can be combined
        /// with | and tested individually with &amp;.
        /// </summary>
        private const int SVON_BIT = 0x1;
        private const int INPOS_BIT = 0x4;
        private const int ALM_BIT = 0x8;
        private const int CMDPOS_BIT = 0x2;
        private const int CMD_BIT = 0x40000000;
        private const int TRACK_SCALE = 10;
        private const int TRACK_LARGE_CHANGE = 50;
        private int LogPtr = 0;
        private int TrgPtr1 = 0;
        private int TrgPtr2 = 0;
        private int TrgPtr3 = 0;
        private int TrgCnt = 0;
        private int TrgStone = 0;
        private readonly bool[] BK_ChkAxis = new bool[2];
        private readonly bool[] BK_ChkPos = new bool[2];
        private readonly bool[] BK_DioVis = new bool[2];
        private DataProgressDialog DataMsg = new DataProgressDialog();
        private readonly int MsgWait = 500;
        private int PosSettingTime = 0;
        /// <summary>
        /// Set to true by the constructor before any setup runs, and cleared only in
        /// DigitalOsilloForm_Shown after picWave_Resize has run.
        /// </summary>
        private bool DisableDraw = false;
        private bool DisableTimeMeasDraw = false;
        private readonly LineStyleDialog LineDlg = new LineStyleDialog();
        // 手のカーソル(マウス操作のたびに作らず使い回す)
        private readonly Cursor HandOpenCursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.HandOpen));
        /// <summary>
        /// Like the open-hand cursor above, this is built once from a resource byte array wrapped
        /// in a MemoryStream and reused for every mouse action.
        /// </summary>
        private readonly Cursor HandCloseCursor = new Cursor(new System.IO.MemoryStream(Properties.Resources.HandClose));
        private bool _HoldEnabled = false;
        private readonly int OldDelta = 0;
        private bool ScaleX = false;
        private bool ScaleY = false;
        /// <summary>
        /// Copy of Y_Div taken in InitAppParameter right after Y_Div is read from settings.
        /// </summary>
        private float BK_Y_Div;
        private bool IsMeas = false;
        private bool IsHold = false;
        private bool IsTrg = false;
        private bool _EnableReadFFT = false;
        private bool DisableLogKindChange = false;
        private bool InitializingLogKind = false;
        private string LogFolder = string.Empty;
        private string LogFile = string.Empty;
        /// <summary>
        /// Nine trigger channels, in the same order as the tag constants above.
        /// </summary>
        private enum TrgItemEnum
        {
            ANGVEL_X,
            ANGVEL_Y,
            ANGVEL_Z,
            ACCELE_X,
            ACCELE_Y,
            ACCELE_Z,
            ROOL,
            PITCH,
            AZIMUTH,
        }
        private TrgItemEnum TrgItem;
        /// <summary>
        /// One slot per TrgItemEnum member. The enum has nine members and the array has nine
        /// entries, so (int)TrgItem always indexes a valid slot.
        /// </summary>
        private readonly double[] BackupTrgValue = new double[9];
        private int TrgValue;
        private bool TrgIsGE;

        private readonly int ResizeHeight;
        private readonly int ResizeWidth;
        private bool _IsExist;

        /// <summary>
        /// Res and Resources below both read FrmMain.imuTermCulture once, when the instance is
        /// created. This one is readonly and supplies Language and the error reporter, while
        /// Resources carries the CurrentCultureChanged subscription.
        /// </summary>
        private readonly IMUTermResources.IMUTermCulture Res = FrmMain.imuTermCulture;
        IMUTermResources.IMUTermCulture Resources = FrmMain.imuTermCulture;
        /// <summary>
        /// Starts at the enum's default value. DigitalOsilloForm_Load compares it with Res.Language
        /// and reapplies the culture text only when the two differ, then records the language here.
        /// </summary>
        private IMUTermResources.CultureName DefaultCulture;
        ToolStripButton btnZoomOn = new ToolStripButton();
        private Button btnMeasOn = new Button();
        private bool bAutoStop = false;
        public bool IsSplitLogSave = false;
        private string[] bkFileList = null;
        private bool IsOver = false;
        private uint fileno = 0;
        private bool IsCurMeasurement = false;

        //----------------------------------------------
        readonly string AngVelX_Unit = " [°/s] ";
        readonly string AngVelY_Unit = " [°/s] "; 
        readonly string AngVelZ_Unit = " [°/s] ";
        readonly string AcceleX_Unit = " [m/s²] ";
        readonly string AcceleY_Unit = " [m/s²] ";
        readonly string AcceleZ_Unit = " [m/s²] ";
        readonly string Rool_Unit = " [°] ";
        readonly string Pitch_Unit = " [°] ";
        readonly string Azimuth_Unit = " [°] ";

        readonly Pen[] TimPen = new Pen[2];

        private Font AngVelXFont = AppFont.ArialRegular8;
        private Font AngVelYFont = AppFont.ArialRegular8;
        private Font AngVelZFont = AppFont.ArialRegular8;
        private Font AcceleXFont = AppFont.ArialRegular8;
        private Font AcceleYFont = AppFont.ArialRegular8;
        private Font AcceleZFont = AppFont.ArialRegular8;
        private Font RoolFont = AppFont.ArialRegular8;
        private Font PitchFont = AppFont.ArialRegular8;
        private Font AzimuthFont = AppFont.ArialRegular8;
        readonly Font TimeFont = AppFont.ArialRegular8;

        private readonly List<Point> listAngVelX_UnitPos = new List<Point>();
        private readonly List<Point> listAngVelY_UnitPos = new List<Point>();
        private readonly List<Point> listAngVelZ_UnitPos = new List<Point>();
        private readonly List<Point> listAcceleX_UnitPos = new List<Point>();
        private readonly List<Point> listAcceleY_UnitPos = new List<Point>();
        private readonly List<Point> listAcceleZ_UnitPos = new List<Point>();
        private readonly List<Point> listRool_UnitPos = new List<Point>();
        private readonly List<Point> listPitch_UnitPos = new List<Point>();
        private readonly List<Point> listAzimuth_UnitPos = new List<Point>();

        /// <summary>
        /// These scale, position and multiplier values are static, so every instance of the form
        /// shares them. InitAppParameter reloads all of them from settings, and FormClosing writes
        /// back only X_Div and Y_Div.
        /// </summary>
        private static float X_Div;
        private static float Y_Div;
        private static float AngVelX_Div;
        private static float AngVelY_Div;
        private static float AngVelZ_Div;
        private static float AcceleX_Div;
        private static float AcceleY_Div;
        private static float AcceleZ_Div;
        private static float Rool_Div;
        private static float Pitch_Div;
        private static float Azimuth_Div;
        private static int T_Div;

        private static float AngVelX_Pos;
        private static float AngVelY_Pos;
        private static float AngVelZ_Pos;
        private static float AcceleX_Pos;
        private static float AcceleY_Pos;
        private static float AcceleZ_Pos;
        private static float Rool_Pos;
        private static float Pitch_Pos;
        private static float Azimuth_Pos;

        private static float AngVelX_Mul;
        private static float AngVelY_Mul;
        private static float AngVelZ_Mul;
        private static float AcceleX_Mul;
        private static float AcceleY_Mul;
        private static float AcceleZ_Mul;
        private static float Rool_Mul;
        private static float Pitch_Mul;
        private static float Azimuth_Mul;

        private string FileOpenInitialDirectory = string.Empty;
        private string FileSaveInitialDirectory = string.Empty;
        private string ImageSaveInitialDirectory = string.Empty;

        SaveProgressDialog SaveMsg = new SaveProgressDialog();
        private string ComboScaleBackupText = "1";

        private Pen AngVelXPen;
        private Pen AngVelYPen;
        private Pen AngVelZPen;
        private Pen AcceleXPen;
        private Pen AcceleYPen;
        private Pen AcceleZPen;
        private Pen RoolPen;
        private Pen PitchPen;
        private Pen AzimuthPen;
        private Pen MeasPen;
        private Pen TrgPen;

        /// <summary>
        /// Instance values of the wave margins, kept separate from the WAVE_START_OFFSET and
        /// WAVE_END_OFFSET constants below.
        /// </summary>
        private float WaveStartOffset;
        private float WaveEndOffset;
        private const float WAVE_START_OFFSET = 100f;
        private const float WAVE_END_OFFSET = 80f;
        private const float WAVE_OFFSET_MIN = 10f;
        private const float UNIT_OFFSET = 5f;
        private const float WAVE_TOP_OFFSET = 3f;
        private const float WAVE_HOLD_OFFSET = 8f;
        private const float WAVE_HOLD_OFFSET2 = 13f;

        private Point MousePointNow;
        private Point MousePointNew;
        private bool MouseDownFlag = false;
        private bool QuickReadFlag = false;
        private bool IsWaveCatch = false;
        private bool EnableWaveOffsetMove = false;
        private bool IsWaveScaleUp = false;
        private bool IsWaveScaleDn = false;
        private bool EnableWaveScaleUp = false;
        private bool EnableWaveScaleDn = false;
        private int old_mouse_x;
        private int old_mouse_y;
        
        /// <summary>
        /// Starts at -1 with BackupPen null, meaning no pen has been backed up yet.
        /// </summary>
        private int BackupPenIndex = -1;
        private Pen BackupPen = null;
        private float BackupPenWidth;
        private int BK_Hscl2;
        private int BackupPicWaveHeight;
        private int MeasWaitCnt = 0;
        bool IsResizing;

        private int prevcmbScaleIndex;
        private string StartTime = string.Empty;
        // 計測タイマー開始時に選んだ保存ファイル
        private string TimingFileName = string.Empty;

        // 共用の時計として使用する時間
        private System.DateTime LapTimer;
        // 測定時間の設定
        private System.TimeSpan TimeLimit;
        // 計測タイマー機能
        private bool IsTimingTimer = false;
        private int ZoomWaitCnt = 0;

        /// <summary>
        /// Fields below without initializers start null. Anything that touches them, including
        /// InitAppParameter, must run after InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip MainToolStripWaveMonitor;
        private Panel pnlBase;
        private Panel pnlWave;
        private PictureBox picWave;
        private Panel pnlTimeMeas2;
        private TrackBar trackTimeMeas2;
        private Label lblT2;
        private Panel pnlTimeMeas1;
        private TrackBar trackTimeMeas1;
        private Label lblT1;
        private ToolStripButton tbtnOpen;
        private ToolStripButton tbtnSave;
        private ToolStripButton tbtnImageSave;
        private OpenFileDialog OpenFileDialog;
        private SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.Timer TimerWave;
        private HScrollBar hSclWave;
        private Label lblTimeMeas2;
        private ToolStrip ViewToolStripWaveMonitor;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ubtnHZoomP;
        private ToolStripButton ubtnHZoomM;
        private ToolStripButton ubtnVZoomP;
        private ToolStripButton ubtnVZoomM;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnHold;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tbtnTrigger;
        private Button btnGoMeas1;
        private Button btnBackMeas1;
        private System.Windows.Forms.Timer TimerMeas;
        private Button btnGoMeas2;
        private Button btnBackMeas2;
        private Button btnGoFast2;
        private Button btnBackFast2;
        private Button btnGoFast1;
        private Button btnBackFast1;
        private ColorDialog ColorDialogWave;
        private Panel pnlTrackLeft2;
        private Panel pnlTrackLeft1;
        private ToolStripButton tbtnItemY_L;
        private ToolStripButton tbtnItemY_R;
        private ToolStripLabel tlblSep;
        private ToolStripSeparator toolStripSeparator13;
        private Splitter splColorSetting;
        private GroupBox grpAngVelX;
        private FlowLayoutPanel fpnlPerr;
        private Button btnAngVelXBack;
        private ComboBox cmbAngVelX;
        private Button btnAngVelXNext;
        private Button btnAngVelXColor;
        private Button btnAngVelXLine;
        private CheckBox chkAngVelX;
        private GroupBox grpAngVelY;
        private FlowLayoutPanel fpnlVel;
        private Button btnAngVelYBack;
        private ComboBox cmbAngVelY;
        private Button btnAngVelYNext;
        private Button btnAngVelYColor;
        private Button btnAngVelYLine;
        private CheckBox chkAngVelY;
        private GroupBox grpAngVelZ;
        private FlowLayoutPanel fpnlCur;
        private Button btnAngVelZBack;
        private ComboBox cmbAngVelZ;
        private Button btnAngVelZNext;
        private Button btnAngVelZColor;
        private Button btnAngVelZLine;
        private CheckBox chkAngVelZ;
        private GroupBox grpScale;
        private FlowLayoutPanel fpnlScale;
        private Button btnScaleBack;
        private ComboBox cmbScale;
        private Button btnScaleNext;
        private Button btnScaleColor;
        private Button btnScaleLine;
        private CheckBox chkScale;
        private GroupBox grpPitch;
        private FlowLayoutPanel fpnlInpos;
        private Button btnPitchBack;
        private ComboBox cmbPitch;
        private Button btnPitchNext;
        private Button btnPitchColor;
        private Button btnPitchLine;
        private CheckBox chkPitch;
        private GroupBox grpRool;
        private FlowLayoutPanel fpnlCmdpos;
        private Button btnRoolBack;
        private ComboBox cmbRool;
        private Button btnRoolNext;
        private Button btnRoolColor;
        private Button btnRoolLine;
        private CheckBox chkRool;
        private GroupBox grpMeas;
        private Button btnMeasColor;
        private Button btnMeasLine;
        private CheckBox chkMeas;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tbtnViewSetting;
        private Panel pnlColorSettingBase;
        private Label lblQuickView;
        private Label lblPositionTime;
        private TabControl tabGraphSetting;
        private TabPage tabPageSetting;
        private TabPage tabPageTrigger;
        private FlowLayoutPanel fpnlTrgCond;
        private Button btnTrgCondBack;
        private ComboBox cmbTrgCond;
        private Button btnTrgCondNext;
        private GroupBox grpTrgCond;
        private GroupBox grpTrg;
        private FlowLayoutPanel fpnlTrg;
        private Button btnTrgBack;
        private ComboBox cmbTrg;
        private Button btnTrgNext;
        private Button btnTrgColor;
        private Button btnTrgLine;
        private CheckBox chkTrg;
        private RadioButton rdoCondDown;
        private RadioButton rdoCondUp;
        private NumericUpDown numTrgCond;
        private TabPage tabPageLogKind;
        private GroupBox grpLogKindFFT;
        private FlowLayoutPanel fpnlLogKindFFT;
        private Button btnBackLogFFT;
        private ComboBox cmbLogFFT;
        private Button btnNextLogFFT;
        private GroupBox grpLogPrm1;
        private GroupBox grpLogCur;
        private FlowLayoutPanel fpnlLogCur;
        private Button btnBackLogCur;
        private ComboBox cmbLogCur;
        private Button btnNextLogCur;
        private GroupBox grpLogVel;
        private FlowLayoutPanel fpnlLogVel;
        private Button btnBackLogVel;
        private ComboBox cmbLogVel;
        private Button btnNextLogVel;
        private GroupBox grpLogPos;
        private FlowLayoutPanel fpnlLogPos;
        private Button btnBackLogPos;
        private ComboBox cmbLogPos;
        private Button btnNextLogPos;
        private System.Windows.Forms.Timer TimerResize;
        private GroupBox grpAcceleX;
        private FlowLayoutPanel fpnlPrm1;
        private Button btnAcceleXBack;
        private ComboBox cmbAcceleX;
        private Button btnAcceleXNext;
        private Button btnAcceleXColor;
        private Button btnAcceleXLine;
        private CheckBox chkAcceleX;
        private GroupBox grpAcceleZ;
        private FlowLayoutPanel fpnlPrm3;
        private Button btnAcceleZBack;
        private ComboBox cmbAcceleZ;
        private Button btnAcceleZNext;
        private Button btnAcceleZColor;
        private Button btnAcceleZLine;
        private CheckBox chkAcceleZ;
        private GroupBox grpAcceleY;
        private FlowLayoutPanel fpnlPrm2;
        private Button btnAcceleYBack;
        private ComboBox cmbAcceleY;
        private Button btnAcceleYNext;
        private Button btnAcceleYColor;
        private Button btnAcceleYLine;
        private CheckBox chkAcceleY;
        private Label lblLogPrm1;
        private NumericUpDown numLogPrm1;
        private FlowLayoutPanel fplViewSetting;
        private FlowLayoutPanel fplLogSetting;
        private GroupBox grpLogPrm2;
        private Label lblLogPrm2;
        private NumericUpDown numLogPrm2;
        private GroupBox grpLogPrm3;
        private Label lblLogPrm3;
        private NumericUpDown numLogPrm3;
        private FlowLayoutPanel fpnlTrgSetting;
        private GroupBox grpLogTime;
        private NumericUpDown numLogTime;
        private Label lblLogTime;
        private ToolStripButton tbtnViewReset;
        private ToolStripSeparator toolStripSeparator5;
        private CheckBox chkAlarmAutoStop;
        private ToolStripButton tbtnSplitLogSave;
        private GroupBox grpLogFile;
        private NumericUpDown numNumberFiles;
        private Label lblLog;
        private FolderBrowserDialog FolderBrowserDialog;
        private CheckBox chkZipFile;
        private ToolStripButton tbnCurMeasurement;
        private ToolStripSeparator toolStripSeparator6;
        private Label lblCurMonitorView;
        private ToolStripButton tbtnTimingTimer;
        private ToolStripSeparator toolStripSeparator7;
        private GroupBox grpTimingTimer;
        private NumericUpDown numTimingTimer;
        private Label lblTimingTimer;
        private DoubleBufferPanel pnlTimingTimer;
        private TextBox txtTimeDownS;
        private Label lblTimeDel2;
        private TextBox txtTimeDownM;
        private Label lblTimeDel1;
        private TextBox txtTimeDownH;
        private System.Windows.Forms.Timer TimingTimer;
        private Label lblTimingMsg;
        private CheckBox chkServoOFFStop;
        private GroupBox grpAzimuth;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnAzimuthBack;
        private ComboBox cmbAzimuth;
        private Button btnAzimuthNext;
        private Button btnAzimuthColor;
        private Button btnAzimuthLine;
        private CheckBox chkAzimuth;

        /// <summary>
        /// Builds the form, registers it as ThisForm and loads the saved parameters.
        /// InitializeComponent comes first because InitAppParameter writes to designer controls.
        /// DisableDraw is raised before setup, so the button clicks simulated in InitAppParameter
        /// happen while drawing is disabled. Any exception during setup is reported through
        /// CommonCatchErrorMessage and not rethrown, so construction still completes, possibly with
        /// only part of the settings applied.
        /// </summary>
        public DigitalOsilloForm()
        {
            InitializeComponent();
            _ThisForm = this;
            _IsExist = true;
            DisableDraw = true;

            try
            {

                this.MouseWheel += new MouseEventHandler(DigitalOsilloForm_MouseWheel);

                // With KeyPreview on, key events reach the form's handlers before the focused
                // control gets them.
                KeyPreview = true;

                InitAppParameter();
            }
            catch (System.Exception e)
            {
                Res.Iresx.CommonCatchErrorMessage(e);
            }
        }
        //------------------------------------------------------------
        //
        //        アプリケーション固有パラメータの初期化
        //
        //------------------------------------------------------------
        public void InitAppParameter()
        {
            // Each Div, Pos and Mul field is replaced with its saved value here, discarding any
            // value set earlier, including changes made by another instance of the form.
            X_Div = Properties.Settings.Default.WAVE_XScale;
            Y_Div = Properties.Settings.Default.WAVE_YScale;
            // Keeps the just-loaded Y_Div as BK_Y_Div, so the two start out equal.
            BK_Y_Div = Y_Div;

            AngVelX_Div = Properties.Settings.Default.WAVE_AngVelX_Div;
            AngVelY_Div = Properties.Settings.Default.WAVE_AngVelY_Div;
            AngVelZ_Div = Properties.Settings.Default.WAVE_AngVelZ_Div;

            T_Div = Properties.Settings.Default.WAVE_T_DIV;

            AcceleX_Div = Properties.Settings.Default.WAVE_AcceleX_Div;
            AcceleY_Div = Properties.Settings.Default.WAVE_AcceleY_Div;
            AcceleZ_Div = Properties.Settings.Default.WAVE_AcceleZ_Div;

            Rool_Div = Properties.Settings.Default.WAVE_Rool_Div;
            Pitch_Div = Properties.Settings.Default.WAVE_Pitch_Div;
            Azimuth_Div = Properties.Settings.Default.WAVE_Azimuth_Div;

            AngVelX_Pos = Properties.Settings.Default.WAVE_AngVelX_Pos;
            AngVelY_Pos = Properties.Settings.Default.WAVE_AngVelY_Pos;
            AngVelZ_Pos = Properties.Settings.Default.WAVE_AngVelZ_Pos;

            AcceleX_Pos = Properties.Settings.Default.WAVE_AcceleX_Pos;
            AcceleY_Pos = Properties.Settings.Default.WAVE_AcceleY_Pos;
            AcceleZ_Pos = Properties.Settings.Default.WAVE_AcceleZ_Pos;

            Rool_Pos = Properties.Settings.Default.WAVE_Rool_Pos;
            Pitch_Pos = Properties.Settings.Default.WAVE_Pitch_Pos;
            Azimuth_Pos = Properties.Settings.Default.WAVE_Azimuth_Pos;

            AngVelX_Mul = Properties.Settings.Default.WAVE_AngVelX_Mul;
            AngVelY_Mul = Properties.Settings.Default.WAVE_AngVelY_Mul;
            AngVelZ_Mul = Properties.Settings.Default.WAVE_AngVelZ_Mul;

            AcceleX_Mul = Properties.Settings.Default.WAVE_AcceleX_Mul;
            AcceleY_Mul = Properties.Settings.Default.WAVE_AcceleY_Mul;
            AcceleZ_Mul = Properties.Settings.Default.WAVE_AcceleZ_Mul;

            Rool_Mul = Properties.Settings.Default.WAVE_Rool_Mul;
            Pitch_Mul = Properties.Settings.Default.WAVE_Pitch_Mul;
            Azimuth_Mul = Properties.Settings.Default.WAVE_Azimuth_Mul;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the saved LogTime lies
            // outside the control's Minimum..Maximum. When called from the constructor, that
            // exception is caught and the remaining steps of this method are skipped.
            numLogTime.Value = Properties.Settings.Default.LogTime;

            // Each toggle button's back color is set from its saved view flag before the
            // PerformClick calls below: SystemColors.Control when the flag is true, Gold when it
            // is false. Each click handler then starts from that color, so these color assignments
            // must stay before the three PerformClick calls.
            if (Properties.Settings.Default.WAVE_ItemY_L_View == true) tbtnItemY_L.BackColor = SystemColors.Control;
            else                                                       tbtnItemY_L.BackColor = Color.Gold;

            if (Properties.Settings.Default.WAVE_ItemY_R_View == true) tbtnItemY_R.BackColor = SystemColors.Control;
            else                                                       tbtnItemY_R.BackColor = Color.Gold;

            if (Properties.Settings.Default.WAVE_ViewSetting_View == true) tbtnViewSetting.BackColor = SystemColors.Control;
            else                                                           tbtnViewSetting.BackColor = Color.Gold;

            // Runs the three buttons' click handlers as if the user had clicked them, so their
            // handlers apply the saved view state to the layout.
            tbtnItemY_L.PerformClick();
            tbtnItemY_R.PerformClick();
            tbtnViewSetting.PerformClick();

            // "F1" gives one decimal place, for example 2.5 becomes "2.5" and 10 becomes "10.0".
            // The current culture decides the decimal separator, so some cultures show "2,5".
            cmbAngVelX.Text = AngVelX_Div.ToString("F1");
            cmbAngVelY.Text = AngVelY_Div.ToString("F1");
            cmbAngVelZ.Text = AngVelZ_Div.ToString("F1");

            cmbRool.Text = Rool_Div.ToString("F1");
            cmbPitch.Text = Pitch_Div.ToString("F1");
            cmbAzimuth.Text = Azimuth_Div.ToString("F1");

            // The time division is an int, so it is written without decimals.
            cmbScale.Text = T_Div.ToString();
            // Positive trigger positions get an explicit plus sign, for example 20 becomes "+20".
            // Zero becomes "0", and a negative value such as -20 already carries its minus sign
            // from ToString.
            if (Properties.Settings.Default.WAVE_TrgPosition > 0) cmbTrg.Text = "+" + Properties.Settings.Default.WAVE_TrgPosition.ToString();
            else cmbTrg.Text = (Properties.Settings.Default.WAVE_TrgPosition).ToString();

            cmbAcceleX.Text = AcceleX_Div.ToString("F1");
            cmbAcceleY.Text = AcceleY_Div.ToString("F1");
            cmbAcceleZ.Text = AcceleZ_Div.ToString("F1");

            // The horizontal scroll bar starts disabled.
            hSclWave.Enabled = false;
        }
        //------------------------------------------------------------
        //
        //     Callプロパティ
        //
        //------------------------------------------------------------
        public static DigitalOsilloForm ThisForm
        {
            // Returns whichever instance was constructed last, or null if none has been created
            // yet.
            get
            {
                return _ThisForm;
            }
        }
        //------------------------------------------------------------
        //
        //     FORMの初期化
        //
        //------------------------------------------------------------
        public void InitFormLayout()
        {
        }
        //------------------------------------------------------------
        //
        //        波形ホールド
        //
        //------------------------------------------------------------
        public bool HoldEnabled
        {
            get
            {
                return _HoldEnabled;
            }
            // The new value is stored before HoldEvent runs, so HoldEvent sees HoldEnabled already
            // false. HoldEvent is called only when holding is being disabled while a hold is
            // active. Setting true never calls it.
            set
            {
                _HoldEnabled = value;
                if (_HoldEnabled == false && IsHold == true)
                {
                    HoldEvent();
                }
                // The hold, open and save buttons are always enabled or disabled together,
                // following the value.
                tbtnHold.Enabled = value;
                tbtnOpen.Enabled = value;
                tbtnSave.Enabled = value;
            }
        }
        //------------------------------------------------------------
        //
        //     FormのExistプロパティ
        //
        //------------------------------------------------------------
        public bool IsExist
        {
            get
            {
                return _IsExist;
            }
            // Set to true by the constructor and cleared by FormClosing, except when the close
            // comes from the MDI parent closing.
            set
            {
                _IsExist = value;
            }
        }
        //------------------------------------------------------------
        //
        //     フォーム初期化時処理
        //
        //------------------------------------------------------------
        public void StartOscillo()
        {
            // The hold button's back color acts as its state. Any color other than
            // SystemColors.Control causes exactly one simulated click, and Control leaves the
            // button untouched.
            if (tbtnHold.BackColor != SystemColors.Control)
            {
                // トレースの停止(クイック読み出し中含む)
                tbtnHold.PerformClick();
            }
        }
        //------------------------------------------------------------
        //
        //     フォームロード時処理
        //
        //------------------------------------------------------------
        private void DigitalOsilloForm_Load(object sender, System.EventArgs e)
        {
            // Window position and size are restored first, before the pens and culture are set up.
            Location = Properties.Settings.Default.Location_Osillo;
            Size = Properties.Settings.Default.Form_Osillo;
            // InitPen runs here, before Shown performs the first ReDrawWave.
            InitPen();

            // ピクチャボックスのロケーションを左上に
            picWave.Location = new System.Drawing.Point(0, 0);
            // 波形パネルはフォームいっぱいにドッキング
            pnlWave.Dock = DockStyle.Fill;

            // On the first load, DefaultCulture still holds the enum default, so the culture text
            // is applied unless Res.Language equals that default.
            if (Res.Language != DefaultCulture)
            {
                DefaultCulture = Res.Language;
                ViewCultureResouceChanged();
            }

            // Like numLogTime, this throws ArgumentOutOfRangeException if the saved NumberFiles
            // lies outside the control's range.
            numNumberFiles.Value = Properties.Settings.Default.NumberFiles;

            // Subscribes to the shared culture object, which outlives this form. FormClosing
            // unsubscribes, so the shared object stops calling and referencing this form once it
            // closes.
            Resources.CurrentCultureChanged += Resources_CurrentCultureChanged;

            {
                // Both calls use index 1. After the first removal the page that was third moves to
                // index 1, so together they remove the second and third pages present at this
                // point. If fewer than three pages exist, an ArgumentOutOfRangeException is
                // thrown.
                tabGraphSetting.TabPages.RemoveAt(1);
                tabGraphSetting.TabPages.RemoveAt(1);
            }

            // If the box was checked, setting it unchecked raises its CheckedChanged event.
            chkMeas.Checked = false;
        }
        //------------------------------------------------------------
        //
        //     フォーム表示直後の処理
        //
        //------------------------------------------------------------
        private void DigitalOsilloForm_Shown(object sender, System.EventArgs e)
        {
            // The saved picture height is restored before picWave_Resize is called directly with
            // null sender and args, so that handler must work without them.
            BackupPicWaveHeight = Properties.Settings.Default.WAVE_BackupHeight;
            picWave_Resize(null, null);
            // Drawing is enabled only after the resize, so the first drawing uses the final
            // picture box size.
            DisableDraw = false;
            // Setting true enables the hold, open and save buttons and never triggers HoldEvent.
            HoldEnabled = true;       //波形表示を初期化状態で動かしておく
            ReDrawWave();             //再描画
        }
        //------------------------------------------------------------
        //
        //     フォームクローズ時処理
        //
        //------------------------------------------------------------
        private void DigitalOsilloForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the global X and Y scales are written back here. The per-channel Div, Pos and
            // Mul values are not stored by this handler.
            Properties.Settings.Default.WAVE_XScale = X_Div;
            Properties.Settings.Default.WAVE_YScale = Y_Div;
            // Detaches from the shared culture object so it no longer calls into a closed form.
            Resources.CurrentCultureChanged -= Resources_CurrentCultureChanged;
            // Bounds are saved only when the window isn't minimized, so a minimized window's
            // position and size are never written back to settings.
            if (WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.Location_Osillo = Location;
                Properties.Settings.Default.Form_Osillo = Size;
            }

            // When the close is caused by the MDI parent closing, _IsExist is left true.
            if (e.CloseReason != CloseReason.MdiFormClosing)
            {
                _IsExist = false;
            }
        }
        //------------------------------------------------------------
        //
        //
        //     フォームのアクティベート時処理
        //
        //
        //------------------------------------------------------------
        private void DigitalOsilloForm_Activated(object sender, System.EventArgs e)
        {
            //アクティベートされたら再描画
            ReDrawWave();
        }
        //------------------------------------------------------------
        //
        //
        //     サイズ変更時処理
        //
        //
        //------------------------------------------------------------
        private void DigitalOsilloForm_Resize(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// IsResizing is true from the start of a user drag on the form's frame, whether a move or
        /// a resize, until that drag ends.
        /// </summary>
        private void DigitalOsilloForm_ResizeBegin(object sender, System.EventArgs e)
        {
            IsResizing = true;
        }
        private void DigitalOsilloForm_ResizeEnd(object sender, System.EventArgs e)
        {
            IsResizing = false;
        }
    }
}
