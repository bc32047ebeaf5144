/*
 * Converts recurrence day patterns between the CRM and Services88 models, as single objects and as
 * arrays. Cycle is copied unchanged and Pattern goes through its own ToServices88 or
 * FromServices88 extension, and every call builds a new object instead of returning the source.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceDayPatternConverter
	{
		public static RecurrenceDayPattern ToServices88(this ZenreTix.CRM.Services.RecurrenceDayPattern source)
		{
			if (source == null) return null;

			return new RecurrenceDayPattern
			{
				Cycle = source.Cycle,
				Pattern = source.Pattern.ToServices88()
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern FromServices88(this RecurrenceDayPattern source)
		{
			if (source == null) return null;

			// Built with separate assignments instead of an initializer, with the same effect; a
			// null source has already returned before this point.
			ZenreTix.CRM.Services.RecurrenceDayPattern target = new ZenreTix.CRM.Services.RecurrenceDayPattern();
			target.Cycle = source.Cycle;
			target.Pattern = source.Pattern.FromServices88();
			return target;
		}

		public static RecurrenceDayPattern[] ToServices88(this ZenreTix.CRM.Services.RecurrenceDayPattern[] source)
		{
			if (source == null) return null;

			// Null array gives null, empty gives empty, and each slot maps by index, so order and
			// length are kept.
			RecurrenceDayPattern[] target = new RecurrenceDayPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern[] FromServices88(this RecurrenceDayPattern[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceDayPattern[] target = new ZenreTix.CRM.Services.RecurrenceDayPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
