/*
 * Declares board-level access to SusiEC.dll: calls that count, open, name and close boards, plus
 * board information, boot counter and running-time queries. SusiBoardOpen and the two OpenByName
 * variants take phSusi by ref so the native side can write a handle. That uint is the hSusi
 * argument every other wrapper in this library takes, and SusiBoardClose takes the same value.
 * Board information comes in two forms that share one field order: an ANSI form with byte arrays
 * (A suffix) and a wide form with ushort arrays (W suffix).
 */
namespace SUSIEC.Library
{
    public static class SUSI_GB
    {
        /// <summary>
        /// Worked sizes: the ID size is 8 * 2 = 16. The serial size is (12 + 4) &amp; ~3, which
        /// clears the low two bits of 16 and so stays 16. The part size is 16 + 4 = 20, and the EAN
        /// size is 10 * 2 = 20.
        /// </summary>
        public const int
            SUSI_BOARD_MAX_LEN_ID_STRING = 8,
            SUSI_BOARD_MAX_SIZE_ID_STRING = (SUSI_BOARD_MAX_LEN_ID_STRING * 2),
            SUSI_BOARD_MAX_LEN_SERIAL_STRING = 12,
            SUSI_BOARD_MAX_SIZE_SERIAL_STRING = ((SUSI_BOARD_MAX_LEN_SERIAL_STRING + 4) & (~3)),
            SUSI_BOARD_MAX_LEN_PART_STRING = 16,
            SUSI_BOARD_MAX_SIZE_PART_STRING = (SUSI_BOARD_MAX_LEN_PART_STRING + 4),
            SUSI_BOARD_MAX_LEN_EAN_STRING = 10,
            SUSI_BOARD_MAX_SIZE_EAN_STRING = (SUSI_BOARD_MAX_LEN_EAN_STRING * 2);

        /// <summary>
        /// Eight ushort fields in the same order as the Win32 SYSTEMTIME structure, 16 bytes,
        /// embedded inline twice in each board info struct.
        /// </summary>
        public struct SUSITIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Fields marshal in declared order, and each ByValArray is copied inline as exactly
        /// SizeConst elements, so these counts and this order define the native layout. The
        /// sequence is 8 bytes of header, four 16-byte strings, two 16-byte times, a 16-byte
        /// serial, four ushorts, three uints, a 20-byte part number, a 20-byte EAN and a trailing
        /// uint. That totals 184 bytes with no padding.
        /// </summary>
        public struct SUSIBOARDINFOA
        {
            public uint dwSize;
            public uint dwFlags;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public byte[] szReserved;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public byte[] szBoard;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public byte[] szBoardSub;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public byte[] szManufacturer;

            public SUSITIME stManufacturingDate;
            public SUSITIME stLastRepairDate;

            /// <summary>
            /// The serial buffer is sized with the ID-string length, 8 * 2 = 16, which has the same
            /// value as SUSI_BOARD_MAX_SIZE_SERIAL_STRING.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public byte[] szSerialNumber;

            public ushort wBoardRevision;
            public ushort wBiosRevision;
            public ushort wOemBiosRevision;
            public ushort wFirmwareRevision;

            public uint dwClasses;
            public uint dwPrimaryClass;
            public uint dwRepairCounter;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_SIZE_PART_STRING)]
            public byte[] szPartNumber;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_EAN_STRING * 2)]
            public byte[] szEAN;

            public uint dwReserved;
        }

        /// <summary>
        /// Same field order as SUSIBOARDINFOA, but with ushort elements, so each string field takes
        /// twice the bytes: 32 per ID string and 40 each for part number and EAN. That makes 304
        /// bytes overall.
        /// </summary>
        public struct SUSIBOARDINFOW
        {
            public uint dwSize;
            public uint dwFlags;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public ushort[] szReserved;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public ushort[] szBoard;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public ushort[] szBoardSub;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public ushort[] szManufacturer;

            public SUSITIME stManufacturingDate;
            public SUSITIME stLastRepairDate;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_ID_STRING * 2)]
            public ushort[] szSerialNumber;

            public ushort wBoardRevision;
            public ushort wBiosRevision;
            public ushort wOemBiosRevision;
            public ushort wFirmwareRevision;

            public uint dwClasses;
            public uint dwPrimaryClass;
            public uint dwRepairCounter;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_SIZE_PART_STRING)]
            public ushort[] szPartNumber;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = SUSI_BOARD_MAX_LEN_EAN_STRING * 2)]
            public ushort[] szEAN;

            public uint dwReserved;
        }

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardClose(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardCount(uint dwClass, uint dwFlags);

        /// <summary>
        /// dwClass, dwNum and dwFlags are forwarded unchanged. phSusi must be an initialized
        /// variable because it is passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardOpen(uint dwClass, uint dwNum, uint dwFlags, ref uint phSusi);

        /// <summary>
        /// Takes a raw pointer, so the caller supplies a byte buffer through fixed or stackalloc in
        /// an unsafe context. The marshaler does no string conversion or termination for it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiBoardOpenByNameA(
            byte* pszName, 
            ref uint phSusi
        );

        /// <summary>
        /// The native side works on the caller's buffer, and dwSize is passed alongside it, so the
        /// caller keeps the pointer and this size consistent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiBoardGetNameA( 
            uint hSusi, 
            byte* pszName, 
            uint dwSize 
        );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardGetInfoA( 
            uint hSusi,
            ref SUSIBOARDINFOA pBoardInfo 
            );

        /// <summary>
        /// Wide variant: a C# char is a 16-bit UTF-16 unit, so the buffer holds two bytes per
        /// character, unlike the byte buffer of the A variant.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiBoardOpenByNameW( 
            char* pszName, 
            ref uint phSusi 
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiBoardGetNameW( 
            uint hSusi, 
            char* pszName, 
            uint dwSize 
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardGetInfoW( 
            uint hSusi, 
            ref SUSIBOARDINFOW pBoardInfo 
            );

        /// <summary>
        /// Both counters come back through a ref uint, so the caller reads them from its variable
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardGetBootCounter( 
            uint hSusi, 
            ref uint pdwCount 
            );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiBoardGetRunningTimeMeter( 
            uint hSusi, 
            ref uint pdwCount
            );
    }
}
