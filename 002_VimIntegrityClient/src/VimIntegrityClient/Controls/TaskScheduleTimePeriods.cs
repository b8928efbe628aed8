/*
 * Lists schedule periods as single-bit flags so they combine, e.g. Daily | Weekly gives 48.
 */
using System;

namespace VimIntegrityClient.Controls {
	[Flags]
	public enum TaskScheduleTimePeriods {
		Once = 1,
		AfterStartup = 4,
		Hourly = 8,
		Daily = 16,
		Weekly = 32,
		Monthly = 64
	}
}
