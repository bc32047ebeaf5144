using System;
using System.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// The three status monitor periods (number of days, as text) that the counters and the Saint
/// columns count over. They are kept in the SaintConfiguration rows: one set of periods is
/// written to the contact, person and project rows alike, and read back from the contact row.
/// </summary>
public class StatusMonitorPeriodsImplementation
{
	private static readonly string[] OwnerTables = new string[] { "contact", "person", "project" };

	public static StatusMonitorPeriods CreateDefault()
	{
		// The same default as a configuration row created for a table that had none: 90 days
		// for the first period, the others unset.
		return new StatusMonitorPeriods
		{
			Period1 = "90",
			Period2 = "0",
			Period3 = "0"
		};
	}

	public static StatusMonitorPeriods Save(StatusMonitorPeriods statusMonitorPeriods)
	{
		CheckPermissions();
		if ((object)statusMonitorPeriods == null)
		{
			throw new SoException("No status monitor periods supplied", true);
		}
		int period1 = ParsePeriod(statusMonitorPeriods.Period1);
		int period2 = ParsePeriod(statusMonitorPeriods.Period2);
		int period3 = ParsePeriod(statusMonitorPeriods.Period3);
		foreach (string ownerTable in OwnerTables)
		{
			SaintConfigurationRow row = GetConfigurationRow(ownerTable);
			// A table with no configuration row yet gets one, disabled like the rows the
			// configuration cache creates.
			if (row.IsNew)
			{
				row.OwnerTable = (short)QuadaDor.GetCurrent().Dictionary[ownerTable].TableNumber;
				row.Enabled = 0;
			}
			row.Period1 = period1;
			row.Period2 = period2;
			row.Period3 = period3;
			row.Save();
		}
		return GetStatusMonitorPeriods();
	}

	public static StatusMonitorPeriods GetStatusMonitorPeriods()
	{
		SaintConfigurationRow row = GetConfigurationRow(OwnerTables[0]);
		// No contact configuration saved yet: the defaults apply.
		if (row.IsNew)
		{
			return CreateDefault();
		}
		return new StatusMonitorPeriods
		{
			Period1 = row.Period1.ToString(CultureInfo.InvariantCulture),
			Period2 = row.Period2.ToString(CultureInfo.InvariantCulture),
			Period3 = row.Period3.ToString(CultureInfo.InvariantCulture)
		};
	}

	private static SaintConfigurationRow GetConfigurationRow(string ownerTable)
	{
		SaintConfigurationRow.CustomSearch customSearch = new SaintConfigurationRow.CustomSearch();
		customSearch.Restriction = ((IdxBase<SaintConfigurationTableInfo>)(object)customSearch).TableInfo.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary[ownerTable].TableNumber));
		return SaintConfigurationRow.GetFromCustomSearch(customSearch);
	}

	/// <summary>
	/// An empty period is 0; otherwise a whole number of days between 0 and 3650, the range
	/// SaintConfigurationImplementation accepts.
	/// </summary>
	private static int ParsePeriod(string period)
	{
		if (string.IsNullOrWhiteSpace(period))
		{
			return 0;
		}
		int maxPeriodDays = 10 * 365;
		if (!int.TryParse(period.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) || result < 0 || result > maxPeriodDays)
		{
			throw new SoException("Saint period not in valid range", null, "[SR_NUMBER_NOTINRANGE_UNSPECIFIED]", null);
		}
		return result;
	}

	private static void CheckPermissions()
	{
		FunctionRightCache current = FunctionRightCache.GetCurrent();
		// Either the specific admin right or the general admin right is enough.
		if (!current.HasFunctionRight("admin-saint-definition") && !current.HasFunctionRight("admin-all"))
		{
			throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
		}
	}
}
