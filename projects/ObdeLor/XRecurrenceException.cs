/*
 * Managed copy of one exception to a recurring appointment, built from two native records. If both
 * pointers are null, the instance is marked deleted. If both are non-null, the times and override
 * flags are copied, and the subject and location are copied only when their flag is set and the
 * string is present. If exactly one pointer is null, only the defaults remain, and the date fields
 * stay default(DateTime).
 */
using System;

namespace ObdeLor
{
	public class XRecurrenceException : IDisposable
	{
		public String m_subject;
		public String m_location;
		public Int32 m_duration;
		public String m_body;
		public DateTime m_originalDate;
		public DateTime m_exceptionStartDateTime;
		public DateTime m_exceptionEndDateTime;
		public Boolean bDeleted;
		public eOverrideFlagsManaged m_overrideFlags;

		unsafe public XRecurrenceException(ExtendedException* pExtendedException, ExceptionInfo* pException)
		{
			m_subject = null;
			m_location = null;
			m_duration = 0;
			m_body = null;
			bDeleted = false;
			m_overrideFlags = eOverrideFlagsManaged.eNothing;

			if (pExtendedException == null && pException == null)
			{
				bDeleted = true;
			}
			else if (pExtendedException != null && pException != null)
			{
				// Native times are minute counts since 1601, converted by
				// Shared.DateTimeFromMinutesSince1601.
				m_originalDate = Shared.DateTimeFromMinutesSince1601(pException->originalStartDate);

				m_exceptionStartDateTime = Shared.DateTimeFromMinutesSince1601(pException->startDateTime);

				m_exceptionEndDateTime = Shared.DateTimeFromMinutesSince1601(pException->endDateTime);

				m_overrideFlags = (eOverrideFlagsManaged)pException->overrideFlags;

				if ((m_overrideFlags & eOverrideFlagsManaged.eSubject) != 0 && pExtendedException->subject != null)
				{
					// Reads a null-terminated 8-bit string and decodes it with the system ANSI
					// code page.
					m_subject = new string((sbyte*)pExtendedException->subject);
				}

				if ((m_overrideFlags & eOverrideFlagsManaged.eLocation) != eOverrideFlagsManaged.eNothing && pExtendedException->location != null)
				{
					m_location = new string((sbyte*)pExtendedException->location);
				}

				// Duration in minutes, taken from the raw minute counts; for example, start 1000
				// and end 1060 give 60.
				m_duration = (int)pException->endDateTime - (int)pException->startDateTime;
			}

		}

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
}
