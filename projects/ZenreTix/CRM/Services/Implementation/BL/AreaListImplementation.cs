using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Lists of replication areas, as AreaImplementation gives one.
    /// </summary>
    public static class AreaListImplementation
    {
        public static Area[] GetAreaList(int[] areaIds)
        {
            // An empty list gives no areas rather than a statement that returns every area.
            if (CollectionOps.IsNullOrEmpty(areaIds))
            {
                return new Area[0];
            }
            AreaRows.CustomSearch search = new AreaRows.CustomSearch();
            search.Restriction = search.TableInfo.AreaId.In(Argument.ToArgumentArray(areaIds));
            search.OrderBy.Add(search.TableInfo.Name);

            AreaRows rows = search.ToAreaRows();
            Area[] areas = new Area[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                areas[i] = rows[i].GetArea();
            }
            return areas;
        }
    }
}
