/*
 * Maps RecurrenceMonthPattern between the CRM services type and the Services86 type. On the CRM
 * side, Cycle is accessed through RecurrencePatternBase, and Day, Weekday and WeekOfMonth through
 * RecurrenceWeekOfMonthPattern, so each value goes to the member declared on that type. Weekday,
 * WeekOfMonth and Pattern go through their own conversion extensions. The Services86 side is set
 * by plain property names.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceMonthPatternConverter
	{
		public static RecurrenceMonthPattern ToServices86( this ZenreTix.CRM.Services.RecurrenceMonthPattern source ) 
		{
			if (source is null) return null;
			var destination = new RecurrenceMonthPattern
			{
				Cycle = ((ZenreTix.CRM.Services.RecurrencePatternBase)source).Cycle,
				Day = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).Day,
				Weekday = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).Weekday.ToServices86(),
				WeekOfMonth = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).WeekOfMonth.ToServices86(),
				Pattern = source.Pattern.ToServices86()
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern FromServices86( this RecurrenceMonthPattern source )
		{
			if (source is null) return null;
			// The object is built empty and then filled statement by statement, because an object
			// initializer cannot assign through the casts used for the base-type members.
			var destination = new ZenreTix.CRM.Services.RecurrenceMonthPattern();
			((ZenreTix.CRM.Services.RecurrencePatternBase)destination).Cycle = source.Cycle;
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).Day = source.Day;
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).Weekday = source.Weekday.FromServices86();
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).WeekOfMonth = source.WeekOfMonth.FromServices86();
			// Pattern is assigned without a cast, on RecurrenceMonthPattern itself, after the
			// base-type members.
			destination.Pattern = source.Pattern.FromServices86();
			

			return destination;
		}

		public static RecurrenceMonthPattern[] ToServices86( this ZenreTix.CRM.Services.RecurrenceMonthPattern[] source )
		{
			if (source is null) return null;
			var destination = new RecurrenceMonthPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern[] FromServices86( this RecurrenceMonthPattern[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceMonthPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
