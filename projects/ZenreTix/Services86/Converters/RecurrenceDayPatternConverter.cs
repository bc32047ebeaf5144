/*
 * Maps RecurrenceDayPattern between the CRM services type and the Services86 type. Cycle is read
 * from, or written to, the CRM object through a RecurrencePatternBase cast. Pattern is converted
 * by its own ToServices86 or FromServices86 extension. The array overloads map element by element
 * and keep nulls.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceDayPatternConverter
	{
		public static RecurrenceDayPattern ToServices86( this ZenreTix.CRM.Services.RecurrenceDayPattern source ) 
		{
			if (source is null) return null;
			var destination = new RecurrenceDayPattern
			{
				Cycle = ((ZenreTix.CRM.Services.RecurrencePatternBase)source).Cycle,
				Pattern = source.Pattern.ToServices86()
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern FromServices86( this RecurrenceDayPattern source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceDayPattern();
			((ZenreTix.CRM.Services.RecurrencePatternBase)destination).Cycle = source.Cycle;
			destination.Pattern = source.Pattern.FromServices86();
			

			return destination;
		}

		public static RecurrenceDayPattern[] ToServices86( this ZenreTix.CRM.Services.RecurrenceDayPattern[] source )
		{
			if (source is null) return null;
			var destination = new RecurrenceDayPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern[] FromServices86( this RecurrenceDayPattern[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceDayPattern[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
