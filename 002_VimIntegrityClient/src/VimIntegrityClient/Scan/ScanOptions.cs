/*
 * Lists scan options as single-bit flags that combine, e.g. Host_Patch | VMTools gives 9, with
 * None as zero.
 */
using System;

namespace VimIntegrityClient.Scan {
	[Flags]
	public enum ScanOptions {
		None = 0,
		Host_Patch = 1,
		Host_Upgrade = 4,
		VMTools = 8,
		VMHardware = 16,
		VAUpgrade = 32
	}
}
