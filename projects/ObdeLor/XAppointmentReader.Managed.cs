/*
 * Defines the managed recurrence enums and XRecurrenceReader, which owns a native
 * AppointmentRecurrencePattern pointer and an XAppointmentRecurrence. Disposing releases both: the
 * managed recurrence is disposed and the native pattern is freed with Module1.delete. Each is then
 * set to null, so a second Dispose does nothing more.
 */
using System;

namespace ObdeLor
{
	#region RecurrencePatternType

	/// <summary>
	/// Two members mean "no end": -1 and 0x2023. An endless test has to accept both.
	/// </summary>
	public enum RecurrenceEndType
	{
		eEndless2 = -1,
		eEndless1 = 0x2023,
		eEndAfterNTimes = 0x2022,
		eEndAfterDate = 0x2021,
	}

	public enum eFrequency
	{
		eYearly = 0x200d,
		eMonthly = 0x200c,
		eWeekly = 0x200b,
		eDaily = 0x200a,
	}

	public enum ePatternTypeManaged
	{
		HjMonthEndManaged = 0x0c, // 12
		HjMonthNthManaged = 0x0b, // 11
		eMonthNthManaged = 0x03, // 3
		eMonthManaged = 0x02, // 2
		eWeekManaged = 0x01, // 1
		eDayManaged = 0x00, // 0
	}

	/// <summary>
	/// One bit per day, from Sunday 0x01 to Saturday 0x40, so days combine; for example, Monday
	/// plus Wednesday is 0x0A.
	/// </summary>
	[Flags]
	public enum eDayOfTheWeek
	{
		eSaturday = 0x40,
		eFriday = 0x20,
		eThursday = 0x10,
		eWednesday = 0x08,
		eTuesday = 0x04,
		eMonday = 0x02,
		eSunday = 0x01,
	}

	#endregion

	#region RecurrencePatternStructures

	#region ConvenienceClass

	public class XRecurrenceReader : IDisposable
	{
		unsafe private AppointmentRecurrencePattern* m_pApptRecurrence;
		unsafe public XRecurrenceReader(XMapiAccessor xma)
		{
			m_pApptRecurrence = null;
			m_xma = xma;
		}


		XMapiAccessor m_xma;
		XAppointmentRecurrence m_recurrence;
		private unsafe void ReleaseResources()
		{
			this.m_xma = null;
			if (this.m_recurrence != null)
			{
				this.m_recurrence.Dispose();
			}
			this.m_recurrence = null;
			// The null check keeps a second release from deleting the native pattern twice.
			if (this.m_pApptRecurrence != null)
			{
				Module1.delete(this.m_pApptRecurrence);
			}
			this.m_pApptRecurrence = null;
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	#endregion
	#endregion

}
