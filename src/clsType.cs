using System;

namespace SmartHotel
{
    /// <summary>
    /// Device type and operate codes of the AUX power unit. A reply carries its request's code
    /// plus one.
    /// </summary>
    public static class clsType
    {
        public enum DeviceType : ushort
        {
            AUXPower = 5040
        }

        public enum ProtocolType : ushort
        {
            RD_MAC_ADDR = 0xF003,
            SET_MAC_ADDR = 0xF005,
            RD_CMT = 0x000E,
            SET_CMT = 0x0010,
            RD_AUXPOWER_TDELAY = 0x1A00,
            SET_AUXPOWER_TDELAY = 0x1A02,
            RD_LOGIC = 0x1A04,
            SET_LOGIC = 0x1A06,
            RD_MOOD_LIST = 0x1A08,
            SET_MOOD_LIST = 0x1A0A,
            RD_MOOD = 0x1A0C,
            SET_MOOD = 0x1A0E,
            RD_MODE_NO = 0x1A10,
            SET_MODE_NO = 0x1A12
        }
    }
}
