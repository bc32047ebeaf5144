/*
 * Reads and saves the Saint configuration, one row per owner table. Save checks that the user has
 * an admin function right and validates the three periods. It then overwrites only the enabled
 * flag and the periods on the row for that owner table, while the generation fields are only read
 * back. GetSaintConfigurations takes rows from SaintConfigurationCache and returns them in the
 * fixed order contact, person, project.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

public class SaintConfigurationImplementation
{
	public static SaintConfiguration CreateDefault()
	{
		return new SaintConfiguration();
	}

	public static SaintConfiguration Save(SaintConfiguration saintConfiguration)
	{
		CheckPermissions();
		// 3650 days; each period must lie in 0..3650 inclusive, so 3651 or -1 throws before any
		// row is touched.
		int maxPeriodDays = 10 * 365;
		if (saintConfiguration.Period1 < 0 || saintConfiguration.Period1 > maxPeriodDays || saintConfiguration.Period2 < 0 || saintConfiguration.Period2 > maxPeriodDays || saintConfiguration.Period3 < 0 || saintConfiguration.Period3 > maxPeriodDays)
		{
			throw new SoException("Saint period not in valid range", null, "[SR_NUMBER_NOTINRANGE_UNSPECIFIED]", null);
		}
		SaintConfigurationRow.CustomSearch customSearch = new SaintConfigurationRow.CustomSearch();
		// The row is chosen only by OwnerTable, so a save for a table replaces that table's
		// settings.
		customSearch.Restriction = ((IdxBase<SaintConfigurationTableInfo>)(object)customSearch).TableInfo.OwnerTable.Equal((int)saintConfiguration.OwnerTable);
		SaintConfigurationRow fromCustomSearch = SaintConfigurationRow.GetFromCustomSearch(customSearch);
		fromCustomSearch.Enabled = Convert.ToInt16(saintConfiguration.Enabled);
		fromCustomSearch.Period1 = saintConfiguration.Period1;
		fromCustomSearch.Period2 = saintConfiguration.Period2;
		fromCustomSearch.Period3 = saintConfiguration.Period3;
		fromCustomSearch.Save();
		return PopulateFromRow(fromCustomSearch);
	}

	public static SaintConfiguration[] GetSaintConfigurations()
	{
		List<SaintConfiguration> list = new List<SaintConfiguration>();
		SaintConfigurationCache current = SaintConfigurationCache.GetCurrent();
		IReadOnlyDictionary<SoTable, SaintConfigurationRow> configurationRows = current.ConfigurationRows;
		// The dictionary indexer throws KeyNotFoundException if the cache holds no entry for one
		// of these tables.
		SaintConfigurationRow row = configurationRows[ZenreTix.Data.TablesInfo.GetContactTableInfo().Definition];
		list.Add(PopulateFromRow(row));
		SaintConfigurationRow row2 = configurationRows[ZenreTix.Data.TablesInfo.GetPersonTableInfo().Definition];
		list.Add(PopulateFromRow(row2));
		SaintConfigurationRow row3 = configurationRows[ZenreTix.Data.TablesInfo.GetProjectTableInfo().Definition];
		list.Add(PopulateFromRow(row3));
		return list.ToArray();
	}

	/// <summary>
	/// A null row yields an empty default SaintConfiguration instead of an exception.
	/// </summary>
	public static SaintConfiguration PopulateFromRow(SaintConfigurationRow row)
	{
		if (row == null)
		{
			return CreateDefault();
		}
		return new SaintConfiguration
		{
			OwnerTable = row.OwnerTable,
			Enabled = Convert.ToBoolean(row.Enabled),
			Period1 = row.Period1,
			Period2 = row.Period2,
			Period3 = row.Period3,
			RowsGenerated = row.RowsGenerated,
			GenerationStart = row.GenerationStart,
			GenerationEnd = row.GenerationEnd
		};
	}

	private static void CheckPermissions()
	{
		FunctionRightCache current = FunctionRightCache.GetCurrent();
		// Either "admin-saint-definition" or "admin-all" is enough; with neither the save throws
		// before validation.
		if (!current.HasFunctionRight("admin-saint-definition") && !current.HasFunctionRight("admin-all"))
		{
			throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
		}
	}
}
