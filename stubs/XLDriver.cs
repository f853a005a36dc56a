// Stands in for the XL Driver Library .NET wrapper (Vector USB CAN adapter), with only the members
// CVector uses. It reports a two-channel CAN interface; an open port that has been activated is on
// the bus of the simulated sensor (Stubs.SimulatedImu). Extended IDs carry bit 31, as CVector
// expects. The notification handle is left as given (-1): CVector polls XL_Receive.
using System.Collections.Generic;
using Stubs;

namespace vxlapi_NET
{
    /// <summary>
    /// Imitates the parts of the Vector XL driver that the program calls: a fixed two-channel CAN
    /// setup, application channel assignments kept in a static dictionary, and numbered port
    /// handles that activation joins to the shared simulated sensor. Transmit hands each event
    /// tagged as a transmit message to the sensor, and receive takes frames from the port's queue,
    /// so no hardware or bus timing is involved.
    /// </summary>
    public static class XLDefine
    {
        public enum XL_Status
        {
            XL_SUCCESS = 0,
            XL_ERR_QUEUE_IS_EMPTY,
            XL_ERROR,
        }

        public enum XL_HardwareType
        {
            XL_HWTYPE_VN1610,
        }

        public enum XL_BusTypes
        {
            XL_BUS_TYPE_CAN,
        }

        public enum XL_InterfaceVersion
        {
            XL_INTERFACE_VERSION_V3,
        }

        public enum XL_AC_Flags
        {
            XL_ACTIVATE_NONE,
        }

        public enum XL_EventTags
        {
            XL_RECEIVE_MSG,
            XL_TRANSMIT_MSG,
        }
    }

    public static class XLClass
    {
        public class xl_channel_config
        {
            public uint channelBusCapabilities;
        }

        public class xl_driver_config
        {
            public uint channelCount;

            public xl_channel_config[] channel = new xl_channel_config[0];
        }

        public class xl_can_msg
        {
            public uint id;

            public ushort flags;

            public ushort dlc;

            public byte[] data = new byte[8];
        }

        public class xl_tag_data
        {
            public xl_can_msg can_Msg = new xl_can_msg();
        }

        public class xl_event
        {
            public XLDefine.XL_EventTags tag;

            public byte flags;

            public xl_tag_data tagData = new xl_tag_data();
        }

        public class xl_event_collection
        {
            public xl_event[] xlEvent;

            public xl_event_collection(uint count)
            {
                xlEvent = new xl_event[count];
                for (int i = 0; i < xlEvent.Length; i++)
                {
                    xlEvent[i] = new xl_event();
                }
            }
        }
    }

    public class XLDriver
    {
        private const int ChannelCount = 2;

        // Bus capability bit that CVector tests for CAN.
        private const uint CanCapability = 0x10000;

        private const uint ExtendedIdBit = 0x80000000u;

        private sealed class OpenPort
        {
            public ulong AccessMask;

            public SimulatedImu.Port Bus;
        }

        private static readonly object sync = new object();

        // Application channel assignments, kept for the process like the driver keeps them.
        private static readonly Dictionary<string, uint[]> applConfig = new Dictionary<string, uint[]>();

        private static readonly Dictionary<int, OpenPort> ports = new Dictionary<int, OpenPort>();

        private static int nextPort = 1;

