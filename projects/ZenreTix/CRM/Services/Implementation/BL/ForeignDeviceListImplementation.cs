/*
 * Looks up the devices registered under a named foreign application and turns their rows into an
 * array of ForeignDevice objects, one per matching row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using System.Collections;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	class ForeignDeviceListImplementation
	{
		public static ForeignDevice[] GetApplicationDevices(string applicationName)
		{
			ForeignAppTableInfo foreignAppTableInfo = TablesInfo.GetForeignAppTableInfo();
			ForeignDeviceRows.CustomSearch deviceSearch = new ForeignDeviceRows.CustomSearch();
			// Joins device rows to the application table on its id, then filters by application
			// name as a query parameter.
			deviceSearch.Restriction = deviceSearch.TableInfo.ForeignappId.Equal(foreignAppTableInfo.ForeignappId).And(foreignAppTableInfo.Name.Equal(S.Parameter(applicationName)));
			ForeignDeviceRows foreignDeviceRows = deviceSearch;
			return PopulateFromHDB(foreignDeviceRows);
		}

		private static ForeignDevice[] PopulateFromHDB(ForeignDeviceRows deviceRows)
		{
			// Dirty rows give null instead of an array, so callers must check for null.
			if (deviceRows.IsDirty)
				return null;

			ArrayList registry = new ArrayList();
			foreach (ForeignDeviceRow fdr in deviceRows)
				registry.Add(ForeignDeviceImplementation.PopulateFromHDB(fdr));

			// No matching rows gives an empty array, not null.
			return (ForeignDevice[])registry.ToArray(typeof(ForeignDevice));
		}
	}
}
