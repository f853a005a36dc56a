/*
 * Sends read requests to the sensor. Each method builds one 8-byte frame: 0x01 first, a register
 * code second, an optional index third and the READ marker last, then passes it to the shared
 * ICANComm. The register codes match the ones WriteCANData uses for the same setting, and the READ
 * byte in the final slot is what sets a request apart from a write, whose final byte is 0. Nothing
 * here waits for or parses a reply, so the bool only reports whether the frame was sent.
 */
namespace ZenveTia
{
	public class ReadCANData
	{
		private const byte READ = 0x53; //For reading data

		/// <summary>
		/// May be null, in which case every method returns false without building a frame.
		/// </summary>
		private readonly ICANComm cancomm;

		public ReadCANData(ICANComm _comm)
		{
			this.cancomm = _comm;
		}

		public bool OffsetCancel(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			// Example: this request sends 01 01 00 00 00 00 00 53 to the given ID.
			byte[] can = new byte[8] { 0x01, 0x01, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANBaudRate(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x03, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANOutputCycle(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x04, 0, 0, 0, 0, 0, READ };
			if (cancomm.Write(id, can) == false)
			{
				return false;
			}
			
			return true;
		}

		public bool UpdateCycle(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}

			byte[] can = new byte[8] { 0x01, 0x05, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AngularVelocityOutput(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x06, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AverageTime(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x07, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AzimuthDeadband(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x08, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool LevelingConstant(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x09, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AngularVelocityCalibration(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0A, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AlignmentCorrection(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0B, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AxisChange(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0C, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		/// <summary>
		/// Requests device standard ID
		/// </summary>
		/// <param name="id">standard CAN ID to send to</param>
		/// <param name="num">which standard ID</param>
		/// <returns>True if successful, otherwise false</returns>
		public bool StandardCANID(uint id, byte num)
		{
			if (cancomm == null)
			{
				return false;
			}
			// num goes in byte 2 to choose which standard ID to report. ExtendedCANID and
			// CANIDOutput use the same slot for their index.
			byte[] can = new byte[8] { 0x01, 0x0D, num, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);

		}

		/// <summary>
		/// Reads device extended ID
		/// </summary>
		/// <param name="id">extended CAN ID to send to</param>
		/// <param name="num">which ID</param>
		/// <returns>True if successful, otherwise false</returns>
		public bool ExtendedCANID(uint id, byte num)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0E, num, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANFormat(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x0F, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANOutputEndian(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x10, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANIDOutput(uint id, byte num)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x11, num, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool AzimuthValue(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			byte[] can = new byte[8] { 0x01, 0x12, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

		public bool CANInputVelocity(uint id)
		{
			if (cancomm == null)
			{
				return false;
			}
			// Register code 0x00 sits below all the others. The matching writer places its value
			// in byte 1 instead of a code.
			byte[] can = new byte[8] { 0x01, 0x00, 0, 0, 0, 0, 0, READ };
			return cancomm.Write(id, can);
		}

	}
}
