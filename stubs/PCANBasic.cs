// Stands in for the PCAN-Basic .NET wrapper (PEAK USB CAN adapter), with only the members that
// FrmMain.GetPeakCanDriver and CPeak use. Declared in the global namespace because the program uses
// these names without a using directive. It reports one available PCAN_USB channel (handle 0x51);
// frames written go to the simulated sensor (Stubs.SimulatedImu), frames read come from it.
using System.Text;
using Stubs;

public enum TPCANStatus : uint
{
    PCAN_ERROR_OK = 0x00,
    PCAN_ERROR_QRCVEMPTY = 0x20,
    /// <summary>
    /// These two continue from 0x20 as 0x21 and 0x22 in this stub, whereas in PCAN-Basic they are
    /// much larger single-bit values.
    /// </summary>
    PCAN_ERROR_ILLPARAMTYPE,
    PCAN_ERROR_INITIALIZE,
}

public enum TPCANBaudrate : ushort
{
    /// <summary>
    /// These are numbered 0 to 3 in this stub, whereas PCAN-Basic uses BTR0BTR1 register codes;
    /// Initialize ignores the value anyway.
    /// </summary>
    PCAN_BAUD_125K,
    PCAN_BAUD_250K,
    PCAN_BAUD_500K,
    PCAN_BAUD_1M,
}

public enum TPCANType : byte
{
    PCAN_TYPE_ISA,
}

public enum TPCANMessageType : byte
{
    PCAN_MESSAGE_STANDARD = 0x00,
    PCAN_MESSAGE_EXTENDED = 0x02,
}

public enum TPCANParameter : byte
{
    PCAN_ATTACHED_CHANNELS_COUNT = 0x2A,
    PCAN_ATTACHED_CHANNELS = 0x2B,
}

public enum TPCANDevice : byte
{
    PCAN_USB = 0x05,
}

public struct TPCANMsg
{
    public uint ID;

    public TPCANMessageType MSGTYPE;

    public byte LEN;

    public byte[] DATA;
}

public struct TPCANChannelInformation
{
    public ushort channel_handle;

    public TPCANDevice device_type;

    public uint device_features;

    public uint channel_condition;
}

public static class PCANBasic
{
    public const ushort PCAN_NONEBUS = 0x00;

    public const uint PCAN_CHANNEL_AVAILABLE = 0x01;

    public const uint FEATURE_FD_CAPABLE = 0x01;

    // The one simulated channel: PCAN_USB, channel 1.
    private const ushort UsbChannel1 = 0x51;

    private static readonly object sync = new object();

    private static SimulatedImu.Port port;

    public static TPCANStatus GetValue(ushort channel, TPCANParameter parameter, out uint value, uint bufferLength)
    {
        value = 0;
        if (channel != PCAN_NONEBUS || parameter != TPCANParameter.PCAN_ATTACHED_CHANNELS_COUNT)
        {
            return TPCANStatus.PCAN_ERROR_ILLPARAMTYPE;
        }
        value = 1;
        return TPCANStatus.PCAN_ERROR_OK;
    }

    public static TPCANStatus GetValue(ushort channel, TPCANParameter parameter, TPCANChannelInformation[] channelsInformation)
    {
        if (channel != PCAN_NONEBUS || parameter != TPCANParameter.PCAN_ATTACHED_CHANNELS || channelsInformation == null)
        {
            return TPCANStatus.PCAN_ERROR_ILLPARAMTYPE;
        }
        if (channelsInformation.Length > 0)
        {
            channelsInformation[0] = new TPCANChannelInformation
            {
                channel_handle = UsbChannel1,
                device_type = TPCANDevice.PCAN_USB,
                device_features = 0,
                channel_condition = PCAN_CHANNEL_AVAILABLE,
            };
        }
        return TPCANStatus.PCAN_ERROR_OK;
    }

    /// <summary>
    /// This stub ignores the baud rate, hardware type, port and interrupt and only checks the
    /// channel.
    /// </summary>
    public static TPCANStatus Initialize(ushort channel, TPCANBaudrate btr0btr1, TPCANType hwType, uint ioPort, ushort interrupt)
    {
        lock (sync)
        {
            if (channel != UsbChannel1 || port != null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
            port = SimulatedImu.Shared.Attach();
            return TPCANStatus.PCAN_ERROR_OK;
        }
    }

    public static TPCANStatus Uninitialize(ushort channel)
    {
        SimulatedImu.Port closing;
        lock (sync)
        {
            if (channel != UsbChannel1 || port == null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
            closing = port;
            port = null;
        }
        SimulatedImu.Shared.Detach(closing);
        return TPCANStatus.PCAN_ERROR_OK;
    }

    public static TPCANStatus Write(ushort channel, ref TPCANMsg message)
    {
        lock (sync)
        {
            if (channel != UsbChannel1 || port == null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
        }
        SimulatedImu.Shared.Receive(message.ID, message.MSGTYPE == TPCANMessageType.PCAN_MESSAGE_EXTENDED, message.DATA, message.LEN);
        return TPCANStatus.PCAN_ERROR_OK;
    }

    /// <summary>Hands over the next frame; when there is none, waits about 1 ms before reporting an empty queue.</summary>
    public static TPCANStatus Read(ushort channel, out TPCANMsg message)
    {
        message = new TPCANMsg { DATA = new byte[8] };
        SimulatedImu.Port p;
        lock (sync)
        {
            p = channel == UsbChannel1 ? port : null;
        }
        if (p == null)
        {
            return TPCANStatus.PCAN_ERROR_INITIALIZE;
        }
        // PCAN-Basic's Read does not wait; it returns PCAN_ERROR_QRCVEMPTY at once.
        if (!p.TryTake(out CanFrame frame))
        {
            p.Arrived.WaitOne(1);
            if (!p.TryTake(out frame))
            {
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
        }
        message.ID = frame.Id;
        message.MSGTYPE = frame.Extended ? TPCANMessageType.PCAN_MESSAGE_EXTENDED : TPCANMessageType.PCAN_MESSAGE_STANDARD;
        // LEN is always 8 in this stub, whereas PCAN-Basic reports the received frame's own
        // length.
        message.LEN = 8;
        message.DATA = (byte[])frame.Data.Clone();
        return TPCANStatus.PCAN_ERROR_OK;
    }

    /// <summary>
    /// This stub writes the enum member name and ignores language, whereas PCAN-Basic writes a
    /// descriptive text.
    /// </summary>
    public static TPCANStatus GetErrorText(TPCANStatus error, ushort language, StringBuilder buffer)
    {
        buffer.Length = 0;
        buffer.Append(error.ToString());
        return TPCANStatus.PCAN_ERROR_OK;
    }
}
