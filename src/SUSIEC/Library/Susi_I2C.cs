/*
 * Declares I2C bus access in SusiEC.dll: bus type codes; count, type and availability queries; raw
 * and register-level transfers; and clock frequency get and set. Transfers take the device address
 * as a byte and unmanaged byte pointers with explicit lengths. Callers therefore pin or
 * stack-allocate buffers in an unsafe context and pass each length alongside its pointer.
 */
namespace SUSIEC.Library
{
    public static class SUSI_I2C
    {

        /// <summary>
        /// Bus type codes occupy the upper 16 bits, from 0 for unknown to 7 &lt;&lt; 16 for the
        /// second external bus. The values 4 &lt;&lt; 16 and 5 &lt;&lt; 16 are not assigned here.
        /// </summary>
        public const uint
            SUSI_I2C_TYPE_UNKNOWN = 0x00000000,
            SUSI_I2C_TYPE_PRIMARY = 0x00010000,
            SUSI_I2C_TYPE_SMB = 0x00020000,
            SUSI_I2C_TYPE_DDC = 0x00030000,
            SUSI_I2C_TYPE_EXT1_I2C = 0x00060000,
            SUSI_I2C_TYPE_EXT2_I2C = 0x00070000;

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CCount(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CType(uint hSusi, uint dwUnit);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CIsAvailable(uint hSusi, uint dwUnit);

        /// <summary>
        /// pBytes and dwLen describe one buffer and are passed to native code as they are; nothing
        /// on the managed side compares dwLen with the buffer's real size.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiI2CRead(uint hSusi, uint dwUnit, byte bAddr, byte* pBytes, uint dwLen); 

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiI2CWrite( uint hSusi, uint dwUnit, byte bAddr, byte* pBytes, uint dwLen);

        /// <summary>
        /// The register number here is a ushort, wider than the byte register of the SMBus calls.
        /// The single data byte goes through a pointer rather than a ref parameter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiI2CReadRegister(
            uint hSusi,
            uint dwUnit,
            byte bAddr,
            ushort wReg,
            byte* pDataByte);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CWriteRegister(
            uint hSusi,
            uint dwUnit,
            byte bAddr,
            ushort wReg,
            byte bData);

        /// <summary>
        /// Two independent buffers, each with its own length, are handed over in a single native
        /// call: one to write and one to read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiI2CWriteReadCombined(
            uint hSusi,
            uint dwUnit,
            byte bAddr,
            byte* pBytesWrite,
            uint dwLenWrite,
            byte* pBytesRead,
            uint dwLenRead);

        /// <summary>
        /// The maximum and current frequency are read through ref uint, while SusiI2CSetFrequency
        /// passes its setting by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CGetMaxFrequency(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CGetFrequency(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiI2CSetFrequency(
            uint hSusi,
            uint dwUnit,
            uint dwSetting);
    }
}
