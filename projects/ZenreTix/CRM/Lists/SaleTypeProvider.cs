/*
 * Lists sale types, putting each type's sale duration, converted to minutes, into the item's
 * ExtraInfo. Hour, day, week and month durations are measured from the current time, so month
 * lengths vary.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists;

/// <summary>
/// Custom list for listing sale types
/// </summary>
[MDOProviderPlugin("SaleType")]
public class SaleTypeProvider : MDOProviderBase
{
	public const string ProviderName = "SaleType";

	protected override string GetItemExtraInfo(ListTableRow row)
	{
		return Convert.ToString(convertToMinutes((int)row.GetValue("saleDuration"), (DurationUnit)row.GetValue("DurationUnit")));
	}

	private int convertToMinutes(int duration, DurationUnit dUnit)
	{
		// default to three months when no duration is set
		if (dUnit == DurationUnit.Unknown && duration == 0)
		{
			dUnit = DurationUnit.Month;
			duration = 3;
		}

		DateTime current = DateTime.Now;
		DateTime future = DateTime.MinValue;

		switch (dUnit)
		{
			case DurationUnit.Minute:
				return duration;

			case DurationUnit.Hour:
				future = current.AddHours(duration);
				break;
			case DurationUnit.Day:
				future = current.AddDays(duration);
				break;
			case DurationUnit.Week:
				future = current.AddDays(duration * 7);
				break;
			case DurationUnit.Month:
				// Three months from the first of March spans 92 days, giving 132480 minutes.
				future = current.AddMonths(duration);
				break;
		}

		return (int)(future - current).TotalMinutes;
	}
	public override HistoryInfo HistoryInfo
	{
		get
		{
			return null;
		}
	}
}
