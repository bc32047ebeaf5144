/*
 * Converts red-letter summaries, two holiday flags, between the CRM and Services88 models, one
 * object or an array at a time. Each single-object method copies IsOwnCountryHoliday and
 * IsOtherCountryHoliday, then calls the two-argument overload of the same name on the source with
 * the new target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RedLetterSummaryConverter
	{
		public static RedLetterSummary ToServices88(this ZenreTix.CRM.Services.RedLetterSummary source)
		{
			if (source == null) return null;

			// Both flags are copied as is; neither is derived from the other.
			RedLetterSummary target = new RedLetterSummary
			{
				IsOwnCountryHoliday = source.IsOwnCountryHoliday,
				IsOtherCountryHoliday = source.IsOtherCountryHoliday
			};

			// Called after the flags are set, so the overload finds them already on target.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterSummary FromServices88(this RedLetterSummary source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RedLetterSummary target = new ZenreTix.CRM.Services.RedLetterSummary
			{
				IsOwnCountryHoliday = source.IsOwnCountryHoliday,
				IsOtherCountryHoliday = source.IsOtherCountryHoliday
			};

			// Same order going back: flags first, then the overload with the CRM target.
			source.FromServices88(target);

			return target;
		}

		public static RedLetterSummary[] ToServices88(this ZenreTix.CRM.Services.RedLetterSummary[] source)
		{
			if (source == null) return null;

			// Null in, null out; otherwise one converted summary per index.
			RedLetterSummary[] target = new RedLetterSummary[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterSummary[] FromServices88(this RedLetterSummary[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RedLetterSummary[] target = new ZenreTix.CRM.Services.RedLetterSummary[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
