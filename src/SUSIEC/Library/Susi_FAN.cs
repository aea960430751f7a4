/*
 * Declares the managed side of the native fan interface in SusiEC.dll: numeric codes for fan type,
 * mode and operating mode, structs for configuration and limits, and P/Invoke entry points. Every
 * entry point takes a uint board handle of the kind SUSI_GB.SusiBoardOpen writes through its ref
 * parameter, plus a unit index for the fan. Structs are passed by ref, so the native side gets a
 * pointer to their fields in declared order, and its writes are visible to the caller after the
 * call; one struct can therefore carry both input and output.
 */
namespace SUSIEC.Library
{
    public static class SUSI_FAN
    {
        /// <summary>
        /// Fan type codes sit in the upper 16 bits: SUSI_FAN_CPU is 0x00010000, which is 1 &lt;&lt;
        /// 16, rising to 6 &lt;&lt; 16 for SUSI_FAN_OTHER. The mode and operating-mode codes are
        /// small values in the low range.
        /// </summary>
        public const uint
            SUSI_FAN_CPU = 0x00010000,
            SUSI_FAN_BOX = 0x00020000,
            SUSI_FAN_ENV = 0x00030000,
            SUSI_FAN_CHIPSET = 0x00040000,
            SUSI_FAN_VIDEO = 0x00050000,
            SUSI_FAN_OTHER = 0x00060000,

            FAN_OFF = 0,
            FAN_FULL_SPEED = 1,
            FAN_MANUAL_CONTROL = 2,
            FAN_AUTO = 3,

            PWM_MODE = 0,
            RPM_MODE = 1;

        public enum SUSIFANTYPE : uint
        {
            CPU = SUSI_FAN_CPU,
            BOX = SUSI_FAN_BOX,
            ENV = SUSI_FAN_ENV,
            CHIPSET = SUSI_FAN_CHIPSET,
            VIDEO = SUSI_FAN_VIDEO,
            OTHER = SUSI_FAN_OTHER
        }

        /// <summary>
        /// Because OFF is 0, a default or zero-filled SUSIFANMODE means FAN_OFF, and so does a zero
        /// dwMode in SUSIFANCONFIG.
        /// </summary>
        public enum SUSIFANMODE : uint
        {
            OFF = FAN_OFF,
            FULL = FAN_FULL_SPEED,
            MAN = FAN_MANUAL_CONTROL,
            AUTO = FAN_AUTO
        }

        /// <summary>
        /// PWM is 0 as well, so an unset dwOpMode in SUSIAUTOFANCONFIG reads as PWM_MODE.
        /// </summary>
        public enum SUSIFANOPMODE : uint
        {
            PWM = PWM_MODE,
            RPM = RPM_MODE
        }

        /// <summary>
        /// The fields are raw uint, so enum values must be cast when stored in dwMode. The nested
        /// safConfig is laid out inline, which gives 3 + 9 = 12 uints, 48 bytes in all.
        /// </summary>
        public struct SUSIFANCONFIG
        {
            public uint dwSize;
            public uint dwMode;
            public uint dwPWM;
            public SUSIAUTOFANCONFIG safConfig;
        }

        public struct SUSIAUTOFANCONFIG
        {
            public uint dwZone;
            public uint dwOpMode;
            public uint dwLowStopTemp;
            public uint dwLowTemp;
            public uint dwHighTemp;
            public uint dwLowPWM;
            public uint dwHighPWM;
            public uint dwLowRPM;
            public uint dwHighRPM;
        }

        /// <summary>
        /// Thirteen uint fields, 52 bytes. The same struct type is taken by both SusiFanGetInfo and
        /// SusiFanSetLimits.
        /// </summary>
        public struct SUSIFANINFO
        {
            public uint dwSize;
            public uint dwType;
            public uint dwSpeedNom;
            public uint dwMin;
            public uint dwMax;
            public uint dwFlags;
            public uint dwAlarm;
            public uint dwAlarmHi;
            public uint dwHystHi;
            public uint dwAlarmLo;
            public uint dwHystLo;
            public uint dwOutMin;
            public uint dwOutMax;
        }

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanCount(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanIsAvailable(
            uint hSusi,
            uint dwUnit
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanSetConfigStruct(
            uint hSusi,
            uint dwUnit,
           ref SUSIFANCONFIG pConfig
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanGetConfigStruct(
            uint hSusi,
            uint dwUnit,
            ref SUSIFANCONFIG pConfig
        );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanGetInfo(
            uint hSusi,
            uint dwUnit,
            ref SUSIFANINFO pInfo
        );

        /// <summary>
        /// There are two ref uint output slots, and C# requires both caller variables to be
        /// initialized before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanGetCurrent(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting,
            ref uint pdwStatus
        );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiFanSetLimits(
            uint hSusi,
            uint dwUnit,
            ref SUSIFANINFO pInfo
        );
    }
}
