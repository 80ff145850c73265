/*
 * Flags naming which fields an appointment exception overrides. Each value is a single bit, so
 * they combine; for example, subject plus location is 0x11. The members are listed out of numeric
 * order.
 */
using System;
using System.Runtime.CompilerServices;

namespace ObdeLor
{
	#region RecurrencePatternType

	[Flags]
	public enum eOverrideFlagsManaged
	{
		eNothing = 0,
		eSubject = 0x00000001,
		eAttachment = 0x00000040,
		eSubtype = 0x00000080,
		eApptColor = 0x00000100,
		eLocation = 0x00000010,
		eMeetingType = 0x00000002,
		eReminderDelta = 0x00000004,
		eReminder = 0x00000008,
		eBusyStatus = 0x00000020,
		eBody = 0x00000200,
	};

	#endregion
}
