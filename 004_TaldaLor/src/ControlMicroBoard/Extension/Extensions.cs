/*
 * Byte-array helpers that copy a slice and read a 16-bit value stored big-endian, whatever the
 * machine's byte order.
 */
using System;

namespace TaldaLor.ControlMicroBoard.Extension
{
    internal static class Extensions
    {
        internal static byte[] GetRange(this byte[] array, int startIndex, int count)
        {
            var result = new byte[count];
            Array.Copy(array, startIndex, result, 0, count);
            return result;
        }

        internal static ushort GetUInt16(this byte[] array, int startIndex)
        {
            var result = new byte[2];
            Array.Copy(array, startIndex, result, 0, 2);

            // Reversing on little-endian hosts makes the bytes {0x12, 0x34} read as 0x1234.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(result);
            }

            return BitConverter.ToUInt16(result, 0);
        }
    }
}
