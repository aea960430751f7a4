/*
 * Declares display access in SusiEC.dll: output type codes, maximum contrast and backlight values,
 * an info struct, and calls for the backlight, polarity and frequency. There are two backlight
 * get/set pairs. Getters return through ref uint and setters take the value directly, each against
 * a board handle and a unit index.
 */
namespace SUSIEC.Library
{
    public static class SUSI_VGA
    {
        /// <summary>
        /// Both maxima are 255, the largest value of one byte. They are fixed here, while
        /// SUSIVGAINFO also carries dwMaxBacklight and dwMaxContrast per unit.
        /// </summary>
        public const uint SUSI_VGA_CONTRAST_MAX = 255;
        public const uint SUSI_VGA_BACKLIGHT_MAX = 255;
        /// <summary>
        /// The LCD subtypes keep LCD's upper half and add a low-half index. For example, 0x00020001
        /// &amp; 0xFFFF0000 gives 0x00020000, so masking off the low 16 bits groups DVO and LVDS
        /// under SUSI_VGA_TYPE_LCD.
        /// </summary>
        public const uint
            SUSI_VGA_TYPE_UNKNOWN = 0x00000000,
            SUSI_VGA_TYPE_CRT = 0x00010000,
            SUSI_VGA_TYPE_LCD = 0x00020000,
            SUSI_VGA_TYPE_LCD_DVO = 0x00020001,
            SUSI_VGA_TYPE_LCD_LVDS = 0x00020002,
            SUSI_VGA_TYPE_TV = 0x00030000;

        /// <summary>
        /// Ten uint fields, 40 bytes, passed by ref to SusiVgaGetInfo.
        /// </summary>
        public struct SUSIVGAINFO
        {
            public uint dwSize;
            public uint dwType;
            public uint dwFlags;
            public uint dwNativeWidth;
            public uint dwNativeHeight;
            public uint dwRequestedWidth;
            public uint dwRequestedHeight;
            public uint dwRequestedBpp;
            public uint dwMaxBacklight;
            public uint dwMaxContrast;
        }

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaCount(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaGetBacklight(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaSetBacklight(
            uint hSusi,
            uint dwUnit,
            uint dwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaGetBacklightLevel(
            uint hSusi,
            uint dwUnit,
            ref uint pdwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaSetBacklightLevel(
            uint hSusi,
            uint dwUnit,
            uint dwSetting);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaGetInfo(
            uint hSusi,
            uint dwUnit,
            ref SUSIVGAINFO pInfo);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaSetPolarity(
            uint hSusi,
            uint dwUnit,
            uint dwSetting );

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiVgaSetFrequency(
            uint hSusi, 
            uint dwUnit, 
            uint dwSetting);
    }

}
