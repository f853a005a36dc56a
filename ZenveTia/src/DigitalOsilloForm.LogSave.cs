/*
 * Gives an oscilloscope-style form two ways to write the captured 12-channel LogData buffer to
 * tab-separated UTF-16 log files. In split mode, SplitOutputLogDataFile writes the whole buffer to
 * LogFile, and GetLogFileName then moves LogFile to the next numbered name. Once NumberFiles names
 * exist, it cycles back over the names stored in bkFileList, so the oldest file is overwritten. In
 * timed mode, a one-second TimingTimer counts down from a set time, freezes the display with Hold
 * and writes one file. The button BackColor (Control or Gold) is the on/off state that each click
 * handler reads.
 */
#region Using region's
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;


using IMUTermResources;
#endregion

namespace ZenveTia
{
    #region Public classes
    public partial class DigitalOsilloForm : Form
    {
        #region Eventhandler
        #region tbtnSplitLogSave_Click
        /// <summary>
        /// Toggles split saving, using the button colour as the state. Turning it on asks for a
        /// base file name, resets the file ring and arms IsSplitLogSave. Turning it off only clears
        /// the flag and re-enables the file-count control.
        /// </summary>
        private void tbtnSplitLogSave_Click(object sender, EventArgs e)
        {
            if (tbtnSplitLogSave.BackColor == SystemColors.Control)
            {
                string DateNow = "";

                // The default name comes from the current culture's date text, with ':' and '/'
                // replaced by '_' so it can be used as a file name.
                DateNow = DateTime.Now.ToString();
                DateNow = DateNow.Replace(":", "_");
                DateNow = DateNow.Replace("/", "_");

                SaveFileDialog.DefaultExt = "log";
                SaveFileDialog.Filter = "Wave Log data|*.log";
                SaveFileDialog.FileName = "LogData " + DateNow;

                //Get Log Foloder path
                if (LogFolder == string.Empty)
                {
                    // With no remembered folder, the dialog opens in the user's Documents folder.
                    SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    try
                    {
                        SaveFileDialog.InitialDirectory = LogFolder;
                    }
                    catch
                    {
                        SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                }
                // Reached whether or not a folder was remembered; the title comes from the
                // localised resource set.
                SaveFileDialog.Title = Res.Iresx.DigitalOsilloLogeSaveTitle;

                // Cancelling the dialog leaves the button off and changes no state.
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // ログファイルを作成するフォルダのパスを取得
                    LogFolder = Path.GetDirectoryName(SaveFileDialog.FileName);
                    // ログファイルのパスを取得
                    string FilePath = Path.ChangeExtension(SaveFileDialog.FileName, null);

                    string Ext = Path.GetExtension(SaveFileDialog.FileName);
                    // The first split file gets the suffix "_No0000". For example,
                    // "C:\logs\LogData.log" becomes "C:\logs\LogData_No0000.log". GetLogFileName
                    // depends on this fixed six-character "No0000" ending.
                    LogFile = FilePath + "_No0000" + Ext;

                    // bkFileList holds one name per slot of the ring. It is only reallocated when
                    // NumberFiles has changed since the last run, so a same-sized array is reused.
                    if (bkFileList != null)
                    {
                        if (bkFileList.Length != Properties.Settings.Default.NumberFiles)
                        {
                            bkFileList = null;
                            bkFileList = new string[Properties.Settings.Default.NumberFiles];
                        }
                    }
                    else
                    {
                        bkFileList = new string[Properties.Settings.Default.NumberFiles];
                    }
                    // Starting at slot 0 with IsOver false makes GetLogFileName build new names
                    // until the ring is full.
                    fileno = 0;
                    IsSplitLogSave = true;
                    IsOver = false;
                    // If the folder can't be made, the method returns with IsSplitLogSave already
                    // true but the button still uncoloured and slot 0 not recorded.
                    if (CheckCreateLogFile() == false)
                    {
                        return;
                    }
                    tbtnSplitLogSave.BackColor = Color.Gold;
                    // The file-count control stays locked while saving, so NumberFiles can't
                    // change under the fixed-size bkFileList.
                    numNumberFiles.Enabled = false;
                    // Slot 0 is recorded here. Later slots are recorded by GetLogFileName as each
                    // name is created.
                    bkFileList[fileno] = LogFile;
                }
            }
            else
            {
                tbtnSplitLogSave.BackColor = SystemColors.Control;
                numNumberFiles.Enabled = true;
                IsSplitLogSave = false;
            }
        }
        #endregion

