/*
 * Runs the main window: finds a USB CAN adapter, binds one ICANComm, decodes incoming frames into
 * imudat and passes each sample to the monitor boxes, the chart window and a buffered CSV log.
 * Buttons and the options dialog only store a command in SetRspCmd or GetRspCmd; a 10 ms timer
 * sends it, parks it in a bk field, then waits for CAN_DataReceived to flag a matching response.
 * Both timers share RequestCommand, IsRspRcved, RspChkCnt and ReadCANData, so only one request may
 * be in flight. Device-change messages only set a flag that the search timer acts on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using vxlapi_NET;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.Win32.SafeHandles;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using IMUTermResources;

namespace ZenveTia
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Windows message number for device arrival and removal; WndProc reacts to it by asking
        /// for a new adapter search.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Menu captions swapped by StartLogStatus and StopLogStatus, so the log menu item always
        /// offers the opposite of the current state.
        /// </summary>
        private const string START = "開始";
        private const string STOP = "停止";

        /// <summary>
        /// Shown in a monitor box or written to a CSV column when that data stream is switched off
        /// in the settings.
        /// </summary>
        private const string DataEmpty = "-";

        /// <summary>
        /// Size of WaveBuf. Each sample takes 12 slots, so the buffer holds 50 samples (600 / 12)
        /// before a batched chart update.
        /// </summary>
        private const int MAX_LOG_SIZE = LogWork.MonNum * LogWork.LogCount;
        /// <summary>
        /// Chart window. ViewGraph and the period detection in CAN_DataReceived call into it, so it
        /// must exist before frames arrive; FrmMain_Shown creates it.
        /// </summary>
        private DigitalOsilloForm waveForm;

        /// <summary>
        /// Latest decoded values. Each stream's setter overwrites its own part, and the monitor,
        /// chart and log all read whatever is here at that moment.
        /// </summary>
        private readonly IMUCANData imudat = new IMUCANData();
        /// <summary>
        /// Measures how long logging has run; restarted by StartLogStatus and read by
        /// TimerLogTimeSpan_Tick.
        /// </summary>
        private readonly Stopwatch sw = new Stopwatch();
        /// <summary>
        /// CSV rows gathered by StoreLogData on every update and flushed to disk in one write by
        /// WriteLogDataFile on each screen refresh.
        /// </summary>
        private string LogMessage = string.Empty;

        /// <summary>
        /// Command writer and reader bound to the current cancomm. They are rebuilt whenever a new
        /// adapter object is created and set to null on disconnect.
        /// </summary>
        private WriteCANData WriteCAN;
        private ReadCANData ReadCAN;

        /// <summary>
        /// Adapter in use. It is one of vector, kvaser or peak, or null when none is attached.
        /// Every Open, Close and Write goes through it.
        /// </summary>
        public ICANComm cancomm;
        /// <summary>
        /// One object per adapter type, created on first use. Each keeps its DataReceived and
        /// status handlers subscribed until SearchCANDrvier finds no adapter.
        /// </summary>
        private CVector vector;
        private CKvaser kvaser;
        private CPeak peak;

        /// <summary>
        /// Number of updates skipped between monitor refreshes, derived from the output cycle by
        /// GetScreenRefreshCount. Zero means refresh on every update.
        /// </summary>
        private int MAX_Refresh = 0;
        /// <summary>
        /// Counts updates since the last refresh. It starts equal to MAX_Refresh, so the first
        /// update after a recalculation refreshes at once.
        /// </summary>
        private int RefreshCount = 0;
        private bool IsLog = false;
        /// <summary>
        /// False until the first frame after a connect or an alive-check timeout is seen. That
        /// frame only starts the parameter read and the status display and is not decoded.
        /// </summary>
        private bool IsFirst = false;
        /// <summary>
        /// Set by WndProc and consumed by TimerCANDriverSearch_Tick, which keeps WMI queries and
        /// dialogs out of the window procedure and merges bursts of device messages into one
        /// search.
        /// </summary>
        private bool IsCANDrvierSearch = false;

        /// <summary>
        /// Three-state period detection: false means take a baseline counter, true means a baseline
        /// is held, null means the period is known and detection is off.
        /// </summary>
        public static System.Nullable<Boolean> bChkPeriod = new System.Nullable<Boolean>(false);

        /// <summary>
        /// Number of times a parameter read is sent again after its wait runs out before
        /// ErrorMessageBox gives up.
        /// </summary>
        private const int MAX_RESEND_CNT = 5;

        /// <summary>
        /// Set by any move or resize, so FrmMain_FormClosed saves the window bounds only when the
        /// user changed them this session.
        /// </summary>
        private bool IsResize = false;

        /// <summary>
        /// Options dialog. Many write commands read their values from it and show their messages
        /// owned by it, so it is created in FrmMain_Load before the timers start.
        /// </summary>
        private OptionDialog optdlg;

        /// <summary>
        /// Number of the request last sent. A response frame counts only if its second byte equals
        /// this value.
        /// </summary>
        public int RequestCommand = 0;
        /// <summary>
        /// Set by CAN_DataReceived when a matching response arrives; polled and cleared by the Wait
        /// states of both command timers.
        /// </summary>
        bool IsRspRcved = false;
        /// <summary>
        /// Ticks spent in a Wait state. At 100 the request is treated as unanswered.
        /// </summary>
        int RspChkCnt = 0;
        /// <summary>
        /// True while the full read-out chain runs. Each finished read then queues the next one
        /// instead of going idle.
        /// </summary>
        public bool IsAllParaRead = false;

        /// <summary>
        /// Command queued for the write timer and the read timer. Public so the options dialog can
        /// queue commands; the ticks move them through None, a command, and Wait.
        /// </summary>
        public IMUCmd SetRspCmd = IMUCmd.None;
        public IMUCmd GetRspCmd = IMUCmd.None;

        /// <summary>
        /// Command that was sent and is waiting for its response. A non-None value here is what
        /// moves the None state into Wait.
        /// </summary>
        private IMUCmd bkSetRspCmd = IMUCmd.None;
        private IMUCmd bkGetRspCmd = IMUCmd.None;

        /// <summary>
        /// Copy of the last read response. The read timer takes values from byte 2, or from an
        /// Int16 starting at byte 2 or 3.
        /// </summary>
        readonly byte[] ReadCANData = new byte[8];

        /// <summary>
        /// Resends made for the current read. Reset on success and in ErrorMessageBox.
        /// </summary>
        private int resend = 0;

        /// <summary>
        /// Counts frames received; TimerAliveCheck compares it with checkcount to tell whether
        /// traffic is still arriving.
        /// </summary>
        private int alivecount = 0;
        /// <summary>
        /// Value of alivecount seen at the previous alive check.
        /// </summary>
        private int checkcount = 0;

        /// <summary>
        /// All forms share the single static culture object, so one culture change reaches every
        /// subscriber at once.
        /// </summary>
        private readonly IMUTermResources.IMUTermCulture Resources = imuTermCulture;
        public static IMUTermResources.IMUTermCulture imuTermCulture = new IMUTermResources.IMUTermCulture();

        /// <summary>
        /// Chart staging buffer: 12 doubles per sample laid out at fixed offsets by ViewGraph and
        /// handed to waveForm in batches or one sample at a time.
        /// </summary>
        private double[] WaveBuf = new double[MAX_LOG_SIZE];
        /// <summary>
        /// Next free slot in WaveBuf; always a multiple of 12.
        /// </summary>
        private int buf_ptr = 0;
        /// <summary>
        /// Counter value taken as the baseline when measuring the output period.
        /// </summary>
        private UInt16 bkcounter = 0;

        //PCAN-USB
        private string PCANUSBDevName;
        /// <summary>
        /// PCAN-Basic channel handle found by GetPeakCanDriver and given to CPeak before it opens.
        /// </summary>
        private UInt16 PcanHandle = 0;

        /// <summary>
        /// Event codes that can come with WM_DEVICECHANGE in wParam. WndProc reacts to the message
        /// itself, whichever code it carries.
        /// </summary>
        private enum DBT
        {
            DEVNODES_CHANGED = 0x0007,
            DEVICEARRIVAL = 0x8000,
            DEVICEQUERYREMOVE = 0x8001,
            DEVICEQUERYREMOVEFAILED = 0x8002,
            DEVICEREMOVEPENDING = 0x8003,
            DEVICEREMOVECOMPLETE = 0x8004,
        }
        /// <summary>
        /// Adds device-change detection to the normal window procedure; every message is still
        /// passed to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == WM_DEVICECHANGE)   // デバイスに変更があったらドライバ検索を予約
            {

                // Only a flag is set here; TimerCANDriverSearch_Tick does the search on its next
                // tick.
                IsCANDrvierSearch = true;

            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Builds the controls and makes this instance the one reached through MForm.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // MForm points at the most recently constructed form; IsConnectBlink starts TimerBlink
            // on that instance.
            MForm = this;
        }
        /// <summary>
        /// Restores persisted settings into CmdConfig and the combos, prepares the log name and
        /// refresh rate, creates the options dialog, and starts both command timers idle.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //ユーザー設定情報のUpgrade(更新)をオンにする
            if (Properties.Settings.Default.IsUpgrated == false)
            {
                //ユーザー設定情報のアップグレードを行う
                Properties.Settings.Default.Upgrade();
                // Setting the flag makes the Upgrade copy of an earlier settings store run only
                // once.
                Properties.Settings.Default.IsUpgrated = true;
            }

            // An empty folder setting falls back to the user's Documents folder, so GetLogFileName
            // always has a folder to list.
            if (Properties.Settings.Default.LogFolder.Length == 0)
            {
                Properties.Settings.Default.LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // Saved bounds are used only if a previous session stored them through
            // FrmMain_FormClosed.
            if (Properties.Settings.Default.IsReSize == true)
            {
                this.Location = Properties.Settings.Default.Location;
                this.Size = Properties.Settings.Default.Form;
            }
            else
            {
                // The form's own size gives the default screen position; an 800 by 600 form opens
                // at (400, 150).
                this.Location = new Point(this.Width / 2, this.Height / 4);
            }
            // The saved baud text chooses both the CmdConfig index and the combo item. Any unknown
            // text falls to the default branch, index 2.
            switch (Properties.Settings.Default.BaudRate)
            {
                case "125k":
                    CmdConfig.CANBaudRate = 0;
                    this.CmbCANBaudRate.SelectedIndex = 0;
                    break;
                case "250k":
                    CmdConfig.CANBaudRate = 1;
                    this.CmbCANBaudRate.SelectedIndex = 1;
                    break;
                case "1M":
                    CmdConfig.CANBaudRate = 3;
                    this.CmbCANBaudRate.SelectedIndex = 3;
                    break;
                case "500k":
                default:
                    CmdConfig.CANBaudRate = 2;
                    this.CmbCANBaudRate.SelectedIndex = 2;
                    break;

            }

            // The boolean setting becomes a 0/1 index that is also the combo position: 0 standard
            // IDs, 1 extended IDs.
            CmdConfig.CANFormat = Properties.Settings.Default.CANFormatEXT == false ? (Byte)0 : (Byte)1;
            this.CmbCANFormat.SelectedIndex = CmdConfig.CANFormat;

            // The endian choice is stored twice, as a combo index and as the Endian value used for
            // decoding.
            if (Properties.Settings.Default.CANOutputEndianBig == false)
            {
                CmdConfig.CANOutputEndian = 0;
                CmdConfig.endian = Endian.Little;
            }
            else
            {
                CmdConfig.CANOutputEndian = 1;
                CmdConfig.endian = Endian.Big;
            }
            this.CmbCANOutputEndian.SelectedIndex = CmdConfig.CANOutputEndian;


            this.MenuMessageDisplay.Checked = Properties.Settings.Default.MessageDisplay;
            this.MenuCANChannel.SelectedIndex = Properties.Settings.Default.CANChannel;
            this.MenuReadPara.Checked = Properties.Settings.Default.ReadPara;

            // Proposes the next free log file name for today in the saved folder.
            GetLogFileName();
            // Works out how many updates to skip between monitor refreshes from the saved output
            // cycle.
            GetScreenRefreshCount();

            // Created here because the write and read timers use optdlg as soon as they tick.
            optdlg = new OptionDialog(this);

            // Both state machines start with nothing pending, so the first ticks do nothing until
            // a command is queued.
            SetRspCmd = IMUCmd.None;
            GetRspCmd = IMUCmd.None;
            bkSetRspCmd = IMUCmd.None;
            bkGetRspCmd = IMUCmd.None;

            // Both run every 10 ms from here on and poll SetRspCmd and GetRspCmd.
            TimerSetCommand.Enabled = true;
            TimerGetCommand.Enabled = true;

            // resource change event
            Resources.CurrentCultureChanged += Resources_CurrentCultureChanged;

            //set resourceGUI
            if (Properties.Settings.Default.CultureType == CultureName.JA)
            {
                // The change handler is subscribed first, so setting the saved culture also
                // relabels the controls at start-up.
                Resources.SetJA();
            }
            else if (Properties.Settings.Default.CultureType == CultureName.EN)
            {
                Resources.SetEN();
            }
        }

        /// <summary>
        /// Runs after the form is first shown: creates the chart window that ViewGraph needs, then
        /// searches for an adapter straight away instead of waiting for a device message.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Created hidden; MenuChart_Click shows it later and makes a new one if it is gone.
            waveForm = new DigitalOsilloForm();
            // Start-up search; it may connect at once or show the driver selection dialog.
            SearchCANDrvier();
            this.LblLogFile.Focus();
        }
        /// <summary>
        /// Stops the adapter if it is open, stores the window bounds if they changed, and saves all
        /// settings, including those changed by the command timers.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null check matters because no adapter may have been found.
            if (cancomm != null && cancomm.IsOpen() == true)
            {
                cancomm.Stop();
            }
            // Without IsResize the saved bounds stay unchanged and IsReSize keeps its stored
            // value.
            if (IsResize == true)
            {
                Properties.Settings.Default.Location = this.Location;
                Properties.Settings.Default.Form = this.Size;
                Properties.Settings.Default.IsReSize = true;
            }
            //リソースのデータ保存
            Properties.Settings.Default.Save();
        }

        #region Form Base
        /// <summary>
        /// フォームサイズ変更時メソッド
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Any resize or move marks the bounds for saving on close.
            IsResize = true;
        }
        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
            IsResize = true;
        }
        private void MenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// メニューバー開始ボタンがクリックされたときに呼び出されるメソッド
        /// </summary>
        private void MenuMonitorStart_Click(object sender, EventArgs e)
        {
            // Reading IsConnectBlink is the whole action: when no adapter is connected the getter
            // starts the status-label blink.
            var _ = IsConnectBlink;
        }
        /// <summary>
        /// ボタン開始ボタンがクリックされたときに呼び出されるメソッド
        /// </summary>
        private void BtnConnect_Click(object sender, EventArgs e)
        {
            // When no adapter is connected IsConnectBlink blinks the USB label and returns false,
            // so the handler stops here. When true, cancomm is set because ConnectUsb only runs
            // after one is assigned.
            if (IsConnectBlink == false)
            {
                return;
            }

            // Closing first lets the open below start from a closed adapter.
            if (cancomm.IsOpen())
            {
                cancomm.Close();
            }
            if (cancomm.Open())
            {
                // Red bold marks a combo whose choice differs from what was in effect; a
                // successful reopen treats every choice as applied and returns all three to black
                // regular.
                CmbCANBaudRate.ForeColor = Color.Black;
                CmbCANBaudRate.Font = AppFont.MeiryoRegular9;
                CmbCANFormat.ForeColor = Color.Black;
                CmbCANFormat.Font = AppFont.MeiryoRegular9;
                CmbCANOutputEndian.ForeColor = Color.Black;
                CmbCANOutputEndian.Font = AppFont.MeiryoRegular9;
                return;
            }
            // Reached only when Open returns false; the combos keep their red marking.
            CustomMessageBox.Show(this, Resources.Iresx.Main_FailedUSB, Resources.Iresx.Main_Connect, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


        }
        /// <summary>
        /// メニューバーログ開始ボタンがクリックされたときに呼び出されるメソッド
        /// </summary>
        private void MenuLogStart_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }

            // The same menu item starts and stops logging, depending on IsLog.
            if (IsLog == false)
            {
                if (cancomm != null)
                {
                    // Logging starts only if the folder and file, with header, could be prepared.
                    if (CheckCreateLogFile() == false)
                        return;
                    StartLogStatus();
                }
            }
            else
            {
                StopLogStatus();
            }
        }

        private void MenuInitializeSettings_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }

            // Only queues the request; TimerSetCommand_Tick asks for confirmation and sends it on
            // its next tick.
            SetRspCmd = IMUCmd.InitializeSettings;
        }

        /// <summary>
        /// Opens the options dialog modeless, building a new one if it was never made or has been
        /// closed and disposed.
        /// </summary>
        private void MenuOptions_Click(object sender, EventArgs e)
        {
            //カレントディレクトリ オプションフォームを初期化されていないか、破棄された場合は、新しく初期化
            if (optdlg == null || optdlg.IsDisposed)
            {
                optdlg = new OptionDialog(this);
            }

            //カレントディレクトリ 現在オプションフォームを使用していない場合は、表示
            if (optdlg.Visible == false)
            {
                optdlg.Show();
            }
        }

        private void MenuMinForm_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void MenuMaxForm_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        private void MenuAbort_Click(object sender, EventArgs e)
        {
            var AB = new AboutBoxDialog();
            AB.ShowDialog();
        }

        /// <summary>
        /// Shows the chart window, building it again if it was disposed, restoring it if minimised,
        /// and bringing it to the front in every case.
        /// </summary>
        private void MenuChart_Click(object sender, EventArgs e)
        {
            //初期化されていないか、破棄された場合
            if (waveForm == null)
            {
                waveForm = new DigitalOsilloForm();//GC DIspose Dataもちを防ぐためここで実体を持つ
                waveForm.Show();
            }
            //使用していない場合
            else if (waveForm.Visible == false)
            {
                // A hidden window whose IsExist is false is replaced instead of shown again.
                if (waveForm.IsExist == false)
                {
                    waveForm = new DigitalOsilloForm();
                }

                waveForm.Show();
                // Called after Show so the layout is prepared on a visible window.
                waveForm.InitFormLayout();

            }
            //最小化された場合
            else if (waveForm.WindowState == FormWindowState.Minimized)
            {
                waveForm.WindowState = FormWindowState.Normal;
            }

            //画面描画更新
            waveForm.Activate();
        }
        #endregion
        #region sendcommand
        /// <summary>
        /// Like the other command buttons, it needs a connected adapter and only queues the command
        /// for the write timer.
        /// </summary>
        private void BtnOffsetCancel_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }

            SetRspCmd = IMUCmd.OffsetCancel;
        }

        private void BtnAzimuthReset_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }


            SetRspCmd = IMUCmd.AzimuthReset;
        }

        /// <summary>
        /// Marks the azimuth box red bold when its value differs from the last applied azimuth in
        /// CmdConfig; sending resets the style.
        /// </summary>
        private void NumAzimuthValue_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.AzimuthValue != (float)NumAzimuthValue.Value)
            {
                NumAzimuthValue.ForeColor = Color.Red;
                NumAzimuthValue.Font = AppFont.MeiryoBold9;
            }
        }

        private void BtnAzimuthSet_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }

            SetRspCmd = IMUCmd.AzimuthValue;
        }

        /// <summary>
        /// Shows a leveling constant read from the sensor, where the raw byte is hundredths: 25
        /// becomes 0.25. It also stores the raw byte and advances the progress display.
        /// </summary>
        public void SetLevelingConstant(byte val)
        {
            // A raw byte above 100 would exceed the 1.00 maximum the box is designed with, and
            // setting Value would throw.
            NumLevelingConstant.Value = (decimal)(val * 0.01);
            CmdConfig.LevelingConstant = val;

            // Counts one finished step in the progress display started when parameters are read.
            DataProgressMsg.Step();
        }

        /// <summary>
        /// The raw constant in CmdConfig is compared with the box value in hundredths: a stored 25
        /// matches 0.25 in the box, so no mark is shown.
        /// </summary>
        private void NumLevelingConstant_ValueChanged(object sender, EventArgs e)
        {
            if (CmdConfig.LevelingConstant != NumLevelingConstant.Value * 100)
            {
                NumLevelingConstant.ForeColor = Color.Red;
                NumLevelingConstant.Font = AppFont.MeiryoBold9;
            }
        }

        private void BtnLVLConstants_Click(object sender, EventArgs e)
        {
            if (IsConnectBlink == false)
            {
                return;
            }


            // The value is taken from NumLevelingConstant when the write tick runs, not when the
            // button is clicked.
            SetRspCmd = IMUCmd.LevelingConstantApply;

        }

        /// <summary>
        /// Handles every received frame. The first frame after a connect starts the parameter read.
        /// Later frames are sorted by ID into the three data streams or into the command response,
        /// and every frame feeds the alive counter. UI work goes through Invoke so it runs on the
        /// form's thread.
        /// </summary>
        private void CAN_DataReceived(UInt32 id, byte[] data)
        {
            // This frame is not decoded. The branch runs again after each alive-check timeout,
            // because that resets IsFirst.
            if (IsFirst == false)
            {
                if (MenuReadPara.Checked == true)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        // Progress display sized for 22 steps, anchored to the window's position
                        // and client size.
                        DataProgressMsg.Start(22, Resources.Iresx.Loadingparameters, this.Location, this.ClientSize);
                    }));

                    // Queues the first read; each answer queues the next until IsAllParaRead is
                    // cleared by the All state or an error.
                    GetRspCmd = IMUCmd.CANBaudRate;
                    IsAllParaRead = true;
                }

                this.Invoke(new MethodInvoker(delegate ()
                {
                    CANCommunicationStatus(CanStatus.Connect);
                }));

                IsFirst = true;
                // Restarts period detection so the output period is measured again after each
                // (re)connect.
                bChkPeriod = new System.Nullable<Boolean>(false);
            }
            else if (id == GetCANIDAngularVelocity())
            {
                imudat.SetAngularVelocity(data);

                // The monitor, log and chart are updated once per sensor cycle, on the last
                // enabled stream: angular velocity triggers the update only when the other two
                // streams are off.
                if (ZenveTia.Properties.Settings.Default.AccelerationDataOn == false && ZenveTia.Properties.Settings.Default.PostureAngleDataOn == false)
                {
                    UpDateMonitorCanData();
                }

                // Measures the output period from two consecutive angular velocity counters and
                // pushes it to the chart once, then sets bChkPeriod to null to stop.
                if (bChkPeriod != null)
                {
                    if (bChkPeriod == false)
                    {
                        bkcounter = imudat.counter;
                        bChkPeriod = true;

                    }
                    else
                    {
                        // With a baseline of 100 and a new counter of 110, tmpdt is 10, which is
                        // taken as LogPeriod. The counters are unsigned 16-bit, so a wrap gives a
                        // negative difference that fails the range test.
                        int tmpdt = imudat.counter - bkcounter;
                        if (tmpdt >= 1 && tmpdt <= 1000)
                        {
                            if (LogWork.LogPeriod != tmpdt)
                            {
                                LogWork.LogPeriod = tmpdt;
                                this.Invoke(new MethodInvoker(waveForm.LogTimeValueChanged));
                            }
                            bChkPeriod = null;
                        }
                        else
                        {
                            // An out-of-range difference becomes the new baseline and the next
                            // frame tries again.
                            bkcounter = imudat.counter;
                        }
                    }
                }
            }
            else if (id == GetCANIDAcceleration())
            {
                imudat.SetAcceleration(data);

                // Acceleration triggers the update only when attitude output is off, because
                // otherwise the attitude frame comes later in the cycle.
                if (ZenveTia.Properties.Settings.Default.PostureAngleDataOn == false)
                {
                    UpDateMonitorCanData();

                }
            }
            else if (id == GetCANIDPostureAngle())
            {
                imudat.SetPostureAngle(data);
                // Attitude frames always trigger the update, so when all three streams are on
                // there is one update per cycle.
                UpDateMonitorCanData();

            }
            else if (id == GetCANIDInputResponse())
            {
                // Only a response whose second byte matches the number of the outstanding request
                // counts; any other is ignored and leaves IsRspRcved as it was.
                if (data[1] == RequestCommand)
                {
                    // First byte 0x01 is taken as a plain acknowledgement, which is enough for
                    // writes.
                    if (data[0] == 0x01)
                    {
                        IsRspRcved = true;
                    }
                    else if (data[0] == 0x03 && data[7] == 0x52)
                    {

                        // First byte 0x03 with last byte 0x52 carries read data; it is copied
                        // whole before the flag is set, so the read timer sees complete bytes.
                        data.CopyTo(ReadCANData, 0);

                        IsRspRcved = true;
                    }
                    else
                    {
                        // Any other first byte for the matching request clears the flag, so the
                        // Wait state keeps counting towards its timeout.
                        IsRspRcved = false;
                    }
                }
            }

            // Every frame, of any ID, counts as a sign of life.
            if (alivecount < int.MaxValue)
            {

                // The status label is changed only when it shows something else, so a steady
                // stream does not cause three Invoke calls per frame.
                if (LblStatus.Text != Resources.Iresx.Main_ReceivingData)//ReceivingData
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        CANCommunicationStatus(CanStatus.OK);
                    }));
                }

                alivecount++;
            }
            else
            {
                // At int.MaxValue the counter restarts from zero instead of overflowing.
                alivecount = 0;
            }

        }

        /// <summary>
        /// Runs every 1500 ms once a connection starts. An unchanged frame count since the last
        /// tick means no traffic, so the status shows stopped and the next frame is treated as a
        /// new first frame.
        /// </summary>
        private void TimerAliveCheck_Tick(object sender, EventArgs e)
        {
            if (alivecount != checkcount)
            {
                checkcount = alivecount;
                return;
            }
            // Called on the UI thread here; its Invoke calls then run directly.
            CANCommunicationStatus(CanStatus.Stop);

            // Resetting IsFirst makes the first frame after recovery read all parameters again
            // when that menu option is checked.
            this.IsFirst = false;
            alivecount = 0;
            checkcount = 0;

        }
        #endregion

        /// <summary>
        /// Once per sensor cycle: refreshes the monitor boxes and flushes the log every
        /// MAX_Refresh+1 updates, adds a log row every update, and updates the chart every update.
        /// </summary>
        private void UpDateMonitorCanData()
        {
            // With MAX_Refresh 20, after a refresh RefreshCount goes 0 to 20 over the next 20
            // updates and the 21st refreshes again; with 0 every update refreshes.
            if (RefreshCount >= MAX_Refresh)
            {
                // The refresh reads the form's controls, so it is marshalled to the UI thread too.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    ViewMonitor();

                    if (IsLog == true)
                    {
                        // Written before StoreLogData, so a flush holds rows from earlier updates
                        // and the current row goes out with the next flush.
                        WriteLogDataFile();
                    }
                }));

                RefreshCount = 0;
            }
            else
            {
                RefreshCount++;
            }

            if (IsLog == true)
            {
                // Collected every update whatever the refresh rate, so the log keeps full
                // resolution while the screen is slowed.
                StoreLogData();
            }
            // The chart update is marshalled to the UI thread.
            this.Invoke(new MethodInvoker(delegate ()
            {
                ViewGraph();
            }));
        }


        /// <summary>
        /// Formats the latest values into the four monitor boxes with three decimals; streams
        /// switched off in the settings show the DataEmpty mark instead.
        /// </summary>
        private void ViewMonitor()
        {
            try
            {
                string counter = DataEmpty;
                string rollrate = DataEmpty;
                string pitchrate = DataEmpty;
                string yawrate = DataEmpty;
                string status = DataEmpty;
                string accalx = DataEmpty;
                string accaly = DataEmpty;
                string accalz = DataEmpty;
                string rollangle = DataEmpty;
                string pitchangle = DataEmpty;
                string yawangle = DataEmpty;
                string inputspeed = DataEmpty;

                // The counter appears only with angular velocity, which is the stream that carries
                // it here.
                if (ZenveTia.Properties.Settings.Default.AngularVelocityDataOn == true)
                {

                    counter = imudat.counter.ToString();
                    rollrate = imudat.angularvelocity.X.ToString("F3");
                    pitchrate = imudat.angularvelocity.Y.ToString("F3");
                    yawrate = imudat.angularvelocity.Z.ToString("F3");

                }

                if (ZenveTia.Properties.Settings.Default.AccelerationDataOn == true)
                {
                    // The status word is shown as four hex digits, so 42 shows as 0x002A.
                    status = "0x" + imudat.status.ToString("X4");
                    accalx = imudat.acceleration.X.ToString("F3");
                    accaly = imudat.acceleration.Y.ToString("F3");
                    accalz = imudat.acceleration.Z.ToString("F3");


                }
                if (ZenveTia.Properties.Settings.Default.PostureAngleDataOn == true)
                {
                    inputspeed = imudat.InputVelocity.ToString("F3");
                    rollangle = imudat.postureangle.Roll.ToString("F3");
                    pitchangle = imudat.postureangle.Pitch.ToString("F3");
                    yawangle = imudat.postureangle.Yaw.ToString("F3");

                }


                //いずれかは受信するはず

                MonInformation.Data1 = counter;
                MonInformation.Data2 = status;
                MonInformation.Data3 = inputspeed;

                MonAngularvelocity.Data1 = rollrate;
                MonAngularvelocity.Data2 = pitchrate;
                MonAngularvelocity.Data3 = yawrate;

                MonAcceleration.Data1 = accalx;
                MonAcceleration.Data2 = accaly;
                MonAcceleration.Data3 = accalz;

                MonPostureAngle.Data1 = rollangle;
                MonPostureAngle.Data2 = pitchangle;
                MonPostureAngle.Data3 = yawangle;


            }
            catch (Exception ex)
            {

                // Any formatting or control error is shown to the user instead of being thrown out
                // of the receive path.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one 12-slot sample into WaveBuf: 0 counter, 1 acceleration X, 2 input velocity,
        /// 3-5 rates, 6-8 accelerations, 9-11 attitude. Disabled streams write zeros so the offsets
        /// never move.
        /// </summary>
        private void ViewGraph()
        {
            try
            {
                if (ZenveTia.Properties.Settings.Default.AngularVelocityDataOn == true)
                {

                    //Rate Graph
                    WaveBuf[buf_ptr] = imudat.counter;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_X] = imudat.angularvelocity.X;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_Y] = imudat.angularvelocity.Y;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_Z] = imudat.angularvelocity.Z;
                }
                else
                {
                    WaveBuf[buf_ptr] = 0;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_X] = 0;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_Y] = 0;
                    WaveBuf[buf_ptr + LogWork.ANGVEL_Z] = 0;
                }


                if (ZenveTia.Properties.Settings.Default.AccelerationDataOn == true)
                {
                    //Acceralation Graph
                    WaveBuf[buf_ptr + 1] = imudat.acceleration.X;
                    WaveBuf[buf_ptr + LogWork.ACCELE_X] = imudat.acceleration.X;
                    WaveBuf[buf_ptr + LogWork.ACCELE_Y] = imudat.acceleration.Y;
                    WaveBuf[buf_ptr + LogWork.ACCELE_Z] = imudat.acceleration.Z;
                }
                else
                {
                    WaveBuf[buf_ptr + 1] = 0;
                    WaveBuf[buf_ptr + LogWork.ACCELE_X] = 0;
                    WaveBuf[buf_ptr + LogWork.ACCELE_Y] = 0;
                    WaveBuf[buf_ptr + LogWork.ACCELE_Z] = 0;

                }


                if (ZenveTia.Properties.Settings.Default.PostureAngleDataOn == true)
                {
                    WaveBuf[buf_ptr + LogWork.INP_VEL] = imudat.InputVelocity;
                    WaveBuf[buf_ptr + LogWork.ROOL] = imudat.postureangle.Roll;
                    WaveBuf[buf_ptr + LogWork.PITCH] = imudat.postureangle.Pitch;
                    WaveBuf[buf_ptr + LogWork.AZIMUTH] = imudat.postureangle.Yaw;
                }
                else
                {
                    WaveBuf[buf_ptr + LogWork.INP_VEL] = 0;
                    WaveBuf[buf_ptr + LogWork.ROOL] = 0;
                    WaveBuf[buf_ptr + LogWork.PITCH] = 0;
                    WaveBuf[buf_ptr + LogWork.AZIMUTH] = 0;

                }

                // Moves to the next sample; at 50 samples buf_ptr reaches 600.
                buf_ptr = buf_ptr + LogWork.MonNum;

                //Log周期が小さい時
                if (LogWork.LogPeriod < 20)
                {
                    //まとめて描写
                    if (buf_ptr >= MAX_LOG_SIZE)
                    {
                        // With a short log period the chart gets 50 samples at once instead of one
                        // per update. If drawing is off, the full batch is dropped.
                        if (waveForm.EnableDrawWave == true)
                        {
                            waveForm.UpdateLogData(ref WaveBuf, buf_ptr);

                        }
                        // Back to the start whether or not the batch was drawn, so the buffer
                        // never overruns.
                        buf_ptr = 0;
                    }
                }
                //Log周期が大きい時
                else
                {
                    //すぐに描写
                    if (waveForm.EnableDrawWave == true)
                    {
                        waveForm.UpdateLogData(ref WaveBuf, LogWork.MonNum);
                    }
                    // With a longer period each sample is drawn at once, so only slots 0-11 are
                    // used.
                    buf_ptr = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the status label for a link state. This handler is also subscribed to each
        /// adapter's status event, so most branches marshal through Invoke.
        /// </summary>
        private void CANCommunicationStatus(CanStatus status)
        {
            switch (status)
            {
                case CanStatus.OK:

                    // Separate Invoke calls, each a blocking call to the UI thread.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.Text = Resources.Iresx.Main_ReceivingData;
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.ForeColor = Color.White;
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.BackColor = Color.Blue;
                    }));
                    break;
                // No Invoke here, so this branch must run on the UI thread, as CAN_DataReceived
                // ensures by invoking it.
                case CanStatus.Connect:
                    LblStatus.Text = Resources.Iresx.Main_CANCommProgress;
                    LblStatus.ForeColor = Color.White;
                    LblStatus.BackColor = Color.Blue;
                    // The alive check starts only from this state, on the first frame after a
                    // connect.
                    TimerAliveCheck.Enabled = true;

                    break;
                case CanStatus.Stop:
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.Text = Resources.Iresx.Main_CANCommStop;
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.ForeColor = Color.Black;
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.BackColor = Color.WhiteSmoke;
                    }));

                    break;
                case CanStatus.Error:
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        // The null-conditional call leaves the label text null when no adapter is
                        // assigned.
                        LblStatus.Text = cancomm?.GetStatusMessage();
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.ForeColor = Color.Black;
                    }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LblStatus.BackColor = Color.Red;
                    }));

                    break;
            }
        }

        /// <summary>
        /// Lets the user pick a log folder, saves it in the settings, and works out a fresh file
        /// name in it.
        /// </summary>
        private void BtnLogFolder_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog.SelectedPath = Properties.Settings.Default.LogFolder;

            if (System.Windows.Forms.DialogResult.OK == FolderBrowserDialog.ShowDialog())
            {
                Properties.Settings.Default.LogFolder = FolderBrowserDialog.SelectedPath;
                // The folder changed, so the next free name has to be found again.
                GetLogFileName();
            }

        }

        /// <summary>
        /// Builds today's log path as folder, six-digit date, index and .csv. The index is one more
        /// than the number parsed from the matching files, with at least two digits.
        /// </summary>
        private void GetLogFileName()
        {
            int LogID = 0;
            int CheckWidth = 0;

            DateTime dt = DateTime.Now;
            string CurrentDate = dt.ToString("yyMMdd");

            // Lists files in the folder whose names start with today's date and end in .csv; a
            // missing folder lists none, and CheckCreateLogFile makes it when a log starts.
            string[] entries = Directory.Exists(Properties.Settings.Default.LogFolder) ?
                Directory.GetFileSystemEntries(Properties.Settings.Default.LogFolder, CurrentDate + "*.csv") : new string[0];

            //ファイルが１つも存在しない場合は、LogID=00
            if (0 < entries.Length)
            {
                foreach (string item in entries)
                {
                    // Names that have more than one dot or a stem shorter than eight characters
                    // are skipped.
                    string[] logfilename = Path.GetFileName(item).Split(new char[] { '.' });
                    if (logfilename.Length != 2)
                        continue;
                    if (logfilename[0].Length < 8)
                        continue;

                    // Takes everything after the six date characters as the index; a stem ending
                    // in 03 gives LogID 4. The highest index wins, whatever order they are listed in.
                    if (int.TryParse(logfilename[0].Substring(6), out int res))
                    {
                        LogID = Math.Max(LogID, res + 1);
                    }

                }

            }

            // Pads to two digits, or to the index's own length if longer: 7 gives 07, 123 stays
            // 123.
            CheckWidth = 2;
            if (LogID.ToString().Length >= 2)
            {
                CheckWidth = LogID.ToString().Length;
            }

            // The text box holds the full path; logging writes to whatever it contains when it
            // starts.
            TxtLogFile.Text = Properties.Settings.Default.LogFolder + @"\" + CurrentDate + LogID.ToString().PadLeft(CheckWidth, '0') + ".csv";
        }

        /// <summary>
        /// Makes sure the log folder exists, creating it, or the Documents folder if the setting is
        /// empty, then prepares the file.
        /// </summary>
        private bool CheckCreateLogFile()
        {
            if (Directory.Exists(Properties.Settings.Default.LogFolder) == false)
            {
                if (Properties.Settings.Default.LogFolder.Length == 0)
                {
                    Properties.Settings.Default.LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // Creates any missing parent folders as well; exceptions from here are not caught.
                Directory.CreateDirectory(Properties.Settings.Default.LogFolder);
            }

            if (CreateLogFile() == false)
                return false;

            return true;
        }
        /// <summary>
        /// Writes the header to a new file and leaves an existing one untouched, so restarting a
        /// log with the same name appends rows under the old header.
        /// </summary>
        private bool CreateLogFile()
        {
            try
            {
                //ファイルが存在しない
                if (File.Exists(TxtLogFile.Text) == false)
                {
                    // Append mode with Encoding.Default, the system ANSI code page on .NET
                    // Framework, so the localized header is written in that encoding.
                    using (StreamWriter writer = new StreamWriter(TxtLogFile.Text, true, Encoding.Default))
                    {
                        //Create header
                        writer.WriteLine(Resources.Iresx.Main_LogHeaderName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one CSV row of the latest values to LogMessage; switched-off streams write the
        /// DataEmpty mark so the column count stays the same.
        /// </summary>
        private void StoreLogData()
        {
            string counter = DataEmpty;
            string rollrate = DataEmpty;
            string pitchrate = DataEmpty;
            string yawrate = DataEmpty;
            string status = DataEmpty;
            string accalx = DataEmpty;
            string accaly = DataEmpty;
            string accalz = DataEmpty;
            string rollangle = DataEmpty;
            string pitchangle = DataEmpty;
            string yawangle = DataEmpty;
            string inputspeed = DataEmpty;


            if (ZenveTia.Properties.Settings.Default.AngularVelocityDataOn == true)
            {

                counter = imudat.counter.ToString();
                rollrate = imudat.angularvelocity.X.ToString("F3");
                pitchrate = imudat.angularvelocity.Y.ToString("F3");
                yawrate = imudat.angularvelocity.Z.ToString("F3");

            }

            if (ZenveTia.Properties.Settings.Default.AccelerationDataOn == true)
            {
                status = "0x" + imudat.status.ToString("X4");
                accalx = imudat.acceleration.X.ToString("F3");
                accaly = imudat.acceleration.Y.ToString("F3");
                accalz = imudat.acceleration.Z.ToString("F3");


            }
            if (ZenveTia.Properties.Settings.Default.PostureAngleDataOn == true)
            {
                inputspeed = imudat.InputVelocity.ToString("F3");
                rollangle = imudat.postureangle.Roll.ToString("F3");
                pitchangle = imudat.postureangle.Pitch.ToString("F3");
                yawangle = imudat.postureangle.Yaw.ToString("F3");

            }



            // Column order: counter, status, input speed, three rates, three accelerations, roll,
            // pitch, yaw. Change it together with the header text that CreateLogFile writes.
            LogMessage = LogMessage + counter + "," + status + "," + inputspeed + "," +
                rollrate + "," + pitchrate + "," + yawrate + "," +
                accalx + "," + accaly + "," + accalz + "," +
                rollangle + "," + pitchangle + "," + yawangle + Environment.NewLine;
        }

        /// <summary>
        /// Appends the buffered rows to the log file in one write and empties the buffer. Returns
        /// false on any I/O error, leaving the rows buffered for the next try.
        /// </summary>
        private bool WriteLogDataFile()
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(TxtLogFile.Text, true, Encoding.Default))
                {
                    //最終行の改行を除いて書き込む
                    if (LogMessage.Length > 0)
                    {
                        // Cuts the trailing Environment.NewLine, because WriteLine adds its own.
                        LogMessage = LogMessage.Substring(0, LogMessage.Length - Environment.NewLine.Length);
                        writer.WriteLine(LogMessage);
                        LogMessage = string.Empty;
                    }
                }
                return true;

            }
            catch
            {
                // Failures are silent; the return value is not checked by the caller.
                return false;
            }
        }

        /// <summary>
        /// Switches the form into logging: rows are collected from the next update, the elapsed
        /// clock restarts from zero, and the status labels show logging colours.
        /// </summary>
        private void StartLogStatus()
        {
            IsLog = true;
            // Restart, not Start, so each log session's time counts from zero.
            sw.Restart();
            // Rows from an earlier session are dropped so they cannot reach the new file.
            LogMessage = string.Empty;

            MenuLogStart.Text = STOP;
            LblMessage.Text = Resources.Iresx.Main_LogOutProgress;
            LblMessage.ForeColor = Color.Navy;
            LblMessage.BackColor = Color.Magenta;

            LblLogTimeSpan.ForeColor = Color.Lime;
            LblLogTimeSpan.BackColor = Color.Black;

        }
        /// <summary>
        /// Ends logging, writes the rows still in LogMessage and restores the idle labels.
        /// </summary>
        private void StopLogStatus()
        {
            IsLog = false;
            // Rows buffered since the last refresh go out now, so the file ends with the last
            // update; with none, as at a disconnect without a log, no file is touched.
            if (LogMessage.Length > 0)
            {
                WriteLogDataFile();
            }
            // Freezes the elapsed time shown in LblLogTimeSpan until the next start.
            sw.Stop();

            MenuLogStart.Text = START;
            LblMessage.Text = Resources.Iresx.Main_LogOutStop;
            LblMessage.ForeColor = Color.Black;
            LblMessage.BackColor = Color.WhiteSmoke;

            LblLogTimeSpan.ForeColor = Color.Black;
            LblLogTimeSpan.BackColor = Color.WhiteSmoke;

        }

        /// <summary>
        /// Updates the elapsed-time label while logging, on every tick of the 100 ms default
        /// interval.
        /// </summary>
        private void TimerLogTimeSpan_Tick(object sender, EventArgs e)
        {
            if (IsLog == true)
            {
                // Elapsed.Hours is the hours component, 0 to 23, so a run over a day starts again
                // from 00.
                LblLogTimeSpan.Text = sw.Elapsed.Hours.ToString("00") + ":" + sw.Elapsed.Minutes.ToString("00") + ":" + sw.Elapsed.Seconds.ToString("00");
            }
        }

        /// <summary>
        /// Performs a search asked for by WndProc, at most once per tick however many device
        /// messages arrived.
        /// </summary>
        private void TimerCANDriverSearch_Tick(object sender, EventArgs e)
        {
            if (IsCANDrvierSearch == true)
            {
                // Cleared before the search and the timer held while it runs, so a dialog shown by
                // the search is not stacked again; a device message meanwhile asks for one more
                // search after it.
                IsCANDrvierSearch = false;
                TimerCANDriverSearch.Enabled = false;
                try
                {
                    SearchCANDrvier();
                }
                finally
                {
                    TimerCANDriverSearch.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Looks for known adapters by USB ID and PCAN-Basic enumeration. Exactly one type found
        /// binds and opens it. None found tears down every adapter object and disconnects. Several
        /// found with nothing bound asks the user which to use.
        /// </summary>
        private void SearchCANDrvier()
        {
            bool VectorDevFound = false;
            bool KvaserDevFound = false;
            bool SerialDevFound = false;
            bool PeakDevFound = false;
            // The channel menu is disabled first and enabled only when the two-channel Kvaser ID
            // is found.
            this.MenuCANChannel.Enabled = false;
            // Device IDs are matched as prefixes by DeviceIDCheck, each a separate WMI query.
            if (DeviceIDCheck(@"USB\VID_1248&PID_1050") == true)
            {
                VectorDevFound = true;
            }
            // This Kvaser ID enables the channel menu, so channel 2 can be chosen.
            if (DeviceIDCheck(@"USB\VID_0BFD&PID_0123") == true)
            {
                this.MenuCANChannel.Enabled = true;
                KvaserDevFound = true;
            }
            if (DeviceIDCheck(@"USB\VID_0BFD&PID_0120") == true)
            {
                // These Kvaser IDs force channel 1. The menu's change handler saves the index and
                // updates the USB label.
                this.MenuCANChannel.SelectedIndex = 0;//Ch1だけ
                KvaserDevFound = true;
            }
            if (DeviceIDCheck(@"USB\VID_0BFD&PID_0117") == true)
            {
                this.MenuCANChannel.SelectedIndex = 0;//Ch1だけ
                KvaserDevFound = true;
            }
            // PEAK devices are found through PCAN-Basic, which also sets PcanHandle and
            // PCANUSBDevName.
            if (GetPeakCanDriver() == true)
            {
                PeakDevFound = true;
            }
            // Exactly one adapter type present: use it without asking.
            if (VectorDevFound == true && KvaserDevFound == false && SerialDevFound == false && PeakDevFound == false)
            {
                UseVectorCanDriver();

            }
            else if (VectorDevFound == false && KvaserDevFound == true && SerialDevFound == false && PeakDevFound == false)
            {
                UseKvaserCanDriver();
            }
            else if (VectorDevFound == false && KvaserDevFound == false && SerialDevFound == false && PeakDevFound == true)
            {
                UsebPeakCanDriver();
            }
            else if (VectorDevFound == false && KvaserDevFound == false && SerialDevFound == false && PeakDevFound == false)
            {
                // Nothing present: unsubscribe, close and drop each adapter object so a later
                // search builds fresh ones.
                if (vector != null)
                {
                    this.vector.DataReceived -= new CVector.canDataReceived(CAN_DataReceived);
                    this.vector.CANCommunicationStatus -= new CVector.canCommunicationStatus(CANCommunicationStatus);
                    vector.Close();
                    vector = null;
                }
                if (kvaser != null)
                {
                    this.kvaser.DataReceived -= new CKvaser.canDataReceived(CAN_DataReceived);
                    this.kvaser.CANCommunicationStatus -= new CKvaser.canCommunicationStatus(CANCommunicationStatus);
                    kvaser.Close();
                    kvaser = null;
                }
                if (peak != null)
                {
                    this.peak.DataReceived -= new CPeak.canDataReceived(CAN_DataReceived);
                    this.peak.CANCommunicationStatus -= new CPeak.canCommunicationStatus(CANCommunicationStatus);
                    peak.Close();
                    peak = null;
                }
                if (cancomm != null)
                {
                    // Cleared before DisConnectUsb, so its cancomm?.Close() does nothing; each
                    // adapter was closed individually above.
                    this.cancomm = null;
                }
                // Updates the labels and stops logging and the alive check, but only if a
                // connection was recorded.
                DisConnectUsb();
            }
            else if (cancomm == null)
            {
                // Several types present and none bound yet: the user picks one in a modal dialog.
                // If one is already bound, the search leaves it as it is.
                var frm = new SelectDriverDialog(VectorDevFound, KvaserDevFound, SerialDevFound, PeakDevFound);
                frm.ShowDialog();
                switch (frm.canusbtype)
                {
                    case CANUSBType.Vector:
                        UseVectorCanDriver();
                        break;
                    case CANUSBType.Kvaser:
                        UseKvaserCanDriver();
                        break;
                    case CANUSBType.Peak:
                        UsebPeakCanDriver();
                        break;
                    case CANUSBType.Lawicel:
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Binds the Vector adapter on first use, then opens it; the USB label shows connected only
        /// if Open succeeds.
        /// </summary>
        private void UseVectorCanDriver()
        {
            if (vector == null)
            {
                // Built only once; later calls reuse the object and its handlers, so events are
                // not subscribed twice.
                vector = new CVector();
                this.vector.DataReceived += new CVector.canDataReceived(CAN_DataReceived);
                this.vector.CANCommunicationStatus += new CVector.canCommunicationStatus(CANCommunicationStatus);
                cancomm = vector;
                // The writer and reader wrap the adapter now in cancomm.
                WriteCAN = new WriteCANData(cancomm);
                ReadCAN = new ReadCANData(cancomm);
            }
            // Open is called even if the adapter is already open.
            if (cancomm.Open() == true)
            {
                ConnectUsb("VECTOR VN1610");
            }
        }

        /// <summary>
        /// Binds the Kvaser adapter on first use and opens it only if it is closed. The connected
        /// label includes the channel chosen in the settings.
        /// </summary>
        private void UseKvaserCanDriver()
        {
            bool isok = true;
            if (kvaser == null)
            {
                kvaser = new CKvaser();
                this.kvaser.DataReceived += new CKvaser.canDataReceived(CAN_DataReceived);
                this.kvaser.CANCommunicationStatus += new CKvaser.canCommunicationStatus(CANCommunicationStatus);
                cancomm = kvaser;
                WriteCAN = new WriteCANData(cancomm);
                ReadCAN = new ReadCANData(cancomm);
            }
            // Unlike the Vector path, an open adapter is not opened again.
            if (cancomm.IsOpen() == false)
            {
                if (cancomm.Open() == false)
                {
                    isok = false;
                }
            }
            if (isok == true)
            {
                ViewKvaserConnectUsb(isok);
            }
        }

        /// <summary>
        /// Shows the Kvaser connection with its channel; setting index 1 shows Ch.2, anything else
        /// Ch.1. Nothing changes when bopen is false.
        /// </summary>
        private void ViewKvaserConnectUsb(bool bopen)
        {
            string chstr = "[Ch.1]";
            if (Properties.Settings.Default.CANChannel == 1)
            {
                chstr = "[Ch.2]";
            }
            if (bopen == true)
            {
                ConnectUsb("Kvaser USBcan " + chstr);
            }
        }

        /// <summary>
        /// Returns true if any Plug and Play device ID reported by WMI begins with the given
        /// prefix. Any exception during the query gives false.
        /// </summary>
        private bool DeviceIDCheck(string deviceID)
        {
            bool ret = false;
            try
            {
                //Win32_PnPEntityの取得
                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");

                // Searches every PnP entity on each call, so each check costs one full WMI
                // enumeration.
                foreach (ManagementObject mo in searcher.Get())
                {
                    //DeviceIDがデバイスIDで始まるか調べる
                    //VID と PID は大文字小文字を区別しないので注意
                    if (mo["DeviceID"].ToString().StartsWith(deviceID))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures only go to the console; the caller just sees false.
                Console.WriteLine(ex.Message);
            }

            return ret;
        }
        /// <summary>
        /// Records the connection that IsConnectBlink checks and shows the adapter name on a green
        /// label.
        /// </summary>
        private void ConnectUsb(string usbdrivername)
        {
            // Command buttons and menus are allowed from here on.
            IsUsbConnect = true;

            LblUsb.Text = usbdrivername;
            LblUsb.ForeColor = Color.Navy;
            LblUsb.BackColor = Color.Lime;
        }
        /// <summary>
        /// Closes any adapter, clears the command writer and reader, and resets the status display.
        /// It does nothing when no connection was recorded, so repeated calls are harmless.
        /// </summary>
        private void DisConnectUsb()
        {
            if (IsUsbConnect)
            {
                // cancomm may already be null here, so the call is null-conditional.
                cancomm?.Close();

                IsUsbConnect = false;
                LblUsb.Text = Resources.Iresx.Main_USBDisconnect;
                LblUsb.ForeColor = Color.Black;
                LblUsb.BackColor = Color.WhiteSmoke;

                // Dropping these means a write or read queued after a disconnect has no object to
                // call.
                WriteCAN = null;
                ReadCAN = null;

                DisConnectCANCommunication();
            }
        }

        /// <summary>
        /// Returns the receive side to its idle state, so a later connection starts with a fresh
        /// first frame.
        /// </summary>
        private void DisConnectCANCommunication()
        {
            // Any running log stops at disconnect.
            StopLogStatus();
            TimerAliveCheck.Enabled = false;
            // The next frame after reconnecting repeats the first-frame handling, including the
            // parameter read.
            IsFirst = false;
            alivecount = 0;
            checkcount = 0;
            LblStatus.Text = Resources.Iresx.Main_CANDisconnect;
            LblStatus.ForeColor = Color.Black;
            LblStatus.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Asks PCAN-Basic for all attached channels and takes the first available one whose
        /// formatted name contains PCAN_USB, storing its handle and display name. Returns false
        /// when none is found or the library call fails.
        /// </summary>
        private bool GetPeakCanDriver()
        {
            try
            {
                PcanHandle = 0;
                PCANUSBDevName = string.Empty;

                // Gets the number of Plug-And-Play PCAN-USB devices
                //

                if (PCANBasic.GetValue(PCANBasic.PCAN_NONEBUS, TPCANParameter.PCAN_ATTACHED_CHANNELS_COUNT, out UInt32 value, sizeof(UInt32)) == TPCANStatus.PCAN_ERROR_OK)
                {
                    // The count from the first query sizes the array the second query fills.
                    TPCANChannelInformation[] attachedChannels = new TPCANChannelInformation[value];
                    if (PCANBasic.GetValue(PCANBasic.PCAN_NONEBUS, TPCANParameter.PCAN_ATTACHED_CHANNELS, attachedChannels) == TPCANStatus.PCAN_ERROR_OK)
                    {
                        foreach (TPCANChannelInformation channel in attachedChannels)
                        {
                            // Channels not marked available, such as ones already occupied, are
                            // skipped.
                            if ((channel.channel_condition & PCANBasic.PCAN_CHANNEL_AVAILABLE) == PCANBasic.PCAN_CHANNEL_AVAILABLE)
                            {
                                bool FDIsSupported = (channel.device_features & PCANBasic.FEATURE_FD_CAPABLE) == PCANBasic.FEATURE_FD_CAPABLE;
                                PCANUSBDevName = FormatChannelName(channel.channel_handle, FDIsSupported);

                                if (PCANUSBDevName.Contains("PCAN_USB"))
                                {
                                    // Parses the handle back out of the text inside the
                                    // parentheses: "(51h)" gives "51h", then "51", then 0x51. A
                                    // handle from 0x100 up prints three digits, so "(511h)" gives
                                    // 0x511.
                                    string sendDevice = PCANUSBDevName.Substring(PCANUSBDevName.IndexOf('(') + 1, 3);
                                    sendDevice = sendDevice.Replace('h', ' ');
                                    sendDevice = sendDevice.Trim(' ');
                                    // Hexadecimal conversion; a string that is not hex throws and
                                    // the catch returns false.
                                    PcanHandle = Convert.ToUInt16(sendDevice, 16);

                                    return true;
                                }
                            }
                        }
                    }
                }
                // Reached when no available channel has a matching name.
                return false;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Builds the PCAN-Basic style channel name: the device enum name, channel number, an FD
        /// tag when supported, and the handle in hex.
        /// </summary>
        private string FormatChannelName(ushort handle, bool isFD)
        {
            TPCANDevice devDevice;
            byte byChannel;

            // Gets the owner device and channel for a PCAN-Basic handle
            //
            if (handle < 0x100)
            {
                // Handles below 0x100 hold the device in the high nibble and the channel in the
                // low one: 0x51 gives device 5, channel 1.
                devDevice = (TPCANDevice)(handle >> 4);
                byChannel = (byte)(handle & 0xF);
            }
            else
            {
                // Larger handles split by byte instead: 0x511 gives device 5, channel 0x11.
                devDevice = (TPCANDevice)(handle >> 8);
                byChannel = (byte)(handle & 0xFF);
            }

            // Constructs the PCAN-Basic Channel name and return it
            //
            if (isFD)
                return string.Format("{0}:FD {1} ({2:X2}h)", devDevice, byChannel, handle);
            else
                return string.Format("{0} {1} ({2:X2}h)", devDevice, byChannel, handle);
        }

        /// <summary>
        /// Binds the PEAK adapter on first use, gives it the handle from the latest scan, and opens
        /// it.
        /// </summary>
        private void UsebPeakCanDriver()
        {
            if (peak == null)
            {
                peak = new CPeak();
                this.peak.DataReceived += new CPeak.canDataReceived(CAN_DataReceived);
                this.peak.CANCommunicationStatus += new CPeak.canCommunicationStatus(CANCommunicationStatus);
                cancomm = peak;

                WriteCAN = new WriteCANData(cancomm);
                ReadCAN = new ReadCANData(cancomm);
            }
            // Set on every call, so a handle that changed since the last scan is used for this
            // open.
            peak.canHandle = PcanHandle;

            if (cancomm.Open() == true)
            {
                ConnectUsb(PCANUSBDevName);
            }
        }
        /// <summary>
        /// Works out how many updates to skip between monitor refreshes so that the screen is
        /// refreshed less often when the output cycle is long. Cycles of 10 or less refresh every
        /// update.
        /// </summary>
        private void GetScreenRefreshCount()
        {
            float cycle = Properties.Settings.Default.CANOutputCycle;

            if (cycle > 10)
            {
                // Float arithmetic: a cycle of 200 gives 100 / (1000 / 200) = 20; a cycle of 50
                // gives 100 / 20 = 5.
                int cnt = (int)(100 / (1000 / cycle));

                MAX_Refresh = cnt;
                RefreshCount = cnt;
            }
            else
            {
                // Both counters are zero, so UpDateMonitorCanData refreshes on every call.
                MAX_Refresh = 0;
                RefreshCount = 0;
            }
        }

        /// <summary>
        /// Flashes the USB label between gold and the control colour. BlinkCount goes up each time
        /// it returns to the control colour, and the timer stops at the third, leaving the label in
        /// the control colour.
        /// </summary>
        private void TimerBlink_Tick(object sender, EventArgs e)
        {
            if (LblUsb.BackColor == SystemColors.Control)
            {
                LblUsb.BackColor = Color.Gold;
            }
            else
            {
                // From the WhiteSmoke idle colour the first tick counts 1, so the label shows gold
                // only twice before stopping.
                BlinkCount = BlinkCount + 1;
                LblUsb.BackColor = SystemColors.Control;

                if (BlinkCount >= 3)
                {
                    TimerBlink.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Write state machine, every 10 ms. A queued command is confirmed and sent; on a true
        /// result it goes into bkSetRspCmd, the None state moves to Wait, and Wait polls for the
        /// response, then shows the result.
        /// </summary>
        private void TimerSetCommand_Tick(object sender, EventArgs e)
        {
            switch (SetRspCmd)
            {
                case IMUCmd.OffsetCancel:
                    // SetRequestNumber clears SetRspCmd before any message box, because the timer
                    // keeps ticking inside the modal loop and would otherwise run this case again.
                    SetRequestNumber(1);
                    IWin32Window own;
                    // Messages are owned by the options dialog when it is open, so they appear
                    // over the window the request came from.
                    if (optdlg.Visible == true)
                    {
                        own = optdlg;
                    }
                    else
                    {
                        own = this;
                    }
                    if (Properties.Settings.Default.MessageDisplay == true)
                    {
                        if (ViewOffSetCancelMessage(own) == DialogResult.Yes)
                        {
                            OffSetCancel();
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        // With messages turned off, a request from the options dialog is still
                        // confirmed; one from the main window is sent straight away.
                        if (own == optdlg)//Options表示
                        {

                            if (ViewOffSetCancelMessage(own) != DialogResult.Yes)
                            {
                                break;
                            }
                        }
                        OffSetCancel();

                    }

                    break;

                case IMUCmd.AzimuthReset:
                    SetRequestNumber(2);
                    // Azimuth reset completes inside AzimuthReset without a Wait phase, because it
                    // never sets bkSetRspCmd.
                    if (Properties.Settings.Default.MessageDisplay == true)
                    {
                        if (CustomMessageBox.Show(this, Resources.Iresx.Main_ResetAzimuthAngle + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ResetAzimuthAngle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            AzimuthReset();
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        AzimuthReset();
                    }

                    break;

                case IMUCmd.CANBaudRate:
                    // Configuration writes ask the user every time, whatever the MessageDisplay
                    // setting.
                    SetRequestNumber(3);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANBaudrate.Replace(NUM_MARK, optdlg.CANBaudRate) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANBaudrate, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The baud rate is sent as the dialog's index; the main combo and settings
                        // change only once the response arrives in Wait.
                        if (WriteCAN.CANBaudRate(GetCANIDCommandInput(), (Byte)optdlg.CANBaudRateIndex))
                        {
                            // Setting this is what makes the next tick go into Wait for the
                            // response.
                            bkSetRspCmd = IMUCmd.CANBaudRate;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANBaudrate_NG, Resources.Iresx.Main_CAP_CANBaudrate, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.CANOutputCycle:
                    SetRequestNumber(4);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANFrequency.Replace(NUM_MARK, optdlg.CANOutputCycle.ToString()) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANOutputFreq, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANOutputCycle(GetCANIDCommandInput(), optdlg.CANOutputCycle))
                        {
                            // The cycle is saved and the refresh rate recalculated as soon as the
                            // write returns true, before the sensor's response.
                            Properties.Settings.Default.CANOutputCycle = optdlg.CANOutputCycle;
                            GetScreenRefreshCount();
                            bkSetRspCmd = IMUCmd.CANOutputCycle;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANFrequency_NG, Resources.Iresx.Main_CAP_CANOutputFreq, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.UpdateCycle:
                    SetRequestNumber(5);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetUpdateCycle.Replace(NUM_MARK, optdlg.UpdateCycle) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CalcUpdateCycle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // The dialog's text is parsed here; text that is not a valid short throws
                        // out of the tick.
                        if (WriteCAN.UpdateCycle(GetCANIDCommandInput(), short.Parse(optdlg.UpdateCycle)))
                        {
                            bkSetRspCmd = IMUCmd.UpdateCycle;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetUpdateCycle_NG, Resources.Iresx.Main_CAP_CalcUpdateCycle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AngularVelocityOutput:
                    SetRequestNumber(6);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAngularVelocity.Replace(NUM_MARK, optdlg.AngularVelocityOutput) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_AngularVelocityDisp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.AngularVelocityOutput(GetCANIDCommandInput(), (Byte)optdlg.AngularVelocityOutputIndex))
                        {
                            bkSetRspCmd = IMUCmd.AngularVelocityOutput;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AngularVelocityMode_NG, Resources.Iresx.Main_CAP_AngularVelocityDisp, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AverageTime:
                    SetRequestNumber(7);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetOffsetAve.Replace(NUM_MARK, optdlg.AverageTime.ToString()) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANAveTime, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.AverageTime(GetCANIDCommandInput(), optdlg.AverageTime))
                        {
                            bkSetRspCmd = IMUCmd.AverageTime;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetOffsetAve_NG, Resources.Iresx.Main_CAP_CANAveTime, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AzimuthDeadband:
                    SetRequestNumber(8);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AzimuthDeadbandSetto.Replace(NUM_MARK, optdlg.AzimuthDeadband.ToString("F1")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_AzimuthAngdeadband, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The deadband is sent in tenths as a byte: 1.5 becomes 15.
                        Byte settingval = (Byte)Math.Round(optdlg.AzimuthDeadband * 10f);

                        if (WriteCAN.AzimuthDeadband(GetCANIDCommandInput(), settingval))
                        {
                            bkSetRspCmd = IMUCmd.AzimuthDeadband;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAzimuthAngle_NG, Resources.Iresx.Main_CAP_AzimuthAngdeadband, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.LevelingConstant:
                    SetRequestNumber(9);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetLeveling.Replace(NUM_MARK, optdlg.LevelingConstant.ToString("F2")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // Sent in hundredths as a byte: 0.25 becomes 25. The trailing 0 separates
                        // this from the apply request, which passes 1.
                        Byte settingval = (Byte)Math.Round(optdlg.LevelingConstant * 100f);
                        if (WriteCAN.LevelingConstant(GetCANIDCommandInput(), settingval, 0))
                        {
                            bkSetRspCmd = IMUCmd.LevelingConstant;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetLeveling_NG, Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.LevelingConstantApply:
                    // Shares request number 9 with LevelingConstant; the 0/1 argument is the only
                    // difference in what is sent.
                    SetRequestNumber(9);
                    bool tmp = true;
                    if (Properties.Settings.Default.MessageDisplay == true)
                    {
                        if (CustomMessageBox.Show(this, Resources.Iresx.Main_ApplyLeveling.Replace(NUM_MARK, NumLevelingConstant.Value.ToString("F2")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            tmp = false;
                    }
                    if (tmp == true)
                    {
                        // Taken from the main window's box in hundredths, so 0.37 is sent as 37.
                        Byte settingval = (Byte)(NumLevelingConstant.Value * 100);
                        if (WriteCAN.LevelingConstant(GetCANIDCommandInput(), settingval, 1))
                        {
                            NumLevelingConstant.ForeColor = Color.Black;
                            NumLevelingConstant.Font = AppFont.MeiryoRegular9;
                            // The options dialog is updated with the raw byte so both windows show
                            // the same constant.
                            optdlg.SetLevelingConstant(settingval);

                            if (Properties.Settings.Default.MessageDisplay == true)
                            {
                                CustomMessageBox.Show(this, Resources.Iresx.Main_AppliedLeveling.Replace(NUM_MARK, NumLevelingConstant.Value.ToString("F2")), Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            CustomMessageBox.Show(this, Resources.Iresx.Main_ApplyLeveling_NG, Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AngularVelocityCalibration:
                    SetRequestNumber(10);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ExeAngularVelocity.Replace(NUM_MARK, optdlg.AngularVelocityCalibrationString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_angularvelcalibration, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.AngularVelocityCalibration(GetCANIDCommandInput(), optdlg.AngularVelocityCalibrationVal))
                        {
                            bkSetRspCmd = IMUCmd.AngularVelocityCalibration;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ExeAngularVelocity_NG.Replace(NUM_MARK, optdlg.AngularVelocityCalibrationString), Resources.Iresx.Main_CAP_angularvelcalibration, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AlignmentCorrection:
                    SetRequestNumber(11);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ExeAlignment.Replace(NUM_MARK, optdlg.AlignmentCorrectionString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_Alignmentcorrection, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.AlignmentCorrection(GetCANIDCommandInput(), optdlg.AlignmentCorrectionVal))
                        {
                            bkSetRspCmd = IMUCmd.AlignmentCorrection;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ExeAlignment_NG.Replace(NUM_MARK, optdlg.AlignmentCorrectionString), Resources.Iresx.Main_CAP_Alignmentcorrection, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AxisChange:
                    SetRequestNumber(12);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAxis.Replace(NUM_MARK, optdlg.AxisChangeString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_AxisChange, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.AxisChange(GetCANIDCommandInput(), optdlg.AxisChangeVal))
                        {
                            bkSetRspCmd = IMUCmd.AxisChange;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAxis_NG.Replace(NUM_MARK, optdlg.AxisChangeString), Resources.Iresx.Main_CAP_AxisChange, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.CANFormat:
                    SetRequestNumber(15);
                    string MSGCANFormat = optdlg.CANFormatEXT == true ? Resources.Iresx.Main_ExtendedID : Resources.Iresx.Main_StandardID;

                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANFormat.Replace(NUM_MARK, MSGCANFormat) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_SwitchCANFormat, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANFormat(GetCANIDCommandInput(), (Byte)((optdlg.CANFormatEXT == false) ? 0 : 1)))
                        {
                            bkSetRspCmd = IMUCmd.CANFormat;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANFormat_NG, Resources.Iresx.Main_CAP_SwitchCANFormat, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.CANOutputEndian:
                    SetRequestNumber(16);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetEndian.Replace(NUM_MARK, optdlg.CANOutputEndianString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANOutEndian, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANOutputEndian(GetCANIDCommandInput(), optdlg.CANOutputEndianVal))
                        {
                            bkSetRspCmd = IMUCmd.CANOutputEndian;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetEndian_NG.Replace(NUM_MARK, optdlg.CANOutputEndianString), Resources.Iresx.Main_CAP_CANOutEndian, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AzimuthValue:
                    SetRequestNumber(18);
                    // Read once so the confirmation text and the value sent are the same. A request
                    // from the options dialog sends the dialog's value, always asks, and waits.
                    bool fromopt = optdlg.AzimuthValueQueued;
                    optdlg.AzimuthValueQueued = false;
                    float azimuthval = fromopt ? optdlg.AzimuthValue() : (float)NumAzimuthValue.Value;
                    bool bContinue = true;
                    if (Properties.Settings.Default.MessageDisplay == true || fromopt)
                    {
                        if (CustomMessageBox.Show(fromopt ? optdlg : this, Resources.Iresx.Main_SetAzimuthAngledeg.Replace(NUM_MARK, azimuthval.ToString("F3")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_SetAzimuthangle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            bContinue = false;
                    }
                    if (bContinue == true)
                    {

                        // Sent as a float; the box limits it to plus or minus 180 with three
                        // decimals.
                        if (WriteCAN.AzimuthValue(GetCANIDCommandInput(), (float)azimuthval))
                        {
                            if (fromopt)
                            {
                                bkSetRspCmd = IMUCmd.AzimuthValue;
                                break;
                            }
                            NumAzimuthValue.ForeColor = Color.Black;
                            NumAzimuthValue.Font = AppFont.MeiryoRegular9;

                            if (Properties.Settings.Default.MessageDisplay == true)
                            {
                                CustomMessageBox.Show(this, Resources.Iresx.Main_AzimuthAngleSettodeg.Replace(NUM_MARK, azimuthval.ToString("F3")), Resources.Iresx.Main_CAP_SetAzimuthangle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SettoAzimuthAngle_NG, Resources.Iresx.Main_CAP_SetAzimuthangle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    break;

                case IMUCmd.InitializeSettings:

                    SetRequestNumber(19);
                    if (CustomMessageBox.Show(this, Resources.Iresx.Main_ResetAllSetDefaults + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_SetInit, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.InitializeSettings(GetCANIDCommandInput()))
                        {
                            bkSetRspCmd = IMUCmd.InitializeSettings;
                        }
                        else
                        {
                            CustomMessageBox.Show(this, Resources.Iresx.Main_InitSet_NG, Resources.Iresx.Main_CAP_SetInit, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.CANInputVelocity:
                    // Cleared directly and RequestCommand is left as it was: this write does not
                    // wait for a response and reports success straight away.
                    SetRspCmd = IMUCmd.None;
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANSpeed.Replace(NUM_MARK, optdlg.CANInputVelocity.ToString()) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_SetCANspeed, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Sent in hundredths as a short to the velocity-input ID: 12.34 becomes 1234.
                        short speedval = (short)(optdlg.CANInputVelocity / 0.01);
                        if (WriteCAN.CANInputVelocity(GetCANIDVelocityInput(), speedval))
                        {
                            optdlg.NormalEndControlStyle(IMUCmd.CANInputVelocity);
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANSpeedSetto.Replace(NUM_MARK, optdlg.CANInputVelocity.ToString()), Resources.Iresx.Main_CAP_SetCANspeed, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANSpeed_NG, Resources.Iresx.Main_CAP_SetCANspeed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDAngularVelocity:
                    // All standard-ID changes use request number 13; the stream's Number tells the
                    // sensor which ID to change.
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAngularVel_OK.Replace(NUM_MARK, optdlg.STDIDAngularVelocity.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The request goes to the current command-input ID; CmdConfig and the
                        // settings change only after the response.
                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdAngularVelocity.Number, optdlg.STDIDAngularVelocity))
                        {
                            bkSetRspCmd = IMUCmd.STDIDAngularVelocity;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAngularVel_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDAcceleration:
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAccele.Replace(NUM_MARK, optdlg.STDIDAcceleration.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdAcceleration.Number, optdlg.STDIDAcceleration))
                        {
                            bkSetRspCmd = IMUCmd.STDIDAcceleration;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAccele_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDPostureAngle:
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAttitudeAngle.Replace(NUM_MARK, optdlg.STDIDPostureAngle.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdPostureAngle.Number, optdlg.STDIDPostureAngle))
                        {
                            bkSetRspCmd = IMUCmd.STDIDPostureAngle;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAttitudeAngle_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDInputResponse:
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDInputResp.Replace(NUM_MARK, optdlg.STDIDInputResponse.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdInputResponse.Number, optdlg.STDIDInputResponse))
                        {
                            bkSetRspCmd = IMUCmd.STDIDInputResponse;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDInputResp_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDCommandInput:
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDCmdinput.Replace(NUM_MARK, optdlg.STDIDCommandInput.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdCommandInput.Number, optdlg.STDIDCommandInput))
                        {
                            bkSetRspCmd = IMUCmd.STDIDCommandInput;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDCmdinput_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.STDIDVelocityInput:
                    SetRequestNumber(13);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDSpeedInput.Replace(NUM_MARK, optdlg.STDIDVelocityInput.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdVelocityInput.Number, optdlg.STDIDVelocityInput))
                        {
                            bkSetRspCmd = IMUCmd.STDIDVelocityInput;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDSpeedInput_NG, Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDAngularVelocity:
                    // All extended-ID changes share request number 14, chosen the same way as the
                    // standard ones.
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAngularVel_OK.Replace(NUM_MARK, optdlg.EXTIDAngularVelocity.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtAngularVelocity.Number, optdlg.EXTIDAngularVelocity))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDAngularVelocity;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAngularVel_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDAcceleration:
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAccele.Replace(NUM_MARK, optdlg.EXTIDAcceleration.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtAcceleration.Number, optdlg.EXTIDAcceleration))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDAcceleration;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAccele_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDPostureAngle:
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAttitudeAngle.Replace(NUM_MARK, optdlg.EXTIDPostureAngle.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtPostureAngle.Number, optdlg.EXTIDPostureAngle))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDPostureAngle;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDAttitudeAngle_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDInputResponse:
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDInputResp.Replace(NUM_MARK, optdlg.EXTIDInputResponse.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtInputResponse.Number, optdlg.EXTIDInputResponse))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDInputResponse;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDInputResp_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDCommandInput:
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDCmdinput.Replace(NUM_MARK, optdlg.EXTIDCommandInput.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtCommandInput.Number, optdlg.EXTIDCommandInput))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDCommandInput;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDCmdinput_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.EXTIDVelocityInput:
                    SetRequestNumber(14);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDSpeedInput.Replace(NUM_MARK, optdlg.EXTIDVelocityInput.ToString("X")) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtVelocityInput.Number, optdlg.EXTIDVelocityInput))
                        {
                            bkSetRspCmd = IMUCmd.EXTIDVelocityInput;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ChangeCANIDSpeedInput_NG, Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AngularVelocityData:
                    // Output on/off shares request number 17; the stream selector is 1 angular
                    // velocity, 2 acceleration, 3 attitude.
                    SetRequestNumber(17);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAngularVelocityOut.Replace(NUM_MARK, optdlg.AngularVelocityDataString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANIDOutput(GetCANIDCommandInput(), 1, optdlg.AngularVelocityDataVal))
                        {
                            bkSetRspCmd = IMUCmd.AngularVelocityData;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAngularVelocityOut_NG.Replace(NUM_MARK, optdlg.AngularVelocityDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.AccelerationData:
                    SetRequestNumber(17);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetMsgOutAcceleration.Replace(NUM_MARK, optdlg.AccelerationDataString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANIDOutput(GetCANIDCommandInput(), 2, optdlg.AccelerationDataVal))
                        {
                            bkSetRspCmd = IMUCmd.AccelerationData;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAcceleOut_NG.Replace(NUM_MARK, optdlg.AccelerationDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                case IMUCmd.PostureAngleData:
                    SetRequestNumber(17);
                    if (CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAttitudeAngleOut.Replace(NUM_MARK, optdlg.PostureAngleDataString) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (WriteCAN.CANIDOutput(GetCANIDCommandInput(), 3, optdlg.PostureAngleDataVal))
                        {
                            bkSetRspCmd = IMUCmd.PostureAngleData;
                        }
                        else
                        {
                            CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAttitudeAngleOut_NG.Replace(NUM_MARK, optdlg.PostureAngleDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;

                // Waits for the response to the sent write. Once CAN_DataReceived sets IsRspRcved,
                // the result for bkSetRspCmd is applied and reported; after 100 ticks, about a
                // second at 10 ms, the write is given up.
                case IMUCmd.Wait:
                    //正常に書き込みレスが返ってこない場合あり
                    if (RspChkCnt < 100)
                    {
                        if (IsRspRcved == true)
                        {
                            // Cleared before any message box so the None state cannot send the
                            // timer back into Wait during the modal loop.
                            IMUCmd icmd = bkSetRspCmd;
                            bkSetRspCmd = IMUCmd.None;
                            switch (icmd)
                            {
                                case IMUCmd.OffsetCancel:
                                    // A null owner lets the message box use the active window when
                                    // the options dialog is open.
                                    IWin32Window owner = null;
                                    if (optdlg.Visible == true)
                                    {
                                        optdlg.NormalEndControlStyle(IMUCmd.OffsetCancel);
                                    }
                                    else
                                    {
                                        owner = this;
                                    }
                                    if (Properties.Settings.Default.MessageDisplay == true)
                                    {
                                        CustomMessageBox.Show(owner, Resources.Iresx.Main_OffsetCancelSetto.Replace(NUM_MARK, optdlg.OffsetCancel.ToString()), Resources.Iresx.Main_CAP_OffsetCancell, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;

                                case IMUCmd.AzimuthReset:

                                    if (Properties.Settings.Default.MessageDisplay == true)
                                    {
                                        CustomMessageBox.Show(this, Resources.Iresx.Main_AzimuthAngleRest, Resources.Iresx.Main_CAP_ResetAzimuthAngle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;

                                case IMUCmd.CANBaudRate:
                                    optdlg.NormalEndControlStyle(IMUCmd.CANBaudRate);
                                    // The main combo follows the baud rate just set on the sensor;
                                    // its change handler re-marks it and saves the text.
                                    CmbCANBaudRate.Text = optdlg.CANBaudRate;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANBaudRateSetto.Replace(NUM_MARK, optdlg.CANBaudRate), Resources.Iresx.Main_CAP_CANBaudrate, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.CANOutputCycle:
                                    optdlg.NormalEndControlStyle(IMUCmd.CANOutputCycle);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANOutputFreqSetto.Replace(NUM_MARK, optdlg.CANOutputCycle.ToString()), Resources.Iresx.Main_CAP_CANOutputFreq, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.UpdateCycle:
                                    optdlg.NormalEndControlStyle(IMUCmd.UpdateCycle);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CalcUpdateCycleSetto.Replace(NUM_MARK, optdlg.UpdateCycle), Resources.Iresx.Main_CAP_CalcUpdateCycle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.AngularVelocityOutput:
                                    optdlg.NormalEndControlStyle(IMUCmd.AngularVelocityOutput);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetAngularVelocityDisp.Replace(NUM_MARK, optdlg.AngularVelocityOutput), Resources.Iresx.Main_CAP_AngularVelocityDisp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.AverageTime:
                                    optdlg.NormalEndControlStyle(IMUCmd.AverageTime);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SensorOffsetAveSetto.Replace(NUM_MARK, optdlg.AverageTime.ToString()), Resources.Iresx.Main_CAP_CANAveTime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.AzimuthDeadband:
                                    optdlg.NormalEndControlStyle(IMUCmd.AzimuthDeadband);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AzimuthDeadbandSetto.Replace(NUM_MARK, optdlg.AzimuthDeadband.ToString("F1")), Resources.Iresx.Main_CAP_AzimuthAngdeadband, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.LevelingConstant:
                                    optdlg.NormalEndControlStyle(IMUCmd.LevelingConstant);
                                    // The main box follows the dialog value, which can trigger its
                                    // red marking when it differs from CmdConfig.
                                    NumLevelingConstant.Value = (decimal)optdlg.LevelingConstant;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_LevelingConstSetto.Replace(NUM_MARK, optdlg.LevelingConstant.ToString("F2")), Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.LevelingConstantApply:
                                    NumLevelingConstant.ForeColor = Color.Black;
                                    NumLevelingConstant.Font = AppFont.MeiryoRegular9;
                                    optdlg.SetLevelingConstant();
                                    CustomMessageBox.Show(this, Resources.Iresx.Main_LevelingConstApplied.Replace(NUM_MARK, NumLevelingConstant.Value.ToString("F2")), Resources.Iresx.Main_CAP_Levelingconstant, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    break;
                                case IMUCmd.AngularVelocityCalibration:
                                    optdlg.NormalEndControlStyle(IMUCmd.AngularVelocityCalibration);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AngularVelocityCalibration.Replace(NUM_MARK, optdlg.AngularVelocityCalibrationString), Resources.Iresx.Main_CAP_angularvelcalibration, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.AlignmentCorrection:
                                    optdlg.NormalEndControlStyle(IMUCmd.AlignmentCorrection);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_ExeAlignmentCorrection.Replace(NUM_MARK, optdlg.AlignmentCorrectionString), Resources.Iresx.Main_CAP_Alignmentcorrection, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.AxisChange:
                                    optdlg.NormalEndControlStyle(IMUCmd.AxisChange);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AxisDirDown.Replace(NUM_MARK, optdlg.AxisChangeString), Resources.Iresx.Main_CAP_AxisChange, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.CANFormat:
                                    optdlg.NormalEndControlStyle(IMUCmd.CANFormat);
                                    // Switching the format setting also changes which IDs
                                    // GetCANID* return, so frames are matched on the new IDs from
                                    // here on.
                                    Properties.Settings.Default.CANFormatEXT = optdlg.CANFormatEXT;
                                    if (Properties.Settings.Default.CANFormatEXT == false)
                                    {
                                        CmbCANFormat.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        CmbCANFormat.SelectedIndex = 1;
                                    }
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANformatsetto.Replace(NUM_MARK, (optdlg.CANFormatEXT == true) ? Resources.Iresx.Main_ExtendedID : Resources.Iresx.Main_StandardID), Resources.Iresx.Main_CAP_SwitchCANFormat, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.CANOutputEndian:
                                    optdlg.NormalEndControlStyle(IMUCmd.CANOutputEndian);
                                    // The decode endian follows CmdConfig.CANOutputEndian, which
                                    // the options dialog is expected to have set; a value other
                                    // than 0 or 1 changes nothing.
                                    if (CmdConfig.CANOutputEndian == 0)
                                    {
                                        CmdConfig.endian = Endian.Little;
                                        Properties.Settings.Default.CANOutputEndianBig = false;
                                        CmbCANOutputEndian.SelectedIndex = 0;
                                    }
                                    else if (CmdConfig.CANOutputEndian == 1)
                                    {
                                        CmdConfig.endian = Endian.Big;
                                        Properties.Settings.Default.CANOutputEndianBig = true;
                                        CmbCANOutputEndian.SelectedIndex = 1;
                                    }

                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetCANOutputEndian.Replace(NUM_MARK, optdlg.CANOutputEndianString), Resources.Iresx.Main_CAP_CANOutEndian, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.AzimuthValue:
                                    optdlg.NormalEndControlStyle(IMUCmd.AzimuthValue);

                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_AzimuthAngleSettodeg.Replace(NUM_MARK, optdlg.AzimuthValue().ToString("F3")), Resources.Iresx.Main_CAP_SetAzimuthangle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.InitializeSettings:
                                    // The sensor is back at its defaults; the program takes the same.
                                    ParameterInit();
                                    CustomMessageBox.Show(this, Resources.Iresx.Main_SetInitialized, Resources.Iresx.Main_CAP_SetInit, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.CANInputVelocity:
                                    optdlg.NormalEndControlStyle(IMUCmd.CANInputVelocity);
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANSpeedInputSetto.Replace(NUM_MARK, optdlg.CANInputVelocity.ToString()), Resources.Iresx.Main_CAP_SetCANspeed, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                case IMUCmd.STDIDAngularVelocity:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDAngularVelocity);
                                    // A new output ID takes effect for frame matching as soon as
                                    // the setting is written, because GetCANID* read the settings
                                    // each time.
                                    CmdConfig.StdAngularVelocity.ID = optdlg.STDIDAngularVelocity;
                                    Properties.Settings.Default.StdAngularVelocityID = optdlg.STDIDAngularVelocity;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAngularVelChangedto.Replace(NUM_MARK, optdlg.STDIDAngularVelocity.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.STDIDAcceleration:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDAcceleration);
                                    CmdConfig.StdAcceleration.ID = optdlg.STDIDAcceleration;
                                    Properties.Settings.Default.StdAccelerationID = optdlg.STDIDAcceleration;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAcceleChangedto.Replace(NUM_MARK, optdlg.STDIDAcceleration.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.STDIDPostureAngle:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDPostureAngle);
                                    CmdConfig.StdPostureAngle.ID = optdlg.STDIDPostureAngle;
                                    Properties.Settings.Default.StdPostureAngleID = optdlg.STDIDPostureAngle;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAttitudeAngleChangedto.Replace(NUM_MARK, optdlg.STDIDPostureAngle.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.STDIDInputResponse:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDInputResponse);
                                    CmdConfig.StdInputResponse.ID = optdlg.STDIDInputResponse;
                                    Properties.Settings.Default.StdInputResponseID = optdlg.STDIDInputResponse;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDInputRespChangedto.Replace(NUM_MARK, optdlg.STDIDInputResponse.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.STDIDCommandInput:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDCommandInput);
                                    CmdConfig.StdCommandInput.ID = optdlg.STDIDCommandInput;
                                    Properties.Settings.Default.StdCommandInputID = optdlg.STDIDCommandInput;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDCommandChangedto.Replace(NUM_MARK, optdlg.STDIDCommandInput.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.STDIDVelocityInput:
                                    optdlg.NormalEndControlStyle(IMUCmd.STDIDVelocityInput);
                                    CmdConfig.StdVelocityInput.ID = optdlg.STDIDVelocityInput;
                                    Properties.Settings.Default.StdVelocityInputID = optdlg.STDIDVelocityInput;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDSpeedChangedto.Replace(NUM_MARK, optdlg.STDIDVelocityInput.ToString("X")), Resources.Iresx.Main_CAP_ChangeStandardID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDAngularVelocity:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDAngularVelocity);
                                    CmdConfig.ExtAngularVelocity.ID = optdlg.EXTIDAngularVelocity;
                                    Properties.Settings.Default.ExtAngularVelocityID = optdlg.EXTIDAngularVelocity;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAngularVelChangedto.Replace(NUM_MARK, optdlg.EXTIDAngularVelocity.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDAcceleration:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDAcceleration);
                                    CmdConfig.ExtAcceleration.ID = optdlg.EXTIDAcceleration;
                                    Properties.Settings.Default.ExtAccelerationID = optdlg.EXTIDAcceleration;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAcceleChangedto.Replace(NUM_MARK, optdlg.EXTIDAcceleration.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDPostureAngle:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDPostureAngle);
                                    CmdConfig.ExtPostureAngle.ID = optdlg.EXTIDPostureAngle;
                                    Properties.Settings.Default.ExtPostureAngleID = optdlg.EXTIDPostureAngle;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDAttitudeAngleChangedto.Replace(NUM_MARK, optdlg.EXTIDPostureAngle.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDInputResponse:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDInputResponse);
                                    CmdConfig.ExtInputResponse.ID = optdlg.EXTIDInputResponse;
                                    Properties.Settings.Default.ExtInputResponseID = optdlg.EXTIDInputResponse;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDInputRespChangedto.Replace(NUM_MARK, optdlg.EXTIDInputResponse.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDCommandInput:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDCommandInput);
                                    CmdConfig.ExtCommandInput.ID = optdlg.EXTIDCommandInput;
                                    Properties.Settings.Default.ExtCommandInputID = optdlg.EXTIDCommandInput;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDCommandChangedto.Replace(NUM_MARK, optdlg.EXTIDCommandInput.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.EXTIDVelocityInput:
                                    optdlg.NormalEndControlStyle(IMUCmd.EXTIDVelocityInput);
                                    CmdConfig.ExtVelocityInput.ID = optdlg.EXTIDVelocityInput;
                                    Properties.Settings.Default.ExtVelocityInputID = optdlg.EXTIDVelocityInput;
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_CANIDSpeedChangedto.Replace(NUM_MARK, optdlg.EXTIDVelocityInput.ToString("X")), Resources.Iresx.Main_CAP_ChangeExtendedID, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.AngularVelocityData:
                                    optdlg.NormalEndControlStyle(IMUCmd.AngularVelocityData);
                                    // Only the exact on or off strings change the setting; any
                                    // other text leaves the monitor switch as it was.
                                    if (optdlg.AngularVelocityDataString == CmdConfig.s_ON)
                                    {
                                        Properties.Settings.Default.AngularVelocityDataOn = true;
                                    }
                                    else if (optdlg.AngularVelocityDataString == CmdConfig.s_OFF)
                                    {
                                        Properties.Settings.Default.AngularVelocityDataOn = false;
                                    }
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetMsgOutAngularVelocity.Replace(NUM_MARK, optdlg.AngularVelocityDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.AccelerationData:
                                    optdlg.NormalEndControlStyle(IMUCmd.AccelerationData);
                                    if (optdlg.AccelerationDataString == CmdConfig.s_ON)
                                    {
                                        Properties.Settings.Default.AccelerationDataOn = true;
                                    }
                                    else if (optdlg.AccelerationDataString == CmdConfig.s_OFF)
                                    {
                                        Properties.Settings.Default.AccelerationDataOn = false;
                                    }
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetMsgOutAcceleration.Replace(NUM_MARK, optdlg.AccelerationDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;

                                case IMUCmd.PostureAngleData:
                                    optdlg.NormalEndControlStyle(IMUCmd.PostureAngleData);
                                    if (optdlg.PostureAngleDataString == CmdConfig.s_ON)
                                    {
                                        Properties.Settings.Default.PostureAngleDataOn = true;
                                    }
                                    else if (optdlg.PostureAngleDataString == CmdConfig.s_OFF)
                                    {
                                        Properties.Settings.Default.PostureAngleDataOn = false;
                                    }
                                    CustomMessageBox.Show(optdlg, Resources.Iresx.Main_SetMsgOutAttitudeAngle.Replace(NUM_MARK, optdlg.PostureAngleDataString), Resources.Iresx.Main_CAP_CANOutONOFF, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            // Back to idle, ready for the next queued write.
                            RspChkCnt = 0;
                            SetRspCmd = IMUCmd.None;
                            IsRspRcved = false;
                        }
                        else
                        {
                            RspChkCnt++;
                        }
                    }
                    else
                    {
                        // Timeout: all write state is cleared before the warning, so nothing is
                        // retried.
                        RspChkCnt = 0;
                        IsRspRcved = false;
                        bkSetRspCmd = IMUCmd.None;
                        SetRspCmd = IMUCmd.None;
                        CustomMessageBox.Show(this, Resources.Iresx.Main_NoResponseSetCommand, Resources.Iresx.Main_NoResponse, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
                // Idle. A command parked in bkSetRspCmd by the send step moves to Wait on the next
                // tick.
                case IMUCmd.None:
                    if (bkSetRspCmd != IMUCmd.None)
                    {
                        SetRspCmd = IMUCmd.Wait;
                    }
                    break;

            }
        }

        /// <summary>
        /// Clears the queued command before anything else and records the number that a response
        /// must echo. An answer flagged earlier, such as the acknowledgement of a write that did not
        /// wait for it, is dropped, so it cannot pass for the answer to this request.
        /// </summary>
        private void SetRequestNumber(int num)
        {
            SetRspCmd = IMUCmd.None;
            IsRspRcved = false;
            RequestCommand = num;
        }

        /// <summary>
        /// Asks the user to confirm an offset cancel with the dialog's current value, in a message
        /// owned by own.
        /// </summary>
        private DialogResult ViewOffSetCancelMessage(IWin32Window own)
        {
            return CustomMessageBox.Show(own, Resources.Iresx.Main_SetoffsetCancell.Replace(NUM_MARK, optdlg.OffsetCancel.ToString()) + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.Main_CAP_OffsetCancell, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Sends the offset cancel with the options dialog's value and reports the result at once.
        /// The completion message shows when messages are on, or always when the options dialog is
        /// open.
        /// </summary>
        private void OffSetCancel()
        {
            IWin32Window own;
            if (optdlg.Visible == true)
            {
                own = optdlg;
            }
            else
            {
                own = this;
            }
            if (WriteCAN.OffsetCancel(GetCANIDCommandInput(), optdlg.OffsetCancel))
            {
                optdlg.NormalEndControlStyle(IMUCmd.OffsetCancel);

                if (Properties.Settings.Default.MessageDisplay == true)
                {
                    ViewOffSetCancelCompleted(own);
                }
                else
                {
                    // With messages off, a request made from the main window completes silently.
                    if (own == optdlg)
                    {
                        ViewOffSetCancelCompleted(own);
                    }
                }
            }
            else
            {
                CustomMessageBox.Show(own, Resources.Iresx.Main_SetoffsetCancell_NG, Resources.Iresx.Main_CAP_OffsetCancell, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ViewOffSetCancelCompleted(IWin32Window own)
        {
            CustomMessageBox.Show(own, Resources.Iresx.Main_OffsetCancelSetto.Replace(NUM_MARK, optdlg.OffsetCancel.ToString()), Resources.Iresx.Main_CAP_OffsetCancell, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends the azimuth reset and reports it straight away; failures are always shown, success
        /// only when messages are on.
        /// </summary>
        private void AzimuthReset()
        {
            if (WriteCAN.AzimuthReset(GetCANIDCommandInput()))
            {
                if (Properties.Settings.Default.MessageDisplay == true)
                {
                    CustomMessageBox.Show(this, Resources.Iresx.Main_AzimuthAngleRest, Resources.Iresx.Main_CAP_ResetAzimuthAngle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                CustomMessageBox.Show(this, Resources.Iresx.Main_ResetAzimuthAngle_NG, Resources.Iresx.Main_CAP_ResetAzimuthAngle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Read state machine, every 10 ms. A queued read is sent, parked in bkGetRspCmd, and Wait
        /// decodes the answer from ReadCANData. During a full read-out each answer queues the next
        /// read, and unanswered reads are sent again up to MAX_RESEND_CNT times.
        /// </summary>
        private void TimerGetCommand_Tick(object sender, EventArgs e)
        {
            switch (GetRspCmd)
            {
                case IMUCmd.CANBaudRate:
                    // Clears GetRspCmd and sets the number the response must echo before sending,
                    // so a failed send or a modal message does not repeat the request.
                    GetRequestNumber(3);
                    if (ReadCAN.CANBaudRate(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.CANBaudRate;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANBaudrate_NG, Resources.Iresx.Main_CAP_CANBaudrate);
                    }
                    break;

                case IMUCmd.CANOutputCycle:
                    GetRequestNumber(4);
                    if (ReadCAN.CANOutputCycle(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.CANOutputCycle;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANFrequency_NG, Resources.Iresx.Main_CAP_CANOutputFreq);
                    }
                    break;

                case IMUCmd.UpdateCycle:
                    GetRequestNumber(5);
                    if (ReadCAN.UpdateCycle(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.UpdateCycle;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetUpdateCycle_NG, Resources.Iresx.Main_CAP_CalcUpdateCycle);
                    }
                    break;

                case IMUCmd.AngularVelocityOutput:
                    GetRequestNumber(6);
                    if (ReadCAN.AngularVelocityOutput(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AngularVelocityOutput;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAngularVelocityMode_NG, Resources.Iresx.Main_CAP_AngularVelocityDisp);
                    }
                    break;

                case IMUCmd.AverageTime:
                    GetRequestNumber(7);
                    if (ReadCAN.AverageTime(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AverageTime;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetOffsetAve_NG, Resources.Iresx.Main_CAP_CANAveTime);
                    }
                    break;

                case IMUCmd.AzimuthDeadband:
                    GetRequestNumber(8);
                    if (ReadCAN.AzimuthDeadband(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AzimuthDeadband;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAzimuthAngle_NG, Resources.Iresx.Main_CAP_AzimuthAngdeadband);
                    }
                    break;

                case IMUCmd.LevelingConstant:
                    GetRequestNumber(9);
                    if (ReadCAN.LevelingConstant(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.LevelingConstant;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetLeveling_NG, Resources.Iresx.Main_CAP_Levelingconstant);
                    }
                    break;

                case IMUCmd.LevelingConstantApply:
                    GetRequestNumber(9);
                    // Sends the same read as LevelingConstant; only the parked command differs,
                    // which routes the answer to the main window's box.
                    if (ReadCAN.LevelingConstant(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.LevelingConstantApply;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetLeveling_NG, Resources.Iresx.Main_CAP_Levelingconstant);
                    }
                    break;

                case IMUCmd.AxisChange:
                    GetRequestNumber(12);
                    if (ReadCAN.AxisChange(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AxisChange;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAxischange_NG, Resources.Iresx.Main_CAP_AxisChange);
                    }
                    break;

                case IMUCmd.CANFormat:
                    GetRequestNumber(15);
                    if (ReadCAN.CANFormat(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.CANFormat;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANFormat_NG, Resources.Iresx.Main_CAP_SwitchCANFormat);
                    }
                    break;

                case IMUCmd.CANOutputEndian:
                    GetRequestNumber(16);
                    if (ReadCAN.CANOutputEndian(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.CANOutputEndian;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANEndianness_NG, Resources.Iresx.Main_CAP_CANOutEndian);
                    }
                    break;

                case IMUCmd.STDIDAngularVelocity:
                    GetRequestNumber(13);
                    // The stream's Number says which standard ID the sensor should report.
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdAngularVelocity.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDAngularVelocity;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAngularVelocity_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.STDIDAcceleration:
                    GetRequestNumber(13);
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdAcceleration.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDAcceleration;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAcceleration_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.STDIDPostureAngle:
                    GetRequestNumber(13);
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdPostureAngle.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDPostureAngle;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAttitudeAngle_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.STDIDInputResponse:
                    GetRequestNumber(13);
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdInputResponse.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDInputResponse;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetInputResponse_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.STDIDCommandInput:
                    GetRequestNumber(13);
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdCommandInput.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDCommandInput;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANCommandinput_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.STDIDVelocityInput:
                    GetRequestNumber(13);
                    if (ReadCAN.StandardCANID(GetCANIDCommandInput(), CmdConfig.StdVelocityInput.Number))
                    {
                        bkGetRspCmd = IMUCmd.STDIDVelocityInput;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANSpeedInput_NG, Resources.Iresx.Main_StandardID);
                    }
                    break;

                case IMUCmd.EXTIDAngularVelocity:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtAngularVelocity.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDAngularVelocity;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAngularVelocity_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.EXTIDAcceleration:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtAcceleration.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDAcceleration;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAcceleration_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.EXTIDPostureAngle:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtPostureAngle.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDPostureAngle;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAttitudeAngle_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.EXTIDInputResponse:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtInputResponse.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDInputResponse;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetInputResponse_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.EXTIDCommandInput:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtCommandInput.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDCommandInput;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANCommandinput_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.EXTIDVelocityInput:
                    GetRequestNumber(14);
                    if (ReadCAN.ExtendedCANID(GetCANIDCommandInput(), CmdConfig.ExtVelocityInput.Number))
                    {
                        bkGetRspCmd = IMUCmd.EXTIDVelocityInput;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetCANSpeedInput_NG, Resources.Iresx.Main_ExtendedID);
                    }
                    break;

                case IMUCmd.AngularVelocityData:
                    GetRequestNumber(17);
                    // Selector 1, 2 or 3 picks the stream, as in the matching write.
                    if (ReadCAN.CANIDOutput(GetCANIDCommandInput(), 1))
                    {
                        bkGetRspCmd = IMUCmd.AngularVelocityData;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAngularVelocity_NG, Resources.Iresx.Main_CAP_CANOutONOFF);
                    }
                    break;

                case IMUCmd.AccelerationData:

                    GetRequestNumber(17);
                    if (ReadCAN.CANIDOutput(GetCANIDCommandInput(), 2))
                    {
                        bkGetRspCmd = IMUCmd.AccelerationData;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAcceleration_NG, Resources.Iresx.Main_CAP_CANOutONOFF);
                    }
                    break;

                case IMUCmd.PostureAngleData:
                    GetRequestNumber(17);
                    if (ReadCAN.CANIDOutput(GetCANIDCommandInput(), 3))
                    {
                        bkGetRspCmd = IMUCmd.PostureAngleData;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_GetAttitudeAngle_NG, Resources.Iresx.Main_CAP_CANOutONOFF);
                    }
                    break;

                case IMUCmd.OffsetCancel:
                    GetRequestNumber(1);
                    if (ReadCAN.OffsetCancel(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.OffsetCancel;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_CAP_OffsetCancell);
                    }
                    break;

                case IMUCmd.AngularVelocityCalibration:
                    GetRequestNumber(10);
                    if (ReadCAN.AngularVelocityCalibration(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AngularVelocityCalibration;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_CAP_angularvelcalibration);
                    }
                    break;

                case IMUCmd.AlignmentCorrection:
                    GetRequestNumber(11);
                    if (ReadCAN.AlignmentCorrection(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AlignmentCorrection;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_CAP_Alignmentcorrection);
                    }
                    break;

                case IMUCmd.AzimuthValue:
                    GetRequestNumber(18);
                    if (ReadCAN.AzimuthValue(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.AzimuthValue;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_CAP_SetAzimuthangle);
                    }
                    break;

                case IMUCmd.CANInputVelocity:
                    GetRequestNumber(0);
                    if (ReadCAN.CANInputVelocity(GetCANIDCommandInput()))
                    {
                        bkGetRspCmd = IMUCmd.CANInputVelocity;
                    }
                    else
                    {
                        ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_CAP_SetCANspeed);
                    }
                    break;
                // Waits for the read answer. On arrival the value is decoded from ReadCANData and
                // passed on, and during a full read-out the next read is queued. After 100 ticks
                // without an answer the read is sent again.
                case IMUCmd.Wait:

                    //正常に書き込みレスが返ってこない場合あり
                    if (RspChkCnt < 100)
                    {
                        if (IsRspRcved == true)
                        {
                            // Cleared before decoding so the None state cannot send the timer back
                            // into Wait during a message box.
                            IMUCmd icmd = bkGetRspCmd;
                            bkGetRspCmd = IMUCmd.None;
                            switch (icmd)
                            {
                                case IMUCmd.CANBaudRate:
                                    // Single-byte settings are taken from byte 2 of the response.
                                    optdlg.SetCmbCANBaudRate(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.CANOutputCycle;
                                    }
                                    break;
                                case IMUCmd.CANOutputCycle:
                                    // Two-byte values are little-endian from byte 2 whatever the
                                    // output endian: bytes 0xC8, 0x00 give 200.
                                    optdlg.SetCANOutputCycle(BitConverterEx.ToInt16(ReadCANData, 2, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.UpdateCycle;
                                    }
                                    // The refresh rate follows the cycle read from the sensor,
                                    // even when the settings hold a different value.
                                    GetScreenRefreshCount();
                                    break;
                                case IMUCmd.UpdateCycle:
                                    optdlg.SetUpdateCycle(BitConverterEx.ToInt16(ReadCANData, 2, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.AngularVelocityOutput;
                                    }
                                    break;
                                case IMUCmd.AngularVelocityOutput:
                                    optdlg.SetAngularVelocityOutput(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.AverageTime;
                                    }

                                    break;
                                case IMUCmd.AverageTime:
                                    optdlg.SetAverageTime(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.AzimuthDeadband;
                                    }

                                    break;
                                case IMUCmd.AzimuthDeadband:
                                    optdlg.SetAzimuthDeadband(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.LevelingConstant;
                                    }

                                    break;
                                case IMUCmd.LevelingConstant:
                                    optdlg.SetLevelingConstant(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.LevelingConstantApply;
                                    }

                                    break;
                                case IMUCmd.LevelingConstantApply:
                                    // The raw byte is hundredths, so 10 shows as 0.10.
                                    NumLevelingConstant.Value = (decimal)(ReadCANData[2] * 0.01);
                                    CmdConfig.LevelingConstant = ReadCANData[2];
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.AxisChange;
                                    }

                                    break;

                                case IMUCmd.AxisChange:
                                    optdlg.SetAxisChange(ReadCANData[2]);
                                    CmdConfig.AxisChange = ReadCANData[2];
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.CANFormat;
                                    }

                                    break;
                                case IMUCmd.CANFormat:
                                    optdlg.SetCANFormat(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.CANOutputEndian;
                                    }
                                    break;
                                case IMUCmd.CANOutputEndian:
                                    optdlg.SetCANOutputEndian(ReadCANData[2]);
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDAngularVelocity;
                                    }
                                    break;

                                case IMUCmd.STDIDAngularVelocity:
                                    // CAN IDs are little-endian from byte 3, Int16 for standard and
                                    // Int32 for extended IDs: bytes 0x34, 0x12 give 0x1234.
                                    optdlg.SetSTDIDAngularVelocity(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDAcceleration;
                                    }
                                    break;

                                case IMUCmd.STDIDAcceleration:
                                    optdlg.SetSTDIDAcceleration(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDPostureAngle;
                                    }
                                    break;

                                case IMUCmd.STDIDPostureAngle:
                                    optdlg.SetSTDIDPostureAngle(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDInputResponse;
                                    }
                                    break;

                                case IMUCmd.STDIDInputResponse:
                                    optdlg.SetSTDIDInputResponse(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDCommandInput;
                                    }
                                    break;

                                case IMUCmd.STDIDCommandInput:
                                    optdlg.SetSTDIDCommandInput(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.STDIDVelocityInput;
                                    }
                                    break;

                                case IMUCmd.STDIDVelocityInput:
                                    optdlg.SetSTDIDVelocityInput(BitConverterEx.ToInt16(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDAngularVelocity;
                                    }
                                    break;

                                case IMUCmd.EXTIDAngularVelocity:
                                    optdlg.SetEXTIDAngularVelocity(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDAcceleration;
                                    }
                                    break;

                                case IMUCmd.EXTIDAcceleration:
                                    optdlg.SetEXTIDAcceleration(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDPostureAngle;
                                    }
                                    break;

                                case IMUCmd.EXTIDPostureAngle:
                                    optdlg.SetEXTIDPostureAngle(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDInputResponse;
                                    }
                                    break;

                                case IMUCmd.EXTIDInputResponse:
                                    optdlg.SetEXTIDInputResponse(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDCommandInput;
                                    }
                                    break;

                                case IMUCmd.EXTIDCommandInput:
                                    optdlg.SetEXTIDCommandInput(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        GetRspCmd = IMUCmd.EXTIDVelocityInput;
                                    }
                                    break;

                                case IMUCmd.EXTIDVelocityInput:
                                    optdlg.SetEXTIDVelocityInput(BitConverterEx.ToInt32(ReadCANData, 3, Endian.Little));
                                    if (IsAllParaRead)
                                    {
                                        // The last read in the chain; All then ends the full
                                        // read-out on the next tick.
                                        GetRspCmd = IMUCmd.All;
                                    }
                                    break;

                                // Single reads only; none of these is part of the full read-out.
                                case IMUCmd.OffsetCancel:
                                    optdlg.SetOffsetCancel(ReadCANData[2]);
                                    break;
                                case IMUCmd.AngularVelocityCalibration:
                                    optdlg.SetAngularVelocityCalibration(ReadCANData[2]);
                                    break;
                                case IMUCmd.AlignmentCorrection:
                                    optdlg.SetAlignmentCorrection(ReadCANData[2]);
                                    break;
                                case IMUCmd.AzimuthValue:
                                    optdlg.SetAzimuthValue(BitConverterEx.ToInt16(ReadCANData, 2, Endian.Little));
                                    break;
                                case IMUCmd.CANInputVelocity:
                                    optdlg.SetCANInputVelocity(BitConverterEx.ToInt16(ReadCANData, 2, Endian.Little));
                                    break;
                                // Byte 2 echoes the stream selector; byte 3 is 0 for on, 1 for off.
                                case IMUCmd.AngularVelocityData:
                                    optdlg.SetAngularVelocityData(ReadCANData[3]);
                                    break;
                                case IMUCmd.AccelerationData:
                                    optdlg.SetAccelerationData(ReadCANData[3]);
                                    break;
                                case IMUCmd.PostureAngleData:
                                    optdlg.SetPostureAngleData(ReadCANData[3]);
                                    break;
                            }

                            // A single read goes back to idle; during a chain GetRspCmd already
                            // holds the next read.
                            if (IsAllParaRead == false)
                            {
                                GetRspCmd = IMUCmd.None;
                            }
                            // Each answered read starts with a fresh resend budget.
                            resend = 0;
                            RspChkCnt = 0;
                            IsRspRcved = false;
                        }
                        else
                        {
                            RspChkCnt++;
                        }
                    }
                    else
                    {
                        //測定中で戻ってこないときは再送。
                        if (resend++ < MAX_RESEND_CNT)
                        {
                            // Resends by queuing the parked command again; bkGetRspCmd keeps its
                            // value, so the sent request goes back to Wait. resend counts 0 to 4,
                            // so five resends are made before giving up.
                            GetRspCmd = bkGetRspCmd;
                            RspChkCnt = 0;
                        }
                        else
                        {
                            // The sixth timeout ends the read and any full read-out.
                            ErrorMessageBox(optdlg, Resources.Iresx.Main_NoResponseGetCommand, Resources.Iresx.Main_NoResponse);
                        }
                    }
                    break;

                // End of the full read-out: later single reads stop after their own answer.
                case IMUCmd.All:
                    IsAllParaRead = false;
                    GetRspCmd = IMUCmd.None;
                    break;

                // Idle. A read parked by the send step moves to Wait on the next tick.
                case IMUCmd.None:
                    if (bkGetRspCmd != IMUCmd.None)
                    {
                        GetRspCmd = IMUCmd.Wait;
                    }
                    break;

            }
        }

        /// <summary>
        /// Same as SetRequestNumber for the read machine: clears the queue and any earlier answer
        /// first, then records the number a response must echo.
        /// </summary>
        private void GetRequestNumber(int num)
        {
            GetRspCmd = IMUCmd.None;
            IsRspRcved = false;
            RequestCommand = num;
        }

        /// <summary>
        /// Abandons any read in progress, including a full read-out, then tells the user. Every
        /// shared response field is reset so the next request starts clean.
        /// </summary>
        private void ErrorMessageBox(IWin32Window own, string errmsg, string caption)
        {
            RspChkCnt = 0;
            IsRspRcved = false;
            IsAllParaRead = false;
            resend = 0;
            bkGetRspCmd = IMUCmd.None;
            GetRspCmd = IMUCmd.None;

            // Closes the progress display a failed full read-out may have left open.
            DataProgressMsg.Stop();
            CustomMessageBox.Show(own, errmsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // Gives focus back to the options dialog after the message, if it is showing.
            if (optdlg.Visible == true)
            {
                optdlg.Focus();
            }
        }

        /// <summary>
        /// Draws combo items centred in the combo's ForeColor, so the red or black marking shows in
        /// the list too; the selected item uses the highlight text colour.
        /// </summary>
        private void Cmb_DrawItem(object sender, DrawItemEventArgs e)
        {
            System.Windows.Forms.ComboBox cmbsender = (System.Windows.Forms.ComboBox)sender;
            e.DrawBackground();
            if (e.Index >= 0)
            {
                StringFormat sf = new StringFormat()
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center
                };
                // The brush follows ForeColor, which the change handlers switch between red and
                // black.
                Brush br = new SolidBrush(cmbsender.ForeColor);
                // 項目がフォーカスされているか
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // Highlighted items use the system highlight text brush so they stay readable
                    // on the selection colour.
                    br = SystemBrushes.HighlightText;
                }
                // 項目を描画
                e.Graphics.DrawString(cmbsender.Items[e.Index].ToString(), cmbsender.Font, br, e.Bounds, sf);
            }
        }
        /// <summary>
        /// Marks the baud combo red bold when it differs from the rate in effect and saves the
        /// chosen text; choosing the effective rate again clears the mark. CmdConfig is not changed
        /// here.
        /// </summary>
        private void CmbCANBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared with CmdConfig.CANBaudRate, which only FrmMain_Load sets in this form, so
            // the mark means "differs from the rate at start-up".
            if (CmdConfig.CANBaudRate != CmbCANBaudRate.SelectedIndex)
            {

                CmbCANBaudRate.ForeColor = Color.Red;
                CmbCANBaudRate.Font = AppFont.MeiryoBold9;
            }
            else
            {
                CmbCANBaudRate.ForeColor = Color.Black;
                CmbCANBaudRate.Font = AppFont.MeiryoRegular9;
            }
            // The text is saved as is, so FrmMain_Load's switch must know every text the combo
            // can show.
            Properties.Settings.Default.BaudRate = CmbCANBaudRate.Text;
            // Focus moves to a hidden label so the combo does not stay highlighted after a choice.
            this.LblDummy.Focus();
        }

        /// <summary>
        /// Lets other windows change the selection; it only sets a different index, so the change
        /// handler does not run for no change.
        /// </summary>
        public void CmbCANBaudRateChanged(int selectidx)
        {
            if (CmbCANBaudRate.SelectedIndex != selectidx)
            {
                CmbCANBaudRate.SelectedIndex = selectidx;
            }
        }

        /// <summary>
        /// Unlike the baud combo, this applies the format at once: CmdConfig and the setting
        /// change, so GetCANID* switch between standard and extended IDs immediately.
        /// </summary>
        private void CmbCANFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmdConfig.CANFormat != CmbCANFormat.SelectedIndex)
            {
                CmbCANFormat.ForeColor = Color.Red;
                CmbCANFormat.Font = AppFont.MeiryoBold9;
                // CmdConfig now equals the new choice, so choosing the old format again also
                // differs and stays red until a reconnect clears it.
                CmdConfig.CANFormat = (Byte)CmbCANFormat.SelectedIndex;
                if (CmdConfig.CANFormat == 0)
                {
                    Properties.Settings.Default.CANFormatEXT = false;
                }
                else if (CmdConfig.CANFormat == 1)
                {
                    Properties.Settings.Default.CANFormatEXT = true;
                }
            }
            else
            {
                CmbCANFormat.ForeColor = Color.Black;
                CmbCANFormat.Font = AppFont.MeiryoRegular9;
            }
            this.LblDummy.Focus();

        }

        /// <summary>
        /// True means standard format, index 0; false means extended, index 1.
        /// </summary>
        public void CmbCANFormatChanged(bool formatstd)
        {
            int index = formatstd == true ? 0 : 1;
            if (CmbCANFormat.SelectedIndex != index)
            {
                CmbCANFormat.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Applies the output endian at once, updating CmdConfig, the decode endian and the
        /// setting, and marks the combo red until a reconnect.
        /// </summary>
        private void CmbCANOutputEndian_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmdConfig.CANOutputEndian != CmbCANOutputEndian.SelectedIndex)
            {
                CmbCANOutputEndian.ForeColor = Color.Red;
                CmbCANOutputEndian.Font = AppFont.MeiryoBold9;
                // Index 0 is little-endian and 1 big-endian, the same mapping FrmMain_Load uses.
                CmdConfig.CANOutputEndian = (Byte)CmbCANOutputEndian.SelectedIndex;
                if (CmdConfig.CANOutputEndian == 0)
                {

                    Properties.Settings.Default.CANOutputEndianBig = false;
                    CmdConfig.endian = Endian.Little;
                }
                else if (CmdConfig.CANOutputEndian == 1)
                {
                    Properties.Settings.Default.CANOutputEndianBig = true;
                    CmdConfig.endian = Endian.Big;
                }


            }
            else
            {
                CmbCANOutputEndian.ForeColor = Color.Black;
                CmbCANOutputEndian.Font = AppFont.MeiryoRegular9;
            }
            this.LblDummy.Focus();
        }
        /// <summary>
        /// True selects big-endian, index 1; the handler only runs when the index changes.
        /// </summary>
        public void CmbCANOutputEndianChanged(bool endianbig)
        {
            int index = endianbig == true ? 1 : 0;
            if (CmbCANOutputEndian.SelectedIndex != index)
            {
                CmbCANOutputEndian.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Each GetCANID* method returns the standard or extended ID of one stream, depending on
        /// the format setting. They read the settings on every call, so changes made by the command
        /// timers take effect at once.
        /// </summary>
        public static uint GetCANIDAngularVelocity()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdAngularVelocityID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtAngularVelocityID;
            }
        }

        public static uint GetCANIDAcceleration()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdAccelerationID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtAccelerationID;
            }
        }

        public static uint GetCANIDPostureAngle()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdPostureAngleID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtPostureAngleID;
            }
        }

        /// <summary>
        /// The ID that CAN_DataReceived treats as a command response.
        /// </summary>
        public static uint GetCANIDInputResponse()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdInputResponseID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtInputResponseID;
            }
        }

        /// <summary>
        /// Every WriteCAN and ReadCAN call is addressed to this ID, so changing the format or the
        /// command-input ID changes where all later requests go.
        /// </summary>
        public static uint GetCANIDCommandInput()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdCommandInputID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtCommandInputID;
            }
        }

        public static uint GetCANIDVelocityInput()
        {
            if (Properties.Settings.Default.CANFormatEXT == false)
            {
                return (uint)Properties.Settings.Default.StdVelocityInputID;
            }
            else
            {
                return (uint)Properties.Settings.Default.ExtVelocityInputID;
            }
        }

        /// <summary>
        /// Saved at once; the write timer reads the setting each time it decides whether to ask or
        /// report.
        /// </summary>
        private void MenuMessageDisplay_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MessageDisplay = this.MenuMessageDisplay.Checked;
        }

        /// <summary>
        /// Saves the Kvaser channel and refreshes the USB label. The label shows connected only
        /// when the Kvaser object is the active adapter.
        /// </summary>
        private void MenuCANChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CANChannel = this.MenuCANChannel.SelectedIndex;

            bool bopen = true;

            // With no adapter at all, or a different adapter active, bopen is false and the label
            // is left alone.
            if (kvaser == null && cancomm == null)
            {
                bopen = false;
            }
            else
            {
                if (kvaser != cancomm)
                {
                    bopen = false;
                }
            }

            ViewKvaserConnectUsb(bopen);
        }

        /// <summary>
        /// Any key except Tab marks the box as changed, including keys that end up not changing the
        /// value.
        /// </summary>
        private void Num_KeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            if (e.KeyCode != Keys.Tab)
            {
                n.ForeColor = Color.Red;
                n.Font = AppFont.MeiryoBold9;
            }
        }

        /// <summary>
        /// CAN_DataReceived reads this check state to decide whether the first frame starts a full
        /// parameter read.
        /// </summary>
        private void MenuReadPara_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ReadPara = this.MenuReadPara.Checked;
        }

        /// <summary>
        /// Puts a fixed set of defaults into CmdConfig, the main-window controls and the saved IDs
        /// and stream switches. Setting the combo indexes also runs their change handlers, which
        /// update CmdConfig and the settings.
        /// </summary>
        private void ParameterInit()
        {
            CmdConfig.OffsetCancel = 5;
            // Index 2 is the same entry FrmMain_Load uses for 500k.
            CmbCANBaudRate.SelectedIndex = 2;
            Properties.Settings.Default.BaudRate = "500k";
            Properties.Settings.Default.CANOutputCycle = 200;
            CmdConfig.UpdateCycle = 200;
            CmdConfig.AngularVelocityOutput = 0;
            CmdConfig.AverageTime = 5;
            CmdConfig.AzimuthDeadband = 3;
            NumLevelingConstant.Value = (decimal)0.1;
            CmdConfig.LevelingConstant = 10;
            CmdConfig.AxisChange = 1;
            CmbCANFormat.SelectedIndex = 0;//Standard
            CmbCANOutputEndian.SelectedIndex = 1;
            NumAzimuthValue.Value = (decimal)0.0;
            CmdConfig.AzimuthValue = 0;
            CmdConfig.CANInputVelocity = 0;
            // Writing these settings moves frame matching to these IDs at once, through GetCANID*.
            Properties.Settings.Default.StdAngularVelocityID = 0x319;
            Properties.Settings.Default.StdAccelerationID = 0x31A;
            Properties.Settings.Default.StdPostureAngleID = 0x31B;
            Properties.Settings.Default.StdInputResponseID = 0x323;
            Properties.Settings.Default.StdVelocityInputID = 0x501;
            Properties.Settings.Default.ExtAngularVelocityID = 0x1;
            Properties.Settings.Default.StdCommandInputID = 0x500;
            Properties.Settings.Default.ExtAccelerationID = 0x2;
            Properties.Settings.Default.ExtPostureAngleID = 0x3;
            Properties.Settings.Default.ExtInputResponseID = 0x11;
            Properties.Settings.Default.ExtCommandInputID = 0x12;
            Properties.Settings.Default.ExtVelocityInputID = 0x13;
            Properties.Settings.Default.AngularVelocityDataOn = true;
            Properties.Settings.Default.AccelerationDataOn = true;
            Properties.Settings.Default.PostureAngleDataOn = true;
        }

        /// <summary>
        /// Opens a modal dialog for sending hand-made frames; each send request comes back through
        /// CAN_DataSendClick.
        /// </summary>
        private void MenuCANDataSend_Click(object sender, EventArgs e)
        {
            CANFieldDialog frm = new CANFieldDialog();
            // Subscribed on a new dialog each time, so each handler lives as long as its dialog.
            frm.datasendclick += CAN_DataSendClick;

            frm.ShowDialog();
        }

        /// <summary>
        /// Sends one raw frame through the active adapter. With no adapter nothing is sent and
        /// nothing is shown; a failed write shows a warning.
        /// </summary>
        private void CAN_DataSendClick(UInt32 id, byte[] data)
        {
            if (cancomm != null)
            {
                if (cancomm.Write(id, data) == false)
                {
                    CustomMessageBox.Show(this, Resources.Iresx.Main_SendCANData_NG, Resources.Iresx.Main_CAP_SendCANdata, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Reloads captions and the few culture-dependent positions and sizes from the form's
        /// resources. Lookups pass no culture, so they follow the thread's CurrentUICulture.
        /// </summary>
        private void Resources_CurrentCultureChanged(CultureName culture)
        {
            // A fresh manager for this form type, so every value comes from the form's resource
            // files, like InitializeComponent.
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(FrmMain));

            // Only these positions and sizes are reloaded; other layout stays as
            // InitializeComponent set it.
            this.CmbCANFormat.Location = (System.Drawing.Point)res.GetObject("CmbCANFormat.Location");
            this.TxtLogFile.Size = (System.Drawing.Size)res.GetObject("TxtLogFile.Size");
            this.TxtLogFile.Location = (System.Drawing.Point)res.GetObject("TxtLogFile.Location");

            this.BtnAzimuthReset.Text = res.GetString("BtnAzimuthReset.Text");
            this.BtnAzimuthSet.Text = res.GetString("BtnAzimuthSet.Text");
            this.BtnConnect.Text = res.GetString("BtnConnect.Text");
            this.BtnLogFolder.Text = res.GetString("BtnLogFolder.Text");
            this.BtnLVLConstants.Text = res.GetString("BtnLVLConstants.Text");
            this.BtnOffsetCancel.Text = res.GetString("BtnOffsetCancel.Text");
            this.CmbCANFormat.Items[0] = res.GetString("CmbCANFormat.Items");
            this.CmbCANFormat.Items[1] = res.GetString("CmbCANFormat.Items1");
            this.CmbCANOutputEndian.Items[0] = res.GetString("CmbCANOutputEndian.Items");
            this.CmbCANOutputEndian.Items[1] = res.GetString("CmbCANOutputEndian.Items1");

            this.label3.Text = res.GetString("label3.Text");
            this.label4.Text = res.GetString("label4.Text");
            this.label7.Text = res.GetString("label7.Text");
            this.LblLogFile.Text = res.GetString("LblLogFile.Text");
            // The status label gets its resource default back until the next update; the message
            // label, the USB label and the log menu item keep showing a running log and an open
            // adapter.
            this.LblMessage.Text = IsLog ? Resources.Iresx.Main_LogOutProgress : res.GetString("LblMessage.Text");
            this.LblStatus.Text = res.GetString("LblStatus.Text");
            this.LblUsb.Text = IsUsbConnect ? this.LblUsb.Text : res.GetString("LblUsb.Text");
            this.MenuAbort.Text = res.GetString("MenuAbort.Text");
            this.MenuExit.Text = res.GetString("MenuExit.Text");
            this.MenuFile.Text = res.GetString("MenuFile.Text");
            this.MenuHelp.Text = res.GetString("MenuHelp.Text");
            this.MenuInitializeSettings.Text = res.GetString("MenuInitializeSettings.Text");
            this.MenuLog.Text = res.GetString("MenuLog.Text");
            this.MenuLogStart.Text = IsLog ? STOP : res.GetString("MenuLogStart.Text");
            this.MenuMaxForm.Text = res.GetString("MenuMaxForm.Text");
            this.MenuMessageDisplay.Text = res.GetString("MenuMessageDisplay.Text");
            this.MenuMinForm.Text = res.GetString("MenuMinForm.Text");
            this.MenuMonitor.Text = res.GetString("MenuMonitor.Text");
            this.MenuMonitorStart.Text = res.GetString("MenuMonitorStart.Text");
            this.MenuOptions.Text = res.GetString("MenuOptions.Text");
            this.MenuReadPara.Text = res.GetString("MenuReadPara.Text");
            this.Menutool.Text = res.GetString("Menutool.Text");
            this.MenuWindow.Text = res.GetString("MenuWindow.Text");

            this.MenuCANDataSend.Text = res.GetString("MenuCANDataSend.Text");
            this.MenuChart.Text = res.GetString("MenuChart.Text");

            // Monitor titles come from the culture object rather than the form resources.
            this.MonInformation.TitleMain = Resources.Iresx.MonInformationTitleMain;
            this.MonInformation.SubTitle1 = Resources.Iresx.MonInformationSubTitle1;
            this.MonInformation.SubTitle2 = Resources.Iresx.MonInformationSubTitle2;
            this.MonInformation.SubTitle3 = Resources.Iresx.MonInformationSubTitle3;

            this.MonAngularvelocity.TitleMain = Resources.Iresx.MonAngularvelocityTitleMain;
            this.MonAngularvelocity.SubTitle1 = Resources.Iresx.MonAngularvelocitySubTitle1;
            this.MonAngularvelocity.SubTitle2 = Resources.Iresx.MonAngularvelocitySubTitle2;
            this.MonAngularvelocity.SubTitle3 = Resources.Iresx.MonAngularvelocitySubTitle3;

            this.MonAcceleration.TitleMain = Resources.Iresx.MonAccelerationTitleMain;
            this.MonAcceleration.SubTitle1 = Resources.Iresx.MonAccelerationSubTitle1;
            this.MonAcceleration.SubTitle2 = Resources.Iresx.MonAccelerationSubTitle2;
            this.MonAcceleration.SubTitle3 = Resources.Iresx.MonAccelerationSubTitle3;

            this.MonPostureAngle.TitleMain = Resources.Iresx.MonPostureAngleTitleMain;
            this.MonPostureAngle.SubTitle1 = Resources.Iresx.MonPostureAngleSubTitle1;
            this.MonPostureAngle.SubTitle2 = Resources.Iresx.MonPostureAngleSubTitle2;
            this.MonPostureAngle.SubTitle3 = Resources.Iresx.MonPostureAngleSubTitle3;
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
        }
    }
}
