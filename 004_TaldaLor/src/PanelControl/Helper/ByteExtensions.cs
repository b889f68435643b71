namespace TaldaLor.PanelControl.Helper
{
    public static class ByteExtensions
    {
        /// <summary>
        /// Checks on a given bit position in a byte that it is set.
        /// </summary>
        /// <param name="value">the byte value to check.</param>
        /// <param name="bitPosition">the position of the bit to check.</param>
        /// <returns>true if the bit is set.</returns>
        public static bool IsBitSet(this byte value, int bitPosition)
        {
            // Masking with 7 keeps the shift within one byte, so position 9 tests bit 1, e.g.
            // value 2 returns true for position 1 or 9.
            return (value & (1 << (bitPosition & 7))) > 0;
        }
    }
}
