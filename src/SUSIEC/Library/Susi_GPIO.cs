/*
 * Declares P/Invoke entry points for general-purpose I/O in SusiEC.dll, each taking the board
 * handle and a unit index. Reads and direction queries return their values through ref uint
 * arguments. Writes and direction changes pass the value directly as a uint.
 */
namespace SUSIEC.Library
{
    public static class SUSI_GPIO
    {
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOCount(uint hSusi);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOIsAvailable(
            uint hSusi, 
            uint dwUnit);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIORead(
            uint hSusi, 
            uint dwUnit,
           ref uint pdwData);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOWrite(
            uint hSusi, 
            uint dwUnit, 
            uint dwData);

        /// <summary>
        /// Two separate ref outputs come back from one call, and both caller variables must be
        /// initialized before it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOGetDirectionCaps(
            uint hSusi, 
            uint dwUnit,
            ref uint pdwInputs, 
            ref uint pdwOutputs);

        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOGetDirection(
            uint hSusi, 
            uint dwUnit, 
            ref uint pdwData
            );
     
        [System.Runtime.InteropServices.DllImport("SusiEC.dll")]
        public static extern uint SusiIOSetDirection(
            uint hSusi, 
            uint dwUnit, 
            uint dwData
            );
 
    }
}
