/*
 * Parses user-typed numbers, either one value or a space-separated list of bytes.
 * HexDecStringToNumber reads a "0x" or "0X" prefix as hex and anything else as decimal.
 * InputDataToByteArray calls it once per token and turns any failure into a false result.
 */
using System;
using System.Text.RegularExpressions;

namespace SUSIEC.Library
{
    public class DataConvert
    {

        /// <summary>
        /// "0x1F" and "31" both give 31; malformed or out-of-range text makes Convert throw, and
        /// that exception reaches the caller.
        /// </summary>
        public static uint HexDecStringToNumber(string sTemp)
        {
            uint dwData = 0;

            sTemp = sTemp.Trim();
            if ((sTemp.IndexOf("0x") == 0) || 
                (sTemp.IndexOf("0X") == 0))
            {
                try{

                    sTemp = sTemp.Substring(2);
                    dwData = Convert.ToUInt32(sTemp, 16);
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                dwData = Convert.ToUInt32(sTemp);
            }

            return dwData;
        }

        /// <summary>
        /// "0x10 32 255" gives {16, 32, 255}; empty input splits into one empty token, which fails
        /// to parse and returns false.
        /// </summary>
        public static bool InputDataToByteArray(string sTemp, ref byte[] baByte)
        {
            try
            {                
                sTemp = sTemp.Trim();
                string[] sArr = Regex.Split(sTemp, " +");
                uint dwLen = (uint)sArr.Length;
                // baByte is replaced before the tokens are parsed, so on a false result the
                // caller's array is already replaced and may be only partly filled.
                baByte = new byte[dwLen];

                for (int i = 0; i < dwLen; i++)
                {
                    uint dwData = HexDecStringToNumber(sArr[i]);
                    // Values above 255 fail here instead of being cut down by the byte cast.
                    if(dwData > 255)
                        return false;
                    baByte[i] = (byte)dwData;
                }
            }
            catch 
            {
                return false;
            }            

            return true;
        }
    }
}
