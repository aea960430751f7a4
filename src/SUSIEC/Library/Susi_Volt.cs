/*
 * Declares voltage sensor access in SusiEC.dll: rail type codes, sensor status bit flags, an info
 * struct, and calls for count, info, current reading and limits. Each call works against a board
 * handle and a unit index. SusiVoltageGetInfo and SusiVoltageSetLimits share SUSIVOLTAGEINFO,
 * passed by ref.
 */
namespace SUSIEC.Library
{
    public static class SUSI_Volt
    {
        /// <summary>
        /// Rail codes use the upper 16 bits, from 1 &lt;&lt; 16 for CPU through 14 &lt;&lt; 16,
        /// which is 0x000e0000, for the 12 V S0 rail.
        /// </summary>
        public const uint
            SUSI_VOLTAGE_CPU = 0x00010000,
            SUSI_VOLTAGE_DC = 0x00020000,
            SUSI_VOLTAGE_DC_STANDBY = 0x00030000,
            SUSI_VOLTAGE_BAT_CMOS = 0x00040000,
            SUSI_VOLTAGE_BAT_POWER = 0x00050000,
            SUSI_VOLTAGE_AC = 0x00060000,

            SUSI_VOLTAGE_OTHER = 0x00070000,
            SUSI_VOLTAGE_5V_S0 = 0x00080000,
            SUSI_VOLTAGE_5V_S5 = 0x00090000,
            SUSI_VOLTAGE_33V_S0 = 0x000a0000,
            SUSI_VOLTAGE_33V_S5 = 0x000b0000,
            SUSI_VOLTAGE_VCOREA = 0x000c0000,
            SUSI_VOLTAGE_VCOREB = 0x000d0000,
            SUSI_VOLTAGE_12V_S0 = 0x000e0000;

        /// <summary>
        /// Each flag is a distinct bit, so several can be OR-ed into one word and tested with
        /// &amp;. For example, ACTIVE | ALARM is 3, and 3 &amp; SUSI_SENSOR_BROKEN is 0.
        /// </summary>
        public const uint
            SUSI_SENSOR_ACTIVE = 1,
            SUSI_SENSOR_ALARM = 2,
            SUSI_SENSOR_BROKEN = 4,
            SUSI_SENSOR_SHORTCIRCUIT = 8;

        /// <summary>
        /// Twelve uint fields, 48 bytes: one more than the temperature info struct, because dwNom
        /// follows dwType.
        /// </summary>
        public struct SUSIVOLTAGEINFO
        {
            public uint dwSize;
            public uint dwType;
            public uint dwNom;
            public uint dwRes;
            public uint dwMin;
            public uint dwMax;
            public uint dwFlags;
            public uint dwAlarm;
            public uint dwAlarmHi;
            public uint dwHystHi;
            public uint dwAlarmLo;
            public uint dwHystLo;
        }

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVoltageCount(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVoltageGetInfo(
            uint hSusi,
            uint dwUnit,
            ref SUSIVOLTAGEINFO pInfo
            );

        /// <summary>
        /// The reading and the status come back through two ref uint variables, which must be
        /// initialized before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVoltageGetCurrent(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting,
            ref uint pdwStatus
        );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVoltageSetLimits(
            uint hSusi,
            uint dwUnit,
            ref SUSIVOLTAGEINFO pInfo
            );
    }
}
