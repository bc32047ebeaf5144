/*
 * Builds business searches ordered by name, either for a given set of ids or over every business
 * not flagged as deleted, and maps the resulting rows through the business mapper.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class BusinessListImplementation
    {
        public static Business[] GetBusinessList(int[] businessIds)
        {
            //List is empty -- do not build a SQL statement that will return everything
            if (CollectionOps.IsNullOrEmpty(businessIds))
            {
                return new Business[0];
            }
            Argument[] args = Argument.ToArgumentArray(businessIds);
            BusinessRows.CustomSearch search = new BusinessRows.CustomSearch();

            // Ids with no matching row are left out, so the result can be shorter than the input.
            // Repeated ids still give one entry per row.
            search.Restriction = search.TableInfo.BusinessId.In(args);
            search.OrderBy.Add(search.TableInfo.Name);

            return BusinessImplementation.PopulateFromHDB((BusinessRows)search);
        }

        public static Business[] GetBusinesses()
        {
            BusinessRows.CustomSearch search = new BusinessRows.CustomSearch();
            
            // Rows with Deleted set to 1 are left out, and every other value counts as live.
            search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));

            search.OrderBy.Add(search.TableInfo.Name);
            return BusinessImplementation.PopulateFromHDB((BusinessRows)search);
        }
    }
}
