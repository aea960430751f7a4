/*
 * Declares SMBus transactions in SusiEC.dll: device scan, quick read and write, single-byte send
 * and receive, and byte and word register access. Unlike the I2C calls, these take no unit index,
 * only the board handle and a device address. Every returned value comes back through a ref
 * parameter rather than a pointer, so no unsafe context is needed.
 */
namespace SUSIEC.Library
{
    public static class SUSI_SMBUS
    {

        // SMB generic I2C functions
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusScanDevice(
            uint hSusi, 
            byte bAddr_7
            );

        /// <summary>
        /// Quick commands carry only the address byte and no data argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusReadQuick(
            uint hSusi, 
            byte bAddr
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusWriteQuick(
            uint hSusi, 
            byte bAddr
            );

        /// <summary>
        /// Receive and send move one byte without a register number; the byte forms further down
        /// add a register bReg.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusReceiveByte(
            uint hSusi, 
            byte bAddr,
           ref byte pDataByte
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusSendByte(
            uint hSusi, 
            byte bAddr, 
            byte bData
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusReadByte(
            uint hSusi, byte bAddr, byte bReg,
            ref byte pDataByte
            );
            
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusWriteByte(
            uint hSusi, byte bAddr, byte bReg, byte bData
            );

        /// <summary>
        /// Word access reads a 16-bit ushort through ref and writes one by value, addressed with
        /// the same byte-sized register as the byte forms.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusReadWord(
            uint hSusi, 
            byte bAddr, 
            byte bReg,
            ref ushort pDataWord
            );            

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiSMBusWriteWord(
            uint hSusi, 
            byte bAddr, 
            byte bReg,
            ushort wData
            );
    }
}
