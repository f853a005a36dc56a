// Stands in for the IMU sensor on the CAN bus, for machines that have neither a CAN adapter nor
// the sensor. One instance per process (SimulatedImu.Shared), used by the three adapter stand-ins
// (PCANBasic, vxlapi_NET, canlibCLSNET). Every adapter that goes on the bus gets a Port with its own
// receive queue; the sensor puts its answers and its data streams into every open Port.
//
// Behaviour (taken from the program's ReadCANData / WriteCANData / FrmMain / IMUCANData):
// - Commands arrive on the command-input ID in the current CAN format. Byte 7 = 0x53 is a read,
//   answered with 03 RR value ... 52 on the input-response ID; anything else is a write, stored and
//   answered with the acknowledgement 01 RR (the written bytes echoed). A change of ID, format,
//   endian or an "initialize settings" takes effect after its acknowledgement has been queued.
// - Every output cycle (Hz) it sends angular velocity, acceleration and posture frames, in that
//   order, for the streams that are on, in the current format and endian. The counter advances by
//   the period in ms.
// - Every frame it receives is printed on standard output ("IMU rx 500: 01 04 C8 00 00 00 00 00";
//   extended IDs are printed with 8 digits).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Stubs
{
    internal sealed class CanFrame
    {
        public readonly uint Id;

        public readonly bool Extended;

        public readonly byte[] Data;

        public CanFrame(uint id, bool extended, byte[] data)
        {
            Id = id;
            Extended = extended;
            Data = data;
        }
    }

    internal sealed class SimulatedImu
    {
        /// <summary>Receive queue of one adapter that is on the bus.</summary>
        internal sealed class Port
        {
            private const int MaxQueued = 4096;

            private readonly Queue<CanFrame> queue = new Queue<CanFrame>();

            /// <summary>Set whenever a frame is queued.</summary>
            public readonly AutoResetEvent Arrived = new AutoResetEvent(false);

            public void Put(CanFrame frame)
            {
                lock (queue)
                {
                    if (queue.Count >= MaxQueued)
                    {
                        return;
                    }
                    queue.Enqueue(frame);
                }
                Arrived.Set();
            }

            public bool TryTake(out CanFrame frame)
            {
                lock (queue)
                {
                    if (queue.Count == 0)
                    {
                        frame = null;
                        return false;
                    }
                    frame = queue.Dequeue();
                    return true;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    lock (queue)
                    {
                        return queue.Count == 0;
                    }
                }
            }

            public void Clear()
            {
                lock (queue)
                {
                    queue.Clear();
                }
            }
        }

        public static readonly SimulatedImu Shared = new SimulatedImu();

        private const byte READ = 0x53;

        private const byte READ_ANSWER = 0x52;

        // Index into the ID tables for stream numbers 1, 2, 3, 11, 12, 13.
        private const int AngVel = 0, Accel = 1, Posture = 2, InputResponse = 3, CommandInput = 4, VelocityInput = 5;

        private readonly object sync = new object();

        private readonly List<Port> ports = new List<Port>();

        private Thread streamThread;

        private ManualResetEvent streamStop;

        // Sensor state (defaults: SetDefaults).
        private byte offsetCancel;
        private byte baudIndex;
        private short outputCycle;
        private short updateCycle;
        private byte angularVelocityOutput;
        private byte averageTime;
        private byte azimuthDeadband;
        private byte levelingConstant;
        private byte angularVelocityCalibration;
        private byte alignmentCorrection;
        private byte axis;
        private readonly short[] stdId = new short[6];
        private readonly int[] extId = new int[6];
        private byte format;          // 0 standard, 1 extended
        private byte endian;          // 0 little, 1 big
        private readonly byte[] streamOff = new byte[3];   // per stream 1..3: 0 = ON, 1 = OFF
        private short azimuth;        // LSB 0.0054931640625 deg
        private short inputVelocity;  // hundredths

        // Simulated time of the streams, in ms.
        private double streamMs;

        private SimulatedImu()
        {
            SetDefaults();
        }

        private void SetDefaults()
        {
            offsetCancel = 5;
            baudIndex = 2;
            outputCycle = 200;
            updateCycle = 200;
            angularVelocityOutput = 0;
            averageTime = 5;
            azimuthDeadband = 3;
            levelingConstant = 10;
            angularVelocityCalibration = 1;
            alignmentCorrection = 1;
            axis = 1;
            stdId[AngVel] = 0x319;
            stdId[Accel] = 0x31A;
            stdId[Posture] = 0x31B;
            stdId[InputResponse] = 0x323;
            stdId[CommandInput] = 0x500;
            stdId[VelocityInput] = 0x501;
            extId[AngVel] = 0x01;
            extId[Accel] = 0x02;
            extId[Posture] = 0x03;
            extId[InputResponse] = 0x11;
            extId[CommandInput] = 0x12;
            extId[VelocityInput] = 0x13;
            format = 0;
            endian = 1;
            streamOff[0] = 0;
            streamOff[1] = 0;
            streamOff[2] = 0;
            azimuth = 0;
            inputVelocity = 0;
        }

        /// <summary>An adapter goes on the bus: it gets a receive queue, and the streams run.</summary>
        public Port Attach()
        {
            Port port = new Port();
            lock (sync)
            {
                ports.Add(port);
                if (streamThread == null)
                {
                    streamStop = new ManualResetEvent(false);
                    streamThread = new Thread(StreamLoop) { IsBackground = true, Name = "SimulatedImu" };
                    streamThread.Start(streamStop);
                    Console.WriteLine("IMU bus on");
                }
            }
            return port;
        }

        /// <summary>An adapter leaves the bus; the streams stop with the last one.</summary>
        public void Detach(Port port)
        {
            Thread stopped = null;
            lock (sync)
            {
                if (!ports.Remove(port) || ports.Count > 0 || streamThread == null)
                {
                    return;
                }
                stopped = streamThread;
                streamStop.Set();
                streamThread = null;
                streamStop = null;
                Console.WriteLine("IMU bus off");
            }
            stopped.Join();
        }

        /// <summary>A frame sent on the bus by an adapter.</summary>
        public void Receive(uint id, bool extended, byte[] data, int length)
        {
            byte[] frame = new byte[8];
            Array.Copy(data, frame, Math.Min(Math.Max(length, 0), Math.Min(8, data.Length)));
            Console.WriteLine("IMU rx {0}: {1}", extended ? id.ToString("X8") : id.ToString("X3"), BitConverter.ToString(frame).Replace('-', ' '));

            lock (sync)
            {
                bool ext = format == 1;
                uint commandId = ext ? (uint)extId[CommandInput] : (uint)stdId[CommandInput];
                uint velocityId = ext ? (uint)extId[VelocityInput] : (uint)stdId[VelocityInput];
                if (extended == ext && id == velocityId && frame[0] == 0x01)
                {
                    // The CAN input velocity, 01 lo hi 00 ... in hundredths: taken as it is, not acknowledged.
                    inputVelocity = BitConverter.ToInt16(frame, 1);
                    return;
                }
                if (extended != ext || id != commandId || frame[0] != 0x01)
                {
                    return;
                }
                if (frame[7] == READ)
                {
                    AnswerRead(frame);
                }
                else
                {
                    // The acknowledgement goes out first, on the old ID/format; then the write applies.
                    byte[] ack = (byte[])frame.Clone();
                    Send(InputResponse, ack);
                    ApplyWrite(frame);
                }
            }
        }

        private void AnswerRead(byte[] req)
        {
            byte[] ans = new byte[8];
            ans[0] = 0x03;
            ans[1] = req[1];
            ans[7] = READ_ANSWER;
            switch (req[1])
            {
                case 0x00: PutLittle16(ans, 2, inputVelocity); break;
                case 0x01: ans[2] = offsetCancel; break;
                case 0x03: ans[2] = baudIndex; break;
                case 0x04: PutLittle16(ans, 2, outputCycle); break;
                case 0x05: PutLittle16(ans, 2, updateCycle); break;
                case 0x06: ans[2] = angularVelocityOutput; break;
                case 0x07: ans[2] = averageTime; break;
                case 0x08: ans[2] = azimuthDeadband; break;
                case 0x09: ans[2] = levelingConstant; break;
                case 0x0A: ans[2] = angularVelocityCalibration; break;
                case 0x0B: ans[2] = alignmentCorrection; break;
                case 0x0C: ans[2] = axis; break;
                case 0x0D:
                    {
                        int i = IdIndex(req[2]);
                        if (i < 0)
                        {
                            return;
                        }
                        ans[2] = req[2];
                        PutLittle16(ans, 3, stdId[i]);
                        break;
                    }
                case 0x0E:
                    {
                        int i = IdIndex(req[2]);
                        if (i < 0)
                        {
                            return;
                        }
                        ans[2] = req[2];
                        BitConverter.GetBytes(extId[i]).CopyTo(ans, 3);
                        break;
                    }
                case 0x0F: ans[2] = format; break;
                case 0x10: ans[2] = endian; break;
                case 0x11:
                    if (req[2] < 1 || req[2] > 3)
                    {
                        return;
                    }
                    ans[2] = req[2];
                    ans[3] = streamOff[req[2] - 1];
                    break;
                case 0x12: PutLittle16(ans, 2, azimuth); break;
                default:
                    // Nothing to read under this register: no answer.
                    return;
            }
            Send(InputResponse, ans);
        }

        private void ApplyWrite(byte[] w)
        {
            switch (w[1])
            {
                case 0x01: offsetCancel = w[2]; break;
                case 0x02: azimuth = 0; break;
                case 0x03: baudIndex = w[2]; break;
                case 0x04: outputCycle = BitConverter.ToInt16(w, 2); break;
                case 0x05: updateCycle = BitConverter.ToInt16(w, 2); break;
                case 0x06: angularVelocityOutput = w[2]; break;
                case 0x07: averageTime = w[2]; break;
                case 0x08: azimuthDeadband = w[2]; break;
                case 0x09: levelingConstant = w[2]; break;   // byte 3 (apply) changes no stored value
                case 0x0A: angularVelocityCalibration = w[2]; break;
                case 0x0B: alignmentCorrection = w[2]; break;
                case 0x0C: axis = w[2]; break;
                case 0x0D:
                    {
                        int i = IdIndex(w[2]);
                        if (i >= 0)
                        {
                            stdId[i] = (short)(BitConverter.ToUInt16(w, 3) & 0x7FF);
                        }
                        break;
                    }
                case 0x0E:
                    {
                        int i = IdIndex(w[2]);
                        if (i >= 0)
                        {
                            extId[i] = BitConverter.ToInt32(w, 3) & 0x1FFFFFFF;
                        }
                        break;
                    }
                case 0x0F: format = w[2]; break;
                case 0x10: endian = w[2]; break;
                case 0x11:
                    if (w[2] >= 1 && w[2] <= 3)
                    {
                        streamOff[w[2] - 1] = w[3];
                    }
                    break;
                case 0x12: azimuth = BitConverter.ToInt16(w, 2); break;
                case 0x13:
                    if (w[2] == 0x54 && w[3] == 0x53 && w[4] == 0x43)
                    {
                        SetDefaults();
                    }
                    break;
            }
        }

        private static int IdIndex(byte number)
        {
            switch (number)
            {
                case 1: return AngVel;
                case 2: return Accel;
                case 3: return Posture;
                case 11: return InputResponse;
                case 12: return CommandInput;
                case 13: return VelocityInput;
                default: return -1;
            }
        }

        /// <summary>Queues a frame from the sensor on stream index 'which' to every open adapter. Caller holds sync.</summary>
        private void Send(int which, byte[] data)
        {
            bool ext = format == 1;
            CanFrame frame = new CanFrame(ext ? (uint)extId[which] : (uint)(ushort)stdId[which], ext, data);
            foreach (Port port in ports)
            {
                port.Put(frame);
            }
        }

        private void StreamLoop(object stopHandle)
        {
            WaitHandle stop = (WaitHandle)stopHandle;
            Stopwatch clock = Stopwatch.StartNew();
            double due = 0;
            while (true)
            {
                double period;
                lock (sync)
                {
                    period = 1000.0 / Math.Min(Math.Max((int)outputCycle, 1), 1000);
                }
                double wait = due - clock.Elapsed.TotalMilliseconds;
                if (wait > 0)
                {
                    if (stop.WaitOne((int)Math.Ceiling(wait)))
                    {
                        return;
                    }
                    continue;
                }
                if (wait < -200)
                {
                    // Far behind (e.g. a slow reader): skip the missed cycles.
                    due = clock.Elapsed.TotalMilliseconds;
                }
                lock (sync)
                {
                    SendCycle(period);
                }
                due += period;
                if (stop.WaitOne(0))
                {
                    return;
                }
            }
        }

        /// <summary>One output cycle: angular velocity, acceleration, posture. Caller holds sync.</summary>
        private void SendCycle(double period)
        {
            double t = streamMs / 1000.0;
            ushort counter = (ushort)(long)Math.Round(streamMs);
            streamMs += period;
            const double third = 2.0 * Math.PI / 3.0;

            if (streamOff[0] == 0)
            {
                double w = 2.0 * Math.PI * t / 8.0;
                byte[] d = new byte[8];
                Put16(d, 0, counter);
                Put16(d, 2, Raw(20.0 * Math.Sin(w), 0.006103515625));
                Put16(d, 4, Raw(20.0 * Math.Sin(w + third), 0.006103515625));
                Put16(d, 6, Raw(20.0 * Math.Sin(w + 2 * third), 0.006103515625));
                Send(AngVel, d);
            }
            if (streamOff[1] == 0)
            {
                double w = 2.0 * Math.PI * t / 12.0;
                // Status: high nibbles calibration / alignment state, low byte seconds of streaming.
                int status = (angularVelocityCalibration & 0x0F) << 12 | (alignmentCorrection & 0x0F) << 8 | ((int)t & 0xFF);
                byte[] d = new byte[8];
                Put16(d, 0, status);
                Put16(d, 2, Raw(2.0 * Math.Sin(w), 0.0030517578125));
                Put16(d, 4, Raw(2.0 * Math.Sin(w + third), 0.0030517578125));
                Put16(d, 6, Raw(9.80665 + 2.0 * Math.Sin(w + 2 * third), 0.0030517578125));
                Send(Accel, d);
            }
            if (streamOff[2] == 0)
            {
                double w = 2.0 * Math.PI * t / 15.0;
                // Yaw follows the azimuth setting; reduce to -180..180 deg.
                double yaw = azimuth * 0.0054931640625 + 30.0 * Math.Sin(w + 2 * third);
                yaw -= 360.0 * Math.Floor((yaw + 180.0) / 360.0);
                byte[] d = new byte[8];
                Put16(d, 0, Clamp16(inputVelocity + 500.0 * Math.Sin(2.0 * Math.PI * t / 20.0)));
                Put16(d, 2, Raw(10.0 * Math.Sin(w), 0.0054931640625));
                Put16(d, 4, Raw(10.0 * Math.Sin(w + third), 0.0054931640625));
                Put16(d, 6, Raw(yaw, 0.0054931640625));
                Send(Posture, d);
            }
        }

        private static int Raw(double value, double lsb)
        {
            return Clamp16(value / lsb);
        }

        private static int Clamp16(double v)
        {
            return (int)Math.Round(Math.Min(Math.Max(v, short.MinValue), short.MaxValue));
        }

        /// <summary>16 bits in the current output endian.</summary>
        private void Put16(byte[] d, int offset, int value)
        {
            if (endian == 0)
            {
                PutLittle16(d, offset, value);
            }
            else
            {
                d[offset] = (byte)(value >> 8);
                d[offset + 1] = (byte)value;
            }
        }

        private static void PutLittle16(byte[] d, int offset, int value)
        {
            d[offset] = (byte)value;
            d[offset + 1] = (byte)(value >> 8);
        }
    }
}
