/*
 * Drives the CAN send dialog of the running program as a user would, and checks what reaches the
 * simulated sensor and what the settings keep. Each test starts the main form and opens the dialog
 * from its menu through WithDialog. Rows are typed with TypeIn, which raises KeyPress by
 * reflection so that the dialog's own key handlers run. Message boxes raised by a click are
 * answered by Boxes, which collects their captions. The sensor's private state is read by
 * reflection. Each test restores the format, the sensor or the saved settings in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace ZenveTia.Tests
{
    /// <summary>Tool→CAN data send: preset frames typed, sent and kept.</summary>
    public class CanSendTests
    {
        /// <summary>
        /// Expected captions are taken from the program's current resource texts instead of being
        /// written out.
        /// </summary>
        private static IMUTermResources.IResources Texts => FrmMain.imuTermCulture.Iresx;

        /// <summary>Opens the dialog from FrmMain's menu, runs <paramref name="body"/> on it, then closes it.</summary>
        private static void WithDialog(FrmMain main, Action<CANFieldDialog> body)
        {
            // ran makes the body run for the first CANFieldDialog only; other forms are not
            // answered here, which leaves the message boxes opened inside the body to the Boxes
            // calls it makes.
            bool ran = false;
            Exception error = null;
            Ui.AnswerModals(() => Ui.Get<ToolStripMenuItem>(main, "MenuCANDataSend").PerformClick(), f =>
            {
                if (f is CANFieldDialog dlg && !ran)
                {
                    ran = true;
                    // A failure inside the modal is held rather than thrown, so that the dialog is
                    // still closed and the menu click can return.
                    try
                    {
                        body(dlg);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    dlg.Close();
                }
            });
            // Fails when the menu opened no CANFieldDialog; a held failure is then rethrown with
            // its original stack trace.
            Assert.True(ran);
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Runs <paramref name="act"/>, answers each message box with <paramref name="reply"/>; returns their captions.</summary>
        private static List<string> Boxes(DialogResult reply, Action act)
        {
            var captions = new List<string>();
            Ui.AnswerModals(act, f =>
            {
                // The open dialog is skipped because Boxes runs while it is showing, and setting
                // its DialogResult would close it; any other form has its caption recorded and its
                // DialogResult set, which ends that modal.
                if (!(f is CANFieldDialog))
                {
                    captions.Add(f.Text);
                    f.DialogResult = reply;
                }
            });
            return captions;
        }

        private static TextBox Box(Control row, int index)
        {
            // Index 0 is the ID box and 1 to 8 are the data bytes, so index 3 gives TxtDATA2.
            return Ui.Get<TextBox>(row, index == 0 ? "TxtID" : "TxtDATA" + (index - 1));
        }

        /// <summary>Focuses the box, types the text (one KeyPress per character) and optionally Enter.</summary>
        private static void TypeIn(TextBox box, string text, bool enter = true)
        {
            // OnKeyPress is protected, so it is called by reflection. The text is set first and
            // each character is then raised as a key press, with a carriage return for Enter. As a
            // result the handlers see the complete entry when Enter arrives. With enter false the
            // box keeps the focus, so a later Focus elsewhere counts as leaving it.
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            box.Focus();
            Ui.Pump(20);
            box.Text = text;
            foreach (char c in text + (enter ? "\r" : ""))
            {
                keyPress.Invoke(box, new object[] { new KeyPressEventArgs(c) });
            }
            Ui.Pump(20);
        }

        /// <summary>Types an ID and eight bytes into a row, box by box with Enter.</summary>
        private static void TypeRow(Control row, string line)
        {
            // Parts go to the boxes in order, each followed by Enter, so a shorter line such as
            // "321 AA" fills only the ID and the first data byte.
            string[] parts = line.Split(' ');
            for (int i = 0; i < parts.Length; i++)
            {
                TypeIn(Box(row, i), parts[i]);
            }
        }

        private static string Line(Control row)
        {
            // Joins all nine boxes with single spaces, the layout TypeRow takes, so a row compares
            // directly with a padded typed line.
            return string.Join(" ", Enumerable.Range(0, 9).Select(i => Box(row, i).Text));
        }

        /// <summary>
        /// The sensor is in the Stubs assembly, so it is reached through its assembly-qualified
        /// name, with its static field read using a null target.
        /// </summary>
        private static readonly object Imu = Type.GetType("Stubs.SimulatedImu, Stubs").GetField("Shared", BindingFlags.Static | BindingFlags.Public).GetValue(null);

        private static object ImuField(string name)
        {
            return Imu.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Imu);
        }

        private static void ImuDefaults()
        {
            // The reset runs under the sensor's own sync object, so it cannot interleave with
            // other code holding that lock.
            lock (ImuField("sync"))
            {
                Imu.GetType().GetMethod("SetDefaults", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Imu, null);
            }
        }

        /// <summary>
        /// Whether a row reaches the sensor depends on the format chosen in the main window. A row
        /// of the other format is refused with one ExCAN_Send box and is not sent. The first dialog
        /// runs in standard format and the second runs after the switch to extended. Each checks
        /// one accepted row and one refused row.
        /// </summary>
        [Fact]
        public void SendARow_GoesOutInTheCurrentFormatOnly_AndTheSensorActsOnIt()
        {
            FrmMain main = Ui.StartMain();
            TextWriter stdout = Console.Out;
            var printed = new StringWriter();
            // The sensor's received frames are read from the console, so output is captured here
            // and restored in finally even when an assertion fails.
            Console.SetOut(printed);
            try
            {
                WithDialog(main, d =>
                {
                    // Standard format: a standard row sets the sensor's average time to 0x0A, then
                    // switches the sensor to the extended format.
                    var std = Ui.Get<StdCANField>(d, "StdCANField1");
                    TypeRow(std, "500 01 07 0A 00 00 00 00 00");
                    Assert.Empty(Boxes(DialogResult.OK, () => Ui.Get<Button>(std, "BtnSend").PerformClick()));
                    Assert.Contains("IMU rx 500: 01 07 0A 00 00 00 00 00", printed.ToString());
                    Assert.Equal((byte)0x0A, ImuField("averageTime"));
                    TypeRow(std, "500 01 0F 01 00 00 00 00 00");
                    Ui.Get<Button>(std, "BtnSend").PerformClick();
                    Assert.Equal((byte)1, ImuField("format"));

                    Ui.Get<TabControl>(d, "TabConfig").SelectedIndex = 1;
                    var ext = Ui.Get<ExtCANField>(d, "ExtCANField1");
                    TypeRow(ext, "12 01 07 0B 00 00 00 00 00");
                    // The main window is still in standard format, so the extended row gives one
                    // ExCAN_Send box and prints nothing.
                    Assert.Equal(new[] { Texts.ExCAN_Send }, Boxes(DialogResult.OK, () => Ui.Get<Button>(ext, "BtnSend").PerformClick()));
                    Assert.DoesNotContain("IMU rx 00000012", printed.ToString());
                });

                // The user switches the main window to the extended format.
                Ui.Get<ComboBox>(main, "CmbCANFormat").SelectedIndex = 1;
                WithDialog(main, d =>
                {
                    Ui.Get<TabControl>(d, "TabConfig").SelectedIndex = 1;
                    var ext = Ui.Get<ExtCANField>(d, "ExtCANField1");
                    TypeRow(ext, "12 01 07 0B 00 00 00 00 00");
                    Assert.Empty(Boxes(DialogResult.OK, () => Ui.Get<Button>(ext, "BtnSend").PerformClick()));
                    Assert.Contains("IMU rx 00000012: 01 07 0B 00 00 00 00 00", printed.ToString());
                    Assert.Equal((byte)0x0B, ImuField("averageTime"));

                    Ui.Get<TabControl>(d, "TabConfig").SelectedIndex = 0;
                    var std = Ui.Get<StdCANField>(d, "StdCANField1");
                    TypeRow(std, "500 01 07 0C 00 00 00 00 00");
                    Assert.Equal(new[] { Texts.ExCAN_Send }, Boxes(DialogResult.OK, () => Ui.Get<Button>(std, "BtnSend").PerformClick()));
                    Assert.DoesNotContain("IMU rx 500: 01 07 0C", printed.ToString());
                });
            }
            finally
            {
                Console.SetOut(stdout);
                Ui.Get<ComboBox>(main, "CmbCANFormat").SelectedIndex = 0;
                Ui.Close(main);
                ImuDefaults();
            }
        }

        /// <summary>
        /// A box is checked on Enter and on leaving it after an edit. Valid hex is padded with
        /// zeros to the box width and upper-cased, and the focus then moves on. An ID takes four
        /// digits in a standard row and eight in an extended row, and a byte takes two. So "1a"
        /// gives "001A" and "f" gives "0F".
        /// </summary>
        [Fact]
        public void Typing_EnterOrLeaveChecksPadsAndMovesOn_AndNonHexIsRefused()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                WithDialog(main, d =>
                {
                    var std = Ui.Get<StdCANField>(d, "StdCANField2");
                    TypeIn(Box(std, 0), "1a");
                    Assert.Equal("001A", Box(std, 0).Text);
                    Assert.True(Box(std, 1).Focused);

                    // Leaving an edited box checks it too.
                    TypeIn(Box(std, 1), "f", enter: false);
                    // Moving the focus elsewhere without Enter is what makes box 1 check its text.
                    Box(std, 5).Focus();
                    Ui.Pump(20);
                    Assert.Equal("0F", Box(std, 1).Text);

                    // Not hex, empty, or longer than the box (as a saved row may hold): a warning,
                    // the text stays and the box keeps the focus.
                    foreach (string bad in new[] { "zz", "", "123" })
                    {
                        // Each bad entry raises exactly one box; "123" is three digits in a
                        // two-digit byte box.
                        List<string> boxes = Boxes(DialogResult.OK, () => TypeIn(Box(std, 3), bad));
                        Assert.Equal(new[] { Texts.ExCAN_EnterDatatoSend }, boxes);
                        Assert.Equal(bad, Box(std, 3).Text);
                        Assert.True(Box(std, 3).Focused);
                    }
                    TypeIn(Box(std, 3), "7");
                    Assert.Equal("07", Box(std, 3).Text);

                    // The last byte moves on to Send; an extended ID is padded to eight digits.
                    TypeIn(Box(std, 8), "0");
                    Assert.True(Ui.Get<Button>(std, "BtnSend").Focused);
                    Ui.Get<TabControl>(d, "TabConfig").SelectedIndex = 1;
                    var ext = Ui.Get<ExtCANField>(d, "ExtCANField2");
                    TypeIn(Box(ext, 0), "1a");
                    Assert.Equal("0000001A", Box(ext, 0).Text);
                    Assert.True(Box(ext, 1).Focused);
                });
            }
            finally
            {
                Ui.Close(main);
            }
        }

        /// <summary>
        /// Save answered Yes writes the rows to StdCANField, one line per row with comma-separated
        /// fields, and the third line belongs to StdCANField3. Reload reads the settings back from
        /// storage, so the assertion sees what was written rather than what is held in memory.
        /// </summary>
        [Fact]
        public void SaveKeepsTheRows_AfterReopenAndRestart_AndResetEmptiesThem()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                WithDialog(main, d =>
                {
                    TypeRow(Ui.Get<StdCANField>(d, "StdCANField3"), "123 01 02 03 04 05 06 07 08");
                    List<string> boxes = Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnSave").PerformClick());
                    // Both boxes the save raises carry the CANDlg_Save caption, and both are
                    // answered Yes.
                    Assert.Equal(new[] { Texts.CANDlg_Save, Texts.CANDlg_Save }, boxes);
                    Properties.Settings.Default.Reload();
                    Assert.Equal("0123,01,02,03,04,05,06,07,08", Properties.Settings.Default.StdCANField.Split('\n')[2].TrimEnd('\r'));
                });
                WithDialog(main, d => Assert.Equal("0123 01 02 03 04 05 06 07 08", Line(Ui.Get<StdCANField>(d, "StdCANField3"))));

                // Restart: the program closes (and saves), the settings are read back from disk.
                main.Close();
                Ui.Close(main);
                Properties.Settings.Default.Reload();
                main = new FrmMain();
                main.Show();
                Ui.Pump(300);
                WithDialog(main, d =>
                {
                    var row = Ui.Get<StdCANField>(d, "StdCANField3");
                    Assert.Equal("0123 01 02 03 04 05 06 07 08", Line(row));
                    // Reset answered Yes zeroes every box at its width, and the second reopen
                    // shows that the zeros stay.
                    Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnInit").PerformClick());
                    Assert.Equal("0000 00 00 00 00 00 00 00 00", Line(row));
                });
                WithDialog(main, d => Assert.Equal("0000 00 00 00 00 00 00 00 00", Line(Ui.Get<StdCANField>(d, "StdCANField3"))));
            }
            finally
            {
                Ui.Close(main);
                // Writing the defaults back to storage keeps the rows saved here from being read
                // by later tests.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// With the extended tab selected, only ExtCANField receives the typed row and only the
        /// extended boxes are zeroed. The typed standard row keeps "0321" until its own tab is
        /// selected.
        /// </summary>
        [Fact]
        public void TheSelectedTab_ChoosesWhichRowsSaveAndResetAct()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                WithDialog(main, d =>
                {
                    var std = Ui.Get<StdCANField>(d, "StdCANField1");
                    var ext = Ui.Get<ExtCANField>(d, "ExtCANField1");
                    var tabs = Ui.Get<TabControl>(d, "TabConfig");
                    TypeRow(std, "321 AA");
                    tabs.SelectedIndex = 1;
                    TypeRow(ext, "1234567 BB");
                    Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnSave").PerformClick());
                    Assert.StartsWith("01234567,BB,", Properties.Settings.Default.ExtCANField);
                    Assert.StartsWith("0000,00,", Properties.Settings.Default.StdCANField);
                    Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnInit").PerformClick());
                    Assert.Equal("00000000", Box(ext, 0).Text);
                    Assert.Equal("0321", Box(std, 0).Text);

                    tabs.SelectedIndex = 0;
                    Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnSave").PerformClick());
                    Assert.StartsWith("0321,AA,", Properties.Settings.Default.StdCANField);
                    Boxes(DialogResult.Yes, () => Ui.Get<ToolStripButton>(d, "StripBtnInit").PerformClick());
                    Assert.Equal("0000", Box(std, 0).Text);
                });
            }
            finally
            {
                Ui.Close(main);
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void IsHexString_AcceptsOnlyHexDigits()
        {
            // Digits of either case and strings longer than eight characters are accepted. Null,
            // an empty string, surrounding spaces, a 0x prefix, signs, a decimal point and any
            // character outside 0-9 and A-F are refused.
            foreach (string ok in new[] { "0", "7FF", "abcDEF", "1FFFFFFF", "0123456789" })
            {
                Assert.True(Tool.IsHexString(ok), ok);
            }
            foreach (string bad in new[] { null, "", " 1", "1 ", "0x1F", "G", "-1", "+1", "1.5", "\uFF11" })
            {
                Assert.False(Tool.IsHexString(bad), bad ?? "null");
            }
        }
    }
}
