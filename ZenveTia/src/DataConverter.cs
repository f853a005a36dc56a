/*
 * Converts decimal, hex and float text into 4-byte arrays in big-endian order, and turns such
 * arrays back into decimal, hex, fixed-point or exponent text. Every method reports failure
 * through its bool result rather than by throwing. The parsers return false on bad text. The
 * formatters catch any exception, leave the output empty and return false.
 */
using System;
using System.Linq;
using System.Text;

namespace ZenveTia
{
	public static class DataConverter
	{
		/// <summary>
		/// On failure bytes keeps whatever the caller passed in, and text outside the int range
		/// also fails. Example: "258" gives 00 00 01 02.
		/// </summary>
		public static bool IntStringToBytes(string strint, ref byte[] bytes)
		{
			int val;

			if (int.TryParse(strint, out val) == false)
			{
				return false;
			}
			bytes = BitConverterEx.Reverse(BitConverter.GetBytes(val), Endian.Big);

			return true;
		}

		public static bool HexStringToBytes(string strint, ref byte[] bytes)
		{
			try
			{
				// Base-16 parse, so text needing more than 32 bits throws and ends in false.
				uint val = Convert.ToUInt32(strint, 16);
				bytes = BitConverterEx.Reverse(BitConverter.GetBytes(val), Endian.Big);
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool FloatStringToBytes(string strfloat, ref byte[] bytes)
		{
			float val;

			// float.TryParse uses the current culture, so which decimal separator it accepts
			// depends on the machine's regional settings.
			if (float.TryParse(strfloat, out val) == false)
			{
				return false;
			}
			bytes = BitConverterEx.Reverse(BitConverter.GetBytes(val), Endian.Big);

			return true;
		}

		public static bool BytesToFloatRoundStringF(byte[] floatVals, int digit, out string strfloat)
		{
			strfloat = "";
			try
			{
				float val = BitConverterEx.ToSingle(floatVals, 0, Endian.Big);

				// The float is widened to double before rounding, and a digit outside 0 to 15
				// throws, which ends in false.
				strfloat = Math.Round(val, digit).ToString();
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToFloatStringF(byte[] floatVals, out string strfloat)
		{
			strfloat = "";
			try
			{
				string strFormat = string.Empty;
				float val = BitConverterEx.ToSingle(floatVals, 0, Endian.Big);

				strfloat = val.ToString("F6");
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToFloatStringF(byte[] floatVals, int digit, out string strfloat)
		{
			strfloat = "";
			try
			{
				string strFormat = string.Empty;
				float val = BitConverterEx.ToSingle(floatVals, 0, Endian.Big);
				// A negative digit leaves the format empty, which gives default general
				// formatting. A digit of 3 gives "F3", so 1.23456 prints as 1.235.
				if (digit > -1)
				{
					strFormat = "F" + digit.ToString();
				}
				strfloat = val.ToString(strFormat);
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToFloatStringE(byte[] floatVals, out string strfloat)
		{
			strfloat = "";
			try
			{
				string strFormat = string.Empty;
				float val = BitConverterEx.ToSingle(floatVals, 0, Endian.Big);
				// "e" gives six decimals and a three-digit exponent, so 1234.5 prints as
				// 1.234500e+003.
				strfloat = val.ToString("e");
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToFloatStringE(byte[] floatVals, int digit, out string strfloat)
		{
			strfloat = "";
			try
			{
				string strFormat = string.Empty;
				float val = BitConverterEx.ToSingle(floatVals, 0, Endian.Big);
				// Here too a negative digit falls back to general formatting rather than exponent
				// form. A digit of 2 prints 1234.5 as 1.23e+003.
				if (digit > -1)
				{
					strFormat = "e" + digit.ToString();
				}
				strfloat = val.ToString(strFormat);
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToIntString(byte[] floatVals, out string strint)
		{
			strint = "";
			try
			{
				int val = BitConverterEx.ToInt32(floatVals, 0, Endian.Big);
				strint = val.ToString();
			}
			catch
			{
				return false;
			}
			return true;
		}

		public static bool BytesToHexString(byte[] floatVals, int digit, out string strhex)
		{
			strhex = "";
			try
			{
				string strFormat = string.Empty;
				// The value is signed, so a negative number shows all eight hex digits, e.g. -1
				// gives FFFFFFFF. The digit only pads: X4 turns 26 into 001A and never shortens
				// longer values.
				int val = BitConverterEx.ToInt32(floatVals, 0, Endian.Big);
				if (digit > -1)
				{
					strFormat = "X" + digit.ToString();
				}
				strhex = val.ToString(strFormat);
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
