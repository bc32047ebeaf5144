/*
 * Loads and saves the activity filter dialog state and resolves associate ids for groups.
 * GetActivityFilter builds selectable associate and group lists plus the stored date range.
 * SetActivityFilter persists only the selected ids and the dates. GetGroupAssociateIds runs a
 * direct SQL select of associates whose group is in the given set.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class ActivityFilterImplementation
	{
		public static ActivityFilter GetActivityFilter()
		{
			ActivityFilter activityFilter = new ActivityFilter()
			{
				AssociateList = SelectableMDOListImplementation.GetSelectableSimpleList("FilterAssociates"),
				GroupList = SelectableMDOListImplementation.GetSelectableSimpleList("FilterGroups"),
				FutureDateList = MDOListImplementation.GetSimpleList("FilterFutureDate"),
				FromDate = FilterDialogDataHandler.GetFromDate(),
				ToDate = FilterDialogDataHandler.GetToDate()
			};
			return activityFilter;
		}

		public static void SetActivityFilter(ActivityFilter activityFilter)
		{
			// Only selected entries of each list are saved; the FutureDateList is not part of what
			// is stored.
			FilterDialogDataHandler.Save(MDOUtility.GetSelectedIds(activityFilter.GroupList), MDOUtility.GetSelectedIds(activityFilter.AssociateList), activityFilter.FromDate, activityFilter.ToDate);
		}

		public static int[] GetGroupAssociateIds(int[] groupIds)
		{
			List<int> nums = new List<int>();
			AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
			Select argumentArray = S.NewSelect();
			argumentArray.ReturnFields.Add(associateTableInfo.AssociateId);
			// Restricts to associates whose group id appears in groupIds, passed as SQL arguments.
			argumentArray.Restriction = associateTableInfo.GroupIdx.In(Argument.ToArgumentArray<int>(groupIds)) as Restriction;
            SoConnection connection = ConnectionFactory.GetConnection();
			SoCommand command = connection.CreateCommand();
			connection.Open();
			command.SqlCommand = argumentArray;
			SoDataReader soDataReader = null;
			try
			{
				soDataReader = command.ExecuteReader();
				while (soDataReader.Read())
				{
					// Column 0 is the only returned field, the associate id, read as an int.
					nums.Add((int)soDataReader[0]);
				}
			}
			finally
			{
				// Runs whether or not reading throws, so the reader and connection are closed on
				// both paths.
				if (soDataReader != null)
				{
					soDataReader.Close();
				}
				command = null;
				connection.Close();
				connection = null;
			}
			return nums.ToArray();
		}
	}
}
