/*
 * Holds one time zone rule: an offset, in minutes when built by TimeZoneData, and a
 * daylight-saving start and end. The start and end are given either as fixed day and month numbers
 * or as "HHmm PFX-WDY-MTH" or "HHmm dd/MM" patterns. The date methods use the fixed numbers when
 * both are non-zero and otherwise parse the matching pattern for the requested year. The iCal
 * methods rewrite the same patterns as a yearly RRULE. TimeZoneRuleDictionary keeps rules sorted
 * by the date they take effect.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM
{
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]  
    public class TimeZoneRule
	{
		int _startDay;
		int _startMonth;
		int _endDay;
		int _endMonth;
		int _tzOffset;
		string _startRulePattern;	
		string _endRulepattern;
    	/// <summary>
    	/// {0} is the two-letter week start, {1} the month number and {2} the BYDAY value; short
    	/// patterns swap BYDAY for BYMONTHDAY.
    	/// </summary>
    	private const string _iCalPattern = "RRULE:FREQ=YEARLY;WKST={0};INTERVAL=1;BYMONTH={1};BYDAY={2}";
    	public TimeZoneRule(){}
        
		public TimeZoneRule(int tzOffset, string startRulePattern, string endRulePattern)
		{
			_tzOffset = tzOffset;
			_startRulePattern = startRulePattern;
			_endRulepattern = endRulePattern;
		}

		/// <summary>
		/// Leaves both patterns null, so the iCal methods return an empty string for rules built
		/// this way.
		/// </summary>
		public TimeZoneRule(int tzOffset, int startDay, int startMonth, int endDay, int endMonth)
		{
			_tzOffset = tzOffset;
			_startDay = startDay;
			_startMonth = startMonth;
			_endDay = endDay;
			_endMonth = endMonth;
		}

        [DataMember]
		public int StartDay
		{
			get { return _startDay; }
			set { _startDay = value; }
		}
        [DataMember]
		public int StartMonth
		{
			get { return _startMonth; }
			set { _startMonth = value; }
		}
        [DataMember]
		public int EndDay
		{
			get { return _endDay; }
			set { _endDay = value; }
		}
        [DataMember]
		public int EndMonth
		{
			get { return _endMonth; }
			set { _endMonth = value; }
		}
        [DataMember]
		public int TZOffset
		{
			get { return _tzOffset; }
			set { _tzOffset = value; }
		}
        [DataMember]
		public string StartRulePattern
		{
			get { return _startRulePattern; }
			set { _startRulePattern = value; }
		}
        [DataMember]
		public string EndRulePattern
		{
			get { return _endRulepattern; }
			set { _endRulepattern = value; }
		}

        /// <summary>
        /// Takes the first two letters in upper case, so "Monday" gives "MO"; input shorter than
        /// two characters throws.
        /// </summary>
        private static string getShortDay(string day)
        {
            return day.Substring(0, 2).ToUpperInvariant();
        }
        /// <summary>
        /// Standard time begins when daylight saving ends, so the end pattern is the one that
        /// describes it.
        /// </summary>
        public string GetiCalStandardPattern()
        {
            if (!string.IsNullOrEmpty(EndRulePattern))
                return FilliCalPattern(_iCalPattern, EndRulePattern);
            return string.Empty;
        }

        public string GetiCalDaylightSavingTimePattern()
        {
            if (!string.IsNullOrEmpty(StartRulePattern))
                return FilliCalPattern(_iCalPattern, StartRulePattern);
            return string.Empty;
        }

        /// <summary>
		/// Returns a DateTime object for the start date for daylightsaving 
		/// transition based on the year,
		/// </summary>
		/// <param name="year">The year to get date from</param>
		public DateTime GetStartRuleDate(int year)
		{
			// Both numbers must be non-zero; the fixed date falls at midnight, and an impossible
			// pair such as day 30 of month 2 throws from the DateTime constructor.
			if (StartDay != 0 && StartMonth != 0)
				return new DateTime(year, StartMonth, StartDay);
			else
				return parseDaylightPattern(year, _startRulePattern);
		}

		/// <summary>
		/// Returns a DateTime object for the end date for daylightsaving 
		/// transition based on the year,
		/// </summary>
		/// <param name="year">The year to get date from</param>
		public DateTime GetEndRuleDate(int year)
		{
			if (EndDay != 0 && EndMonth != 0)
				return new DateTime(year, EndMonth, EndDay);
			else
				return parseDaylightPattern(year, _endRulepattern);
		}

		/// <summary>
		/// Only the pattern's length picks the format: more than 10 characters is the full form,
		/// exactly 10 the short form, and anything shorter gives DateTime.MinValue. A null pattern
		/// or any parse error surfaces as SoException.
		/// </summary>
		private DateTime parseDaylightPattern(int year, string pattern)
		{
			// Full pattern is: HHmm PFX-WDY-MTH, ie 0200 LST-SUN-MAR
			// Short pattern is: HHmm dd/MM, ie 0200 25/03
			try
			{
				if (pattern.Length > 10)
					return parseFullPattern(year, pattern);
				else if (pattern.Length == 10)
					return parseShortPattern(year, pattern);
				else
					return DateTime.MinValue;
			}
			catch (Exception se)
			{
				throw new SoException("Unable to parse pattern. Expected pattern: HHMM PFX-WDY-MTH", se);
			}
		}
		
		/// <summary>
		/// Reads the day from offsets 5-6 and the month from 8-9, then parses "year MM dd" with
		/// invariant culture; the HHmm part is ignored.
		/// </summary>
		private static DateTime parseShortPattern(int year, string pattern)
		{
			string ddHh = pattern.Substring(5,2);
			string month = pattern.Substring(8,2);
			return DateTime.Parse(year.ToString() +" "+ month  + " " + ddHh, DateTimeFormatInfo.InvariantInfo);
		}

		private static string FilliCalPattern(string iCalPattern, string rulePattern)
		{
			// The short pattern "0200 25/03" gives BYMONTH=3 and BYMONTHDAY=25.
			if (rulePattern.Length == 10)
				return string.Format(iCalPattern.Replace(";BYDAY=", ";BYMONTHDAY="), getShortDay(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek.ToString()), int.Parse(rulePattern.Substring(8,2), CultureInfo.InvariantCulture), int.Parse(rulePattern.Substring(5,2), CultureInfo.InvariantCulture));
			// For the full pattern, month is taken from offset 13 and the two-letter day from
			// offset 9, so "0200 LST-SUN-MAR" gives MAR, SU and prefix L.
			string month = rulePattern.Substring(13,3);
			string day = rulePattern.Substring(9,2);
			// Only the first character of the week token is kept, so "0200 1ST-SUN-OCT" gives
			// BYDAY=1SU.
			string prefix = rulePattern.Substring(5,1);
            // WKST follows the current culture's first day of week, so the same rule can print MO
            // on one machine and SU on another.
            string firstDayOfWeek = getShortDay(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek.ToString());
			DateTime date = DateTime.Parse(DateTime.Now.Year.ToString() + " " + month + " 01", DateTimeFormatInfo.InvariantInfo);
			if (prefix == "L")
				prefix = "-1";
			return string.Format(iCalPattern, firstDayOfWeek, date.Month, prefix + day);
		}

		/// <summary>
		/// Finds the nth or last given weekday of the named month; the HHmm part is ignored, so the
		/// result falls at midnight.
		/// </summary>
		private static DateTime parseFullPattern(int year, string pattern)
		{
			int startDayOfMonth = 1;
			string monthOfStart = pattern.Substring(13,3);
			string startDayOfWeek = pattern.Substring(9,3);
			startDayOfMonth = GetDayIndex(pattern.Substring(5,3));
			DayOfWeek dayOfWeek = GetDayOfWeek(startDayOfWeek);
			DateTime startOfYear = DateTime.Parse(year.ToString() + " " + monthOfStart + " 01", DateTimeFormatInfo.InvariantInfo);
			DateTime endOfMonth = new DateTime(startOfYear.Year,startOfYear.Month, DateTime.DaysInMonth(startOfYear.Year, startOfYear.Month));
			DateTime tempDate = startOfYear;
			// For LST, this walks back from the month's last day, so LST-SUN-MAR stops on the last
			// Sunday of March and the forward loop below then does nothing.
			if (startDayOfMonth == -1)
			{
				tempDate = endOfMonth;
				while(tempDate.DayOfWeek != dayOfWeek)
				{
					tempDate = tempDate.AddDays(-1);
				}
			}
			while(tempDate.DayOfWeek != dayOfWeek)
			{
				tempDate = tempDate.AddDays(+1);
			}
			// Week 1 and LST need no shift; 2ND-SUN adds 7 days to the first Sunday.
			if (startDayOfMonth > 1 && startDayOfMonth <= 4)
			{
				tempDate = tempDate.AddDays(7 * (startDayOfMonth-1));
			}
			return tempDate;
		}

		private static DayOfWeek GetDayOfWeek(string day)
		{
			DayOfWeek weekDay = DayOfWeek.Monday;
			switch(day.ToUpper())
			{
				case "MON" : weekDay = DayOfWeek.Monday;
					break;
				case "TUE" : weekDay = DayOfWeek.Tuesday;
					break;
				case "WED" : weekDay = DayOfWeek.Wednesday;
					break;
				case "THU" : weekDay = DayOfWeek.Thursday;
					break;
				case "FRI" : weekDay = DayOfWeek.Friday;
					break;
				case "SAT" : weekDay = DayOfWeek.Saturday;
					break;
				case "SUN" : weekDay = DayOfWeek.Sunday;
					break;
			}
			return weekDay;
		}

		private static int GetDayIndex(string prefixedDay)
		{
			int day = 1;
			switch(prefixedDay.ToUpper())
			{
				case "1ST" : day = 1;
					break;
				case "2ND" : day =2;
					break;
				case "3RD" : day = 3;
					break;
				case "4TH" : day = 4;
					break;
				case "LST" : day = -1;
					break;
				default : day = 1;
					break;
			}
			return day;
		}
	}

    /// <summary>
    /// As a SortedDictionary keyed by valid-from date, its keys enumerate in ascending order, which
    /// lets TimeZoneData's getValidRule keep the last rule that is not after the given date.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "TimeZoneRuleDictionary", ItemName = "StringKeyValuePair", KeyName = "Key", ValueName = "TimeZoneRule", Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]  
    public class TimeZoneRuleDictionary : System.Collections.Generic.SortedDictionary<DateTime, TimeZoneRule>
	{
	}
}
