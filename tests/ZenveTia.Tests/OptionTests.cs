/*
 * Drives the Options dialog of the main window against the simulated sensor, reaching private
 * controls and fields by name through Ui helpers. Each test waits in Open until the program is
 * connected and the read at connect is over, then sets control values and presses Set/Get buttons
 * through Click. Click waits after each press until every request slot of the main window is empty
 * again, and answers each message box with Yes. SensorLog.Saw checks which frames, written as "ID:
 * bytes", reached the sensor. Tests that change the sensor end with ResetSensor, and all of them
 * dispose their windows in Quit, because later tests expect the defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenveTia.Tests
{
    /// <summary>Tool→Options: each setting written to and read from the simulated IMU through FrmMain's timers.</summary>
    public class OptionTests
    {
        /// <summary>
        /// Reads a member of a form by name through Ui.Get; ProtocolTests reads the non-public
        /// IsRspRcved field with it, so private controls and fields are reachable this way.
        /// </summary>
        private static T C<T>(object form, string name) => Ui.Get<T>(form, name);

        /// <summary>
        /// True only when no set or get request is pending, including the bkSetRspCmd and
        /// bkGetRspCmd slots, and no all-parameter read is running; Click waits for this after each
        /// press so that the next request never overlaps the last one.
        /// </summary>
        private static bool Idle(FrmMain main) => main.SetRspCmd == IMUCmd.None && main.GetRspCmd == IMUCmd.None && !main.IsAllParaRead
            && C<IMUCmd>(main, "bkSetRspCmd") == IMUCmd.None && C<IMUCmd>(main, "bkGetRspCmd") == IMUCmd.None;

        /// <summary>Tool→Options, once the program is connected and the read at connect is over.</summary>
        private static OptionDialog Open(FrmMain main)
        {
            // The dialog is opened only once the connect indicator is on, the main window is idle
            // and no progress dialog from the read at connect is left, so the connect read cannot
            // overwrite values the test is about to set.
            Assert.True(Ui.WaitFor(() => FrmMain.IsConnectBlink && Idle(main) && !Application.OpenForms.OfType<DataProgressDialog>().Any()));
            C<ToolStripMenuItem>(main, "MenuOptions").PerformClick();
            // Gives the click time to show the dialog; the instance is then taken from the main
            // window's optdlg field instead of being looked up among the open forms.
            Ui.Pump(200);
            return C<OptionDialog>(main, "optdlg");
        }

        /// <summary>Clicks buttons or menu items in turn, each once the last request is done, and answers every box with Yes/OK.</summary>
        private static List<string> Click(FrmMain main, Form form, params string[] names)
        {
            // Returns what Ui.AnswerModals collected for the boxes it answered; the tests compare
            // its Count, for example two boxes for each Set press and none for a Get press.
            return Ui.AnswerModals(() =>
            {
                foreach (string name in names)
                {
                    object item = C<object>(form, name);
                    // Walks up from the control and selects every enclosing tab page, so a button
                    // on a hidden tab sits on the shown page before it is pressed; menu items are
                    // not Controls and skip this.
                    for (Control p = (item as Control)?.Parent; p != null; p = p.Parent)
                    {
                        if (p is TabPage page)
                        {
                            ((TabControl)page.Parent).SelectedTab = page;
                        }
                    }
                    // Menu items are clicked as ToolStripItems; anything else is cast to Button,
                    // so a name that resolves to another control type throws InvalidCastException.
                    if (item is ToolStripItem menu)
                    {
                        menu.PerformClick();
                    }
                    else
                    {
                        ((Button)item).PerformClick();
                    }
                    // A short pump first lets the click's timer work start the request, so Idle is
                    // not read before the request slot is filled.
                    Ui.Pump(50);
                    // The button name is the assertion message, so a request that is still pending
                    // after 5000 ms is reported by the step that started it.
                    Assert.True(Ui.WaitFor(() => Idle(main), 5000), name);
                    // Extra pumping lets the dialog apply the answer to its controls before the
                    // next press or the caller's asserts.
                    Ui.Pump(150);
                }
            }, Ui.Reply(DialogResult.Yes));
        }

        /// <summary>Disposes the windows the program opened: the options dialog, the chart and the main window.</summary>
        private static void Quit(FrmMain main)
        {
            // The main window keeps the dialog and chart in fields, so they are disposed
            // explicitly; closing the main window alone would leave them open for the next test.
            C<OptionDialog>(main, "optdlg").Dispose();
            var chart = C<DigitalOsilloForm>(main, "waveForm");
            // LineDlg can be null when the chart's line dialog was never opened, hence the
            // null-conditional call.
            C<Form>(chart, "LineDlg")?.Dispose();
            chart.Close();   // as the program closes it, so it leaves the language event
            chart.Dispose();
            main.Dispose();
        }

        /// <summary>Puts the sensor back to its defaults with the program's own Tool→Initialize IMU settings.</summary>
        private static void ResetSensor(FrmMain main)
        {
            // Sensor settings outlive a test, and ReadAll and other tests expect the defaults, so
            // each test that writes to the sensor ends with this.
            Click(main, main, "MenuInitializeSettings");
        }

        [Fact]
        public void LevelingAndDeadband_SetSendsTheRoundedValue_GetShowsIt_AndAChangeIsMarked()
        {
            // The log is disposed at the end of the using block, after Quit, so it records frames
            // for the whole test.
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    OptionDialog dlg = Open(main);
                    var leveling = C<NumericUpDown>(dlg, "NumLevelingConstant");
                    var deadband = C<NumericUpDown>(dlg, "NumAzimuthDeadband");
                    leveling.Value = 0.01m;
                    deadband.Value = 0.1m;
                    // Four boxes means two for each of the two Set presses and none for the Get
                    // press.
                    var boxes = Click(main, dlg, "BtnSetLevelingConstant", "BtnSetAzimuthDeadband", "BtnGetLevelingConstant");
                    Assert.Equal(4, boxes.Count);
                    // Leveling 0.01 goes out as 01 in hundredths after command 09, and deadband
                    // 0.1 as 01 in tenths after command 08.
                    Assert.True(sensor.Saw("500: 01 09 01 00 00 00 00 00") && sensor.Saw("500: 01 08 01 00 00 00 00 00"));
                    // Black means the control matches the value the sensor holds; a Get after the
                    // Sets leaves both black.
                    Assert.Equal(Color.Black, leveling.ForeColor);
                    Assert.Equal(Color.Black, deadband.ForeColor);

                    // 1.00 and 1.0 are not the 0.01 and 0.1 the sensor holds.
                    leveling.Value = 1m;
                    deadband.Value = 1m;
                    // Red marks any value that differs from the sensor's, even one as plain as 1.
                    Assert.Equal(Color.Red, leveling.ForeColor);
                    Assert.Equal(Color.Red, deadband.ForeColor);

                    leveling.Value = 0.53m;
                    Click(main, dlg, "BtnSetLevelingConstant");
                    // 0.53 in hundredths is 53, which is 0x35, so the frame carries 35 in its
                    // third byte.
                    Assert.True(sensor.Saw("500: 01 09 35 00 00 00 00 00"));
                    // A successful Set also copies the value into the main window's control of the
                    // same name.
                    Assert.Equal(0.53m, C<NumericUpDown>(main, "NumLevelingConstant").Value);

                    leveling.Value = 0.2m;
                    // The Gets replace the unsent 0.2 with the sensor's 0.53, and deadband shows
                    // the 0.1 written earlier.
                    Click(main, dlg, "BtnGetLevelingConstant", "BtnGetAzimuthDeadband");
                    Assert.Equal(0.53m, leveling.Value);
                    Assert.Equal(0.1m, deadband.Value);
                    ResetSensor(main);
                }
                finally
                {
                    Quit(main);
                }
            }
        }

        [Fact]
        public void OffsetCalibrationAlignmentAxis_SetAndGet_AndTheBaudRateGuard()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    OptionDialog dlg = Open(main);
                    // The array order is Z, X, Y, so axis[1] is the X button used below.
                    var axis = new[] { "RdoAxisChangeZ", "RdoAxisChangeX", "RdoAxisChangeY" }.Select(n => C<RadioButton>(dlg, n)).ToArray();
                    C<NumericUpDown>(dlg, "NumOffsetCancel").Value = 7;
                    C<RadioButton>(dlg, "RdoAngularVelocityCalibrationReset").Checked = true;
                    C<RadioButton>(dlg, "RdoAlignmentCorrectionReset").Checked = true;
                    axis[1].Checked = true;
                    // Gold marks a radio button that is chosen but not yet sent.
                    Assert.Equal(Color.Gold, axis[1].BackColor);
                    var boxes = Click(main, dlg, "BtnSetOffsetCancel", "BtnSetAngularVelocityCalibration", "BtnSetAlignmentCorrection", "BtnSetAxisChange");
                    // Eight boxes: two for each of the four Set presses.
                    Assert.Equal(8, boxes.Count);
                    // Offset 7 goes out as 07 after command 01; each Reset choice and axis X go
                    // out as 02 after commands 0A, 0B and 0C.
                    Assert.True(sensor.Saw("500: 01 01 07 00") && sensor.Saw("500: 01 0A 02 00") && sensor.Saw("500: 01 0B 02 00") && sensor.Saw("500: 01 0C 02 00"));
                    // After the Set every axis button is back to the plain control colour.
                    Assert.All(axis, r => Assert.Equal(SystemColors.Control, r.BackColor));

                    C<NumericUpDown>(dlg, "NumOffsetCancel").Value = 9;
                    C<RadioButton>(dlg, "RdoAngularVelocityCalibrationRun").Checked = true;
                    C<RadioButton>(dlg, "RdoAlignmentCorrectionRun").Checked = true;
                    axis[0].Checked = true;
                    // Get presses show no boxes; they overwrite the unsent 9, Run and Z with the
                    // sensor's 7, Reset and X.
                    Assert.Empty(Click(main, dlg, "BtnGetOffsetCancel", "BtnGetAngularVelocityCalibration", "BtnGetAlignmentCorrection", "BtnGetAxisChange"));
                    Assert.Equal(7, C<NumericUpDown>(dlg, "NumOffsetCancel").Value);
                    Assert.True(C<RadioButton>(dlg, "RdoAngularVelocityCalibrationReset").Checked);
                    Assert.True(C<RadioButton>(dlg, "RdoAlignmentCorrectionReset").Checked);
                    Assert.True(axis[1].Checked);

                    // 125k cannot carry an update cycle of 1000: refused with its message, nothing sent.
                    C<ComboBox>(dlg, "CmbUpdateCycle").Text = "1000";
                    // Index 0 is the 125k entry that the comment above pairs with cycle 1000.
                    C<ComboBox>(dlg, "CmbCANBaudRate").SelectedIndex = 0;
                    boxes = Click(main, dlg, "BtnSetCANBaudRate");
                    // The one box is the refusal; nothing goes to the sensor, so no baud-rate
                    // frame is seen.
                    Assert.Single(boxes);
                    Assert.False(sensor.Saw("500: 01 03 00 00 00 00 00 00"));
                    ResetSensor(main);
                }
                finally
                {
                    Quit(main);
                }
            }
        }

        [Fact]
        public void AzimuthAndInputVelocity_SetSendsTheDialogsValue_AndGetShowsTheSensors()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    OptionDialog dlg = Open(main);
                    var azimuth = C<NumericUpDown>(dlg, "NumAzimuthValue");
                    // The main window's own azimuth is set to 10 so the test can show that Set
                    // sends the dialog's 45 instead.
                    C<NumericUpDown>(main, "NumAzimuthValue").Value = 10;
                    azimuth.Value = 45;
                    var boxes = Click(main, dlg, "BtnSetAzimuthValue");
                    Assert.Equal(2, boxes.Count);
                    // 45 becomes 0x2000, sent low byte first as 00 20, half of the 0x4000 that 90
                    // gives in ProtocolTests.
                    Assert.True(sensor.Saw("500: 01 12 00 20 00 00 00 00"));
                    Assert.Equal(Color.Black, azimuth.ForeColor);
                    azimuth.Value = 0;
                    // The dialog is set to 0 first so the shown 45 can only come from the sensor's
                    // answer.
                    Assert.Empty(Click(main, dlg, "BtnGetAzimuthValue"));
                    Assert.Equal(45m, azimuth.Value);

                    // The CAN input velocity goes to the velocity-input ID, in hundredths.
                    var velocity = C<NumericUpDown>(dlg, "NumCANInputVelocity");
                    velocity.Value = 12;
                    Click(main, dlg, "BtnSetCANInputVelocaity");
                    // 12 in hundredths is 1200, which is 0x04B0, sent low byte first as B0 04 on
                    // ID 501.
                    Assert.True(sensor.Saw("501: 01 B0 04 00 00 00 00 00"));
                    velocity.Value = -7;
                    Assert.Empty(Click(main, dlg, "BtnGetCANInputVelocaity"));
                    // The Get sends a read request to 500 with command 00, zeroed payload and 53
                    // in the last byte.
                    Assert.True(sensor.Saw("500: 01 00 00 00 00 00 00 53"));
                    Assert.Equal(12m, velocity.Value);
                    ResetSensor(main);
                }
                finally
                {
                    Quit(main);
                }
            }
        }

        [Fact]
        public void StandardAndExtendedIds_SetAndGet_AboveSixteenBits()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    OptionDialog dlg = Open(main);
                    var std = C<NumericUpDown>(dlg, "NumSTDIDVelocityInput");
                    var ext = C<NumericUpDown>(dlg, "NumEXTIDAngularVelocity");
                    std.Value = 0x555;
                    ext.Value = 0x1ABCDEF;
                    var boxes = Click(main, dlg, "BtnSetSTDIDVelocityInput", "BtnSetEXTIDAngularVelocity");
                    Assert.Equal(4, boxes.Count);
                    // 0x555 follows index 0D as 55 05; the extended ID follows index 01 as four
                    // bytes EF CD AB 01, so the part above 16 bits is kept.
                    Assert.True(sensor.Saw("500: 01 0D 0D 55 05 00 00 00") && sensor.Saw("500: 01 0E 01 EF CD AB 01 00"));
                    // A successful ID Set also stores the ID in the application settings.
                    Assert.Equal(0x555, Properties.Settings.Default.StdVelocityInputID);
                    Assert.Equal(0x1ABCDEF, Properties.Settings.Default.ExtAngularVelocityID);

                    std.Value = 0x501;
                    ext.Value = 1;
                    Assert.Empty(Click(main, dlg, "BtnGetSTDIDVelocityInput", "BtnGetEXTIDAngularVelocity"));
                    // The Gets replace the unsent 0x501 and 1 with the sensor's values.
                    Assert.Equal(0x555, std.Value);
                    Assert.Equal(0x1ABCDEF, ext.Value);
                    ResetSensor(main);
                }
                finally
                {
                    Quit(main);
                }
            }
        }

        [Fact]
        public void StreamSwitch_SetTurnsTheStreamOff_AndGetShowsIt()
        {
            using (var sensor = new SensorLog())
            {
                FrmMain main = Ui.StartMain();
                try
                {
                    OptionDialog dlg = Open(main);
                    var on = C<RadioButton>(dlg, "RdoAccelerationDataOn");
                    var off = C<RadioButton>(dlg, "RdoAccelerationDataOff");
                    off.Checked = true;
                    Assert.Equal(2, Click(main, dlg, "BtnSetAccelerationData").Count);
                    // Off goes out after command 11 as bytes 02 01.
                    Assert.True(sensor.Saw("500: 01 11 02 01 00 00 00 00"));
                    // Turning the stream off also clears the stored setting, and the button's
                    // pending highlight is cleared.
                    Assert.False(Properties.Settings.Default.AccelerationDataOn);
                    Assert.Equal(SystemColors.Control, off.BackColor);

                    on.Checked = true;
                    Assert.Empty(Click(main, dlg, "BtnGetAccelerationData"));
                    // The sensor's off state overrides the unsent On choice.
                    Assert.True(off.Checked);
                    ResetSensor(main);
                }
                finally
                {
                    Quit(main);
                }
            }
        }

        [Fact]
        public void ReadAll_RunsTheProgress_AndEveryControlShowsTheSensorsValue()
        {
            // No SensorLog here; the test relies on the defaults the other tests restore with
            // ResetSensor.
            FrmMain main = Ui.StartMain();
            try
            {
                OptionDialog dlg = Open(main);
                // Every control is first moved away from its default so that each assert below can
                // only pass if the read-all wrote it.
                C<ComboBox>(dlg, "CmbCANBaudRate").SelectedIndex = 3;
                C<NumericUpDown>(dlg, "NumCANOutputCycle").Value = 100;
                C<NumericUpDown>(dlg, "NumAverageTime").Value = 9;
                C<NumericUpDown>(dlg, "NumLevelingConstant").Value = 0.5m;
                C<RadioButton>(dlg, "RdoAxisChangeY").Checked = true;
                C<RadioButton>(dlg, "RdoCANOutputEndianLittle").Checked = true;
                C<NumericUpDown>(dlg, "NumSTDIDCommandInput").Value = 0x600;
                C<NumericUpDown>(dlg, "NumEXTIDVelocityInput").Value = 0x7777;

                // The progress dialog can open and close between polls, so its appearance is
                // latched with |= and the read counts as finished only after it was seen and is
                // gone.
                bool progressSeen = false;
                // Any message box during the read-all fails the test, with the box's title in the
                // message.
                Ui.AnswerModals(() =>
                {
                    C<ToolStripMenuItem>(dlg, "MenuAllRead").PerformClick();
                    Assert.True(Ui.WaitFor(() =>
                    {
                        progressSeen |= Application.OpenForms.OfType<DataProgressDialog>().Any(f => f.Visible);
                        return progressSeen && Idle(main) && !Application.OpenForms.OfType<DataProgressDialog>().Any();
                    }));
                }, f => Assert.True(false, "box: " + f.Text));
                // The sensor's defaults: 500k, cycle 200, average 5, leveling 0.1, axis Z,
                // big-endian, standard ID 0x500 and extended ID 0x13.
                Assert.Equal("500k", C<ComboBox>(dlg, "CmbCANBaudRate").Text);
                Assert.Equal(200, C<NumericUpDown>(dlg, "NumCANOutputCycle").Value);
                Assert.Equal(5, C<NumericUpDown>(dlg, "NumAverageTime").Value);
                Assert.Equal(0.1m, C<NumericUpDown>(dlg, "NumLevelingConstant").Value);
                Assert.True(C<RadioButton>(dlg, "RdoAxisChangeZ").Checked);
                Assert.True(C<RadioButton>(dlg, "RdoCANOutputEndianBig").Checked);
                Assert.Equal(0x500, C<NumericUpDown>(dlg, "NumSTDIDCommandInput").Value);
                Assert.Equal(0x13, C<NumericUpDown>(dlg, "NumEXTIDVelocityInput").Value);
            }
            finally
            {
                Quit(main);
            }
        }

        [Fact]
        public void Save_IdsFormatAndPositionComeBackAfterARestart_AndInitializeRestoresTheDefaults()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                OptionDialog dlg = Open(main);
                // A new position, checked after the restart to show that Save also stores the
                // dialog's location.
                dlg.Location = new Point(140, 90);
                C<NumericUpDown>(dlg, "NumEXTIDAngularVelocity").Value = 0x12345;
                C<RadioButton>(dlg, "RdoCANFormatEXT").Checked = true;
                // Two boxes for Save; the extended ID is then already in the settings.
                Assert.Equal(2, Click(main, dlg, "MenuSave").Count);
                Assert.Equal(0x12345, Properties.Settings.Default.ExtAngularVelocityID);
                Click(main, dlg, "MenuExit");
                // Exit disposes the dialog, not just hides it.
                Assert.True(dlg.IsDisposed);
                Quit(main);

                // A restart; the read at connect is off, as the sensor still talks standard frames.
                main = Ui.StartMain(() =>
                {
                    // Reload makes the new instance read the saved values instead of those in
                    // memory.
                    Properties.Settings.Default.Reload();
                    Properties.Settings.Default.ReadPara = false;
                }, false);
                dlg = Open(main);
                // Location, format and ID all come back from the saved settings.
                Assert.Equal(new Point(140, 90), dlg.Location);
                Assert.True(C<RadioButton>(dlg, "RdoCANFormatEXT").Checked);
                Assert.Equal(0x12345, C<NumericUpDown>(dlg, "NumEXTIDAngularVelocity").Value);

                // Initialize shows two boxes and returns both the dialog and the stored settings
                // to their defaults.
                Assert.Equal(2, Click(main, dlg, "MenuInitPara").Count);
                Assert.True(C<RadioButton>(dlg, "RdoCANFormatSTD").Checked);
                Assert.Equal(1, C<NumericUpDown>(dlg, "NumEXTIDAngularVelocity").Value);
                Assert.Equal(0.1m, C<NumericUpDown>(dlg, "NumLevelingConstant").Value);
                Assert.False(Properties.Settings.Default.CANFormatEXT);
                Assert.Equal(1, Properties.Settings.Default.ExtAngularVelocityID);
            }
            finally
            {
                Quit(main);
                // Resetting and saving keep this test's saved settings from leaking into later
                // tests.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void Language_RelabelsTheDialogTheMainWindowAndTheChart_AndComesBackAfterARestart()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                // The chart is opened first so that its title is among the texts that must change
                // with the language.
                C<ToolStripMenuItem>(main, "MenuChart").PerformClick();
                Ui.Pump(200);
                Form chart = C<DigitalOsilloForm>(main, "waveForm");
                OptionDialog dlg = Open(main);
                // Labels under the starting language, taken from the dialog, the main window and
                // the chart.
                string[] japanese = { dlg.Text, C<Button>(main, "BtnConnect").Text, chart.Text };

                C<RadioButton>(dlg, "RdoEnglish").Checked = true;
                string[] english = { dlg.Text, C<Button>(main, "BtnConnect").Text, chart.Text };
                for (int i = 0; i < 3; i++)
                {
                    Assert.NotEqual(japanese[i], english[i]);
                    // The pattern covers the Hiragana, Katakana and common CJK ideograph blocks,
                    // so no English label may hold Japanese script.
                    Assert.DoesNotMatch("[\u3040-\u30ff\u4e00-\u9fff]", english[i]);
                }
                // Pressing OK stores the language choice, which the restart below reads back.
                Click(main, dlg, "btnOK");
                Quit(main);

                // Reload only, so the read at connect stays on and the stored language is applied
                // at start.
                main = Ui.StartMain(() => Properties.Settings.Default.Reload(), false);
                Assert.Equal(english[1], C<Button>(main, "BtnConnect").Text);
                dlg = Open(main);
                Assert.True(C<RadioButton>(dlg, "RdoEnglish").Checked);
                Assert.Equal(english[0], dlg.Text);

                // Choosing Japanese relabels both windows at once, before OK, back to the first
                // snapshot.
                C<RadioButton>(dlg, "RdoJapanese").Checked = true;
                Assert.Equal(japanese[0], dlg.Text);
                Assert.Equal(japanese[1], C<Button>(main, "BtnConnect").Text);
            }
            finally
            {
                Quit(main);
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
            }
        }
    }
}
