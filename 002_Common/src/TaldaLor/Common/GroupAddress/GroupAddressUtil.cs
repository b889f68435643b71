using System;
using System.Globalization;

namespace TaldaLor.Common.GroupAddress
{
    /// <summary>
    /// KNX group addresses: 16 bits, written in three levels (main 5 bits / middle 3 bits / sub 8 bits),
    /// two levels (main 5 bits / sub 11 bits) or one level (the plain number).
    /// </summary>
    public static class GroupAddressUtil
    {
        public const char GroupAddressDelimiter = '/';

        /// <summary>
        /// Parses "1/2/3", "1/515" or "2563" into the two address bytes (high byte first); null when it is no group address.
        /// </summary>
        public static byte[] GetGroupAddress(string groupAddress)
        {
            if (string.IsNullOrWhiteSpace(groupAddress))
            {
                return null;
            }
            string[] parts = groupAddress.Trim().Split(GroupAddressDelimiter);
            int[] values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out values[i]))
                {
                    return null;
                }
            }

            int address;
            switch (values.Length)
            {
                case 1:
                    address = values[0];
                    break;
                case 2:
                    if (values[0] > 31 || values[1] > 2047) return null;
                    address = (values[0] << 11) | values[1];
                    break;
                case 3:
                    if (values[0] > 31 || values[1] > 7 || values[2] > 255) return null;
                    address = (values[0] << 11) | (values[1] << 8) | values[2];
                    break;
                default:
                    return null;
            }
            if (address > ushort.MaxValue)
            {
                return null;
            }
            return new[] { (byte)(address >> 8), (byte)(address & 0xFF) };
        }

        /// <summary>
        /// Writes the two address bytes in the given number of levels (3, 2 or 1).
        /// </summary>
        public static string GroupAddressToString(byte[] groupAddress, int levels = 3)
        {
            if (groupAddress == null || groupAddress.Length < 2)
            {
                return string.Empty;
            }
            int address = (groupAddress[0] << 8) | groupAddress[1];
            switch (levels)
            {
                case 1:
                    return address.ToString(CultureInfo.InvariantCulture);
                case 2:
                    return string.Format(CultureInfo.InvariantCulture, "{0}/{1}", address >> 11, address & 0x7FF);
                default:
                    return string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2}", address >> 11, (address >> 8) & 0x7, address & 0xFF);
            }
        }

        /// <summary>
        /// Rewrites a group address of any style in the given number of levels (the plain number by default), so that
        /// one address always gives one key.
        /// </summary>
        public static string ConvertGroupAddress(string groupAddress, int levels = 1)
        {
            byte[] bytes = GetGroupAddress(groupAddress);
            return bytes == null ? groupAddress : GroupAddressToString(bytes, levels);
        }
    }
}
