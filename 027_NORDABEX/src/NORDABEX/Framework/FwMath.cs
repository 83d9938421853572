namespace NORDABEX.Framework
{
    /// <summary>Bit helpers for device registers (bit 0 is the lowest).</summary>
    public static class FwMath
    {
        public static bool IsBitSet(int value, int bit) => (value & (1 << bit)) != 0;

        public static int SetBit(int value, int bit) => value | (1 << bit);

        public static byte SetBit(byte value, int bit) => (byte)SetBit((int)value, bit);

        public static int UnsetBit(int value, int bit) => value & ~(1 << bit);

        public static byte UnsetBit(byte value, int bit) => (byte)UnsetBit((int)value, bit);

        /// <summary>value with bit set when on, cleared when not.</summary>
        public static int ToggleBit(int value, int bit, bool on) => on ? SetBit(value, bit) : UnsetBit(value, bit);

        public static byte ToggleBit(byte value, int bit, bool on) => (byte)ToggleBit((int)value, bit, on);
    }
}
