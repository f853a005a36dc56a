/*
 * Holds decoded IMU frame values, the shared IMU settings and CAN IDs, and three ICANComm adapters
 * over the canlib, XL driver and PCAN-Basic libraries. IMUCANData turns 8-byte payloads into
 * scaled values using the byte order in the static CmdConfig.endian. Each adapter reads its bit
 * rate and frame format from the application settings, and Open also calls Start. Frames arrive
 * through each adapter's own DataReceived event, and failures arrive through
 * CANCommunicationStatus, with the text kept for GetStatusMessage. CKvaser delivers from a driver
 * notify callback, while CVector and CPeak poll on a thread that blocks on WaitEvent while
 * stopped.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
[assembly: AssemblyVersion("1.7.0.0")]
namespace ZenveTia;

public class AngularVelocity
{
	public double X;

	public double Y;

	public double Z;
}
public class Acceleration
{
	public double X;

	public double Y;

	public double Z;
}
public class PostureAngle
{
	public double Roll;

	public double Pitch;

	public double Yaw;
}
/// <summary>
/// Each Set method overwrites only its own fields, so values from different frame kinds may come
/// from different receive moments.
/// </summary>
public class IMUCANData
{
	public ushort counter;

	public ushort status;

	public double InputVelocity;

	public AngularVelocity angularvelocity;

	public Acceleration acceleration;

	public PostureAngle postureangle;

	/// <summary>
	/// Multipliers from raw 16-bit counts to values: a raw 256 gives 1.5625 angular velocity,
	/// 0.78125 acceleration or 1.40625 posture angle.
	/// </summary>
	public const double AngularVelocityLSB = 0.006103515625;

	public const double AccelerationLSB = 0.0030517578125;

	public const double PostureAngleLSB = 0.0054931640625;

	public IMUCANData()
	{
		counter = 0;
		status = 0;
		InputVelocity = 0.0;
		angularvelocity = new AngularVelocity();
		acceleration = new Acceleration();
		postureangle = new PostureAngle();
	}

	/// <summary>
	/// Needs at least 8 bytes: a counter at offset 0, then X, Y and Z at offsets 2, 4 and 6, each
	/// scaled by AngularVelocityLSB. The byte order comes from CmdConfig.endian, so changing it
	/// affects every later parse.
	/// </summary>
	public void SetAngularVelocity(byte[] data)
	{
		counter = BitConverterEx.ToUInt16(data, 0, CmdConfig.endian);
		angularvelocity.X = BitConverterEx.ToInt16(data, 2, CmdConfig.endian) * AngularVelocityLSB;
		angularvelocity.Y = BitConverterEx.ToInt16(data, 4, CmdConfig.endian) * AngularVelocityLSB;
		angularvelocity.Z = BitConverterEx.ToInt16(data, 6, CmdConfig.endian) * AngularVelocityLSB;
	}

	public void SetAcceleration(byte[] data)
	{
		status = BitConverterEx.ToUInt16(data, 0, CmdConfig.endian);
		acceleration.X = BitConverterEx.ToInt16(data, 2, CmdConfig.endian) * AccelerationLSB;
		acceleration.Y = BitConverterEx.ToInt16(data, 4, CmdConfig.endian) * AccelerationLSB;
		acceleration.Z = BitConverterEx.ToInt16(data, 6, CmdConfig.endian) * AccelerationLSB;
	}

	public void SetPostureAngle(byte[] data)
	{
		// The first field is stored as the raw integer with no LSB scaling, unlike the three
		// angles.
		InputVelocity = BitConverterEx.ToInt16(data, 0, CmdConfig.endian);
		postureangle.Roll = BitConverterEx.ToInt16(data, 2, CmdConfig.endian) * PostureAngleLSB;
		postureangle.Pitch = BitConverterEx.ToInt16(data, 4, CmdConfig.endian) * PostureAngleLSB;
		postureangle.Yaw = BitConverterEx.ToInt16(data, 6, CmdConfig.endian) * PostureAngleLSB;
	}
}
/// <summary>
/// Static, mutable settings shared by the whole program, so a write from anywhere changes what
/// every reader sees next. OFF is 1 and ON is 0, so a stored 0 means on.
/// </summary>
public static class CmdConfig
{
	public static readonly byte OFF = 1;

	public static readonly byte ON = 0;

	public static readonly string s_OFF = "OFF";

	public static readonly string s_ON = "ON";

	public static Endian endian = Endian.Big;

	public static byte OffsetCancel = 5;

	public static byte CANBaudRate = 2;

	public static short UpdateCycle = 200;

	public static byte AngularVelocityOutput = 0;

	public static byte AverageTime = 5;

	public static byte AzimuthDeadband = 3;

	public static byte LevelingConstant = 10;

	public static byte AngularVelocityCalibration = 1;

	public static byte AlignmentCorrection = 1;

	public static byte AxisChange = 1;

	public static byte CANFormat = 0;

	public static byte CANOutputEndian = 1;

	public static float AzimuthValue = 0f;

	public static short CANInputVelocity = 0;

	/// <summary>
	/// IDs are read from the application settings when CmdConfig is first used; each fixed first
	/// argument (1, 2, 3, 11, 12, 13) is shared by the matching standard and extended entry.
	/// </summary>
	public static StandardCANID StdAngularVelocity = new StandardCANID(1, Properties.Settings.Default.StdAngularVelocityID);

	public static StandardCANID StdAcceleration = new StandardCANID(2, Properties.Settings.Default.StdAccelerationID);

	public static StandardCANID StdPostureAngle = new StandardCANID(3, Properties.Settings.Default.StdPostureAngleID);

	public static StandardCANID StdInputResponse = new StandardCANID(11, Properties.Settings.Default.StdInputResponseID);

	public static StandardCANID StdCommandInput = new StandardCANID(12, Properties.Settings.Default.StdCommandInputID);

	public static StandardCANID StdVelocityInput = new StandardCANID(13, Properties.Settings.Default.StdVelocityInputID);

	public static ExtendedCANID ExtAngularVelocity = new ExtendedCANID(1, Properties.Settings.Default.ExtAngularVelocityID);

	public static ExtendedCANID ExtAcceleration = new ExtendedCANID(2, Properties.Settings.Default.ExtAccelerationID);

	public static ExtendedCANID ExtPostureAngle = new ExtendedCANID(3, Properties.Settings.Default.ExtPostureAngleID);

	public static ExtendedCANID ExtInputResponse = new ExtendedCANID(11, Properties.Settings.Default.ExtInputResponseID);

	public static ExtendedCANID ExtCommandInput = new ExtendedCANID(12, Properties.Settings.Default.ExtCommandInputID);

	public static ExtendedCANID ExtVelocityInput = new ExtendedCANID(13, Properties.Settings.Default.ExtVelocityInputID);
}
/// <summary>
/// Number is fixed at construction; ID is a public field that can be reassigned later.
/// </summary>
public class StandardCANID
{
	public readonly byte Number;

	public short ID;

	public StandardCANID(byte num, short id)
	{
		Number = num;
		ID = id;
	}
}
/// <summary>
/// Same shape as StandardCANID, but with an int ID to hold the wider extended identifier.
/// </summary>
public class ExtendedCANID
{
	public readonly byte Number;

	public int ID;

	public ExtendedCANID(byte num, int id)
	{
		Number = num;
		ID = id;
	}
}
/// <summary>
/// The library is initialised in the constructor, and received frames are delivered from the
/// callback that Open registers.
/// </summary>
internal class CKvaser : ICANComm
{
	public delegate void canDataReceived(uint id, byte[] data);

	public delegate void canCommunicationStatus(CanStatus status);

	private string ErrorMessage = "";

	private bool bOpen;

	private bool bStart;

	private int canHandle;

	public event canDataReceived DataReceived;

	public event canCommunicationStatus CANCommunicationStatus;

	public CKvaser()
	{
		canlibCLSNET.Canlib.canInitializeLibrary();
	}

	public bool IsOpen()
	{
		return bOpen;
	}

	public bool IsStart()
	{
		return bStart;
	}

	public bool Open()
	{
		if (!bOpen)
		{
			// A negative handle means the channel did not open; nothing else is set up and bOpen
			// stays false.
			canHandle = canlibCLSNET.Canlib.canOpenChannel(Properties.Settings.Default.CANChannel, 8);
			if (canHandle < 0)
			{
				return false;
			}
			// Maps the settings string to a canlib bit-rate code; any unrecognised string gets the
			// same code as "500k".
			int freq = Properties.Settings.Default.BaudRate switch
			{
				"125k" => -4, 
				"250k" => -3, 
				"500k" => -2, 
				"1M" => -1, 
				_ => -2, 
			};
			// Each later failure closes the handle, so a retry of Open starts from scratch.
			if (canlibCLSNET.Canlib.canSetBusParams(canHandle, freq, 0, 0, 0, 0, 0) != 0)
			{
				canlibCLSNET.Canlib.canClose(canHandle);
				return false;
			}
			if (canlibCLSNET.Canlib.kvSetNotifyCallback(canHandle, Callback, IntPtr.Zero, 1u) != 0)
			{
				canlibCLSNET.Canlib.canClose(canHandle);
				return false;
			}
			if (canlibCLSNET.Canlib.canBusOn(canHandle) != 0)
			{
				canlibCLSNET.Canlib.canClose(canHandle);
				return false;
			}
			bOpen = true;
			// Start flushes the receive queue and sets bStart, which the callback needs before it
			// delivers anything.
			Start();
		}
		return true;
	}

	public bool Close()
	{
		if (bOpen)
		{
			// Stop runs first so a running callback loop ends before the callback is removed. If
			// removing it or closing fails, false is returned with bOpen still true.
			Stop();
			if (canlibCLSNET.Canlib.kvSetNotifyCallback(canHandle, null, IntPtr.Zero, 1u) != 0)
			{
				return false;
			}
			canlibCLSNET.Canlib.canBusOff(canHandle);
			if (canlibCLSNET.Canlib.canClose(canHandle) != 0)
			{
				return false;
			}
			canHandle = -1;
			bOpen = false;
		}
		return true;
	}

	public void Start()
	{
		canlibCLSNET.Canlib.canFlushReceiveQueue(canHandle);
		bStart = true;
	}

	public void Stop()
	{
		bStart = false;
	}

	public bool Write(uint id, byte[] data)
	{
		bool result = true;
		// Flag 4 is passed only when the extended-format setting is on. The call waits up to 500
		// ms and always sends a length of 8.
		int flag = 0;
		if (Properties.Settings.Default.CANFormatEXT)
		{
			flag = 4;
		}
		canlibCLSNET.Canlib.canStatus canStatus = canlibCLSNET.Canlib.canWriteWait(canHandle, (int)id, data, 8, flag, 500L);
		if (canStatus != 0)
		{
			ErrorMessage = canStatus.ToString();
			this.CANCommunicationStatus?.Invoke(CanStatus.Error);
			result = false;
		}
		return result;
	}

	private void Callback(int handle, IntPtr context, uint notifyEvent)
	{
		// One CanMsg is reused for every read, so every DataReceived call gets the same array,
		// which the next frame overwrites; handlers that keep it must copy it.
		CanMsg canMsg = new CanMsg();
		while (bStart)
		{
			canlibCLSNET.Canlib.canStatus canStatus = canlibCLSNET.Canlib.canRead(handle, out canMsg.id, canMsg.data, out canMsg.dlc, out canMsg.flags, out canMsg.time);
			if (canStatus != 0)
			{
				// An empty queue just ends this round; any other status is stored as the message
				// text and raised as Error.
				if (canStatus != canlibCLSNET.Canlib.canStatus.canERR_NOMSG)
				{
					ErrorMessage = canStatus.ToString();
					this.CANCommunicationStatus?.Invoke(CanStatus.Error);
					break;
				}
				break;
			}
			this.DataReceived?.Invoke((uint)canMsg.id, canMsg.data);
		}
	}

	public string GetStatusMessage()
	{
		return ErrorMessage;
	}
}
public class CanMsg
{
	public int id;

	public int dlc;

	public int flags;

	public long time;

	public byte[] data;

	public CanMsg()
	{
		id = 0;
		dlc = 0;
		flags = 0;
		time = 0L;
		data = new byte[8];
	}
}
/// <summary>
/// Uses application channel 0 for transmit and channel 1 for receive, opened together as one port;
/// a dedicated thread polls the receive queue.
/// </summary>
internal class CVector : ICANComm
{
	public delegate void canDataReceived(uint id, byte[] data);

	public delegate void canCommunicationStatus(CanStatus status);

	private readonly vxlapi_NET.XLDriver XLCANXLDriver = new vxlapi_NET.XLDriver();

	private readonly string appName = Assembly.GetExecutingAssembly().GetName().Name;

	private vxlapi_NET.XLDefine.XL_HardwareType hwType = vxlapi_NET.XLDefine.XL_HardwareType.XL_HWTYPE_VN1610;

	private static vxlapi_NET.XLClass.xl_driver_config driverConfig = new vxlapi_NET.XLClass.xl_driver_config();

	private bool bOpen;

	private bool bStart;

	private int portHandle = -1;

	private uint hwIndex;

	private uint hwChannel;

	private ulong accessMask;

	private ulong permissionMask;

	private ulong txMask;

	private ulong rxMask;

	private int txCi = -1;

	private int rxCi = -1;

	private readonly EventWaitHandle xlEvWaitHandle = new EventWaitHandle(initialState: false, EventResetMode.AutoReset);

	private readonly ManualResetEvent WaitEvent = new ManualResetEvent(initialState: false);

	private Thread? rxThread;

	private string ErrorMessage = "";

	public event canDataReceived DataReceived;

	public event canCommunicationStatus CANCommunicationStatus;

	public bool IsOpen()
	{
		return bOpen;
	}

	public bool IsStart()
	{
		return bStart;
	}

	public bool Open()
	{
		if (!bOpen)
		{
			if (XLCANXLDriver.XL_OpenDriver() != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			if (XLCANXLDriver.XL_GetDriverConfig(ref driverConfig) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			// If application channel 0 or 1 has no configuration, both are written, pointing at
			// hardware channels 0 and 1 of the first device of the fixed hardware type.
			if (XLCANXLDriver.XL_GetApplConfig(appName, 0u, ref hwType, ref hwIndex, ref hwChannel, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != 0 || XLCANXLDriver.XL_GetApplConfig(appName, 1u, ref hwType, ref hwIndex, ref hwChannel, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != 0)
			{
				if (XLCANXLDriver.XL_SetApplConfig(appName, 0u, vxlapi_NET.XLDefine.XL_HardwareType.XL_HWTYPE_VN1610, 0u, 0u, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
				{
					return false;
				}
				if (XLCANXLDriver.XL_SetApplConfig(appName, 1u, vxlapi_NET.XLDefine.XL_HardwareType.XL_HWTYPE_VN1610, 0u, 1u, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
				{
					return false;
				}
			}
			if (!GetAppChannelAndTestIsOk(0u, ref txMask, ref txCi) || !GetAppChannelAndTestIsOk(1u, ref rxMask, ref rxCi))
			{
				return false;
			}
			accessMask = txMask | rxMask;
			permissionMask = accessMask;
			if (XLCANXLDriver.XL_OpenPort(ref portHandle, appName, accessMask, ref permissionMask, 1024u, vxlapi_NET.XLDefine.XL_InterfaceVersion.XL_INTERFACE_VERSION_V3, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			if (XLCANXLDriver.XL_CanRequestChipState(portHandle, accessMask) != 0)
			{
				return false;
			}
			if (XLCANXLDriver.XL_ActivateChannel(portHandle, accessMask, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN, vxlapi_NET.XLDefine.XL_AC_Flags.XL_ACTIVATE_NONE) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			uint busRate = Properties.Settings.Default.BaudRate switch
			{
				"125k" => 125000u, 
				"250k" => 250000u, 
				"500k" => 500000u, 
				"1M" => 1000000u, 
				_ => 500000u, 
			};
			if (XLCANXLDriver.XL_CanSetChannelBitrate(portHandle, accessMask, busRate) != 0)
			{
				return false;
			}
			int xlEvHandle = -1;
			if (XLCANXLDriver.XL_SetNotification(portHandle, ref xlEvHandle, 1) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			// ownsHandle true makes the SafeWaitHandle close the driver's notification handle when
			// it is released.
			xlEvWaitHandle.SafeWaitHandle = new Microsoft.Win32.SafeHandles.SafeWaitHandle(new IntPtr(xlEvHandle), ownsHandle: true);
			if (XLCANXLDriver.XL_ResetClock(portHandle) != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
			{
				return false;
			}
			// Created before Start, so Start finds rxThread set and does not create a second
			// thread.
			rxThread = new Thread(CANRXThread);
			rxThread.Start();
			bOpen = true;
			Start();
		}
		return true;
	}

	public bool Close()
	{
		try
		{
			if (bOpen)
			{
				XLCANXLDriver.XL_ClosePort(portHandle);
				XLCANXLDriver.XL_CloseDriver();
				rxThread?.Abort();
				rxThread = null;
				bOpen = false;
			}
			return true;
		}
		catch
		{
			return false;
		}
	}

	public void Start()
	{
		// Clears frames that queued while stopped, recreates the thread if Stop discarded it, then
		// opens WaitEvent so the thread reads.
		XLCANXLDriver.XL_FlushReceiveQueue(portHandle);
		if (rxThread == null)
		{
			rxThread = new Thread(CANRXThread);
			rxThread.Start();
		}
		bStart = true;
		WaitEvent.Set();
	}

	public void Stop()
	{
		try
		{
			// bStart is cleared and WaitEvent reset before the abort; rxThread is nulled even if
			// Abort or Join throws, so the next Start builds a new thread.
			bStart = false;
			WaitEvent.Reset();
			rxThread?.Abort();
			rxThread?.Join();
		}
		finally
		{
			rxThread = null;
		}
	}

	public bool Write(uint id, byte[] data)
	{
		vxlapi_NET.XLClass.xl_event_collection xl_event_collection = new vxlapi_NET.XLClass.xl_event_collection(1u);
		if (Properties.Settings.Default.CANFormatEXT)
		{
			// Sets the top ID bit for extended format, and the receive loop clears the same bit.
			// Data needs at least 8 bytes, since indexes 0 to 7 are copied.
			id |= 0x80000000u;
		}
		xl_event_collection.xlEvent[0].tagData.can_Msg.id = id;
		xl_event_collection.xlEvent[0].tagData.can_Msg.dlc = 8;
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[0] = data[0];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[1] = data[1];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[2] = data[2];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[3] = data[3];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[4] = data[4];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[5] = data[5];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[6] = data[6];
		xl_event_collection.xlEvent[0].tagData.can_Msg.data[7] = data[7];
		xl_event_collection.xlEvent[0].tag = vxlapi_NET.XLDefine.XL_EventTags.XL_TRANSMIT_MSG;
		// Sends on the transmit mask only; a nonzero status returns false without setting
		// ErrorMessage or raising an event.
		if (XLCANXLDriver.XL_CanTransmit(portHandle, txMask, xl_event_collection) != 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Resolves an application channel to its mask and index through the ref arguments. It passes
	/// only if the index lies within the driver's channel count and the channel has capability bit
	/// 0x10000.
	/// </summary>
	private bool GetAppChannelAndTestIsOk(uint appChIdx, ref ulong chMask, ref int chIdx)
	{
		if (XLCANXLDriver.XL_GetApplConfig(appName, appChIdx, ref hwType, ref hwIndex, ref hwChannel, vxlapi_NET.XLDefine.XL_BusTypes.XL_BUS_TYPE_CAN) != 0)
		{
			return false;
		}
		chMask = XLCANXLDriver.XL_GetChannelMask(hwType, (int)hwIndex, (int)hwChannel);
		chIdx = XLCANXLDriver.XL_GetChannelIndex(hwType, (int)hwIndex, (int)hwChannel);
		if (chIdx < 0 || (ulong)chIdx >= (ulong)driverConfig.channelCount)
		{
			return false;
		}
		return (driverConfig.channel[chIdx].channelBusCapabilities & 0x10000) > 0;
	}

	private void CANRXThread()
	{
		vxlapi_NET.XLClass.xl_event xl_event = new vxlapi_NET.XLClass.xl_event();
		while (true)
		{
			vxlapi_NET.XLDefine.XL_Status xL_Status = vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS;
			// Drains until the driver reports an empty queue, then sleeps 1 ms; other failing
			// statuses loop straight back, and WaitEvent blocks each read while stopped.
			while (xL_Status != vxlapi_NET.XLDefine.XL_Status.XL_ERR_QUEUE_IS_EMPTY)
			{
				WaitEvent.WaitOne();
				xL_Status = XLCANXLDriver.XL_Receive(portHandle, ref xl_event);
				if (xL_Status != vxlapi_NET.XLDefine.XL_Status.XL_SUCCESS)
				{
					continue;
				}
				// Overruns are reported, but the event is still processed.
				if (((int)xl_event.flags & 1) != 0)
				{
					ErrorMessage = "E_OVERRUN";
					this.CANCommunicationStatus?.Invoke(CanStatus.Error);
				}
				if (xl_event.tag != vxlapi_NET.XLDefine.XL_EventTags.XL_RECEIVE_MSG)
				{
					continue;
				}
				if (((int)xl_event.tagData.can_Msg.flags & 2) != 0)
				{
					ErrorMessage = "M_OVERRUN";
					this.CANCommunicationStatus?.Invoke(CanStatus.Error);
				}
				// Error and remote frames are raised as Error and not delivered; only ordinary
				// frames reach DataReceived.
				if (((int)xl_event.tagData.can_Msg.flags & 1) == 1)
				{
					ErrorMessage = "ERROR FRAME";
					this.CANCommunicationStatus?.Invoke(CanStatus.Error);
				}
				else if (((int)xl_event.tagData.can_Msg.flags & 0x10) == 16)
				{
					ErrorMessage = "REMOTE FRAME";
					this.CANCommunicationStatus?.Invoke(CanStatus.Error);
				}
				else
				{
					if (Properties.Settings.Default.CANFormatEXT)
					{
						// Clears the top bit that marks extended IDs, so handlers see the plain
						// ID.
						xl_event.tagData.can_Msg.id &= 2147483647u;
					}
					this.DataReceived?.Invoke(xl_event.tagData.can_Msg.id, xl_event.tagData.can_Msg.data);
				}
			}
			Thread.Sleep(1);
		}
	}

	public string GetStatusMessage()
	{
		return ErrorMessage;
	}
}
/// <summary>
/// canHandle is a public field used as the channel for every call; it is 0 unless set before Open.
/// </summary>
public class CPeak : ICANComm
{
	public delegate void canDataReceived(uint id, byte[] data);

	public delegate void canCommunicationStatus(CanStatus status);

	public ushort canHandle;

	private string ErrorMessage = "";

	private bool bOpen;

	private bool bStart;

	private Thread? rxThread;

	private readonly ManualResetEvent WaitEvent = new ManualResetEvent(initialState: false);

	/// <summary>
	/// Measures the time since the last successful read and drives the Stop status after 2 seconds
	/// of silence.
	/// </summary>
	private readonly Stopwatch sw = new Stopwatch();

	public event canDataReceived DataReceived;

	public event canCommunicationStatus CANCommunicationStatus;

	public bool IsOpen()
	{
		return bOpen;
	}

	public bool IsStart()
	{
		return bStart;
	}

	public bool Open()
	{
		try
		{
			if (!bOpen)
			{
				TPCANBaudrate baudRate = Properties.Settings.Default.BaudRate switch
				{
					"125k" => TPCANBaudrate.PCAN_BAUD_125K, 
					"250k" => TPCANBaudrate.PCAN_BAUD_250K, 
					"500k" => TPCANBaudrate.PCAN_BAUD_500K, 
					"1M" => TPCANBaudrate.PCAN_BAUD_1M, 
					_ => TPCANBaudrate.PCAN_BAUD_500K, 
				};
				// A failed Initialize returns false with nothing started; exceptions are also
				// turned into false.
				if (PCANBasic.Initialize(canHandle, baudRate, TPCANType.PCAN_TYPE_ISA, 256u, 3) != TPCANStatus.PCAN_ERROR_OK)
				{
					return false;
				}
				rxThread = new Thread(CANRXThread);
				rxThread.Start();
				bOpen = true;
				Start();
			}
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}

	public bool Close()
	{
		try
		{
			if (bOpen)
			{
				Stop();
				PCANBasic.Uninitialize(canHandle);
				bOpen = false;
			}
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}

	public void Start()
	{
		if (rxThread == null)
		{
			rxThread = new Thread(CANRXThread);
			rxThread.Start();
		}
		bStart = true;
		WaitEvent.Set();
		// Starts the silence timer from now, so Stop is not raised in the first 2 seconds.
		sw.Restart();
	}

	public void Stop()
	{
		try
		{
			// Abort and Join exceptions are swallowed, and rxThread is nulled either way, so Start
			// makes a new thread.
			bStart = false;
			WaitEvent.Reset();
			rxThread?.Abort();
			rxThread?.Join();
		}
		catch (Exception)
		{
		}
		finally
		{
			rxThread = null;
		}
	}

	public bool Write(uint id, byte[] data)
	{
		try
		{
			TPCANMsg msgToSend = new TPCANMsg
			{
				DATA = new byte[8],
				ID = id,
				LEN = 8,
				MSGTYPE = (Properties.Settings.Default.CANFormatEXT ? TPCANMessageType.PCAN_MESSAGE_EXTENDED : TPCANMessageType.PCAN_MESSAGE_STANDARD)
			};
			// Shorter data fills the start of the zeroed 8-byte buffer; longer data throws, and
			// the catch turns that into false.
			data.CopyTo(msgToSend.DATA, 0);
			TPCANStatus TpcanStatus = PCANBasic.Write(canHandle, ref msgToSend);
			if (TpcanStatus == TPCANStatus.PCAN_ERROR_OK)
			{
				return true;
			}
			ErrorMessage = GetFormatedError(TpcanStatus);
			this.CANCommunicationStatus?.Invoke(CanStatus.Error);
			return false;
		}
		catch (Exception)
		{
			return false;
		}
	}

	private void CANRXThread()
	{
		while (true)
		{
			// Blocks while stopped; otherwise polls with no pause between reads.
			WaitEvent.WaitOne();
			TPCANStatus TpcanStatus = PCANBasic.Read(canHandle, out TPCANMsg msg);
			if (TpcanStatus == TPCANStatus.PCAN_ERROR_OK)
			{
				// Frames with ID 0 are read but not delivered; every delivered frame also raises
				// OK.
				if (msg.ID != 0)
				{
					this.DataReceived?.Invoke(msg.ID, msg.DATA);
					this.CANCommunicationStatus?.Invoke(CanStatus.OK);
				}
				// Any successful read, even an ID-0 frame, restarts the silence timer.
				sw.Restart();
			}
			else if (TpcanStatus == TPCANStatus.PCAN_ERROR_QRCVEMPTY && sw.Elapsed.TotalSeconds > 2.0)
			{
				// Example: no frame for just over 2 seconds raises Stop once. Reset holds the
				// timer at 0, so Stop is not raised again until a read or Start restarts it.
				this.CANCommunicationStatus?.Invoke(CanStatus.Stop);
				sw.Reset();
			}
		}
	}

	/// <summary>
	/// Asks PCAN-Basic for the error text (language 0) into a 256-character buffer; if that fails,
	/// it returns a fallback naming the status code in hexadecimal.
	/// </summary>
	private string GetFormatedError(TPCANStatus error)
	{
		StringBuilder stringBuilder = new StringBuilder(256);
		if (PCANBasic.GetErrorText(error, 0, stringBuilder) != TPCANStatus.PCAN_ERROR_OK)
		{
			return string.Format("An error occurred. Error-code's text (0x{0:X}) couldn't be retrieved", error);
		}
		return stringBuilder.ToString();
	}

	public string GetStatusMessage()
	{
		return ErrorMessage;
	}
}
