/*
 * Maps RecurrenceYearPattern between the CRM services type and the Services86 type, with the same
 * member layout as the month pattern converter. Cycle is read and written on the CRM object
 * through RecurrencePatternBase, and Day, Weekday and WeekOfMonth through
 * RecurrenceWeekOfMonthPattern. Weekday, WeekOfMonth and Pattern are converted by their own
 * extension methods, which the two directions call symmetrically.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceYearPatternConverter
	{
		public static RecurrenceYearPattern ToServices86( this ZenreTix.CRM.Services.RecurrenceYearPattern source ) 
		{
			if (source is null) return null;
			// Day is copied without conversion, whereas Weekday and WeekOfMonth pass through
			// conversion extensions and Pattern through its own converter.
			var destination = new RecurrenceYearPattern
			{
				Cycle = ((ZenreTix.CRM.Services.RecurrencePatternBase)source).Cycle,
				Day = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).Day,
				Weekday = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).Weekday.ToServices86(),
				WeekOfMonth = ((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)source).WeekOfMonth.ToServices86(),
				Pattern = source.Pattern.ToServices86()
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern FromServices86( this RecurrenceYearPattern source )
		{
			if (source is null) return null;
			// An object initializer cannot assign through casts, so the destination is created
			// first and each base-type member is set in its own statement.
			var destination = new ZenreTix.CRM.Services.RecurrenceYearPattern();
			((ZenreTix.CRM.Services.RecurrencePatternBase)destination).Cycle = source.Cycle;
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).Day = source.Day;
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).Weekday = source.Weekday.FromServices86();
			((ZenreTix.CRM.Services.RecurrenceWeekOfMonthPattern)destination).WeekOfMonth = source.WeekOfMonth.FromServices86();
			destination.Pattern = source.Pattern.FromServices86();
			

			return destination;
		}

		public static RecurrenceYearPattern[] ToServices86( this ZenreTix.CRM.Services.RecurrenceYearPattern[] source )
		{
			if (source is null) return null;
			var destination = new RecurrenceYearPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern[] FromServices86( this RecurrenceYearPattern[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceYearPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
