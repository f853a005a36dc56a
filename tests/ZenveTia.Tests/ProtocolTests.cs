/*
 * Checks the protocol rules the main window relies on: how sensor streams are decoded under either
 * byte order, the frames the write and read helpers build, which answers the main window accepts,
 * how screen refresh follows the output cycle, and that each CAN adapter can open, send and
 * receive. Recorder stands in for a bus and keeps every written frame, so frame layouts can be
 * compared as hyphenated hex. CmdConfig.endian is static, so the decoding test restores it. The
 * adapter test is run once for each name from Adapters.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ZenveTia.Tests
{
    /// <summary>The rules the main window's jobs rest on: frames, decoding, matching, adapters.</summary>
    public class ProtocolTests
    {
        /// <summary>
        /// A bus that accepts every call and records each written frame with its ID.
        /// </summary>
        private sealed class Recorder : ICANComm
        {
            public readonly List<Tuple<uint, byte[]>> Sent = new List<Tuple<uint, byte[]>>();
            public bool IsOpen() => true;
            public bool IsStart() => true;
            public bool Open() => true;
            public bool Close() => true;
            public void Start() { }
            public void Stop() { }
            public bool Write(uint id, byte[] data)
            {
                // The payload is cloned so that a caller reusing its buffer cannot change frames
                // already recorded.
                Sent.Add(Tuple.Create(id, (byte[])data.Clone()));
                return true;
            }
            public string GetStatusMessage() => "";
            /// <summary>
            /// The latest payload as hyphenated hex, for example "01-04-C8-00-00-00-00-00"; it
            /// throws if nothing was sent.
            /// </summary>
            public string Last => BitConverter.ToString(Sent.Last().Item2);
        }

        [Fact]
        public void StreamsDecodeInTheConfiguredByteOrder()
        {
            var imu = new IMUCANData();
            // The byte order is shared static state, so it is saved here and restored in finally
            // for the other tests.
            Endian saved = CmdConfig.endian;
            try
            {
                CmdConfig.endian = Endian.Big;
                // Big-endian: 00 C8 is the counter 200, 40 00 is +0x4000 and C0 00 is -0x4000 as a
                // signed 16-bit value.
                imu.SetAngularVelocity(new byte[] { 0x00, 0xC8, 0x40, 0x00, 0xC0, 0x00, 0x00, 0x01 });
                Assert.Equal(200, imu.counter);
                Assert.Equal(0x4000 * IMUCANData.AngularVelocityLSB, imu.angularvelocity.X);
                Assert.Equal(-0x4000 * IMUCANData.AngularVelocityLSB, imu.angularvelocity.Y);

                CmdConfig.endian = Endian.Little;
                // Little-endian: 34 12 reads as status 0x1234 and 00 40 as +0x4000.
                imu.SetAcceleration(new byte[] { 0x34, 0x12, 0x00, 0x40, 0x00, 0xC0, 0x01, 0x00 });
                Assert.Equal(0x1234, imu.status);
                Assert.Equal(0x4000 * IMUCANData.AccelerationLSB, imu.acceleration.X);
                // 2C 01 reads as input velocity 300, and the last pair 00 C0 as yaw -0x4000.
                imu.SetPostureAngle(new byte[] { 0x2C, 0x01, 0x00, 0x40, 0x00, 0x00, 0x00, 0xC0 });
                Assert.Equal(300, imu.InputVelocity);
                Assert.Equal(-0x4000 * IMUCANData.PostureAngleLSB, imu.postureangle.Yaw);
            }
            finally
            {
                CmdConfig.endian = saved;
            }
        }

        [Fact]
        public void WritesAndReadsBuildTheSensorsFrames()
        {
            var bus = new Recorder();
            var write = new WriteCANData(bus);
            var read = new ReadCANData(bus);

            // 200 is written low byte first as C8 00 after command 04.
            write.CANOutputCycle(0x500, 200);
            Assert.Equal("01-04-C8-00-00-00-00-00", bus.Last);
            // The third byte is the index argument and the ID follows low byte first: 0x123
            // becomes 23 01.
            write.StandardCANID(0x500, 1, 0x123);
            Assert.Equal("01-0D-01-23-01-00-00-00", bus.Last);
            // The first argument is the destination ID; the check below shows this frame went to
            // 0x12 while the others went to 0x500.
            write.ExtendedCANID(0x12, 2, 0x1ABCDEF);
            Assert.Equal("01-0E-02-EF-CD-AB-01-00", bus.Last);
            write.AzimuthValue(0x500, 90f);
            Assert.Equal("01-12-00-40-00-00-00-00", bus.Last);
            write.InitializeSettings(0x500);
            Assert.Equal("01-13-54-53-43-00-00-00", bus.Last);

            // Read requests carry the command, zeroed data and 53 in the last byte; ExtendedCANID
            // also puts its index 11 (0x0B) in the third byte.
            read.CANBaudRate(0x500);
            Assert.Equal("01-03-00-00-00-00-00-53", bus.Last);
            read.ExtendedCANID(0x500, 11);
            Assert.Equal("01-0E-0B-00-00-00-00-53", bus.Last);
            Assert.All(bus.Sent, f => Assert.True(f.Item1 == 0x500u || f.Item1 == 0x12));

            // Without a bus, writes and reads return false.
            Assert.False(new WriteCANData(null).OffsetCancel(0x500));
            Assert.False(new ReadCANData(null).CANFormat(0x500));
        }

        [Fact]
        public void OnlyTheAnswerToTheOutstandingRequestIsTaken()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                Assert.True(Ui.WaitFor(() => !System.Windows.Forms.Application.OpenForms.OfType<DataProgressDialog>().Any()));
                uint response = (uint)Properties.Settings.Default.StdInputResponseID;
                // The buffer the main window copies accepted answers into; checking its third byte
                // shows whether a frame was taken.
                byte[] readData = Ui.Get<byte[]>(main, "ReadCANData");
                Func<bool> received = () => Ui.Get<bool>(main, "IsRspRcved");
                Action<byte[]> frame = data => Ui.Call(main, "CAN_DataReceived", response, data);
                // The received flag is set through reflection so each frame starts from a known
                // state.
                Action<bool> flag = v => main.GetType().GetField("IsRspRcved", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, v);
                // Only answers whose second byte equals this command match.
                main.RequestCommand = 0x77;

                flag(false);
                // First byte 03, matching command and 52 last: accepted and copied, so the third
                // byte becomes 05.
                frame(new byte[] { 0x03, 0x77, 0x05, 0, 0, 0, 0, 0x52 });
                Assert.True(received());
                Assert.Equal(0x05, readData[2]);

                flag(false);
                // First byte 01 sets the flag but copies nothing, so the third byte stays 05.
                frame(new byte[] { 0x01, 0x77, 0x09, 0, 0, 0, 0, 0 });
                Assert.True(received());
                Assert.Equal(0x05, readData[2]);

                flag(false);
                // A different command (0x76) is ignored.
                frame(new byte[] { 0x03, 0x76, 0x09, 0, 0, 0, 0, 0x52 });
                Assert.False(received());
                Assert.Equal(0x05, readData[2]);

                flag(true);
                // A frame with first byte 03 but 00 in the last byte clears a flag that was
                // already set.
                frame(new byte[] { 0x03, 0x77, 0x09, 0, 0, 0, 0, 0x00 });
                Assert.False(received());
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void ScreenRefreshFollowsTheOutputCycle()
        {
            FrmMain main = Ui.StartMain();
            try
            {
                // Output cycle and expected MAX_Refresh pairs: 200 gives 20, 50 gives 5 and 10
                // gives 0.
                foreach (var c in new[] { Tuple.Create((short)200, 20), Tuple.Create((short)50, 5), Tuple.Create((short)10, 0) })
                {
                    Properties.Settings.Default.CANOutputCycle = c.Item1;
                    Ui.Call(main, "GetScreenRefreshCount");
                    Assert.Equal(c.Item2, Ui.Get<int>(main, "MAX_Refresh"));
                }
            }
            finally
            {
                Ui.Close(main);
            }
        }

        public static IEnumerable<object[]> Adapters()
        {
            yield return new object[] { "Peak" };
            yield return new object[] { "Vector" };
            yield return new object[] { "Kvaser" };
        }

        [Theory]
        [MemberData(nameof(Adapters))]
        public void EachAdapterOpensWritesAndReceives(string kind)
        {
            // Settings are reset so each adapter opens with the default configuration and IDs.
            Properties.Settings.Default.Reset();
            var frames = new BlockingCollection<Tuple<uint, byte[]>>();
            ICANComm adapter;
            switch (kind)
            {
                case "Peak":
                    // The handle is set before Open.
                    var peak = new CPeak { canHandle = 0x51 };
                    peak.DataReceived += (id, data) => frames.Add(Tuple.Create(id, (byte[])data.Clone()));
                    adapter = peak;
                    break;
                case "Vector":
                    var vector = new CVector();
                    vector.DataReceived += (id, data) => frames.Add(Tuple.Create(id, (byte[])data.Clone()));
                    adapter = vector;
                    break;
                default:
                    var kvaser = new CKvaser();
                    kvaser.DataReceived += (id, data) => frames.Add(Tuple.Create(id, (byte[])data.Clone()));
                    adapter = kvaser;
                    break;
            }
            try
            {
                Assert.True(adapter.Open());
                Assert.True(adapter.IsOpen());
                Assert.True(new ReadCANData(adapter).CANOutputCycle(0x500));
                // Frames other than the answer on 0x323 are skipped until it arrives or five
                // seconds pass.
                var deadline = DateTime.Now.AddSeconds(5);
                Tuple<uint, byte[]> answer = null;
                while (answer == null && frames.TryTake(out var f, deadline - DateTime.Now))
                {
                    if (f.Item1 == 0x323)
                    {
                        answer = f;
                    }
                }
                Assert.NotNull(answer);
                // The answer echoes command 04 with C8, which is 200, and ends in 52.
                Assert.Equal("03-04-C8-00-00-00-00-52", BitConverter.ToString(answer.Item2));
                // Blocks until ten more frames arrive and expects at least one on 0x319.
                Assert.Contains(frames.GetConsumingEnumerable().Take(10).ToList(), f => f.Item1 == 0x319);
            }
            finally
            {
                // Close runs even when an assert fails, and must also succeed.
                Assert.True(adapter.Close());
            }
        }
    }
}
