/*
 * Declares temperature sensor access in SusiEC.dll: sensor type codes, an info struct, and calls
 * for count, info, current reading and limits. The info struct is taken both by
 * SusiTemperatureGetInfo and by SusiTemperatureSetLimits. A public enum in the outer SUSIEC
 * namespace names the type codes by referring back to these constants, so the enum values always
 * equal them.
 */
using System;

namespace SUSIEC.Library
{
    public static class SUSI_Temp
    {

    /// <summary>
    /// UInt32 is the same type as the uint used elsewhere. The codes run from 1 &lt;&lt; 16 for CPU
    /// to 10 &lt;&lt; 16, which is 0x000a0000, for the bottom DIMM.
    /// </summary>
    public const UInt32
        SUSI_TEMP_CPU = 0x00010000,
        SUSI_TEMP_BOX = 0x00020000,
        SUSI_TEMP_ENV = 0x00030000,
        SUSI_TEMP_BOARD = 0x00040000,
        SUSI_TEMP_BACKPLANE = 0x00050000,
        SUSI_TEMP_CHIPSETS = 0x00060000,
        SUSI_TEMP_VIDEO = 0x00070000,
        SUSI_TEMP_OTHER = 0x00080000,
        SUSI_TEMP_TOPDIMM_ENV = 0x00090000,
        SUSI_TEMP_BOTDIMM_ENV = 0x000a0000;

    /// <summary>
    /// Eleven uint fields, 44 bytes. The layout matches SUSIVOLTAGEINFO minus its dwNom field, so
    /// after dwType every field sits four bytes earlier than it does there.
    /// </summary>
    public struct SUSITEMPERATUREINFO
    {
        public uint dwSize;
        public uint dwType;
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
    public static extern uint SusiTemperatureCount( uint hSusi );

    [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
    public static extern uint SusiTemperatureGetInfo(
        uint hSusi,
        uint dwUnit,
        ref SUSITEMPERATUREINFO pInfo );


    /// <summary>
    /// The setting and the status arrive in two ref uint variables, which must be initialized
    /// before the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
    public static extern uint SusiTemperatureGetCurrent(
        uint hSusi,
        uint dwUnit,
        ref uint pdwSetting,
        ref uint pdwStatus);

    [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
    public static extern uint SusiTemperatureSetLimits(
        uint hSusi,
        uint dwUnit,
       ref  SUSITEMPERATUREINFO pInfo );

    }
 
}

namespace SUSIEC
{
    /// <summary>
    /// Declared in SUSIEC rather than SUSIEC.Library, so it reaches the constants through
    /// Library.SUSI_Temp. CHIPSET maps to the constant named SUSI_TEMP_CHIPSETS.
    /// </summary>
    public enum SUSITEMPERATURETYPE : uint
    {
        CPU = Library.SUSI_Temp.SUSI_TEMP_CPU,
        BOX = Library.SUSI_Temp.SUSI_TEMP_BOX,
        ENV = Library.SUSI_Temp.SUSI_TEMP_ENV,
        BOARD = Library.SUSI_Temp.SUSI_TEMP_BOARD,
        BACKPLANE = Library.SUSI_Temp.SUSI_TEMP_BACKPLANE,
        CHIPSET = Library.SUSI_Temp.SUSI_TEMP_CHIPSETS,
        VIDEO = Library.SUSI_Temp.SUSI_TEMP_VIDEO,
        OTHER = Library.SUSI_Temp.SUSI_TEMP_OTHER,
        TOPDIMM_ENV = Library.SUSI_Temp.SUSI_TEMP_TOPDIMM_ENV,
        BOTDIMM_ENV = Library.SUSI_Temp.SUSI_TEMP_BOTDIMM_ENV
    }
}
