/*
 * Declares the managed side of a native watchdog interface in SusiEC.dll: the callback signature,
 * two marshalled structures, constant codes and P/Invoke entry points. Callers pass a handle and a
 * unit index to each import and receive a uint result, and the raw codes are passed through to
 * native code unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace SUSIEC.Library
{
    public static class SUSI_WDT
    {
        /// <summary>
        /// Has no parameters and returns nothing, so a handler receives no event data from this
        /// signature.
        /// </summary>
        public delegate void SUSI_WDOG_CALLBACK_EVENT_INT();

        public struct SUSIWDSTAGE
        {
            public uint dwTimeout;
            public uint dwEvent;
        }

        /// <summary>
        /// Fields are marshalled in declaration order: six uints, then the inline stage array.
        /// </summary>
        public struct SUSIWDCONFIG
        {
            public uint dwSize;
            public uint dwTimeout;
            public uint dwDelay;
            public uint dwMode;
            public uint dwOpMode;
            public uint dwStageCount;
            /// <summary>
            /// Marshalled as an inline array of SUSI_WDOG_EVENT_MAX_STAGES (three) stage records,
            /// so the native layout holds three SUSIWDSTAGE entries of two uints each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SUSI_WDOG_EVENT_MAX_STAGES)]
            public SUSIWDSTAGE[] stStages;
        }

        /// <summary>
        /// Holds only uint fields, which makes it blittable, so its address can be taken and passed
        /// as the raw pointer SusiWDogGetInfo expects.
        /// </summary>
        public struct SUSIWDINFO
        {
            public uint dwSize;
            public uint dwFlags;
            public uint dwMinTimeout;
            public uint dwMaxTimeout;
            public uint dwMinDelay;
            public uint dwMaxDelay;
            public uint dwOpModes;
            public uint dwMaxStageCount;
            public uint dwEvents;
            public uint dwType;
        }

        public const uint SUSI_WDOG_MODE_REBOOT_PC = 0x00000000;
        public const uint SUSI_WDOG_MODE_RESTART_OS = 0x00000001;
        public const uint SUSI_WDOG_MODE_SHUTDOWN_OS = 0x00000001;
        public const uint SUSI_WDOG_MODE_STAGED = 0x00000080;

        public const uint SUSI_WDOG_OPMODE_DISABLED = 0x00000000;
        public const uint SUSI_WDOG_OPMODE_ONETIME_TRIG = 0x00000001;
        public const uint SUSI_WDOG_OPMODE_SINGLE_EVENT = 0x00000002;
        public const uint SUSI_WDOG_OPMODE_EVENT_REPEAT = 0x00000003;

        public const uint SUSI_WDOG_EVENT_IRQ = 0x00000000;
        public const uint SUSI_WDOG_EVENT_SCI = 0x00000001;
        public const uint SUSI_WDOG_EVENT_RST = 0x00000002;
        public const uint SUSI_WDOG_EVENT_BTN = 0x00000003;
        public const uint SUSI_WDOG_EVENT_NMI = 0x00000004;
        /// <summary>
        /// Declared as int rather than uint because MarshalAs.SizeConst takes an int.
        /// </summary>
        public const int SUSI_WDOG_EVENT_MAX_STAGES = 0x00000003;

        public const uint SUSI_WDOG_TYPE_UNKNOWN = 0x00000000;
        public const uint SUSI_WDOG_TYPE_BC = 0x00020000;
        public const uint SUSI_WDOG_TYPE_CHIPSET = 0x00030000;

        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogCount")]
        public static extern uint SusiWDogCount(uint hSusi);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogIsAvailable")]
        public static extern uint SusiWDogIsAvailable(uint hSusi, uint dwUnit);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogTrigger")]
        public static extern uint SusiWDogTrigger(uint hSusi, uint dwUnit);
        /// <summary>
        /// Passed by ref because the embedded array keeps SUSIWDCONFIG from being blittable, so the
        /// marshaller copies it in and back out.
        /// </summary>
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogGetConfigStruct")]
        public static extern uint SusiWDogGetConfigStruct(uint hSusi, uint dwUnit, ref SUSIWDCONFIG pConfig);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogSetConfigStruct")]
        public static extern uint SusiWDogSetConfigStruct(uint hSusi, uint dwUnit, ref SUSIWDCONFIG pConfig);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogSetConfig")]
        public static extern uint SusiWDogSetConfig(uint hSusi, uint dwUnit, uint timeout, uint delay, uint mode);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogDisable")]
        public static extern uint SusiWDogDisable(uint hSusi, uint dwUnit);
        /// <summary>
        /// Needs an unsafe context; callers typically pass the address of a local SUSIWDINFO.
        /// </summary>
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogGetInfo")]
        public static unsafe extern uint SusiWDogGetInfo(uint hSusi, uint dwUnit, SUSIWDINFO* pInfo);
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogGetEventStatus")]
        public static unsafe extern uint SusiWDogGetEventStatus(uint hSusi, uint dwUnit, uint* dwEvents);
        /// <summary>
        /// A pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate alive,
        /// so the delegate must stay referenced while native code may still call it.
        /// </summary>
        [DllImport("SusiEC.dll", EntryPoint = "SusiWDogSetIntCallBack")]
        public static extern uint SusiWDogSetIntCallBack(uint hSusi, uint dwUnit, IntPtr fnCallBack);
    }
}
