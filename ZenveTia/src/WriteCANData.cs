/*
 * Sends write frames that change sensor settings. Each method builds an 8-byte frame with 0x01
 * first, the register code second and the new value from byte 2 on, and leaves the last byte 0,
 * where ReadCANData puts its READ marker. Multi-byte values come from BitConverter.GetBytes, so
 * they go out in the machine's little-endian order, not the big-endian order DataConverter
 * produces. A null ICANComm or a failed Write returns false. A few setters also copy the value
 * into the static CmdConfig, and only after Write succeeds, so CmdConfig holds the last value that
 * was sent successfully.
 */
using System;
using System.Text;

namespace ZenveTia
{
	public class WriteCANData
	{
		/// <summary>
		/// Shared send channel. It may be null, and then no frame is ever sent.
		/// </summary>
		private readonly ICANComm cancomm;

		public WriteCANData(ICANComm _comm)
		{
			this.cancomm = _comm;
		}

		public bool OffsetCancel(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}

			// Sends whatever CmdConfig.OffsetCancel currently holds. The overload below takes the
			// value explicitly instead.
			byte[] can = new byte[8] { 0x01, 0x01, CmdConfig.OffsetCancel, 0, 0, 0, 0, 0 };
			return cancomm.Write(id, can);
		}

		public bool OffsetCancel(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x01, val, 0, 0, 0, 0, 0 };

			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			return true;
		}

		public bool AzimuthReset(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}

			// Carries no value, so bytes 2 to 7 stay zero.
			byte[] can = new byte[8] { 0x01, 0x02, 0, 0, 0, 0, 0, 0 };
			return cancomm.Write(id, can);
		}

		public bool CANBaudRate(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x03, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}

		public bool CANOutputCycle(uint id, short val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] data = BitConverter.GetBytes(val);
			// Two bytes, low byte first: 100 gives 64 00, so the frame is 01 04 64 00 00 00 00 00.
			byte[] can = new byte[8] { 0x01, 0x04, data[0], data[1], 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Writes direct to device the update cycle
		/// </summary>
		/// <param name="id">CAN ID to send to</param>
		/// <param name="val">update cycle</param>
		/// <returns>True if successful, otherwise false</returns>
		public bool UpdateCycle(uint id, short val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] data = BitConverter.GetBytes(val);
			byte[] can = new byte[8] { 0x01, 0x05, data[0], data[1], 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}

		public bool AngularVelocityOutput(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x06, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}

		public bool AverageTime(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}

			byte[] can = new byte[8] { 0x01, 0x07, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			// Recorded only after a successful send, so a failed Write leaves the stored value
			// unchanged.
			CmdConfig.AverageTime = val;

			return true;
		}

		public bool AzimuthDeadband(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}

			byte[] can = new byte[8] { 0x01, 0x08, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			CmdConfig.AzimuthDeadband = val;

			return true;
		}

		public bool LevelingConstant(uint id, byte val, byte apply)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x09, val, apply, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}

		public bool AngularVelocityCalibration(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}

			byte[] can = new byte[8] { 0x01, 0x0A, val, 0, 0, 0, 0, 0 };

			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			return true;
		}

		public bool AlignmentCorrection(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0B, val, 0, 0, 0, 0, 0 };

			if (cancomm.Write(id, can) == false)
			{
				return false;
			}

			return true;
		}

		public bool AxisChange(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0C, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}

		public bool StandardCANID(uint id, byte num, short chgid)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] bytedata = BitConverter.GetBytes(chgid);
			// num picks which standard ID to change. The new ID follows low byte first, so 0x123
			// becomes 23 01.
			byte[] can = new byte[8] { 0x01, 0x0D, num, bytedata[0], bytedata[1], 0, 0, 0 };

			return cancomm.Write(id, can);
		}

		public bool ExtendedCANID(uint id, byte num, int chgid)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] bytedata = BitConverter.GetBytes(chgid);
			// The new extended ID fills bytes 3 to 6 low byte first, and byte 7 stays zero.
			byte[] can = new byte[8] { 0x01, 0x0E, num, bytedata[0], bytedata[1], bytedata[2], bytedata[3], 0 };
			return cancomm.Write(id, can);
		}

		public bool CANFormat(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0f, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			CmdConfig.CANFormat = val;
			return true;
		}

		public bool CANOutputEndian(uint id, byte val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x10, val, 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			CmdConfig.CANOutputEndian = val;
			return true;
		}

		public bool CANIDOutput(uint id, byte num, byte snd)
		{
			if (cancomm == null)
			{
				return false;
			}

			byte[] can = new byte[8] { 0x01, 0x11, num, snd, 0, 0, 0, 0 };
			return cancomm.Write(id, can);
		}

		public bool AzimuthValue(uint id, float val)
		{
			if (cancomm == null)
			{
				return false;
			}

			// val is divided by the constant and the cast truncates toward zero: 90 gives 16384,
			// sent as 00 40, and 1.0 gives 182.
			byte[] data = BitConverter.GetBytes((short)(val / 0.0054931640625));
			byte[] can = new byte[8] { 0x01, 0x12, data[0], data[1], 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			// Stores the float as given, not the truncated value that went out in the frame.
			CmdConfig.AzimuthValue = val;
			return true;
		}

		public bool InitializeSettings(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			// The fixed bytes in positions 2 to 4 are sent verbatim, and no argument changes the
			// frame.
			byte[] can = new byte[8] { 0x01, 0x13, 0x54, 0x53, 0x43, 0x00, 0x00, 0x00 };
			return cancomm.Write(id, can);
		}

		public bool CANInputVelocity(uint id, short val)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] data = BitConverter.GetBytes(val);
			// Unlike the other setters, no register code follows 0x01. The value's two bytes
			// occupy positions 1 and 2, so 300 sends 01 2C 01 00 00 00 00 00.
			byte[] can = new byte[8] { 0x01, data[0], data[1], 0, 0, 0, 0, 0 };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			return true;
		}
	}
}
