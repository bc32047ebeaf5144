/*
 * Converts RecurrenceWeekPattern between the CRM services type and the Services86 type, singly and
 * in arrays. Cycle goes through a RecurrencePatternBase cast on the CRM side, and Weekdays through
 * its own conversion extension. A null input gives a null output.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceWeekPatternConverter
	{
		public static RecurrenceWeekPattern ToServices86( this ZenreTix.CRM.Services.RecurrenceWeekPattern source ) 
		{
			if (source is null) return null;
			var destination = new RecurrenceWeekPattern
			{
				Cycle = ((ZenreTix.CRM.Services.RecurrencePatternBase)source).Cycle,
				Weekdays = source.Weekdays.ToServices86()
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern FromServices86( this RecurrenceWeekPattern source )
		{
			if (source is null) return null;
			// Created empty and filled afterwards, since an object initializer cannot assign
			// through the base-type cast used for Cycle.
			var destination = new ZenreTix.CRM.Services.RecurrenceWeekPattern();
			((ZenreTix.CRM.Services.RecurrencePatternBase)destination).Cycle = source.Cycle;
			destination.Weekdays = source.Weekdays.FromServices86();
			

			return destination;
		}

		public static RecurrenceWeekPattern[] ToServices86( this ZenreTix.CRM.Services.RecurrenceWeekPattern[] source )
		{
			if (source is null) return null;
			// Null elements become null entries, and the length is kept.
			var destination = new RecurrenceWeekPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern[] FromServices86( this RecurrenceWeekPattern[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceWeekPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
