/*
 * Loads project type rows through custom searches sorted by name and turns them into service
 * objects with ProjectTypeImplementation.PopulateFromHDB; one lookup filters by the given ids, the
 * other returns every type not marked deleted.
 */
using System.Linq.Expressions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.JalvoLor;
using ZenreTix.Util;
using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class ProjectTypeListImplementation
	{
		public static ProjectType[] GetProjectTypeList(int[] projectTypeIds)
		{
			// A null or empty id array returns an empty result without running a query.
			if (projectTypeIds.IsNullOrEmpty())
				return new ProjectType[0];

			ZenreTix.Data.SQL.Argument[] idList = ZenreTix.Data.SQL.Argument.ToArgumentArray(projectTypeIds);

			ProjTypeRows.CustomSearch projTypeSearch = new ProjTypeRows.CustomSearch();
			projTypeSearch.Restriction = projTypeSearch.TableInfo.ProjTypeId.In(idList);
			projTypeSearch.OrderBy.Add(projTypeSearch.TableInfo.Name);

			return ProjectTypeImplementation.PopulateFromHDB(projTypeSearch.ToProjTypeRows());
		}

		// Get an array of all valid project types
		public static ProjectType[] GetProjectTypes()
		{
			ProjTypeRows.CustomSearch search = new ProjTypeRows.CustomSearch();
			// Keeps rows whose Deleted value is anything other than 1.
			search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter((int)1));
			search.OrderBy.Add(search.TableInfo.Name);

			return ProjectTypeImplementation.PopulateFromHDB(search.ToProjTypeRows());
		}
	}
}
