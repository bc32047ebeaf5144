using System;
using System.Collections;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Returns salutation carriers sorted by name.
    /// </summary>
    class MrMrsListImplementation
    {
        public static MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {

            // A null or empty id list gives an empty array without any query.
            if (CollectionOps.IsNullOrEmpty(mrMrsIds))
            {
                return new MrMrs[0];
            }

            ZenreTix.Data.SQL.Argument[] args =  ZenreTix.Data.SQL.Argument.ToArgumentArray(mrMrsIds);
            
                MrMrsRows.CustomSearch search = new MrMrsRows.CustomSearch();
                search.Restriction = search.TableInfo.MrMrsId.In(args);
                search.OrderBy.Add(search.TableInfo.Name);

                return populateListFromHDB(search);
        }

        /// <summary>
        /// Get a list of all MrMrs
        /// </summary>
        /// <returns>
        /// Array of all mrmrs
        /// </returns>
        public static MrMrs[] GetMrMrses()
        {            
                MrMrsRows.CustomSearch search = new MrMrsRows.CustomSearch();
                // Rows with Deleted equal to 1 are left out of the full list, while a lookup by id
                // also returns deleted rows.
                search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
                search.OrderBy.Add(search.TableInfo.Name);
                return populateListFromHDB(search);
        }

        /// <summary>
        /// Helper function that put a list of HDB rows in a list of carriers
        /// </summary>
        /// <param name="rows">Rows to repackages</param>
        /// <returns>array of carrier objects</returns>
        private static MrMrs[] populateListFromHDB(MrMrsRows rows)
        {
            ArrayList list = new ArrayList();
            // Each row is looked up again by id, costing one query per row, although the search
            // already loaded the row.
            foreach (MrMrsRow row in rows)
                list.Add(MrMrsImplementation.GetMrMrs(row.MrMrsId));
            
            return (MrMrs[]) list.ToArray(typeof(MrMrs));
        }
    }
}
