/*
 * Drives the real FrmMain window through the Ui helper. Each test starts the window, works
 * controls and menus found by field name, and closes the window in a finally block. Most tests
 * first wait until the startup parameter read is done, which shows as a DataProgressDialog opening
 * and closing. Where SensorLog is used, it records the frames sent to the sensor as text such as
 * "500: 01 02 ...", and the tests count or search these. Tests that point LogFolder elsewhere or
 * save settings call Properties.Settings.Default.Reset in their finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenveTia.Tests
{
    /// <summary>The main window's jobs, on the PCAN stand-in and the simulated IMU.</summary>
    public class MainWindowTests
    {
        private static T Ctl<T>(FrmMain main, string name) => Ui.Get<T>(main, name);

        /// <summary>
        /// Menu items and buttons both have PerformClick but share no base type for it, so the item
        /// is cast to whichever it is; any other type throws InvalidCastException.
        /// </summary>
        private static void Click(FrmMain main, string name)
        {
            object item = Ui.Get<object>(main, name);
            if (item is ToolStripItem menu)
            {
                menu.PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        [Fact]
        public void AtStartTheAdapterIsOpened_AndTheParametersAreReadWithProgress()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    // progressSeen stays true once the dialog has been visible. The wait only ends
                    // when the dialog was seen and is no longer visible, so a check before it
                    // opens cannot pass early.
                    bool progressSeen = false;
                    Assert.True(Ui.WaitFor(() =>
                    {
                        progressSeen |= Application.OpenForms.OfType<DataProgressDialog>().Any(f => f.Visible);
                        return progressSeen && !Application.OpenForms.OfType<DataProgressDialog>().Any(f => f.Visible);
                    }));
                    Assert.Contains("PCAN_USB", Ctl<ToolStripStatusLabel>(main, "LblUsb").Text);
                    Assert.Equal(FrmMain.imuTermCulture.Iresx.Main_ReceivingData, Ctl<ToolStripStatusLabel>(main, "LblStatus").Text);
                    // Counts frames to 500 whose data starts with 01 and subtracts those starting
                    // 01 13; the startup read must send exactly 23 of the rest.
                    Assert.Equal(23, sensor.Count("500: 01 ") - sensor.Count("500: 01 13"));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void MonitorBoxesShowChangingValues_AndASwitchedOffStreamShowsADash()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                var rates = Ctl<GradientMonitorBoxs>(main, "MonAngularvelocity");
                var info = Ctl<GradientMonitorBoxs>(main, "MonInformation");
                // Null, empty and - all mean there is no reading yet.
                Assert.True(Ui.WaitFor(() => info.Data1 != null && info.Data1 != "" && info.Data1 != "-"));
                string first = info.Data1 + rates.Data1;
                // Waits until either box changes, which proves the values are refreshed rather
                // than fixed.
                Assert.True(Ui.WaitFor(() => info.Data1 + rates.Data1 != first));
                // Throws, and so fails the test, if the second rate cell is not a number.
                double.Parse(rates.Data2);

                // Only the setting is changed here; the rate boxes and the information box must
                // then show dashes.
                Properties.Settings.Default.AngularVelocityDataOn = false;
                Assert.True(Ui.WaitFor(() => rates.Data1 == "-" && rates.Data3 == "-" && info.Data1 == "-"));
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void LogWritesTheCsvUnderTodaysNextName_WithHeaderAndWholeRows()
        {
            // A unique temp folder keeps runs apart, and the finally block deletes it.
            string folder = Path.Combine(Path.GetTempPath(), "imulog" + Guid.NewGuid().ToString("N"));
            string today = DateTime.Now.ToString("yyMMdd");
            Directory.CreateDirectory(folder);
            // With 00, 01 and 02 taken for today and written out of order, the expected next name
            // is 03.
            File.WriteAllText(Path.Combine(folder, today + "00.csv"), "");
            File.WriteAllText(Path.Combine(folder, today + "02.csv"), "");
            File.WriteAllText(Path.Combine(folder, today + "01.csv"), "");
            // The callback sets LogFolder for the start, and the first suggested file name must
            // already use it.
            FrmMain main = Ui.StartMain(() => Properties.Settings.Default.LogFolder = folder);
            try
            {
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                string file = Path.Combine(folder, today + "03.csv");
                // The text box joins folder and name with a backslash, so the expected path is
                // built the same way.
                Assert.Equal(folder + @"\" + today + "03.csv", Ctl<TextBox>(main, "TxtLogFile").Text);

                Click(main, "MenuLogStart");
                // Pumps long enough for the log time label to leave 00:00:00.
                Ui.Pump(1300);
                Assert.NotEqual("00:00:00", Ctl<ToolStripStatusLabel>(main, "LblLogTimeSpan").Text);
                // Opening Options sets the saved language again; the live state stays.
                Click(main, "MenuOptions");
                // The dialog is disposed at once; the checks that follow show that opening it left
                // the adapter label, the progress message and the log state alone.
                Application.OpenForms.OfType<OptionDialog>().Single().Dispose();
                Assert.Contains("PCAN_USB", Ctl<ToolStripStatusLabel>(main, "LblUsb").Text);
                Assert.Equal(FrmMain.imuTermCulture.Iresx.Main_LogOutProgress, Ctl<ToolStripStatusLabel>(main, "LblMessage").Text);
                Assert.Equal("停止", Ctl<ToolStripMenuItem>(main, "MenuLogStart").Text);
                Click(main, "MenuLogStart");
                // Rows buffered since the last screen refresh are written at the stop.
                Assert.Equal("", Ui.Get<string>(main, "LogMessage"));
                Ui.Pump(300);
                // The row count is taken after one pause and compared after another, so no rows
                // may be added once the log has stopped.
                int rows = File.ReadAllLines(file).Length;
                Ui.Pump(300);

                string[] lines = File.ReadAllLines(file);
                Assert.Equal(rows, lines.Length);
                // TrimStart drops a byte order mark if the writer put one before the header.
                Assert.Equal(FrmMain.imuTermCulture.Iresx.Main_LogHeaderName, lines[0].TrimStart('\uFEFF'));
                Assert.True(lines.Length > 20);
                foreach (string row in lines.Skip(1))
                {
                    string[] cells = row.Split(',');
                    // Each data row has 12 comma-separated cells, and the last is a signed number
                    // with exactly three decimals, e.g. -0.125 or 12.000.
                    Assert.Equal(12, cells.Length);
                    Assert.Matches(@"^-?\d+\.\d{3}$", cells[11]);
                }

                string other = Path.Combine(folder, "other");
                Directory.CreateDirectory(other);
                // The reply sets SelectedPath on the form's own FolderBrowserDialog and closes the
                // modal with OK.
                Ui.AnswerModals(() => Click(main, "BtnLogFolder"), f =>
                {
                    Ctl<FolderBrowserDialog>(main, "FolderBrowserDialog").SelectedPath = other;
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal(other, Properties.Settings.Default.LogFolder);
                // The new folder has no files for today, so numbering starts again at 00.
                Assert.Equal(other + @"\" + today + "00.csv", Ctl<TextBox>(main, "TxtLogFile").Text);
            }
            finally
            {
                Ui.Close(main);
                Properties.Settings.Default.Reset();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AMissingLogFolder_StillStarts_AndIsMadeWhenALogStarts()
        {
            // The folder is only named, not created, so the window starts with a log folder that
            // does not exist.
            string folder = Path.Combine(Path.GetTempPath(), "imulog" + Guid.NewGuid().ToString("N"));
            FrmMain main = Ui.StartMain(() => Properties.Settings.Default.LogFolder = folder);
            try
            {
                string file = folder + @"\" + DateTime.Now.ToString("yyMMdd") + "00.csv";
                // The file name is suggested even though the folder is missing.
                Assert.Equal(file, Ctl<TextBox>(main, "TxtLogFile").Text);
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                Click(main, "MenuLogStart");
                Ui.Pump(300);
                Click(main, "MenuLogStart");
                // ReadAllLines succeeding shows that starting the log created the folder, and more
                // than one line means rows followed the header.
                Assert.True(File.ReadAllLines(file).Length > 1);
            }
            finally
            {
                Ui.Close(main);
                Properties.Settings.Default.Reset();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MainButtonsSendTheirCommands_WithAndWithoutMessages()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                    // AnswerModals answers every box with Yes and returns the boxes it saw; with
                    // messages on, the offset cancel shows two.
                    var boxes = Ui.AnswerModals(() =>
                    {
                        Click(main, "BtnOffsetCancel");
                        Ui.Pump(400);
                    }, Ui.Reply(DialogResult.Yes));
                    Assert.Equal(2, boxes.Count);
                    Assert.True(sensor.Saw("500: 01 01 05 00 00 00 00 00"));

                    // With message display off, the three commands below must run with no boxes at
                    // all.
                    Ctl<ToolStripMenuItem>(main, "MenuMessageDisplay").Checked = false;
                    // These values are set before the clicks, so the frames checked below are the
                    // ones expected for 90 and 0.25.
                    Ctl<NumericUpDown>(main, "NumAzimuthValue").Value = 90;
                    Ctl<NumericUpDown>(main, "NumLevelingConstant").Value = 0.25m;
                    boxes = Ui.AnswerModals(() =>
                    {
                        foreach (string button in new[] { "BtnAzimuthReset", "BtnAzimuthSet", "BtnLVLConstants" })
                        {
                            Click(main, button);
                            Ui.Pump(300);
                        }
                    }, Ui.Reply(DialogResult.Yes));
                    Assert.Empty(boxes);
                    Assert.True(sensor.Saw("500: 01 02 00 00 00 00 00 00"));
                    Assert.True(sensor.Saw("500: 01 12 00 40 00 00 00 00"));
                    Assert.True(sensor.Saw("500: 01 09 19 01 00 00 00 00"));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void InitializeSettingsAsksSendsAndReportsTheAnswer()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                    // Endian and the ID are moved away from what the Initialize answer sets, so
                    // the asserts below can see them replaced.
                    Ctl<ComboBox>(main, "CmbCANOutputEndian").SelectedIndex = 0;
                    Properties.Settings.Default.StdAngularVelocityID = 0x320;
                    var boxes = Ui.AnswerModals(() =>
                    {
                        Click(main, "MenuInitializeSettings");
                        // Waits up to 3000 for the 01 13 command to go out, then pumps more so the
                        // answer box can appear.
                        Ui.WaitFor(() => sensor.Saw("500: 01 13"), 3000);
                        Ui.Pump(500);
                    }, Ui.Reply(DialogResult.Yes));
                    Assert.True(sensor.Saw("500: 01 13 54 53 43 00 00 00"));
                    Assert.Equal(2, boxes.Count);
                    // The second box reports the sensor's answer and must not be the no-response
                    // text.
                    Assert.DoesNotContain(FrmMain.imuTermCulture.Iresx.Main_NoResponse, boxes[1]);
                    // The program takes the sensor's defaults too.
                    Assert.Equal(Endian.Big, CmdConfig.endian);
                    Assert.Equal(0.1m, Ctl<NumericUpDown>(main, "NumLevelingConstant").Value);
                    Assert.Equal(0x319, Properties.Settings.Default.StdAngularVelocityID);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void ChangedCombosTurnRed_AndConnectReopensWithThem()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                var baud = Ctl<ComboBox>(main, "CmbCANBaudRate");
                var endian = Ctl<ComboBox>(main, "CmbCANOutputEndian");
                // A value that differs from the current one turns the combo red, while the setting
                // is written at once, here 250k.
                baud.SelectedIndex = 1;
                endian.SelectedIndex = 0;
                Assert.Equal(Color.Red, baud.ForeColor);
                Assert.Equal(Color.Red, endian.ForeColor);
                Assert.Equal("250k", Properties.Settings.Default.BaudRate);
                // Returning to index 2 (500k) gives back the black colour.
                baud.SelectedIndex = 2;
                Assert.Equal(Color.Black, baud.ForeColor);
                Assert.Equal("500k", Properties.Settings.Default.BaudRate);
                baud.SelectedIndex = 1;
                Assert.Equal(Endian.Little, CmdConfig.endian);

                var status = Ctl<ToolStripStatusLabel>(main, "LblStatus");
                Click(main, "BtnConnect");
                // Connect reopens the adapter with the chosen values and clears both red marks.
                Assert.Equal(Color.Black, baud.ForeColor);
                Assert.Equal(Color.Black, endian.ForeColor);
                Assert.True(main.cancomm.IsOpen());
                // The status is blanked, so the wait only passes once fresh data after the
                // reconnect sets it again.
                status.Text = "";
                Assert.True(Ui.WaitFor(() => status.Text == FrmMain.imuTermCulture.Iresx.Main_ReceivingData));
                endian.SelectedIndex = 1;
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void WhenTheStreamsStopTheStatusShowsIt_AndAStreamBackReadsTheParametersAgain()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                    Ui.Get<ToolStripMenuItem>(main, "MenuOptions").PerformClick();
                    OptionDialog options = Application.OpenForms.OfType<OptionDialog>().Single();
                    // PerformClick does nothing on a button that cannot be selected, so set walks
                    // up the parents and selects each TabPage before clicking the stream's Set
                    // button; boxes are answered with Yes.
                    Action<string, bool> set = (stream, on) => Ui.AnswerModals(() =>
                    {
                        Ui.Get<RadioButton>(options, "Rdo" + stream + (on ? "On" : "Off")).Checked = true;
                        var button = Ui.Get<Button>(options, "BtnSet" + stream);
                        for (Control c = button; c != null; c = c.Parent)
                        {
                            if (c is TabPage page)
                            {
                                ((TabControl)page.Parent).SelectedTab = page;
                            }
                        }
                        button.PerformClick();
                        Ui.Pump(600);
                    }, Ui.Reply(DialogResult.Yes));
                    set("AngularVelocityData", false);
                    set("AccelerationData", false);
                    set("PostureAngleData", false);

                    var status = Ctl<ToolStripStatusLabel>(main, "LblStatus");
                    // With all three streams off the status must show the stop text; on failure
                    // the message adds the status and the count of 01 11 frames.
                    Assert.True(Ui.WaitFor(() => status.Text == FrmMain.imuTermCulture.Iresx.Main_CANCommStop, 10000), status.Text + sensor.Count("500: 01 11"));
                    // Counts the parameter-read frames sent so far; turning a stream back on must
                    // add more.
                    int reads = sensor.Count("500: 01 03 00 00 00 00 00 53");

                    set("AccelerationData", true);
                    Assert.True(Ui.WaitFor(() => status.Text == FrmMain.imuTermCulture.Iresx.Main_ReceivingData
                        && sensor.Count("500: 01 03 00 00 00 00 00 53") > reads, 10000));
                    // Waits for the new read's progress dialog to close before more streams are
                    // changed.
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<DataProgressDialog>().Any()));
                    set("AngularVelocityData", true);
                    set("PostureAngleData", true);
                    // By now all three streams are switched on again.
                    options.Dispose();
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void ExitSavesTheMenusAndBounds_AndTheNextStartRestoresThem()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                // Bounds and menu states are set to values other than the defaults, and exit must
                // save them.
                main.Bounds = new Rectangle(120, 40, 900, 650);
                Ctl<ToolStripMenuItem>(main, "MenuMessageDisplay").Checked = false;
                Ctl<ToolStripMenuItem>(main, "MenuReadPara").Checked = false;
                Ctl<ToolStripComboBox>(main, "MenuCANChannel").SelectedIndex = 1;
                Click(main, "MenuExit");
            }
            finally
            {
                Ui.Close(main);
            }

            // Reload reads the stored settings again, so the second start sees what exit saved and
            // not the values still in memory.
            Properties.Settings.Default.Reload();
            main = Ui.StartMain(null, false);
            try
            {
                Assert.Equal(new Rectangle(120, 40, 900, 650), main.Bounds);
                Assert.False(Ctl<ToolStripMenuItem>(main, "MenuMessageDisplay").Checked);
                Assert.False(Ctl<ToolStripMenuItem>(main, "MenuReadPara").Checked);
                Assert.Equal(1, Ctl<ToolStripComboBox>(main, "MenuCANChannel").SelectedIndex);
            }
            finally
            {
                Ui.Close(main);
                // Reset restores the default settings, so the saved bounds and menus do not carry
                // into later tests.
                Properties.Settings.Default.Reset();
            }
        }
    }
}
