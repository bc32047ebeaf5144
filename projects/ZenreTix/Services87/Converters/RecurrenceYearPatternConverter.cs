/*
 * Converts recurrence-year patterns between the ZenreTix.CRM.Services model and the Services87
 * model, in both directions, for one object or a whole array. The array methods run the
 * single-object methods on each element. Those copy Cycle and Day as they are and pass Weekday,
 * WeekOfMonth and Pattern to their own ToServices87 or FromServices87 extensions.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceYearPatternConverter
    {
		public static ZenreTix.Services87.RecurrenceYearPattern ToServices87(this ZenreTix.CRM.Services.RecurrenceYearPattern source)
		{
			// A null source gives null instead of an exception. Because this is an extension
			// method, calling it on a null reference still arrives here.
			if (source is null)
			{
				return null;
			}

			// There is no Carrier copy step in this converter, so the object built by the
			// initializer is the whole result.
			return new ZenreTix.Services87.RecurrenceYearPattern
			{
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = source.Weekday.ToServices87(),
				WeekOfMonth = source.WeekOfMonth.ToServices87(),
				Pattern = source.Pattern.ToServices87()
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern FromServices87(this ZenreTix.Services87.RecurrenceYearPattern source)
		{
			if (source is null)
			{
				return null;
			}

			return new ZenreTix.CRM.Services.RecurrenceYearPattern
			{
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = source.Weekday.FromServices87(),
				WeekOfMonth = source.WeekOfMonth.FromServices87(),
				Pattern = source.Pattern.FromServices87()
			};
		}

		public static ZenreTix.Services87.RecurrenceYearPattern[] ToServices87(this ZenreTix.CRM.Services.RecurrenceYearPattern[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RecurrenceYearPattern[source.Length];
			// Index i of the result always comes from index i of the source, so length and order
			// match. An empty array gives an empty array, and a null element stays null through
			// the single-object null check.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern[] FromServices87(this ZenreTix.Services87.RecurrenceYearPattern[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RecurrenceYearPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
