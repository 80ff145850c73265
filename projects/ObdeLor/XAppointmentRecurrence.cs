/*
 * Data holder for a recurring appointment's pattern: start and end dates, interval, frequency,
 * pattern type, day selectors and occurrence count. It also holds two DateTime-keyed dictionaries
 * for modified and deleted instances. Dispose does no release work.
 */
using System;
using System.Collections.Generic;

namespace ObdeLor
{
	#region XAppointmentRecurrence

	public class XAppointmentRecurrence : IDisposable
	{
		public UInt32 m_startTimeOffset;
		public DateTime m_startDate;
		public DateTime m_endDate;
		public Int32 m_dayOfMonth;
		public eDayOfTheWeek m_dayOfWeek;
		public Int32 m_duration;
		public Int32 m_instance;
		public Int32 m_interval;
		public Boolean m_noEndDate;
		public Int32 m_occurrences;
		public eFrequency m_frequency;
		public ePatternTypeManaged m_recurrenceType;
		/// <summary>
		/// Keyed by DateTime, so each date holds at most one exception entry.
		/// </summary>
		public IDictionary<System.DateTime, XRecurrenceException> m_modifiedExceptions;
		public IDictionary<System.DateTime, XRecurrenceException> m_deletedInstances;

		private void ReleaseResources()
		{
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
}
