// Stands in for the canlib .NET wrapper (Kvaser USB CAN adapter), with only the members CKvaser
// uses. Channels 0 and 1 both reach the simulated sensor (Stubs.SimulatedImu). Received frames are
// announced by calling the stored notify callback from a delivery thread per handle; the stored
// delegate also keeps the callback alive.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Stubs;

namespace canlibCLSNET
{
    public static class Canlib
    {
        public enum canStatus
        {
            canOK = 0,
            canERR_NOMSG = -2,
            canERR_NOTFOUND = -3,
            canERR_INVHANDLE = -10,
        }

        public delegate void kvCallbackDelegate(int handle, IntPtr context, uint notifyEvent);

        private const int ChannelCount = 2;

        private const int FlagExtended = 4;

        private const uint NotifyRx = 1;

        private sealed class Handle
        {
            public int Number;

            public int Channel;

            public kvCallbackDelegate Callback;

            public IntPtr Context;

            public uint NotifyFlags;

            public SimulatedImu.Port Port;

            public readonly Stopwatch Clock = new Stopwatch();
        }

        private static readonly object sync = new object();

        private static readonly Dictionary<int, Handle> handles = new Dictionary<int, Handle>();

        private static int nextHandle;

        /// <summary>
        /// The body is empty in this stub, whereas canlib initializes its driver here and expects
        /// this call before any other.
        /// </summary>
        public static void canInitializeLibrary()
        {
        }

        /// <summary>
        /// This stub ignores flags and refuses a second open of a channel, whereas canlib shares an
        /// open channel unless canOPEN_EXCLUSIVE is passed.
        /// </summary>
        public static int canOpenChannel(int channel, int flags)
        {
            lock (sync)
            {
                if (channel < 0 || channel >= ChannelCount)
                {
                    return (int)canStatus.canERR_NOTFOUND;
                }
                foreach (Handle h in handles.Values)
                {
                    if (h.Channel == channel)
                    {
                        // Opened exclusively already.
                        return (int)canStatus.canERR_NOTFOUND;
                    }
                }
                int handle = nextHandle++;
                handles.Add(handle, new Handle { Number = handle, Channel = channel });
                return handle;
            }
        }

        /// <summary>
        /// This stub only checks the handle, whereas canlib programs the bit rate and timing from
        /// these values.
        /// </summary>
        public static canStatus canSetBusParams(int handle, int freq, int tseg1, int tseg2, int sjw, int noSamp, int syncmode)
        {
            lock (sync)
            {
                return handles.ContainsKey(handle) ? canStatus.canOK : canStatus.canERR_INVHANDLE;
            }
        }

        public static canStatus kvSetNotifyCallback(int handle, kvCallbackDelegate callback, IntPtr context, uint notifyFlags)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h))
                {
                    return canStatus.canERR_INVHANDLE;
                }
                h.Callback = callback;
                h.Context = context;
                h.NotifyFlags = notifyFlags;
                return canStatus.canOK;
            }
        }

        public static canStatus canBusOn(int handle)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h))
                {
                    return canStatus.canERR_INVHANDLE;
                }
                if (h.Port == null)
                {
                    SimulatedImu.Port port = SimulatedImu.Shared.Attach();
                    h.Port = port;
                    h.Clock.Restart();
                    new Thread(() => Deliver(h, port)) { IsBackground = true, Name = "canlib notify" }.Start();
                }
                return canStatus.canOK;
            }
        }

        public static canStatus canBusOff(int handle)
        {
            SimulatedImu.Port port;
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h))
                {
                    return canStatus.canERR_INVHANDLE;
                }
                port = h.Port;
                h.Port = null;
                // The delivery thread ends by itself once it sees the port gone. It is not joined:
                // it may be inside the callback, waiting for the thread that called this.
                port?.Arrived.Set();
            }
            if (port != null)
            {
                SimulatedImu.Shared.Detach(port);
            }
            return canStatus.canOK;
        }

        public static canStatus canClose(int handle)
        {
            if (canBusOff(handle) != canStatus.canOK)
            {
                return canStatus.canERR_INVHANDLE;
            }
            lock (sync)
            {
                handles.Remove(handle);
            }
            return canStatus.canOK;
        }

        public static canStatus canFlushReceiveQueue(int handle)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h))
                {
                    return canStatus.canERR_INVHANDLE;
                }
                h.Port?.Clear();
                return canStatus.canOK;
            }
        }

        /// <summary>
        /// This stub ignores timeout and hands the frame straight to the sensor, whereas canlib
        /// waits up to timeout ms for the frame to be sent.
        /// </summary>
        public static canStatus canWriteWait(int handle, int id, byte[] msg, int dlc, int flag, long timeout)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h) || h.Port == null)
                {
                    return canStatus.canERR_INVHANDLE;
                }
            }
            SimulatedImu.Shared.Receive((uint)id, (flag & FlagExtended) != 0, msg, dlc);
            return canStatus.canOK;
        }

        public static canStatus canRead(int handle, out int id, byte[] msg, out int dlc, out int flag, out long time)
        {
            id = 0;
            dlc = 0;
            flag = 0;
            time = 0;
            SimulatedImu.Port port;
            lock (sync)
            {
                if (!handles.TryGetValue(handle, out Handle h))
                {
                    return canStatus.canERR_INVHANDLE;
                }
                port = h.Port;
                // In this stub time is when canRead runs, counted from bus on, whereas canlib
                // gives the frame's receive timestamp; dlc below is also always 8 here.
                time = h.Clock.ElapsedMilliseconds;
            }
            if (port == null || !port.TryTake(out CanFrame frame))
            {
                return canStatus.canERR_NOMSG;
            }
            id = (int)frame.Id;
            dlc = 8;
            flag = frame.Extended ? FlagExtended : 0;
            Array.Copy(frame.Data, msg, Math.Min(8, msg.Length));
            return canStatus.canOK;
        }

        /// <summary>Calls the notify callback whenever frames are waiting in this handle's queue.</summary>
        private static void Deliver(Handle h, SimulatedImu.Port port)
        {
            while (true)
            {
                port.Arrived.WaitOne(100);
                kvCallbackDelegate callback;
                IntPtr context;
                uint flags;
                lock (sync)
                {
                    if (h.Port != port)
                    {
                        return;
                    }
                    callback = h.Callback;
                    context = h.Context;
                    flags = h.NotifyFlags;
                }
                if (callback != null && (flags & NotifyRx) != 0 && !port.IsEmpty)
                {
                    callback(h.Number, context, NotifyRx);
                }
            }
        }
    }
}
