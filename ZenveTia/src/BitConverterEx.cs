/*
 * Reads 16- and 32-bit values from a byte array whose byte order is given by the caller. HostOrder
 * copies the bytes out and reverses them when that order differs from the machine's, so
 * BitConverter always sees host order.
 */
using System;

namespace ZenveTia
{
    /// <summary>
    /// データのバイト順
    /// </summary>
    public enum Endian
    {
        Little,
        Big
    }

    /// <summary>
    /// バイト順を指定できるBitConverter（endianはデータ側のバイト順）
    /// </summary>
    public static class BitConverterEx
    {
        public static ushort ToUInt16(byte[] data, int index, Endian endian)
        {
            return BitConverter.ToUInt16(HostOrder(data, index, 2, endian), 0);
        }

        public static short ToInt16(byte[] data, int index, Endian endian)
        {
            return BitConverter.ToInt16(HostOrder(data, index, 2, endian), 0);
        }

        public static int ToInt32(byte[] data, int index, Endian endian)
        {
            return BitConverter.ToInt32(HostOrder(data, index, 4, endian), 0);
        }

        public static float ToSingle(byte[] data, int index, Endian endian)
        {
            return BitConverter.ToSingle(HostOrder(data, index, 4, endian), 0);
        }

        /// <summary>
        /// ホストのバイト順の配列を指定のバイト順に並べ替える
        /// </summary>
        public static byte[] Reverse(byte[] data, Endian endian)
        {
            // Reversal is symmetric, so the same routine turns a host-order array into the
            // requested order.
            return HostOrder(data, 0, data.Length, endian);
        }

        /// <summary>
        /// Works on a copy, so the caller's array is never changed; an index plus length that runs
        /// past the array end makes Array.Copy throw.
        /// </summary>
        private static byte[] HostOrder(byte[] data, int index, int length, Endian endian)
        {
            byte[] bytes = new byte[length];
            Array.Copy(data, index, bytes, 0, length);
            // For example, big-endian {0x01, 0x02} on a little-endian host is reversed to {0x02,
            // 0x01} and read as 0x0102, which is 258.
            if ((endian == Endian.Little) != BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
}
