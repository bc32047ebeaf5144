/*
 * Loads sources ordered by name, either for a given set of ids or for every source whose Deleted
 * flag is not 1, and converts the rows through SourceImplementation.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class SourceListImplementation
	{
		public static Source[] GetSourceList(int[] sourceIds)
		{
			// Null or empty input returns an empty array without querying the database.
			if (CollectionOps.IsNullOrEmpty(sourceIds))
				return new Source[0];

			Argument[] ids = Argument.ToArgumentArray(sourceIds);
			SourceRows.CustomSearch search = new SourceRows.CustomSearch();
			search.Restriction = search.TableInfo.SourceId.In(ids);
			search.OrderBy.Add(search.TableInfo.Name);
			return SourceImplementation.PopulateFromHDB((SourceRows)search);
		}

		public static Source[] GetSources()
		{
			SourceRows.CustomSearch search = new SourceRows.CustomSearch();
			search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
			search.OrderBy.Add(search.TableInfo.Name);
			return SourceImplementation.PopulateFromHDB((SourceRows)search);
		}
	}
}
