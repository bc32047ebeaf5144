/*
 * Converts competitor database rows into Competitor objects and runs the searches that fetch them.
 * GetCompetitor looks up one row by id through an index. The list methods in
 * CompetitorListImplementation build a search, either limited to given ids or leaving out deleted
 * rows, and order it by name. Both hand the row collection to the array overload of
 * PopulateFromHDB, which calls the single-row overload once for each row.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class CompetitorImplementation
    {
        public static Competitor GetCompetitor(int competitorId)
        {
            return PopulateFromHDB((ComptrRow)new ComptrRow.IdxComptrId(competitorId));
        }

        //
        // Converters internal
        //
        public static Competitor PopulateFromHDB(ComptrRow row)
        {
            // A null row gives a null Competitor, so a lookup that finds no row returns null to
            // the caller.
            if (row == null)
                return null;

            return new Competitor()
            {
                Id = row.ComptrId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        public static Competitor[] PopulateFromHDB(ComptrRows rows)
        {
            // The array is sized from rows.Count and filled in enumeration order, with i pointing
            // at the next free slot.
            Competitor[] result = new Competitor[rows.Count];
            int i = 0;
            foreach (var row in rows)
            {
                // The as cast gives null for an element that is not a ComptrRow, and the
                // single-row overload then puts null in that slot.
                result[i++] = PopulateFromHDB(row as ComptrRow);
            }

            return (result);
        }
    }

    class CompetitorListImplementation
    {
        public static Competitor[] GetCompetitorList(int[] competitorIds)
        {
            // A null or empty id array returns an empty array without running a query.
            if (competitorIds.IsNullOrEmpty())
            {
                return new Competitor[] { };
            }

            Argument[] beIn = Argument.ToArgumentArray(competitorIds);
            ComptrRows.CustomSearch search = new ComptrRows.CustomSearch();
            // Ids that match no row are simply absent, so the result can be shorter than the
            // input.
            search.Restriction = search.TableInfo.ComptrId.In(beIn);
            search.OrderBy.Add(search.TableInfo.Name);

            return CompetitorImplementation.PopulateFromHDB((ComptrRows)search);
        }

		public static Competitor[] GetCompetitors()
		{
			ComptrRows.CustomSearch search = new ComptrRows.CustomSearch();
			// Only rows whose Deleted value equals 1 are left out.
			search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
			search.OrderBy.Add(search.TableInfo.Name);

			return CompetitorImplementation.PopulateFromHDB((ComptrRows)search);
		}

	}
}