        #region CheckCreateLogFile
        /// <summary>
        /// Makes sure LogFolder exists, creating it if needed. Returns false on any exception (for
        /// example a bad path or no permission) instead of throwing.
        /// </summary>
        private bool CheckCreateLogFile()
        {
            try
            {
                if (!Directory.Exists(LogFolder))
                {
                    // An empty LogFolder falls back to the Documents folder before creation is
                    // tried.
                    if (LogFolder.Length == 0)
                    {
                        LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                    Directory.CreateDirectory(LogFolder);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region SplitOutputLogDataFile
        /// <summary>
        /// Writes the whole LogData buffer to the current LogFile, replacing any earlier contents.
        /// On success it advances LogFile to the next file in the ring. Returns false on any I/O or
        /// formatting exception, and LogFile then stays unchanged.
        /// </summary>
        bool SplitOutputLogDataFile()
        {
            try
            {
                using (var sw = new StreamWriter(LogFile, false, Encoding.Unicode))
                {
                    string Major = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
                    string Minor = Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString("D2");

                    // Each file starts with bracketed tag lines (date, assembly major.minor
                    // version, buffer length), then a "[LogData]" marker before the column header
                    // row.
                    sw.WriteLine("[Date]" + DateTime.Now.ToString());
                    sw.WriteLine("[Version]" + Major + "." + Minor);
                    sw.WriteLine("[LogLength]" + LogWork.LogLength.ToString());
                    sw.WriteLine("[LogData]");
                    // Same column header row as LogDataSaveFile, which tbtnOpen_Click reads.
                    sw.Write(Resources.Iresx.Main_LogHeaderName);
                    sw.Write("\r\n");
                    // One line per sample: row i holds LogData[0..11, i], tab-separated, for i
                    // from 0 to LogLength-1.
                    for (int i = 0; i < LogWork.LogLength; ++i)
                    {
                        if (i >= LogWork.LogLength) i = 0;
                        for (int j = 0; j < LogWork.MonNum; ++j)
                        {
                            sw.Write(LogData[j, i].ToString() + "\t");
                        }
                        sw.Write("\r\n");
                    }
                    sw.Close();

                    // Called after the file is closed, so the next call writes to the next name in
                    // the ring.
                    GetLogFileName();    
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Moves fileno and LogFile to the next ring slot. Before the ring is full, it builds and
        /// records a new name. After that, it only cycles through the names already stored. With
        /// NumberFiles = 3, the writes go to No0000, No0001, No0002, then No0000 again, and so on.
        /// </summary>
        void GetLogFileName()
        {
            if (!IsOver)
            {
                if (fileno < (Properties.Settings.Default.NumberFiles - 1))
                {
                    string FilePath = Path.ChangeExtension(LogFile, null);
                    string Ext = Path.GetExtension(LogFile);

                    fileno++;
                    // The last six characters of the path without extension ("No" plus four
                    // digits) are replaced. For example, "C:\logs\LogData_No0001" with fileno 2
                    // becomes "C:\logs\LogData_No0002" plus the extension.
                    LogFile = FilePath.Substring(0, FilePath.Length - 6) + "No" + fileno.ToString("0000") + Ext;
                    bkFileList[fileno] = LogFile;
                }
                else
                {
                    // The ring is full: IsOver is set and writing returns to the first stored
                    // name. With NumberFiles = 1, every write goes to No0000.
                    fileno = 0;
                    IsOver = true;
                    LogFile = bkFileList[fileno];
                }
            }
            else
            {
                if (fileno < (Properties.Settings.Default.NumberFiles - 1))
                {
                    fileno++;
                }
                else
                {
                    fileno = 0;
                }
                // Once the ring is full, names are only read from bkFileList, so each slot must
                // have been filled during the first pass.
                LogFile = bkFileList[fileno];
            }
        }
        #endregion

        #region numNumberFiles_ValueChanged
        private void numNumberFiles_ValueChanged(object sender, EventArgs e)
        {
            // Stores the file count in the user settings, where the next split-save start reads it
            // to size bkFileList.
            Properties.Settings.Default.NumberFiles = (int)numNumberFiles.Value;
            // Focus moves to the base panel so the numeric control stops taking keyboard input.
            pnlBase.Focus();
        }
        #endregion
        #region tbynCurMeasurement_Click
        /// <summary>
        /// Toggles the current-measurement view on button colour and sets IsCurMeasurement, then
        /// repaints the wave so the paint code can pick up the flag.
        /// </summary>
        private void tbynCurMeasurement_Click(object sender, EventArgs e)
        {
            if (tbnCurMeasurement.BackColor == SystemColors.Control)
            {
                tbnCurMeasurement.BackColor = Color.Gold;
                IsCurMeasurement = true;        // 電流測定フラグ：ON.
                // Turning the view on presses Hold if it isn't held yet, so the measurement works
                // on a frozen waveform.
                if (IsHold == false)
                {
                    tbtnHold.PerformClick();
                }
                // The measurement label takes the angular-velocity-Z trace colour from the
                // settings.
                lblCurMonitorView.BackColor = Properties.Settings.Default.WAVE_AngVelZColor;
            }
            else
            {
                tbnCurMeasurement.BackColor = SystemColors.Control;
                IsCurMeasurement = false;       //  電流測定フラグ：OFF.
                lblCurMonitorView.Visible = false;
            }
            picWave.Refresh();
        }

        #endregion

        #region tbtnTimingTimer_Click
        /// <summary>
        /// Starts or cancels a timed save. Starting asks for the target file, releases Hold so data
        /// keeps being captured, shows the countdown panel and enables the tick timer. Any
        /// exception cancels the run and shows the save-error message.
        /// </summary>
        private void tbtnTimingTimer_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbtnTimingTimer.BackColor == SystemColors.Control)
                {
                    // The start time is kept for both the default file name and the "[Date]" line
                    // that LogDataSaveFile writes when the countdown ends.
                    StartTime = DateTime.Now.ToString();
                    string DateNow = StartTime;
                    DateNow = DateNow.Replace(":", "_");
                    DateNow = DateNow.Replace("/", "_");

                    SaveFileDialog.DefaultExt = "log";
                    SaveFileDialog.Filter = "Wave Log data|*.log";
                    SaveFileDialog.FileName = "LogData " + DateNow;

                    //Get Log Foloder path
                    if (LogFolder == string.Empty)
                    {
                        SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                    else
                    {
                        try
                        {
                            SaveFileDialog.InitialDirectory = LogFolder;
                        }
                        catch
                        {
                            SaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        }
                    }
                    SaveFileDialog.Title = Res.Iresx.DigitalOsilloLogeSaveTitle;

                    // The chosen name is kept in TimingFileName, as the other saves share the
                    // dialog, and LogDataSaveFile later writes to that name.
                    if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        TimingFileName = SaveFileDialog.FileName;
                        if (IsHold)
                        {
                            tbtnHold.PerformClick();
                        }
                        tbtnTimingTimer.BackColor = Color.Gold;
                        IsTimingTimer = true;
                        lblTimingMsg.ForeColor = Color.White;
                        txtTimeDownH.ForeColor = Color.Lime;
                        txtTimeDownM.ForeColor = Color.Lime;
                        txtTimeDownS.ForeColor = Color.Lime;
                        lblTimeDel1.ForeColor = Color.Lime;
                        lblTimeDel2.ForeColor = Color.Lime;
                        pnlTimingTimer.Visible = true;

                        // One extra second is added to the configured seconds. For example, a
                        // setting of 60 gives a limit of 00:01:01, so the first displayed value
                        // still shows the full time after the first tick.
                        LapTimer = DateTime.Now;
                        TimeSpan ts = new TimeSpan(0, 0, 1);
                        TimeLimit = new TimeSpan(0, 0, Properties.Settings.Default.TimingTimer);
                        TimeLimit += ts;
                        TimingTimer.Enabled = true;
                    }
                }
                else
                {
                    Stop();
                }
            }
            catch (Exception)
            {
                Stop();
                Res.Iresx.LogSavedError();
            }
        }
        #endregion
        #region Stop
        /// <summary>
        /// Returns the timed-save controls to idle: button colour, flag, hidden panel and disabled
        /// timer.
        /// </summary>
        private void Stop()
        {
            tbtnTimingTimer.BackColor = SystemColors.Control;
            IsTimingTimer = false;
            pnlTimingTimer.Visible = false;
            TimingTimer.Enabled = false;
        }
        #endregion
        #region DrawTimingTimerView
        private void DrawTimingTimerView()
        {
            // Places the countdown panel at the right edge of the wave panel, inset by
            // TRACK_SCALE, just below the two time-measurement panels with a 3-pixel gap.
            Point pt = new Point()
            {
                X = pnlWave.Width - pnlTimingTimer.Width - TRACK_SCALE,
                Y = pnlTimeMeas1.Height + pnlTimeMeas2.Height + 3
            };
            pnlTimingTimer.Location = pt;
            pnlTimingTimer.Refresh();
        }
        #endregion
        #region TimingTimer_Tick
        /// <summary>
        /// Timerの時間ごと(1秒ごと)に起こるイベント
        /// timerコントロールによって呼び出されます。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント発生時に送信された追加情報</param>
        private void TimingTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Elapsed time is measured from LapTimer on every tick instead of counting ticks,
                // so late ticks don't make the countdown drift.
                TimeSpan t = DateTime.Now - LapTimer;

                if (t > TimeLimit)
                {
                    lblTimingMsg.ForeColor = Color.Gray;
                    txtTimeDownH.ForeColor = Color.Red;
                    txtTimeDownM.ForeColor = Color.Red;
                    txtTimeDownS.ForeColor = Color.Red;
                    lblTimeDel1.ForeColor = Color.Red;
                    lblTimeDel2.ForeColor = Color.Red;
                    tbtnTimingTimer.BackColor = SystemColors.Control;
                    // Hold is pressed before saving, if not already held, so LogData stops
                    // changing while the file is written.
                    if (tbtnHold.BackColor == SystemColors.Control)
                    {
                        tbtnHold.PerformClick();
                    }
                    SaveFileDialog.FileName = TimingFileName;
                    // Exceptions thrown while writing reach the catch below, which shows the error
                    // and stops the timer but leaves the panel and flag set.
                    LogDataSaveFile(StartTime);
                    TimingTimer.Enabled = false;
                    Res.Iresx.LogSavedSuccess();
                    Stop();
                }
                else
                {
                    // TimeSpan.ToString gives "hh:mm:ss" with optional fractions, so characters
                    // 0-1, 3-4 and 6-7 are hours, minutes and seconds. For example, 00:01:05.3
                    // shows "00", "01" and "05".
                    txtTimeDownH.Text = (TimeLimit - t).ToString().Substring(0, 2);
                    txtTimeDownM.Text = (TimeLimit - t).ToString().Substring(3, 2);
                    txtTimeDownS.Text = (TimeLimit - t).ToString().Substring(6, 2);
                }
            }
            catch
            {
                Res.Iresx.LogSavedError();
                TimingTimer.Enabled = false;
            }
        }
        #endregion
        #region numTimingTimer_ValueChanged
        private void numTimingTimer_ValueChanged(object sender, EventArgs e)
        {
            // Only moves focus off the numeric control. The countdown length is read from the
            // settings when a timed save starts.
            this.pnlBase.Focus();
        }
        #endregion
        #region LogDataSaveFile
        /// <summary>
        /// Writes the full LogData buffer once to the file chosen at timer start, replacing any
        /// earlier contents. The header uses the given start time and the sample period, and a
        /// one-step progress box is shown during the write.
        /// </summary>
        private void LogDataSaveFile(string time)
        {
            this.Cursor = Cursors.WaitCursor;
            StreamWriter sr = new StreamWriter(SaveFileDialog.FileName, false, Encoding.Unicode);

            string Major = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            string Minor = Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString("D2");

            sr.WriteLine("[Date]" + time);
            sr.WriteLine("[Version]" + Major + "." + Minor);
            sr.WriteLine("[LogPeriod]" + LogWork.LogPeriod.ToString());
            sr.WriteLine("[LogLength]" + LogWork.LogLength.ToString());
            sr.WriteLine("[LogData]");

            //プログレスバーのステップ数を1に
            InitProgressBar(Res.Iresx.DigitalOsilloLogSave, 1);
            this.Refresh();

            // The column header row is a single localised resource string, as in the split files.
            sr.Write(Resources.Iresx.Main_LogHeaderName);
            sr.Write("\r\n");
            // Same row layout as the split files: twelve tab-separated channel values per sample,
            // LogLength rows.
            for (int i = 0; i < LogWork.LogLength; ++i)
            {
                if (i >= LogWork.LogLength) i = 0;
                for (int j = 0; j < LogWork.MonNum; ++j)
                {
                    sr.Write(LogData[j, i].ToString() + "\t");
                }
                sr.Write("\r\n");
            }
            //プログレスバーのステップ数を1増やす
            DataMsg.PerformStep();
            sr.Close();
            // The thread pauses for MsgWait after the step, so the completed progress box stays
            // visible briefly before it closes.
            System.Threading.Thread.Sleep(MsgWait);
            //プログレスバーを閉じる
            DataMsg.Close();

            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Designer-style dispose: releases the components container only on explicit disposal,
        /// then lets the base Form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion
    }
    #endregion
}