        /// <summary>
        /// Succeeds whether or not a driver or device is present, unlike the real call, which fails
        /// when the driver cannot be opened.
        /// </summary>
        public XLDefine.XL_Status XL_OpenDriver()
        {
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        public XLDefine.XL_Status XL_CloseDriver()
        {
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        public XLDefine.XL_Status XL_GetDriverConfig(ref XLClass.xl_driver_config driverConfig)
        {
            driverConfig.channelCount = ChannelCount;
            driverConfig.channel = new XLClass.xl_channel_config[ChannelCount];
            for (int i = 0; i < ChannelCount; i++)
            {
                driverConfig.channel[i] = new XLClass.xl_channel_config { channelBusCapabilities = CanCapability };
            }
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        public XLDefine.XL_Status XL_GetApplConfig(string appName, uint appChannel, ref XLDefine.XL_HardwareType hwType, ref uint hwIndex, ref uint hwChannel, XLDefine.XL_BusTypes busType)
        {
            lock (sync)
            {
                if (!applConfig.TryGetValue(appName + "/" + appChannel, out uint[] entry))
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
                hwType = (XLDefine.XL_HardwareType)entry[0];
                hwIndex = entry[1];
                hwChannel = entry[2];
                return XLDefine.XL_Status.XL_SUCCESS;
            }
        }

        public XLDefine.XL_Status XL_SetApplConfig(string appName, uint appChannel, XLDefine.XL_HardwareType hwType, uint hwIndex, uint hwChannel, XLDefine.XL_BusTypes busType)
        {
            lock (sync)
            {
                applConfig[appName + "/" + appChannel] = new uint[] { (uint)hwType, hwIndex, hwChannel };
                return XLDefine.XL_Status.XL_SUCCESS;
            }
        }

        /// <summary>
        /// The hardware type is ignored: only device index 0 with channel 0 or 1 gives an index, so
        /// the mask is 1 or 2, whereas the real driver looks the channel up by type as well.
        /// </summary>
        public ulong XL_GetChannelMask(XLDefine.XL_HardwareType hwType, int hwIndex, int hwChannel)
        {
            int index = XL_GetChannelIndex(hwType, hwIndex, hwChannel);
            return index < 0 ? 0 : 1UL << index;
        }

        public int XL_GetChannelIndex(XLDefine.XL_HardwareType hwType, int hwIndex, int hwChannel)
        {
            return hwIndex == 0 && hwChannel >= 0 && hwChannel < ChannelCount ? hwChannel : -1;
        }

        public XLDefine.XL_Status XL_OpenPort(ref int portHandle, string userName, ulong accessMask, ref ulong permissionMask, uint rxQueueSize, XLDefine.XL_InterfaceVersion xlInterfaceVersion, XLDefine.XL_BusTypes busType)
        {
            lock (sync)
            {
                portHandle = nextPort++;
                ports.Add(portHandle, new OpenPort { AccessMask = accessMask });
                permissionMask = accessMask;
                return XLDefine.XL_Status.XL_SUCCESS;
            }
        }

        public XLDefine.XL_Status XL_CanRequestChipState(int portHandle, ulong accessMask)
        {
            return Known(portHandle) ? XLDefine.XL_Status.XL_SUCCESS : XLDefine.XL_Status.XL_ERROR;
        }

        /// <summary>Puts the port on the sensor's bus.</summary>
        public XLDefine.XL_Status XL_ActivateChannel(int portHandle, ulong accessMask, XLDefine.XL_BusTypes busType, XLDefine.XL_AC_Flags flags)
        {
            lock (sync)
            {
                if (!ports.TryGetValue(portHandle, out OpenPort port))
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
                if (port.Bus == null)
                {
                    port.Bus = SimulatedImu.Shared.Attach();
                }
                return XLDefine.XL_Status.XL_SUCCESS;
            }
        }

        public XLDefine.XL_Status XL_CanSetChannelBitrate(int portHandle, ulong accessMask, uint bitrate)
        {
            return Known(portHandle) ? XLDefine.XL_Status.XL_SUCCESS : XLDefine.XL_Status.XL_ERROR;
        }

        public XLDefine.XL_Status XL_SetNotification(int portHandle, ref int eventHandle, int queueLevel)
        {
            return Known(portHandle) ? XLDefine.XL_Status.XL_SUCCESS : XLDefine.XL_Status.XL_ERROR;
        }

        public XLDefine.XL_Status XL_ResetClock(int portHandle)
        {
            return Known(portHandle) ? XLDefine.XL_Status.XL_SUCCESS : XLDefine.XL_Status.XL_ERROR;
        }

        public XLDefine.XL_Status XL_ClosePort(int portHandle)
        {
            OpenPort port;
            lock (sync)
            {
                if (!ports.TryGetValue(portHandle, out port))
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
                ports.Remove(portHandle);
            }
            if (port.Bus != null)
            {
                SimulatedImu.Shared.Detach(port.Bus);
            }
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        public XLDefine.XL_Status XL_FlushReceiveQueue(int portHandle)
        {
            lock (sync)
            {
                if (!ports.TryGetValue(portHandle, out OpenPort port))
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
                port.Bus?.Clear();
                return XLDefine.XL_Status.XL_SUCCESS;
            }
        }

        /// <summary>
        /// The access mask is ignored here, so frames reach the sensor whatever channels the mask
        /// names.
        /// </summary>
        public XLDefine.XL_Status XL_CanTransmit(int portHandle, ulong accessMask, XLClass.xl_event_collection xlEventCollection)
        {
            lock (sync)
            {
                if (!ports.TryGetValue(portHandle, out OpenPort port) || port.Bus == null)
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
            }
            foreach (XLClass.xl_event ev in xlEventCollection.xlEvent)
            {
                if (ev.tag == XLDefine.XL_EventTags.XL_TRANSMIT_MSG)
                {
                    XLClass.xl_can_msg msg = ev.tagData.can_Msg;
                    SimulatedImu.Shared.Receive(msg.id & ~ExtendedIdBit, (msg.id & ExtendedIdBit) != 0, msg.data, msg.dlc);
                }
            }
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        public XLDefine.XL_Status XL_Receive(int portHandle, ref XLClass.xl_event xlEvent)
        {
            SimulatedImu.Port bus;
            lock (sync)
            {
                if (!ports.TryGetValue(portHandle, out OpenPort port))
                {
                    return XLDefine.XL_Status.XL_ERROR;
                }
                bus = port.Bus;
            }
            if (bus == null || !bus.TryTake(out CanFrame frame))
            {
                return XLDefine.XL_Status.XL_ERR_QUEUE_IS_EMPTY;
            }
            xlEvent.tag = XLDefine.XL_EventTags.XL_RECEIVE_MSG;
            xlEvent.flags = 0;
            xlEvent.tagData.can_Msg.id = frame.Extended ? frame.Id | ExtendedIdBit : frame.Id;
            xlEvent.tagData.can_Msg.flags = 0;
            // The length is always 8 here, unlike the driver, which reports the received frame's
            // own DLC.
            xlEvent.tagData.can_Msg.dlc = 8;
            xlEvent.tagData.can_Msg.data = (byte[])frame.Data.Clone();
            return XLDefine.XL_Status.XL_SUCCESS;
        }

        private static bool Known(int portHandle)
        {
            lock (sync)
            {
                return ports.ContainsKey(portHandle);
            }
        }
    }
}
