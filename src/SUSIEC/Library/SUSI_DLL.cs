using System.Runtime.InteropServices;

namespace SUSIEC.Library
{
	/// <summary>
	/// Each entry binds to SusiEC.dll on its first call, so a missing library throws
	/// DllNotFoundException then, not earlier.
	/// </summary>
	public static class SUSI_DLL
	{
		[DllImport("SusiEC.dll")]		// SusiDLL version number.
		public static extern ulong SusiDllGetVersion();
		[DllImport("SusiEC.dll")]		// Initial SusiDLL driver and internal data structure. Must be called at the very beginning of using SusiDLL
		public static extern uint  SusiDllInitialize();
		[DllImport("SusiEC.dll")]		// Uninitialize SusiDLL driver and internal data structure
		public static extern uint  SusiDllUninitialize();
		[DllImport("SusiEC.dll")]		// Check if the driver is installed.
		public static extern uint  SusiDllIsAvailable();
		[DllImport("SusiEC.dll")]		// Use to install driver
		public static extern uint  SusiDllInstall(int install);
		[DllImport("SusiEC.dll")]		// Retrieve SusiDLL Drv version number.
		public static extern ulong SusiDllGetDrvVersion();
		[DllImport("SusiEC.dll")]		// Get detail error code.
		public static extern uint  SusiDllGetLastError();
		/// <summary>
		/// The ref argument stays fixed only during this call; an address kept afterwards needs
		/// memory that cannot move.
		/// </summary>
		[DllImport("SusiEC.dll")]       // Set SUSI last error pointer address.
		public static extern uint SusiDllSetLastErrorAddress(ref uint pErrNo);
	}
}
