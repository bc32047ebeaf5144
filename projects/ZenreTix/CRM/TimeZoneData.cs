using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Serializable description of a time zone. Offset rules are kept in two sorted dictionaries,
    /// one for standard time and one for daylight time, each keyed by the date from which a rule
    /// applies.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]  
    public class TimeZoneData
	{
        private int _tzLocationID;
        private string _name;
        private string _tzLocationCode;
        private string _tzLocationCities;
        private int _isoNumber;

        [DataMember]
		public int TZLocationID
		{
			get { return _tzLocationID; }
			set { _tzLocationID = value; }
		}

        [DataMember]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

        [DataMember]
		public string TZLocationCode
		{
			get { return _tzLocationCode; }
			set { _tzLocationCode = value; }
		}

        [DataMember]
		public string TZLocationCities
		{
			get { return _tzLocationCities; }
			set { _tzLocationCities = value; }
		}
        [DataMember] 
        public int IsoNumber
        {
            get { return _isoNumber; }
            set { _isoNumber = value; }
        }
        
		/// <summary>
		/// These are initialized here rather than in the constructors, so both constructors get
		/// empty rule sets. The property setters can still replace them with null.
		/// </summary>
		private TimeZoneRuleDictionary _timeZoneSTDRules = new TimeZoneRuleDictionary();
		private TimeZoneRuleDictionary _timeZoneDSTRules = new TimeZoneRuleDictionary();

		public TimeZoneData()
		{
            _tzLocationID = 0;
               _name = string.Empty;
               _tzLocationCode = string.Empty;
               _tzLocationCities = string.Empty;
               _isoNumber = 0;
		}
        public TimeZoneData(int tzLocationId, string name, string tzLocationCode, string tzLocationCities, int isoNumber)
		{
            _tzLocationID = tzLocationId;
               _name = name;
               _tzLocationCode =tzLocationCode;
               _tzLocationCities = tzLocationCities;
               _isoNumber = isoNumber;
		}
        
		/// <summary>
		/// Each label and value pair is prefixed, and values are appended without a trailing
		/// newline. A null field set through the constructor or a property throws here.
		/// </summary>
		public string ToString(string prefix)
		{
			StringBuilder sb = new StringBuilder();
            sb.Append(prefix + "tzLocationId: \n");
            sb.Append(prefix + "\t");
            sb.Append(_tzLocationID.ToString());

			sb.Append(prefix + "name: \n");
			sb.Append(prefix + "\t");
			sb.Append(_name.ToString());

			sb.Append(prefix + "tzLocationCode: \n");
			sb.Append(prefix + "\t");
			sb.Append(_tzLocationCode.ToString());

			sb.Append(prefix + "tzLocationCities: \n");
			sb.Append(prefix + "\t");
			sb.Append(_tzLocationCities.ToString());

			sb.Append(prefix + "isoNumber: \n");
			sb.Append(prefix + "\t");
            sb.Append(_isoNumber.ToString());

			return sb.ToString();
		}

		#region Machine Time Zone

		private static readonly object _machineTimeZoneLock = new object();

		private static TimeZoneData _machineTimeZone = null; 
		/// <summary>
		/// Read-only machine time zone. Will be initialized to current
		/// time zone of this machine.
		/// </summary>
		public static TimeZoneData MachineTimeZone
		{
			get
			{
				// The lock makes concurrent first readers build a single instance. After that,
				// every caller shares and can mutate that same object.
				lock(_machineTimeZoneLock)
				{
					if (_machineTimeZone == null)
					{
						TimeZoneInfo machineTZ = TimeZoneInfo.Local;
						
						_machineTimeZone = new TimeZoneData();
						_machineTimeZone.Name = machineTZ.DisplayName;
						// One standard rule, valid from DateTime.MinValue, so it applies to every
						// date. Offsets are in minutes; UTC+1 gives 60.
						_machineTimeZone.AddSTDRule(DateTime.MinValue, (int)machineTZ.BaseUtcOffset.TotalMinutes);
						TimeZoneInfo.AdjustmentRule[] tsDSTRules = machineTZ.GetAdjustmentRules();
						if (machineTZ.SupportsDaylightSavingTime && tsDSTRules.Length > 0)
						{
							// Only the first adjustment rule is used, for all years. The DST
							// offset is the base offset plus the delta; a base of 60 with a delta
							// of 60 gives 120.
							_machineTimeZone.AddDSTRule(DateTime.MinValue, (int)(tsDSTRules[0].DaylightDelta.TotalMinutes + machineTZ.BaseUtcOffset.TotalMinutes), getRulePattern(tsDSTRules[0].DaylightTransitionStart), getRulePattern(tsDSTRules[0].DaylightTransitionEnd));
						}
					}
				}
				return _machineTimeZone;
			}
		}

		/// <summary>
		/// A time zone pattern representing the moment when a 
		/// transition to or from daylight savings time occurs.
		/// </summary>
		/// <param name="tt">A <see cref="TimeZoneInfo.TransitionTime"></see> object, representing 
		/// the time a transisition occurs from or to daylight savings time.</param>
		/// <returns>A string on the format HHmm PFX-WDY-MTH, where
		/// the first 4 chars represent time in hour and minutes, 
		/// the prefix is the week in month (1ST, 2ND, 3RD, 4TH or LST = last),
		/// the weekday is a 3 char prefix (MON,TUE,WED,THU,FRI,SAT,SUN) and
		/// the month is a 3 char prefix of a month (JAN,FEB,MAR,APR,MAY,JUN,JUL,AUG,SEP,OCT,NOV,DEC).
		/// Fixed date rules give HHmm dd/MM.</returns>
		private static string getRulePattern(TimeZoneInfo.TransitionTime tt)
		{
			// build the time part
			string pattern = tt.TimeOfDay.ToString("HHmm") + " ";
			// Example: 2:00 on March 25 gives "0200 25/03". The result is exactly 10 characters,
			// the length parseDaylightPattern treats as the short form.
			if (tt.IsFixedDateRule)
			{
				// dd/MM for fixed date rules
				pattern += tt.Day.ToString("00") + "/" + tt.Month.ToString("00"); 
			}
			else
			{
				// build the day part
				string dow = tt.DayOfWeek.ToString().ToUpperInvariant().Substring(0,3);
				// Example: the last Sunday of March at 2:00 gives "0200 LST-SUN-MAR", which is 16
				// characters. parseFullPattern relies on these fixed positions.
				pattern += string.Format("{0}-{1}-{2}", getWeek(tt.Week), dow, getMonth(tt.Month));
			}
			return pattern;
		}

		private static string getMonth(int month)
		{
			switch (month)
			{
				case 1  : return "JAN";
				case 2  : return "FEB";
				case 3  : return "MAR";
				case 4  : return "APR";
				case 5  : return "MAY";
				case 6  : return "JUN";
				case 7  : return "JUL";
				case 8  : return "AUG";
				case 9  : return "SEP";
				case 10 : return "OCT";
				case 11 : return "NOV";
				case 12 : return "DEC";
				// Out-of-range months fall back to January.
				default : return "JAN";
			}
		}

		private static string getWeek(int week)
		{
			switch (week)
			{
				case 1  : return "1ST";
				case 2  : return "2ND";
				case 3  : return "3RD";
				case 4  : return "4TH";
				case 5  : return "LST";
				// TransitionTime uses week 5 for the last occurrence in the month. Other values
				// fall back to the first.
				default : return "1ST";
			}
		}
		#endregion Machine Time Zone
		
		/// <summary>
		/// Dictionary of the STD rules indexed on the DateTime from which the 
		/// rule is valid
		/// </summary>
        [DataMember]
		public TimeZoneRuleDictionary TimeZoneSTDRules
		{
			get { return _timeZoneSTDRules; }
			set { _timeZoneSTDRules = value; }
		}

		/// <summary>
		/// Dictionary of the DST rules indexed on the DateTime from which the
		/// rule is valid
		/// </summary>
        [DataMember]
		public TimeZoneRuleDictionary TimeZoneDSTRules
		{
			get { return _timeZoneDSTRules; }
			set { _timeZoneDSTRules = value; }
		}

        #region Rule Utility Methods
        /// <summary>
		/// Utility method to add a rule to this time zone, 
		/// create a rule object and adds it to dictionary.
		/// </summary>
		/// <remarks>
		/// This method is suitable for STD rules only, will set 
		/// the patterns to empty.
		/// </remarks>
		/// <param name="validFrom">Datetime from which rule is valid</param>
		/// <param name="tzOffset">The offset of the rule</param>
		public void AddSTDRule(DateTime validFrom, int tzOffset)
		{
			// Empty patterns mean GetStartRuleDate and GetEndRuleDate would return
			// DateTime.MinValue for this rule, so it must only be used as a standard rule.
			TimeZoneRule rule = new TimeZoneRule(tzOffset, string.Empty, string.Empty);
			// Assigning through the indexer replaces any rule that already has the same validFrom,
			// instead of throwing on a duplicate.
			_timeZoneSTDRules[validFrom] = rule;
		}

		/// <summary>
		/// Utility method to add a rule to this time zone, 
		/// create a rule object and adds it to dictionary.
		/// <remarks>Should be used for DST rules, since there we need
		/// the patterns in order to compute the start and end dates</remarks>
		/// </summary>
		/// <param name="validFrom">Datetime from which rule is valid</param>
		/// <param name="tzOffset">The offset of the rule</param>
		/// <param name="startRulePattern">The pattern for the start rule in the period</param>
		/// <param name="endRulePattern">The pattern for the end rule in the period</param>
		public void AddDSTRule(DateTime validFrom, int tzOffset, string startRulePattern, string endRulePattern)
		{
			TimeZoneRule rule = new TimeZoneRule(tzOffset, startRulePattern, endRulePattern);
			_timeZoneDSTRules[validFrom] = rule;
		}

		/// <summary>
		/// <sumaro> Utility method to add a dst rule to this time zone, create a rule and add it to dictionary
		/// <remarks>Should be used for DST rules, since there we need to start- and end date</remarks>
		/// </sumaro>
		/// <param name="validFrom">Datetime from which rule is valid</param>
		/// <param name="tzOffset">The offset of the rule</param>
		/// <param name="startDay">The day for the rule to start</param>
		/// <param name="startMonth">The month for the rule to start</param>
		/// <param name="endDay">The day for the rule to end</param>
		/// <param name="endMonth">The month for the rule to end</param>
		public void AddDSTRule(DateTime validFrom, int tzOffset, int startDay, int startMonth, int endDay, int endMonth)
		{
			// Fixed day and month rules take precedence over patterns in GetStartRuleDate and
			// GetEndRuleDate. Zero in either value disables them.
			TimeZoneRule rule = new TimeZoneRule(tzOffset, startDay, startMonth, endDay, endMonth);
			_timeZoneDSTRules[validFrom] = rule;
		}
		#endregion Rule Utility Methods

		#region Get Valid Rule Methods

		/// <summary>
		/// Will return the rule valid for the given date, from the the dictioanry of STD rules.
		/// </summary>
		/// <param name="date">Date which is used to look up the valid rule.</param>
		public TimeZoneRule GetValidSTDRule(DateTime date)
		{
			return getValidRule(_timeZoneSTDRules, date);
		}

		/// <summary>
		/// Will return the rule valid for the given date, from the the dictioanry of DST rules.
		/// </summary>
		/// <param name="date">Date which is used to look up the valid rule.</param>
		public TimeZoneRule GetValidDSTRule(DateTime date)
		{
			return getValidRule(_timeZoneDSTRules, date);
		}

		#endregion Get Valid Rule Methods

		#region iCal Pattern Methods
		/// <summary>
		/// Returns a string with the iCal standard VTimeZone pattern, for the given year.
		/// </summary>
		/// <remarks>The iCal standard date format is: RRULE:FREQ=YEARLY;WKST=MON;INTERVAL=1;BYMONTH=10;BYDAY=LSU
		/// The "BYDAY=LSU' is the patten here returned starts with -1 to decide nth-last occurence of day in the month</remarks>
		/// <param name="date">Date from where to get a standard rule</param>
		public string GetiCalStandardPattern(DateTime date)
		{
			// Returns the end pattern of the DST rule, which is the moment standard time resumes.
			TimeZoneRule rule = GetValidDSTRule(date);
			if (rule  != null)
				return rule.GetiCalStandardPattern();
			else
				return string.Empty;
		}

		/// <summary>
		/// Returns a string with the iCal daylight saving time VTimeZone pattern, for the given year.
		/// </summary>
		/// <remarks>The iCal standard date format is: RRULE:FREQ=YEARLY;WKST=MON;INTERVAL=1;BYMONTH=10;BYDAY=LSU
		/// The "BYDAY=LSU' is the patten here returned starts with -1 to decide nth-last occurence of day in the month.</remarks>
		/// <param name="date">Date from where to get a daylight saving time rule</param>
		public string getiCalDaylightSavingTimePattern(DateTime date)
		{
			TimeZoneRule rule = GetValidDSTRule(date);
			if (rule  != null)
				return rule.GetiCalDaylightSavingTimePattern();
			else
				return string.Empty;
        }
        #endregion iCal Pattern methods

        /// <summary>
        /// The keys come out in ascending order from the SortedDictionary, so the last key not
        /// after date wins. That key is the latest rule in force. With no rules, or a date before
        /// every key, it returns null.
        /// </summary>
        private TimeZoneRule getValidRule(TimeZoneRuleDictionary rules, DateTime date)
		{
			TimeZoneRule tempRule = null;
			
			// iterates the dictionary until the date is equal or less then date
            foreach (DateTime key in rules.Keys)
			{
				if (date >= key) {
                    tempRule = rules[key];
                }
			}
			return tempRule;
		}

		/// <summary>
		/// Return the offset value for the timezone, with a given date. If the date is
		/// in the daylight saving time period, this method will return the daylight
		/// saving time offset.
		/// </summary>
		/// <param name="inDate">A datetime to test as standard time or DST</param>
		public int GetTZOffset(DateTime inDate) 
		{
			TimeZoneRule rule = null;
			

			// With no DST rule, this is false and the standard rule is used. With no rule at all,
			// the offset is 0.
			if (IsDayLightSavingsTime(inDate)) 
			{
				rule = GetValidDSTRule(inDate);
			}
			else 
			{
				rule = GetValidSTDRule(inDate);
			}
			if (rule != null) 
				return rule.TZOffset;
			
			return 0;
		}
		
		/// <summary>
		/// A method to decide if a given time is daylightsavingstime or not.
		/// It is computed from the corresponding DST rule, if there can not be found one,
		/// this method will return false.
		/// </summary>
		/// <param name="inDate">A datetime to test whether it's DST or not</param>
		/// <returns>true if DST</returns>
		public bool IsDayLightSavingsTime(DateTime inDate) 
		{
			TimeZoneRule rule = GetValidDSTRule(inDate);
			if (rule != null)
			{
				DateTime DSTStartDate = rule.GetStartRuleDate(inDate.Year);
				DateTime DSTEndDate = rule.GetEndRuleDate(inDate.Year);

				// When start falls after end, the DST period crosses the new year, as in the
				// southern hemisphere. The window is shifted into the year that contains inDate.
				if (DSTStartDate > DSTEndDate)
				{
					if (inDate > DSTEndDate)
						DSTEndDate = DSTEndDate.AddYears(1);
					else
						DSTStartDate = DSTStartDate.AddYears(-1);
				}
				// Both bounds are exclusive, and the transition dates carry no time of day. A date
				// at exactly midnight of a transition day counts as outside DST.
				if (inDate > DSTStartDate && inDate < DSTEndDate)
					return true;
			}
			return false;
		}
	}
}
