/*
 * Smoke-tests the program's start: the main window opens on default settings, each menu entry's
 * window is checked and dismissed, and Exit closes the main window. A second test pins
 * BitConverterEx's byte-order conversions on fixed byte arrays.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenveTia.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainWindowOpensEachWindowFromItsMenu_AndExitCloses()
        {
            FrmMain main = Ui.StartMain();
            // The finally block runs Ui.Close even when an assertion fails, so no window outlives
            // this test.
            try
            {
                Assert.Equal(4, new[] { "MonInformation", "MonAngularvelocity", "MonAcceleration", "MonPostureAngle" }
                    .Count(n => Ui.Get<Control>(main, n).Visible && Ui.Get<GradientMonitorBoxs>(main, n).TitleMain.Length > 0));

                Ui.Get<ToolStripMenuItem>(main, "MenuOptions").PerformClick();
                Ui.Pump(200);
                // Options opens modelessly, so after pumping there must be exactly one
                // OptionDialog open; Single throws on none or several.
                Form options = Application.OpenForms.OfType<OptionDialog>().Single();
                Assert.True(options.Visible && options.Width > 200 && options.Height > 200);
                options.Hide();

                Ui.Get<ToolStripMenuItem>(main, "MenuChart").PerformClick();
                Ui.Pump(200);
                Form chart = Application.OpenForms.OfType<DigitalOsilloForm>().Single();
                Assert.True(chart.Visible && chart.Width > 200);
                chart.Hide();

                // This dialog is modal, so PerformClick blocks until it closes. AnswerModals'
                // timer fires inside the modal loop, checks the window's type and closes it, and
                // Assert.Single then requires that exactly one modal window appeared.
                var seen = Ui.AnswerModals(() => Ui.Get<ToolStripMenuItem>(main, "MenuCANDataSend").PerformClick(), f =>
                {
                    Assert.IsType<CANFieldDialog>(f);
                    f.Close();
                });
                Assert.Single(seen);

                seen = Ui.AnswerModals(() => Ui.Get<ToolStripMenuItem>(main, "MenuAbort").PerformClick(), f =>
                {
                    Assert.IsType<AboutBoxDialog>(f);
                    // Searches the top-level controls and their direct children, one level deep,
                    // for the expected text.
                    Assert.Contains(f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)), c => c.Text.Contains("1.7.0"));
                    f.Close();
                });
                Assert.Single(seen);

                Ui.Get<ToolStripMenuItem>(main, "MenuExit").PerformClick();
                Ui.Pump(200);
                // Exit may either dispose the main window or only hide it; both pass.
                Assert.True(main.IsDisposed || !main.Visible);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void BitConverterExReadsAndWritesBothByteOrders()
        {
            byte[] data = { 0xC8, 0x00, 0x01, 0x02 };
            // In little order, C8 00 reads as 0x00C8 = 200; in big order it reads as 0xC800.
            Assert.Equal(200, BitConverterEx.ToUInt16(data, 0, Endian.Little));
            Assert.Equal(0xC800, BitConverterEx.ToUInt16(data, 0, Endian.Big));
            // From index 1, FF FE in big order is 0xFFFE, which is -2 as a signed 16-bit value.
            Assert.Equal(-2, BitConverterEx.ToInt16(new byte[] { 0, 0xFF, 0xFE }, 1, Endian.Big));
            Assert.Equal(0x0201_00C8, BitConverterEx.ToInt32(data, 0, Endian.Little));
            Assert.Equal(1.5f, BitConverterEx.ToSingle(new byte[] { 0x3F, 0xC0, 0, 0 }, 0, Endian.Big));
            // On a little-endian host GetBytes(258) gives 02 01 00 00; Big is expected to reverse
            // it and Little to leave it unchanged.
            Assert.Equal(new byte[] { 0, 0, 1, 2 }, BitConverterEx.Reverse(System.BitConverter.GetBytes(258), Endian.Big));
            Assert.Equal(new byte[] { 2, 1, 0, 0 }, BitConverterEx.Reverse(System.BitConverter.GetBytes(258), Endian.Little));
        }
    }
}
