/*
 * Exercises the chart window against the running program. FrmMain creates the window at start and
 * fills it from the simulated sensor. Each test drives its buttons, boxes and mouse handlers, and
 * reads the results from private fields by name through Ui.Get. WithChart wraps every test: it
 * waits until the program has measured the sensor's output period, optionally shows the chart and
 * waits for data, and afterwards restores the 5 ms period and disposes the window. Some tests push
 * samples straight into the chart with Feed rather than waiting for the sensor. LogWork's static
 * period and length are shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZenveTia.Tests
{
    /// <summary>The chart window as FrmMain creates it at start and feeds it from the simulated sensor.</summary>
    public class ChartTests
    {
        /// <summary>
        /// All files go to one folder under the temp path, and each test deletes its own file names
        /// first so that a file left by an earlier run cannot pass a check.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "ChartTests");

        // ---- helpers ----

        /// <summary>Starts the program, shows Tool→Chart and waits for data; runs the test; puts the sensor back.</summary>
        private static void WithChart(Action<FrmMain, DigitalOsilloForm> test, bool show = true)
        {
            Directory.CreateDirectory(Dir);
            FrmMain main = Ui.StartMain();
            DigitalOsilloForm chart = Ui.Get<DigitalOsilloForm>(main, "waveForm");
            try
            {
                // bChkPeriod is null once the period has been measured; Cycle sets it to false to
                // ask for a new measurement.
                Assert.True(Ui.WaitFor(() => FrmMain.bChkPeriod == null), "the output period is never measured");
                if (show)
                {
                    Ui.Get<ToolStripMenuItem>(main, "MenuChart").PerformClick();
                    Assert.Same(chart, Ui.Get<DigitalOsilloForm>(main, "waveForm"));
                    // The menu must show the instance FrmMain already holds, and its write pointer
                    // must move off zero before the test starts.
                    Assert.True(Ui.WaitFor(() => Ptr(chart) > 0), "no data reaches the chart");
                }
                test(main, chart);
            }
            finally
            {
                // A test that changed the output cycle leaves LogPeriod other than 5; setting 200
                // Hz again restores the 5 ms period the other tests expect.
                if (LogWork.LogPeriod != 5)
                {
                    Cycle(main, 200, 5);
                }
                chart.Close();
                chart.Dispose();
                Ui.Get<LineStyleDialog>(chart, "LineDlg").Dispose();
                Ui.Close(main);
            }
        }

        /// <summary>Sets the sensor's output cycle as the options dialog does and waits until the program has measured it.</summary>
        private static void Cycle(FrmMain main, short hz, int period)
        {
            // The hertz value goes to the sensor at ID 0x500, and the caller passes the period it
            // expects in whole milliseconds: 200 Hz with 5, 50 Hz with 20, 333 Hz with 3. Each
            // round waits 200 ms, asks for a new measurement and waits up to 3 s for it. After
            // five rounds, the assertion reports the period actually reached.
            Assert.True(Ui.Get<WriteCANData>(main, "WriteCAN").CANOutputCycle(0x500, hz));
            for (int n = 0; n < 5 && !(LogWork.LogPeriod == period && FrmMain.bChkPeriod == null); n++)
            {
                Ui.Pump(200);                          // frames of the old cycle still queued
                FrmMain.bChkPeriod = false;
                Ui.WaitFor(() => FrmMain.bChkPeriod == null, 3000);
            }
            Assert.Equal(period, LogWork.LogPeriod);
        }

        /// <summary>
        /// LogPtr is the slot the next sample goes to: after len + 120 samples in the ring buffer
        /// test it is 120, and slot 119 holds the newest sample.
        /// </summary>
        private static int Ptr(DigitalOsilloForm chart) => Ui.Get<int>(chart, "LogPtr");

        /// <summary>
        /// LogData is indexed as [channel, sample]; channel 0 holds the counter and channel 3
        /// angular velocity X, as Feed fills them.
        /// </summary>
        private static double[,] Data(DigitalOsilloForm chart) => Ui.Get<double[,]>(chart, "LogData");

        private static bool Held(DigitalOsilloForm chart) => Ui.Get<bool>(chart, "IsHold");

        private static void Click(object form, string name) => Ui.Get<ToolStripButton>(form, name).PerformClick();

        /// <summary>Clicks a tool button whose handler opens a modal box; every box is answered by <paramref name="answer"/>.</summary>
        private static List<string> ClickAnswering(object form, string name, Action<Form> answer)
        {
            return Ui.AnswerModals(() => Click(form, name), answer);
        }

        /// <summary>Answers Mono's file dialog with a path; any other box (a report) with OK.</summary>
        private static Action<Form> FileAnswer(string path)
        {
            return f =>
            {
                // A file dialog is recognised by a ComboBox of exactly that type, and the last one
                // takes the file name. A form without one is answered OK, and the button is found
                // by its caption, Save or Open.
                ComboBox name = f.Controls.OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
                if (name == null)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                name.Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Feeds the chart as FrmMain.ViewGraph does: batches of up to 50 samples of 12 values; counter = sample number.</summary>
        private static void Feed(DigitalOsilloForm chart, int first, int count, Func<int, double> angVelX)
        {
            // Each batch is a 600-value buffer of 50 samples of 12 values, passed with the length
            // actually used. Only the counter at offset 0 and angular velocity X at offset 3 are
            // set; the rest stay 0. For 2200 samples that makes 44 full batches, and for 130 it
            // makes 50, 50 and 30.
            for (int s = first; s < first + count; s += 50)
            {
                int n = Math.Min(50, first + count - s);
                var buf = new double[600];
                for (int k = 0; k < n; k++)
                {
                    buf[k * 12] = s + k;
                    buf[k * 12 + 3] = angVelX(s + k);
                }
                chart.UpdateLogData(ref buf, n * 12);
            }
        }

        /// <summary>Every text and tool tip that the Japanese resources hold shows the current culture's value.</summary>
        private static void AssertTextsOfTheCulture(DigitalOsilloForm chart, ResourceManager rm)
        {
            // The Japanese resource set supplies only the key list. Each key of the form name.Text
            // or name.ToolTipText names a private field and a property. Its value is looked up
            // again in the current UI culture before comparing, so the same check serves both
            // languages.
            foreach (System.Collections.DictionaryEntry entry in rm.GetResourceSet(new System.Globalization.CultureInfo("ja"), true, false))
            {
                string key = (string)entry.Key;
                Match m = Regex.Match(key, @"^(\w+)\.(Text|ToolTipText)$");
                if (m.Success)
                {
                    object control = Ui.Get<object>(chart, m.Groups[1].Value);
                    Assert.True(rm.GetString(key) == (string)control.GetType().GetProperty(m.Groups[2].Value).GetValue(control), key);
                }
            }
        }

        /// <summary>
        /// A single left click at the point; delta is set only for the wheel tests.
        /// </summary>
        private static MouseEventArgs At(int x, int y, int delta = 0) => new MouseEventArgs(MouseButtons.Left, 1, x, y, delta);

        // ---- one test per job ----

        [Fact]
        public void LiveChart_TakesTheNineChannelsAtAnyOutputCycleAndLogTime()
        {
            // Once the 5 ms period is measured, the length is held in samples, so 10 s gives 2000.
            // At 3 ms it is 3333, and a log time of 15 s gives 5000. No box may appear while this
            // happens.
            LogWork.LogLength = 10 * 1000;                  // as LogWork starts in a new process
            WithChart((main, chart) =>
            {
                Assert.Equal(10 * 1000 / 5, LogWork.LogLength);
                int p = Ptr(chart) - 1;
                // Channels 3 to 11 are the nine values, and each must have a non-zero newest
                // sample.
                Assert.True(Enumerable.Range(3, 9).All(ch => Data(chart)[ch, p] != 0), "a channel stays 0");

                var seen = Ui.AnswerModals(() =>
                {
                    Cycle(main, 333, 3);           // 3333 samples: not a multiple of the 50-sample batch
                    Assert.Equal(10 * 1000 / 3, LogWork.LogLength);
                    Ui.Get<NumericUpDown>(chart, "numLogTime").Value = 15;
                    Assert.Equal(15 * 1000 / 3, LogWork.LogLength);
                    Assert.True(Ui.WaitFor(() => Ptr(chart) > 200));
                }, Ui.Reply(DialogResult.OK));
                Assert.Empty(seen);
            });
        }

        [Fact]
        public void HoldAndPlay_FreezeAndResumeAtAPerSampleCycle_AndPlayEnablesSplitSave()
        {
            WithChart((main, chart) =>
            {
                Cycle(main, 50, 20);               // 20 ms: FrmMain hands over each sample at once
                Assert.True(Ui.WaitFor(() => Ptr(chart) > 5));
                Click(chart, "tbtnHold");
                Assert.True(Held(chart));
                Assert.False(Ui.Get<ToolStripButton>(chart, "tbtnSplitLogSave").Enabled);
                // The held data is copied, so that a later write into the same array shows up as a
                // difference.
                var held = (double[,])Data(chart).Clone();
                Ui.Pump(400);
                Assert.Equal(held, Data(chart));

                Click(chart, "tbtnHold");
                Assert.False(Held(chart));
                Assert.True(Ui.Get<ToolStripButton>(chart, "tbtnSplitLogSave").Enabled);
                Assert.True(Ui.WaitFor(() => Ptr(chart) > 5));

                // A hold whose data fits the view draws from the first sample, without the bar.
                var bar = Ui.Get<HScrollBar>(chart, "hSclWave");
                var logTime = Ui.Get<NumericUpDown>(chart, "numLogTime");
                decimal seconds = logTime.Value;
                // At the 20 ms period, 25 s does not fit the view, so holding shows the bar; at
                // 100 ms the same hold fits and the bar stays hidden.
                logTime.Value = 25;
                Click(chart, "tbtnHold");
                Assert.True(bar.Visible);
                Click(chart, "tbtnHold");
                Cycle(main, 10, 100);
                Click(chart, "tbtnHold");
                Assert.False(bar.Visible);
                Click(chart, "tbtnHold");
                logTime.Value = seconds;
            });
        }

        [Fact]
        public void Trigger_StopsWhenAngularVelocityXFallsThroughZero_AtTheChosenPosition_AndMarksIt()
        {
            WithChart((main, chart) =>
            {
                ComboBox pos = Ui.Get<ComboBox>(chart, "cmbTrg");
                // The list holds signed steps, and "+3" is stored as 3.
                pos.SelectedIndex = pos.Items.IndexOf("+3");
                Assert.Equal(3, Properties.Settings.Default.WAVE_TrgPosition);

                Assert.True(Ui.Get<ToolStripButton>(chart, "tbtnTrigger").Available);
                Click(chart, "tbtnTrigger");
                // Up to 15 s is allowed for the sensor's angular velocity X to fall through zero.
                Assert.True(Ui.WaitFor(() => Held(chart), 15000), "the trigger never stopped the chart");
                int t = Ui.Get<int>(chart, "TrgPtr3");
                // TrgPtr3 is the first sample at or below zero that follows a positive one.
                Assert.True(Data(chart)[3, t - 1] > 0 && Data(chart)[3, t] <= 0);
                Label mark = Ui.Get<Label>(chart, "lblPositionTime");
                Assert.True(mark.Visible);
                float start = Ui.Get<float>(chart, "WaveStartOffset");
                float width = Ui.Get<PictureBox>(chart, "picWave").Width - start - Ui.Get<float>(chart, "WaveEndOffset");
                // For position +3, the mark is expected 11/16 of the way across the drawing area
                // between the start and end offsets, give or take 8 px.
                Assert.InRange(mark.Left, start + width * 11 / 16 - 8, start + width * 11 / 16 + 8);

                Click(chart, "tbtnTrigger");
                Click(chart, "tbtnHold");
                Assert.False(Held(chart));
            });
        }

        [Fact]
        public void SaveLogAndOpenLog_ShowTheSameCurves_AndPlayReturnsToTheLiveLength()
        {
            WithChart((main, chart) =>
            {
                string file = Path.Combine(Dir, "saved.log");
                File.Delete(file);
                // Saving a running chart shows only the file dialog and holds the chart, so the
                // copy taken next is the saved content.
                Assert.Single(ClickAnswering(chart, "tbtnSave", FileAnswer(file)));
                Assert.True(Held(chart));
                var saved = (double[,])Data(chart).Clone();

                Click(chart, "tbtnHold");
                // Opening the 2000-sample file must replace this length, and play must bring it
                // back.
                Ui.Get<NumericUpDown>(chart, "numLogTime").Value = 20;     // the live length is now 4000
                Assert.Single(ClickAnswering(chart, "tbtnOpen", FileAnswer(file)));
                Assert.Equal(2000, LogWork.LogLength);
                // Opening resets the horizontal zoom to 1.
                Assert.Equal(1f, Ui.Get<float>(chart, "X_Div"));
                Assert.True(Held(chart));
                // Both sides are rounded to float before comparing, so differences below float
                // precision do not count.
                Assert.Equal(saved.Cast<double>().Select(v => (float)v), Data(chart).Cast<double>().Select(v => (float)v));

                Click(chart, "tbtnHold");
                Assert.Equal(4000, LogWork.LogLength);
            });
        }

        [Fact]
        public void SplitLogSave_WritesANumberedFileEachTimeTheBufferFills_CyclingOverTheFiles_AndOpenReadsThem()
        {
            WithChart((main, chart) =>
            {
                // With two files, the first fill goes to No0000, the second to No0001 and the
                // third to No0000 again.
                Ui.Get<NumericUpDown>(chart, "numNumberFiles").Value = 2;
                foreach (string f in Directory.GetFiles(Dir, "split*"))
                {
                    File.Delete(f);
                }
                Assert.Single(ClickAnswering(chart, "tbtnSplitLogSave", FileAnswer(Path.Combine(Dir, "split.log"))));
                Assert.True(chart.IsSplitLogSave);

                // Feeding exactly the space left fills the buffer once, which writes the first
                // file.
                Feed(chart, 0, LogWork.LogLength - Ptr(chart), i => 1.5);
                Assert.Equal(new[] { "split_No0000.log" }, Directory.GetFiles(Dir, "split*").Select(Path.GetFileName));
                Feed(chart, 0, LogWork.LogLength, i => 2.5);
                Feed(chart, 0, LogWork.LogLength, i => i);
                Assert.Equal(2, Directory.GetFiles(Dir, "split*").Length);
                Click(chart, "tbtnSplitLogSave");
                Assert.False(chart.IsSplitLogSave);

                Assert.Single(ClickAnswering(chart, "tbtnOpen", FileAnswer(Path.Combine(Dir, "split_No0000.log"))));
                // Data[3, 1999] is 1999 only if the third fill, whose values equal the sample
                // numbers, overwrote the first file.
                Assert.Equal(1999.0, Data(chart)[3, 1999]);    // the third fill went to the first file again
                // The five header lines are skipped, and the fourth tab-separated field of every
                // data line must be 2.5, the second fill's value.
                Assert.Equal(2.5, File.ReadAllLines(Path.Combine(Dir, "split_No0001.log")).Skip(5).Select(l => double.Parse(l.Split('\t')[3])).Distinct().Single());
            });
        }

        [Fact]
        public void ImageSave_WritesAPngOfTheChart_ShowingTheProgressBox()
        {
            WithChart((main, chart) =>
            {
                string file = Path.Combine(Dir, "chart.png");
                File.Delete(file);
                // Only the file dialog counts among the answered boxes; the progress box does not.
                Assert.Single(ClickAnswering(chart, "tbtnImageSave", FileAnswer(file)));
                using (var img = Image.FromFile(file))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, img.RawFormat.Guid);
                    // The image is identified by its format GUID and must have the chart form's
                    // size.
                    Assert.Equal(chart.Size, img.Size);
                }
                Assert.True(Ui.Get<SaveProgressDialog>(chart, "SaveMsg").IsDisposed);   // shown, then closed
            });
        }

        [Fact]
        public void TimingTimer_CountsDownThenHoldsSavesToTheChosenFileAndReports()
        {
            WithChart((main, chart) =>
            {
                // A timer setting of 1 is expected to show "01" in the countdown box before the
                // panel hides.
                Properties.Settings.Default.TimingTimer = 1;
                string file = Path.Combine(Dir, "timed.log");
                File.Delete(file);
                Panel panel = Ui.Get<Panel>(chart, "pnlTimingTimer");
                string shown = null;
                var seen = Ui.AnswerModals(() =>
                {
                    Click(chart, "tbtnTimingTimer");
                    // The last text read is kept in shown, so that the assertion after the modals
                    // can report what was seen.
                    Ui.WaitFor(() => (shown = Ui.Get<TextBox>(chart, "txtTimeDownS").Text) == "01", 3000);
                    Assert.True(panel.Visible);
                    Assert.True(Ui.WaitFor(() => !panel.Visible, 5000));
                }, FileAnswer(file));
                Assert.Equal("01", shown);
                Assert.Equal(2, seen.Count);                   // the file dialog, then the report
                Assert.True(Held(chart));
                // The file holds the 2000 samples of the 10 s log at 5 ms, plus six other lines.
                Assert.Equal(2000 + 6, File.ReadAllLines(file).Length);
            });
        }

        [Fact]
        public void PerChannel_ShowColourLineStyleScaleButtonsAndDraggingOnTheAxisLabels()
        {
            WithChart((main, chart) =>
            {
                var s = Properties.Settings.Default;
                // Each change is checked in the setting it writes; colour and line style are also
                // checked in the pen the chart draws with.
                Ui.Get<CheckBox>(chart, "chkAcceleY").Checked = false;
                Assert.False(s.WAVE_AcceleYView);

                // The colour dialog is preset, so that answering OK returns blue.
                Ui.Get<ColorDialog>(chart, "ColorDialogWave").Color = Color.Blue;
                Ui.AnswerModals(() => Ui.Get<Button>(chart, "btnAngVelXColor").PerformClick(), Ui.Reply(DialogResult.OK));
                Assert.Equal(Color.Blue.ToArgb(), s.WAVE_AngVelXColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), Ui.Get<Pen>(chart, "AngVelXPen").Color.ToArgb());

                Ui.AnswerModals(() => Ui.Get<Button>(chart, "btnPitchLine").PerformClick(), f =>
                {
                    var dlg = (LineStyleDialog)f;
                    dlg.LineSize = 3;
                    dlg.LineType = DashStyle.Dash;
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal(3f, s.WAVE_PitchLineSize);
                Assert.Equal(DashStyle.Dash, Ui.Get<Pen>(chart, "PitchPen").DashStyle);

                // Next steps the roll scale list forward and back steps it back; each step writes
                // the chosen item to WAVE_Rool_Div.
                ComboBox roll = Ui.Get<ComboBox>(chart, "cmbRool");
                Ui.Get<Button>(chart, "btnRoolNext").PerformClick();
                Ui.Get<Button>(chart, "btnRoolNext").PerformClick();
                int i = roll.SelectedIndex;
                Assert.Equal(Convert.ToSingle(roll.Items[i]), s.WAVE_Rool_Div);
                Ui.Get<Button>(chart, "btnRoolBack").PerformClick();
                Assert.Equal(i - 1, roll.SelectedIndex);
                Assert.Equal(Convert.ToSingle(roll.Items[i - 1]), s.WAVE_Rool_Div);

                // Dragging is tried on a held chart. A move over the label comes first, then a
                // press, a 20 px move down and a release. This must raise the stored position by
                // 20.
                Click(chart, "tbtnHold");
                Point label = Ui.Get<List<Point>>(chart, "listAngVelX_UnitPos")[0];
                float before = s.WAVE_AngVelX_Pos;
                Ui.Call(chart, "picWave_MouseMove", null, At(label.X + 3, label.Y + 3));
                Ui.Call(chart, "picWave_MouseDown", null, At(label.X + 3, label.Y + 3));
                Ui.Call(chart, "picWave_MouseMove", null, At(label.X + 3, label.Y + 23));
                Ui.Call(chart, "picWave_MouseUp", null, At(label.X + 3, label.Y + 23));
                Assert.Equal(before + 20, s.WAVE_AngVelX_Pos);
                Click(chart, "tbtnHold");
            });
        }

        [Fact]
        public void TimeDivLogTimeZoomWheelDragViewTogglesAndViewReset()
        {
            WithChart((main, chart) =>
            {
                var s = Properties.Settings.Default;
                // The "500" entry gives WAVE_T_DIV 500 and a T_Div of 100 at the 5 ms period.
                ComboBox tdiv = Ui.Get<ComboBox>(chart, "cmbScale");
                tdiv.SelectedIndex = tdiv.Items.IndexOf("500");
                Assert.Equal(500, s.WAVE_T_DIV);
                Assert.Equal(100, Ui.Get<int>(chart, "T_Div"));
                Ui.Get<NumericUpDown>(chart, "numLogTime").Value = 30;
                Assert.Equal(30 * 1000 / 5, LogWork.LogLength);

                // Plus widens X_Div from 1 to 1.1 and minus takes it back, while vertical minus
                // takes Y_Div to 1.1. With Ctrl held the wheel steps Y_Div to 1.2. With Shift
                // held, a step down takes X_Div to 0.9.
                Click(chart, "ubtnHZoomP");
                Assert.Equal(1.1f, Ui.Get<float>(chart, "X_Div"), 3);
                Click(chart, "ubtnHZoomM");
                Click(chart, "ubtnVZoomM");
                Assert.Equal(1.1f, Ui.Get<float>(chart, "Y_Div"), 3);
                // The key handlers are called directly to set the modifier before each wheel step,
                // and each is matched by a KeyUp.
                Ui.Call(chart, "DigitalOsilloForm_KeyDown", chart, new KeyEventArgs(Keys.Control | Keys.ControlKey));
                Ui.Call(chart, "DigitalOsilloForm_MouseWheel", chart, At(0, 0, 120));
                Assert.Equal(1.2f, Ui.Get<float>(chart, "Y_Div"), 3);
                Ui.Call(chart, "DigitalOsilloForm_KeyUp", chart, new KeyEventArgs(Keys.ControlKey));
                Ui.Call(chart, "DigitalOsilloForm_KeyDown", chart, new KeyEventArgs(Keys.Shift | Keys.ShiftKey));
                Ui.Call(chart, "DigitalOsilloForm_MouseWheel", chart, At(0, 0, -120));
                Assert.Equal(0.9f, Ui.Get<float>(chart, "X_Div"), 3);
                Ui.Call(chart, "DigitalOsilloForm_KeyUp", chart, new KeyEventArgs(Keys.ShiftKey));

                Click(chart, "tbtnHold");
                HScrollBar bar = Ui.Get<HScrollBar>(chart, "hSclWave");
                int end = bar.Value;
                // On a held chart, a plain wheel step up moves the bar back by LargeChange.
                // Dragging the curves 100 px to the right moves it back 100 more.
                Ui.Call(chart, "DigitalOsilloForm_MouseWheel", chart, At(0, 0, 120));
                Assert.Equal(end - bar.LargeChange, bar.Value);
                Ui.Call(chart, "picWave_MouseDown", null, At(300, 5));
                Ui.Call(chart, "picWave_MouseMove", null, At(400, 5));
                Ui.Call(chart, "picWave_MouseUp", null, At(400, 5));
                Assert.Equal(end - bar.LargeChange - 100, bar.Value);

                // Hiding the left axis items narrows the start offset from 100 to 10 px.
                Click(chart, "tbtnItemY_L");
                Assert.False(s.WAVE_ItemY_L_View);
                Assert.Equal(10f, Ui.Get<float>(chart, "WaveStartOffset"));
                Click(chart, "tbtnItemY_L");
                Assert.Equal(100f, Ui.Get<float>(chart, "WaveStartOffset"));
                Click(chart, "tbtnViewSetting");
                Assert.False(Ui.Get<Panel>(chart, "pnlColorSettingBase").Visible);
                Click(chart, "tbtnViewSetting");

                // The position is changed first so that the reset has something to restore; the
                // Paint counter shows whether the picture is redrawn.
                s.WAVE_AngVelX_Pos = 77;
                int paints = 0;
                Ui.Get<PictureBox>(chart, "picWave").Paint += (o, e) => paints++;
                Click(chart, "tbtnViewReset");
                Assert.Equal(-50f, s.WAVE_AngVelX_Pos);
                Assert.True(paints > 0, "view reset does not redraw");
                Click(chart, "tbtnHold");
            });
        }

        [Fact]
        public void TimeMeasurement_DrawsT1AndT2AndTheirDistance()
        {
            WithChart((main, chart) =>
            {
                Ui.Get<CheckBox>(chart, "chkMeas").Checked = true;
                Assert.True(Ui.Get<Panel>(chart, "pnlTimeMeas1").Visible);
                Ui.Get<TrackBar>(chart, "trackTimeMeas1").Value = 100;     // 10 px
                Ui.Get<TrackBar>(chart, "trackTimeMeas2").Value = 600;     // 60 px: 50 samples of 5 ms
                Click(chart, "tbtnHold");
                Assert.Equal("T1-T2 250msec", Ui.Get<Label>(chart, "lblTimeMeas2").Text);
                Click(chart, "tbtnHold");
                Ui.Get<CheckBox>(chart, "chkMeas").Checked = false;
            });
        }

        [Fact]
        public void QuickMonitor_ShowsTheNineValuesOverAHeldChart()
        {
            WithChart((main, chart) =>
            {
                Click(chart, "tbtnHold");
                Label quick = Ui.Get<Label>(chart, "lblQuickView");
                PictureBox wave = Ui.Get<PictureBox>(chart, "picWave");
                int x = wave.Width / 2;
                var cursors = new HashSet<Cursor>();
                // The mouse moves down the middle column in 4 px steps until the monitor label
                // appears over a curve; the cursor may change at most once along the way.
                for (int y = 0; y < 600 && !quick.Visible; y += 4)
                {
                    Ui.Call(chart, "picWave_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                    cursors.Add(wave.Cursor);
                }
                Assert.True(quick.Visible);
                Assert.True(cursors.Count <= 2, "each move away from the curves makes a new cursor");
                Assert.Equal(10, quick.Text.Split('\n').Length);
                // The label has ten lines, and nine of them hold a value with three decimals
                // followed by a bracket.
                Assert.Equal(9, Regex.Matches(quick.Text, @"-?\d+\.\d{3}\[").Count);

                // a full held log, zoomed out until it fits the view: the bar hides and the curves start
                // at the first sample, so the monitor shows the sample drawn under the cursor
                Feed(chart, 0, LogWork.LogLength, i => i * 0.01);
                HScrollBar bar = Ui.Get<HScrollBar>(chart, "hSclWave");
                for (int n = 0; n < 30 && bar.Visible; n++)
                {
                    Click(chart, "ubtnHZoomM");
                }
                Assert.False(bar.Visible);
                Ui.Call(chart, "picWave_MouseLeave", null, EventArgs.Empty);
                for (int y = 0; y < 600 && !quick.Visible; y += 4)
                {
                    Ui.Call(chart, "picWave_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                }
                Assert.True(quick.Visible);
                // The sample under x is the pixel offset from the start divided by X_Div,
                // truncated, minus one: x 400, a start offset of 100 and X_Div 0.5 give 599.
                int sample = (int)((x - Ui.Get<float>(chart, "WaveStartOffset")) / Ui.Get<float>(chart, "X_Div")) - 1;
                // Values are compared as float text with three decimals, the form the monitor
                // shows.
                Assert.Equal(
                    Enumerable.Range(LogWork.ANGVEL_X, 9).Select(c => ((float)Data(chart)[c, sample]).ToString("F3")),
                    Regex.Matches(quick.Text, @"(-?\d+\.\d{3})\[").Cast<Match>().Select(m => m.Groups[1].Value));
                Click(chart, "tbtnHold");
            });
        }

        [Fact]
        public void LanguageChange_RelabelsTheOpenChart_ReadingEveryKeyUnderTheDesignersName()
        {
            // Every key the culture code reads through manager.GetString or GetObject is collected
            // from its source file and must exist in the invariant resources. More than 100 keys
            // are required, so a pattern that matches nothing fails.
            string src = File.ReadAllText(Path.Combine(TestPaths.Root, "ZenveTia", "src", "DigitalOsilloForm.SettingsAndCulture.cs"));
            var rm = new ResourceManager(typeof(DigitalOsilloForm));
            var keys = Regex.Matches(src, @"manager\.Get(?:String|Object)\(""([^""]+)""\)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.True(keys.Count > 100);
            Assert.Empty(keys.Where(k => rm.GetObject(k, System.Globalization.CultureInfo.InvariantCulture) == null));

            WithChart((main, chart) =>
            {
                try
                {
                    FrmMain.imuTermCulture.SetEN();
                    AssertTextsOfTheCulture(chart, rm);
                    Assert.Equal("Chart", chart.Text);
                    Assert.Equal("Show", Ui.Get<CheckBox>(chart, "chkAngVelY").Text);
                    Assert.StartsWith("Acceleration X", Ui.Get<GroupBox>(chart, "grpAcceleX").Text);
                    Assert.StartsWith("Azimuth", Ui.Get<GroupBox>(chart, "grpAzimuth").Text);
                    FrmMain.imuTermCulture.SetJA();
                    AssertTextsOfTheCulture(chart, rm);
                    Assert.Equal("チャート", chart.Text);
                    Assert.Equal("表示", Ui.Get<CheckBox>(chart, "chkAngVelY").Text);
                }
                finally
                {
                    // Japanese is put back and the UI culture set to invariant, so later tests do
                    // not see English texts.
                    FrmMain.imuTermCulture.SetJA();
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
                }
            });
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void RingBuffer_WrapsAtLengthsThatAreAndAreNotAMultipleOfTheBatch()
        {
            WithChart((main, chart) =>
            {
                foreach (int period in new[] { 3, 7, 5 })          // 3333, 1428 and 2000 samples
                {
                    // The period is set directly and LogTimeValueChanged recomputes the length
                    // without the sensor; 5 comes last, so WithChart's finally finds the default
                    // period. At 7 ms, 1428 + 120 samples take 31 batches. The batch starting at
                    // 1400 writes 28 samples at the end and 22 at the start.
                    LogWork.LogPeriod = period;
                    chart.LogTimeValueChanged();
                    int len = 10000 / period;
                    Assert.Equal(len, LogWork.LogLength);
                    Feed(chart, 0, len + 120, i => 0);
                    Assert.Equal(120, Ptr(chart));
                    // Slot 119 holds the newest sample, len + 119, and the last slot still holds
                    // len - 1 from the first pass.
                    Assert.Equal(len + 119, Data(chart)[0, 119]);
                    Assert.Equal(len - 1, Data(chart)[0, len - 1]);
                }
            }, show: false);
        }

        [Fact]
        public void LogFile_RoundTripsAtAnotherLength_AndAFileOfAnotherLayoutIsRefused()
        {
            WithChart((main, chart) =>
            {
                string file = Path.Combine(Dir, "short.log");
                File.Delete(file);
                Click(chart, "tbtnHold");
                // 11 s at 5 ms is 2200 samples, a length other than the live 2000.
                Ui.Get<NumericUpDown>(chart, "numLogTime").Value = 11;      // 2200 samples
                Feed(chart, 0, 2200, i => i * 0.006103515625);
                Assert.Single(ClickAnswering(chart, "tbtnSave", FileAnswer(file)));
                string[] lines = File.ReadAllLines(file);
                Assert.StartsWith("[Date]", lines[0]);
                Assert.StartsWith("[Version]", lines[1]);
                // The date and version lines are followed by the period, the length and the
                // [LogData] marker. Each data line has 12 comma-separated values.
                Assert.Equal(new[] { "[LogPeriod]5", "[LogLength]2200", "[LogData]" }, lines.Skip(2).Take(3));
                Assert.Equal(12, lines[5].Split(',').Length);
                Assert.Equal(2200 + 6, lines.Length);

                Ui.Get<NumericUpDown>(chart, "numLogTime").Value = 10;
                Assert.Single(ClickAnswering(chart, "tbtnOpen", FileAnswer(file)));
                Assert.Equal(2200, LogWork.LogLength);
                // Opening restores the file's length even though the live log time is 10 s again.
                Assert.Equal(2199 * 0.006103515625, Data(chart)[3, 2199], 9);

                // Replacing the first data line with two tab-separated fields makes the file
                // unreadable, so a format error follows the dialog. Play then returns to the
                // 2000-sample live length.
                File.WriteAllLines(file, lines.Take(5).Concat(new[] { "a\tb" }).Concat(lines.Skip(6)));
                var seen = ClickAnswering(chart, "tbtnOpen", FileAnswer(file));
                Assert.Equal(2, seen.Count);                       // the file dialog, then the format error
                Click(chart, "tbtnHold");
                Assert.Equal(2000, LogWork.LogLength);
            });
        }

        [Fact]
        public void TriggerDetection_FindsTheCrossingInTheChosenDirectionOnly_ThenStops()
        {
            WithChart((main, chart) =>
            {
                // The default direction triggers on a fall through the level: values 8 then 2
                // cross 5 at sample 50, which TrgPtr2 records.
                Click(chart, "tbtnTrigger");
                Ui.Get<NumericUpDown>(chart, "numTrgCond").Value = 5;        // level 5 on angular velocity X
                Feed(chart, 0, 100, i => i < 50 ? 8 : 2);                      // falls through 5 at sample 50
                Assert.Equal(50, Ui.Get<int>(chart, "TrgPtr2"));

                // The trigger is switched off to change the direction to rising, then switched on
                // again.
                Click(chart, "tbtnTrigger");
                Ui.Get<RadioButton>(chart, "rdoCondUp").Checked = true;       // above
                Click(chart, "tbtnTrigger");
                Feed(chart, 100, 100, i => i < 150 ? 8 : 2);                   // only falls: no trigger
                Assert.Equal(0, Ui.Get<int>(chart, "TrgCnt"));
                Feed(chart, 200, 100, i => i < 270 ? 2 : 8);                   // rises through 5 at sample 270
                Assert.Equal(270, Ui.Get<int>(chart, "TrgPtr2"));
                Assert.False(Held(chart));

                // After the crossing the chart keeps taking data until the view fills, then holds.
                // TrgPtr3 points at the first sample past the level (8), which follows the last
                // one below it (2).
                for (int s = 300; !Held(chart) && s < 3000; s += 50)
                {
                    Feed(chart, s, 50, i => 8);                                // until the view fills after the trigger
                }
                Assert.True(Held(chart));
                Assert.Equal(8, Data(chart)[3, Ui.Get<int>(chart, "TrgPtr3")]);
                Assert.Equal(2, Data(chart)[3, Ui.Get<int>(chart, "TrgPtr3") - 1]);
            }, show: false);
        }
    }
}
