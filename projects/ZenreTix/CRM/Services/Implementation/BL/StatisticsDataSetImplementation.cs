/*
 * Builds the figures for the customer service status screen by reading ticket rows and tallying
 * them in memory. GetStatistics sends each requested panel type to one of three counters.
 * CountOpen groups open tickets by a column, optionally folding each value through a map read
 * beforehand from the category or associate table. CountCreated sorts creation times into the
 * period starts from GetPeriodStarts, and AverageResponseTime averages reply minutes per owner.
 * Each counter starts from CreateDataSet and replaces its Values, while LookupName turns ids into
 * list labels. Every call queries afresh, so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// The statistics panels of the customer service status screen, counted from the ticket rows:
/// open requests (active or postponed) per category, top category, owner, owner's user group,
/// priority, status and origin; created requests per day, week and month; and the owners'
/// average reply time per day, week and month. One data set is returned per panel asked for.
/// </summary>
public class StatisticsDataSetImplementation
{
	// The number of days, weeks and months shown by the per-period panels, the current one last.
	private const int Days = 7;
	private const int Weeks = 8;
	private const int Months = 12;

	/// <summary>
	/// A null array gives an empty result. Otherwise there is one data set per entry, in the same
	/// order, so a panel type listed twice is counted twice.
	/// </summary>
	public static StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
	{
		List<StatisticsDataSet> list = new List<StatisticsDataSet>();
		if (functions == null)
		{
			return list.ToArray();
		}
		foreach (StatusScreenPanelType function in functions)
		{
			list.Add(GetStatistics(function));
		}
		return list.ToArray();
	}

	private static StatisticsDataSet GetStatistics(StatusScreenPanelType function)
	{
		switch (function)
		{
			case StatusScreenPanelType.OpenRequestsPerCategory:
				return CountOpen(function, tti => tti.Category, id => LookupName("EjCategory", id));
			case StatusScreenPanelType.OpenRequestsPerTopCategory:
			{
				// The whole category table is read once into a map, so the per-ticket fold inside
				// CountOpen needs no further query.
				Dictionary<int, int> parents = GetCategoryParents();
				return CountOpen(function, tti => tti.Category, id => LookupName("EjCategory", id), id => GetTopCategory(id, parents));
			}
			case StatusScreenPanelType.OpenRequestsPerUser:
				return CountOpen(function, tti => tti.OwnedBy, id => LookupName("associate", id));
			case StatusScreenPanelType.OpenRequestsPerUserGroup:
			{
				Dictionary<int, int> groups = GetAssociateGroups();
				// Owners missing from the associate map, and tickets with no owner (key 0), are
				// counted under group 0, which LookupName labels with an empty string.
				return CountOpen(function, tti => tti.OwnedBy, id => LookupName("UserGroup", id), id => groups.TryGetValue(id, out int group) ? group : 0);
			}
			case StatusScreenPanelType.OpenRequestsPerPriority:
				return CountOpen(function, tti => tti.Priority, id => LookupName("TicketPriority", id));
			case StatusScreenPanelType.OpenRequestsPerStatus:
				return CountOpen(function, tti => tti.TicketStatus, id => LookupName("TicketStatus", id));
			case StatusScreenPanelType.OpenRequestsPerOrigin:
				// The origin is labelled with its enum member name; a value with no named member
				// prints as its number, as enum ToString does.
				return CountOpen(function, tti => tti.Origin, id => ((TicketOrigin)(short)id).ToString());
			case StatusScreenPanelType.NumberOfCreatedRequestsPerDay:
			case StatusScreenPanelType.NumberOfCreatedRequestsPerWeek:
			case StatusScreenPanelType.NumberOfCreatedRequestsPerMonth:
				return CountCreated(function);
			case StatusScreenPanelType.UserResponseTimePerDay:
			case StatusScreenPanelType.UserReponseTimePerWeek:
			case StatusScreenPanelType.UserResponseTimePerMonth:
				return AverageResponseTime(function);
			// Any other panel type has no counter here and throws, so one unsupported entry in the
			// array fails the whole call and the other data sets are not returned either.
			default:
				// The personal lists and the whole screen are not statistics.
				throw new SoException("The status screen panel " + function.ToString() + " has no statistics", true);
		}
	}

	/// <summary>
	/// Counts the open tickets by one of their columns; mapGroup may fold the column's value into
	/// a coarser group first (a top category, a user group). Largest count first.
	/// </summary>
	private static StatisticsDataSet CountOpen(StatusScreenPanelType function, Func<TicketTableInfo, FieldInfo> field, Func<int, string> getLabel, Func<int, int> mapGroup = null)
	{
		TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
		FieldInfo fieldInfo = field(ticketTableInfo);
		Select select = S.NewSelect();
		// Only the one column is fetched; the grouping and counting happen in memory below rather
		// than in the query.
		select.ReturnFields.Add(fieldInfo);
		select.Restriction = ticketTableInfo.Status.Equal(TicketBaseStatus.Active).Or(ticketTableInfo.Status.Equal(TicketBaseStatus.Postponed));
		Dictionary<int, int> counts = new Dictionary<int, int>();
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			while (queryExecutionHelper.Reader.Read())
			{
				object value = queryExecutionHelper.Reader[fieldInfo];
				// A null column counts as key 0. The key is mapped before counting, so several raw
				// values may add up under one group key.
				int key = value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
				if (mapGroup != null)
				{
					key = mapGroup(key);
				}
				counts.TryGetValue(key, out int count);
				counts[key] = count + 1;
			}
		}
		StatisticsDataSet statisticsDataSet = CreateDataSet(function);
		// Sorted by count, largest first, with ties broken by ascending key: counts {3: 5, 1: 5,
		// 7: 2} come out as 1, 3, 7. The key goes into Description as text, so the raw id reaches
		// the caller next to its label.
		statisticsDataSet.Values = counts.OrderByDescending(p => p.Value).ThenBy(p => p.Key).Select(p => new StatisticsDataValue
		{
			Label = getLabel(p.Key),
			Value = p.Value.ToString(CultureInfo.InvariantCulture),
			Description = p.Key.ToString(CultureInfo.InvariantCulture)
		}).ToArray();
		return statisticsDataSet;
	}

	/// <summary>
	/// The number of tickets created in each of the last days, weeks or months, oldest first.
	/// </summary>
	private static StatisticsDataSet CountCreated(StatusScreenPanelType function)
	{
		// The starts are ordered oldest first and never empty, since the period constants are
		// positive, so periods[0] is the lower bound of the query.
		DateTime[] periods = GetPeriodStarts(function);
		int[] counts = new int[periods.Length];
		TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
		Select select = S.NewSelect();
		select.ReturnFields.Add(ticketTableInfo.CreatedAt);
		select.Restriction = ticketTableInfo.CreatedAt.GreaterThanOrEqual(periods[0]);
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			while (queryExecutionHelper.Reader.Read())
			{
				int index = GetPeriodIndex(periods, queryExecutionHelper.Reader.GetDateTime(ticketTableInfo.CreatedAt));
				// GetPeriodIndex gives -1 only for times before periods[0], which the restriction
				// already excludes, so this check only holds that bound.
				if (index >= 0)
				{
					counts[index]++;
				}
			}
		}
		StatisticsDataSet statisticsDataSet = CreateDataSet(function);
		// Every period gets a value, and a period with no tickets shows 0. Description carries the
		// start date, while Label follows the panel's format from GetPeriodLabel.
		statisticsDataSet.Values = periods.Select((start, i) => new StatisticsDataValue
		{
			Label = GetPeriodLabel(function, start),
			Value = counts[i].ToString(CultureInfo.InvariantCulture),
			Description = start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
		}).ToArray();
		return statisticsDataSet;
	}

	/// <summary>
	/// The average time to reply (the ticket's time_to_reply, in minutes) per owner, over the
	/// tickets replied to since the start of the last day, week or month. Fastest first.
	/// </summary>
	private static StatisticsDataSet AverageResponseTime(StatusScreenPanelType function)
	{
		DateTime from;
		DateTime today = DateTime.Today;
		// Day counts from midnight today, week from midnight seven days ago, and month from the
		// same day one calendar month ago. Unlike CountCreated, these windows are not aligned to a
		// Monday or the first of a month.
		if (function == StatusScreenPanelType.UserResponseTimePerDay)
		{
			from = today;
		}
		else if (function == StatusScreenPanelType.UserReponseTimePerWeek)
		{
			from = today.AddDays(-7);
		}
		else
		{
			from = today.AddMonths(-1);
		}
		TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
		Select select = S.NewSelect();
		select.ReturnFields.Add(ticketTableInfo.OwnedBy, ticketTableInfo.TimeToReply);
		// The window is applied to RepliedAt, while the average uses the stored TimeToReply of
		// those tickets.
		select.Restriction = ticketTableInfo.RepliedAt.GreaterThanOrEqual(from);
		Dictionary<int, long> totals = new Dictionary<int, long>();
		Dictionary<int, int> counts = new Dictionary<int, int>();
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			while (queryExecutionHelper.Reader.Read())
			{
				int owner = queryExecutionHelper.Reader.GetInt32(ticketTableInfo.OwnedBy);
				int timeToReply = queryExecutionHelper.Reader.GetInt32(ticketTableInfo.TimeToReply);
				totals.TryGetValue(owner, out long total);
				totals[owner] = total + timeToReply;
				counts.TryGetValue(owner, out int count);
				counts[owner] = count + 1;
			}
		}
		StatisticsDataSet statisticsDataSet = CreateDataSet(function);
		// Each average is total / count in integer division, so 125 minutes over 2 tickets gives
		// 62. Results are sorted fastest first, with ties by owner id, and the ticket count goes
		// into Description. counts has every key of totals because both are filled in the same
		// loop, so counts[p.Key] always finds its entry.
		statisticsDataSet.Values = totals.Select(p => new KeyValuePair<int, long>(p.Key, p.Value / counts[p.Key])).OrderBy(p => p.Value).ThenBy(p => p.Key).Select(p => new StatisticsDataValue
		{
			Label = LookupName("associate", p.Key),
			Value = p.Value.ToString(CultureInfo.InvariantCulture),
			Description = counts[p.Key].ToString(CultureInfo.InvariantCulture)
		}).ToArray();
		return statisticsDataSet;
	}

	/// <summary>
	/// Label is the enum member name and Description its numeric value, so the caller can match a
	/// data set to the panel it asked for. Values starts as an empty array, which the counters
	/// replace.
	/// </summary>
	private static StatisticsDataSet CreateDataSet(StatusScreenPanelType function)
	{
		StatisticsDataSet statisticsDataSet = new StatisticsDataSet();
		statisticsDataSet.Label = function.ToString();
		statisticsDataSet.Description = ((int)function).ToString(CultureInfo.InvariantCulture);
		statisticsDataSet.Values = new StatisticsDataValue[0];
		return statisticsDataSet;
	}

	private static DateTime[] GetPeriodStarts(StatusScreenPanelType function)
	{
		DateTime today = DateTime.Today;
		if (function == StatusScreenPanelType.NumberOfCreatedRequestsPerDay)
		{
			// i = 0..6 gives today-6 up to today; for example, i = 0 gives today.AddDays(0 - 6).
			return Enumerable.Range(0, Days).Select(i => today.AddDays(i - (Days - 1))).ToArray();
		}
		if (function == StatusScreenPanelType.NumberOfCreatedRequestsPerWeek)
		{
			// Weeks start on Monday.
			DateTime monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
			// (DayOfWeek + 6) % 7 counts the days since Monday: on Wednesday (3) that is 9 % 7 =
			// 2, on Sunday (0) it is 6. The eight starts run from that Monday minus 49 days up to
			// that Monday.
			return Enumerable.Range(0, Weeks).Select(i => monday.AddDays(7 * (i - (Weeks - 1)))).ToArray();
		}
		DateTime first = new DateTime(today.Year, today.Month, 1);
		// The first of the current month and the eleven months before it. Every panel type other
		// than day and week falls through to this branch.
		return Enumerable.Range(0, Months).Select(i => first.AddMonths(i - (Months - 1))).ToArray();
	}

	/// <summary>
	/// Scans from the newest start down and returns the first start that is not after the value, so
	/// a time always lands in the latest period it has reached. A time after the last start, even a
	/// future one, counts in the current period.
	/// </summary>
	private static int GetPeriodIndex(DateTime[] periods, DateTime value)
	{
		for (int i = periods.Length - 1; i >= 0; i--)
		{
			if (value >= periods[i])
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Months print as year-month and days as the full date. Weeks print as the week-of-year
	/// number, with weeks starting on Monday and the first week of a year being the first one with
	/// at least four days in that year.
	/// </summary>
	private static string GetPeriodLabel(StatusScreenPanelType function, DateTime start)
	{
		if (function == StatusScreenPanelType.NumberOfCreatedRequestsPerMonth)
		{
			return start.ToString("yyyy-MM", CultureInfo.InvariantCulture);
		}
		if (function == StatusScreenPanelType.NumberOfCreatedRequestsPerWeek)
		{
			return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(start, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString(CultureInfo.InvariantCulture);
		}
		return start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Maps each category id to its parent id; if an id were read twice, the last row would win.
	/// </summary>
	private static Dictionary<int, int> GetCategoryParents()
	{
		EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();
		Select select = S.NewSelect();
		select.ReturnFields.Add(ejCategoryTableInfo.EjCategoryId, ejCategoryTableInfo.ParentId);
		Dictionary<int, int> parents = new Dictionary<int, int>();
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			while (queryExecutionHelper.Reader.Read())
			{
				parents[queryExecutionHelper.Reader.GetInt32(ejCategoryTableInfo.EjCategoryId)] = queryExecutionHelper.Reader.GetInt32(ejCategoryTableInfo.ParentId);
			}
		}
		return parents;
	}

	private static int GetTopCategory(int categoryId, Dictionary<int, int> parents)
	{
		// Walks up to the category whose parent is not a category; the step limit guards
		// against a loop in the parent links.
		int current = categoryId;
		// For example, with parents {12: 5, 5: 2, 2: 0} the walk goes 12 → 5 → 2, and parent 0
		// stops it, so 2 is returned. A category missing from the map, or one whose parent is not
		// in it, returns itself.
		for (int i = 0; i < 100 && parents.TryGetValue(current, out int parent) && parent > 0 && parent != current && parents.ContainsKey(parent); i++)
		{
			current = parent;
		}
		return current;
	}

	/// <summary>
	/// Maps each associate id to its GroupIdx, which the user group panel looks owners up in.
	/// </summary>
	private static Dictionary<int, int> GetAssociateGroups()
	{
		AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
		Select select = S.NewSelect();
		select.ReturnFields.Add(associateTableInfo.AssociateId, associateTableInfo.GroupIdx);
		Dictionary<int, int> groups = new Dictionary<int, int>();
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			while (queryExecutionHelper.Reader.Read())
			{
				groups[queryExecutionHelper.Reader.GetInt32(associateTableInfo.AssociateId)] = queryExecutionHelper.Reader.GetInt32(associateTableInfo.GroupIdx);
			}
		}
		return groups;
	}

	/// <summary>
	/// Id 0 gets an empty label without a lookup. An id the list does not know is shown as its
	/// number.
	/// </summary>
	private static string LookupName(string listName, int id)
	{
		if (id == 0)
		{
			return string.Empty;
		}
		ISoListItem soListItem = ListItemLookupHelper.GetCurrent().LookupItem(listName, id);
		return soListItem == null ? id.ToString(CultureInfo.InvariantCulture) : soListItem.Name;
	}
}
