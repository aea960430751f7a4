/*
 * Declares storage-area access in SusiEC.dll: type codes, size and block-size queries,
 * offset-based read, write and erase, erase status, and lock handling. Each call takes the board
 * handle and a unit index. Read, write, lock and unlock move data through unmanaged byte pointers
 * with explicit lengths, so their buffers are pinned or stack-allocated in an unsafe context.
 */
namespace SUSIEC.Library
{
    public static class SUSI_SA
    {

        /// <summary>
        /// Area type codes again use the upper 16 bits, from EEPROM at 1 &lt;&lt; 16 through RAM at
        /// 4 &lt;&lt; 16. UNKNOWN is 0 and has no SA_TYPE member.
        /// </summary>
        public const uint
            SUSI_STORAGE_AREA_UNKNOWN = 0x00000000,
            SUSI_STORAGE_AREA_EEPROM = 0x00010000,
            SUSI_STORAGE_AREA_FLASH = 0x00020000,
            SUSI_STORAGE_AREA_CMOS = 0x00030000,
            SUSI_STORAGE_AREA_RAM = 0x00040000;

        /// <summary>
        /// A raw code of 0 cast to SA_TYPE gives a value with no named member, and Enum.IsDefined
        /// tells such values apart.
        /// </summary>
        public enum SA_TYPE : uint
        {
            SA_TYPE_EEPROM = SUSI_STORAGE_AREA_EEPROM,
            SA_TYPE_FLASH = SUSI_STORAGE_AREA_FLASH,
            SA_TYPE_CMOS = SUSI_STORAGE_AREA_CMOS,
            SA_TYPE_RAM = SUSI_STORAGE_AREA_RAM
        }

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaCount(uint hSusi, uint dwUnit);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaType(uint hSusi, uint dwUnit);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaSize(uint hSusi, uint dwUnit);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaBlockSize(uint hSusi, uint dwUnit);

        /// <summary>
        /// dwOffset and dwLen are passed straight to native code. Nothing on the managed side
        /// compares them with the area size or with the buffer behind pBytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiStorageAreaRead(uint hSusi, uint dwUnit, uint dwOffset, byte* pBytes, uint dwLen);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiStorageAreaWrite(uint hSusi, uint dwUnit, uint dwOffset, byte* pBytes, uint dwLen);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaErase(uint hSusi, uint dwUnit, uint dwOffset, uint dwLen);

        /// <summary>
        /// Takes the same offset and length arguments as SusiStorageAreaErase and adds lpStatus,
        /// which is passed by ref so the native side can write it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaEraseStatus(uint hSusi, uint dwUnit, uint dwOffset, uint dwLen, ref uint lpStatus);

        /// <summary>
        /// Lock and unlock take a flags word plus a byte buffer and its length, while
        /// SusiStorageAreaIsLocked takes the same flags without a buffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiStorageAreaLock(uint hSusi, uint dwUnit, uint dwFlags, byte* pBytes, uint dwLen);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static unsafe extern uint SusiStorageAreaUnlock(uint hSusi, uint dwUnit, uint dwFlags, byte* pBytes, uint dwLen);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiStorageAreaIsLocked(uint hSusi, uint dwUnit, uint dwFlags);
    }
}
