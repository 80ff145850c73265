/*
 * Copies a native time-zone record, reached through a pointer, into a managed XTimeZone worked out
 * for one calendar year. XTimeZoneReader holds the pointer. GetTimeZoneInfoForYear rejects a null
 * pointer, creates a new XTimeZone and passes both to TransferNativeTZToManaged. That method
 * copies the biases and years, then asks GetDateFromTZDate to turn each transition rule into a
 * DateTime. Daylight support is decided only by whether the standard transition gives a date for
 * that year.
 */
using System;

namespace ObdeLor
{
	#region The TZ Convenience class

	public class XTimeZone : IDisposable
	{
		public UInt32	bias ;
		public UInt32	standardBias;
		public UInt32	daylightBias;

		public UInt16	standardYear;
		public System.DateTime standardDate;

		public UInt16	daylightYear;
		public System.DateTime daylightDate;

		public Boolean supportDayLight;
		public String standardDesignation;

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

	#region XTimeZoneReader
	public class XTimeZoneReader : IDisposable
	{
		/// <summary>
		/// Sentinel returned by GetDateFromTZDate when no date was produced; a return of 0 means a
		/// date was written.
		/// </summary>
		private const int TZ_NO_DATE = 50;

		/// <summary>
		/// Native record owned by this reader. ReleaseResources frees it through Module1.delete and
		/// clears it, and while it is null GetTimeZoneInfoForYear returns the error code.
		/// </summary>
		unsafe private OutlookTimeZone* m_pTimeZone;

		unsafe public XTimeZoneReader()
		{
			m_pTimeZone = null;
		}

		private unsafe void ReleaseResources()
		{
			Module1.delete(m_pTimeZone);
			m_pTimeZone = null;
		}

		/// <summary>
		/// Returns 0 on success. The ref argument is always replaced with a new XTimeZone once the
		/// pointer check passes, so a caller's existing object is not filled in.
		/// </summary>
		unsafe public int GetTimeZoneInfoForYear(int year, ref XTimeZone timeZone)
		{
			if (m_pTimeZone == null)
			{
				return -2147024809; // ERROR_INVALID_PARAMETER
			}

			timeZone = new XTimeZone();

			return this.TransferNativeTZToManaged(m_pTimeZone, timeZone, year);
		}

		#region TimeZone transfer methods
		unsafe private int TransferNativeTZToManaged(OutlookTimeZone* pTimeZone, XTimeZone timeZone, int year)
		{
			if (pTimeZone == null || timeZone == null)
			{
				return -2147024809;
			}

			// The casts to uint keep the bit pattern, so a negative bias such as -60 would be
			// stored as 4294967236; cast back to int to read it as signed.
			timeZone.bias = (uint)pTimeZone->tzBase.bias;
			timeZone.standardBias = (uint)pTimeZone->tzBase.standardBias;
			timeZone.standardYear = pTimeZone->tzBase.standardYear;

			timeZone.daylightBias = (uint)pTimeZone->tzBase.daylightBias;
			timeZone.daylightYear = pTimeZone->tzBase.daylightYear;

			// Get a handle on the dates managed type.
			int tzStandardDateResult = this.GetDateFromTZDate(ref timeZone.standardDate, &pTimeZone->tzBase.dtStandardDate, year);

			// Check to see if we support daylight
			if (tzStandardDateResult != TZ_NO_DATE)
			{
				// The daylight result is not checked, so a daylight rule that gives no date leaves
				// daylightDate at default(DateTime) while supportDayLight is still true.
				this.GetDateFromTZDate(ref timeZone.daylightDate, &pTimeZone->tzBase.dtDaylightDate, year);
				timeZone.supportDayLight = true;
			}
			else
			{
				timeZone.supportDayLight = false;
			}


			return 0;
		}

		unsafe private int GetDateFromTZDate(ref System.DateTime tzManagedDate, _SYSTEMTIME* tzDate, int YearOfInterest)
		{
			int result = TZ_NO_DATE;

			// wMonth 0 marks an unused rule. wYear 0 means a relative rule in which wDay picks the
			// occurrence of weekday wDayOfWeek. Example: the month starts on a Wednesday (3),
			// Sunday (0) is wanted and wDay is 2. Then daysToAdd = (0+7-3)%7 = 4, the first Sunday
			// is day 5, and adding 7 gives day 12.
			if (tzDate->wMonth > 0)
			{
				if (tzDate->wYear == 0)
				{
					result = 0;
					// Throws ArgumentOutOfRangeException if YearOfInterest is outside 1 to 9999 or
					// wMonth is above 12.
					System.DateTime firstOfTheMonth = new System.DateTime(YearOfInterest, tzDate->wMonth, 1);

					int firstDayOfWeek = (int)firstOfTheMonth.DayOfWeek;

					int daysToAdd = (tzDate->wDayOfWeek + 7 - firstDayOfWeek) % 7;

					System.DateTime firstMatchingDay = firstOfTheMonth.AddDays(daysToAdd);

					System.DateTime dayOfThePeriod = firstMatchingDay.AddDays((tzDate->wDay - 1) * 7);

					// A fifth weekday that falls in the next month (January after December) is
					// pulled back one week, so a wDay of 5 acts as "last".
					if (dayOfThePeriod.Month != tzDate->wMonth)
						dayOfThePeriod = dayOfThePeriod.AddDays(-7);

					// Kind stays Unspecified here, whereas the fixed-date branch below marks its
					// result Local.
					tzManagedDate = dayOfThePeriod.AddMinutes((tzDate->wHour * 60) + tzDate->wMinute);
				}
				else
				{
					result = TZ_NO_DATE;
					// A fixed-year rule applies only to its own year. Any other year returns
					// TZ_NO_DATE and leaves tzManagedDate untouched.
					if (YearOfInterest == tzDate->wYear)
					{
						result = 0;

						tzManagedDate = new System.DateTime(tzDate->wYear, tzDate->wMonth, tzDate->wDay, tzDate->wHour, tzDate->wMinute, 0, System.DateTimeKind.Local);
					}
				}
			}

			return result;
		}
		#endregion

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
