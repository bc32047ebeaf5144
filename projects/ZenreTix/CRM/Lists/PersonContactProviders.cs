/*
 * Defines two fixed lists of period units, one with plural labels and one with singular labels.
 * Both use ids 1 to 6, which line up with their Day through Year constants. Each list adds its
 * items once, in order from day to year.
 */
using NodaTime;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("Periods")]
	public class PeriodsProvider : LiteralsOnlyBase
	{
		/// <summary>
		/// The constants mirror the ids added in AddItems, so changing one means changing the
		/// other.
		/// </summary>
		public const string ProviderNamePeriods = "Periods";
        public const int Day = 1;
        public const int Week = 2;
        public const int Month = 3;
        public const int Quarter = 4;
        public const int HalfYear = 5;
        public const int Year = 6;

		protected override void AddItems()
		{
			// Items are added from shortest unit to longest, and that order is the order they
			// appear in RawRootItems.
			RawRootItems.Add(new SoListItem(1, "[SR_CRITERION_PERIOD_DAYS]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(2, "[SR_CRITERION_PERIOD_WEEKS]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(3, "[SR_CRITERION_PERIOD_MONTHS]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(4, "[SR_CRITERION_PERIOD_QUARTERS]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(5, "[SR_CRITERION_PERIOD_HALF_YEARS]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(6, "[SR_CRITERION_PERIOD_YEARS]", string.Empty, string.Empty));


		}
	}

	/// <summary>
	/// Same ids as the plural list, with singular labels.
	/// </summary>
	[MDOProviderPlugin("Period")]
	public class PeriodProvider : LiteralsOnlyBase
	{
		public const string ProviderNamePeriod = "Period";
        public const int Day = 1;
        public const int Week = 2;
        public const int Month = 3;
        public const int Quarter = 4;
        public const int HalfYear = 5;
        public const int Year = 6;

		protected override void AddItems()
		{
			// Id 1 here means the same unit as Day and as id 1 in the plural list.
			RawRootItems.Add(new SoListItem(1, "[SR_CRITERION_PERIOD_DAY]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(2, "[SR_CRITERION_PERIOD_WEEK]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(3, "[SR_CRITERION_PERIOD_MONTH]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(4, "[SR_CRITERION_PERIOD_QUARTER]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(5, "[SR_CRITERION_PERIOD_HALF_YEAR]", string.Empty, string.Empty));
			RawRootItems.Add(new SoListItem(6, "[SR_CRITERION_PERIOD_YEAR]", string.Empty, string.Empty));


		}
	}

}
