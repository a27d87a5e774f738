namespace PRIROLOR.Platform.Utility.Win32
{
	using System;
	using System.Runtime.InteropServices;

	public static class DLL
	{
		/// <summary>
		/// Loads the library at the given path into the process; returns IntPtr.Zero on failure.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern IntPtr LoadLibrary(string lpFileName);
	}
}
