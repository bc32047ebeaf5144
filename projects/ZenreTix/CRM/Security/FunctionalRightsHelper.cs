using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Contains helper methods for working with functional rights during database data access.
    /// Intended to be used from subclasses of the ZenreTix.Data.GenericDao.
    /// </summary>
    public static class FunctionalRightsHelper
    {
        /// <summary>
        /// Modifies a Select query in case the current user has the specified functional right, 
        /// so that data will NOT be returned for a certain table. This way one can hide data 
        /// from users who lacks some functional right without any changes in the Dao implementation.
        /// </summary>
        /// <param name="right">
        /// The functional right to check for.
        /// </param>
        /// <param name="sql">
        /// The select query.
        /// </param>
        /// <param name="tableInfo">
        /// The metadata object for the table to remove data from when used in the Dao. E.g. use
        /// PersonTable.GetTableInfo(). 
        /// </param>
        /// <remarks>
        /// This method assumes that the table you want to remove data for existes in the select
        /// query and that this table have a primary key.
        /// </remarks>
        public static void ModifyQueryToRemoveDataForType(string right, Select sql, TableInfo tableInfo)
        {
            // Without the right, the query is left unchanged.
            if (FunctionRightCache.GetCurrent().HasFunctionRight(right))
            {
                RelationInfo[] relations = sql.GetRelations(tableInfo);
                bool replaced = false;
                if (relations != null && relations.Length > 0)
                {
                    foreach (RelationInfo ri in relations)
                    {
                        // Reference comparison: only the relation whose related table is this
                        // exact TableInfo instance gets the restriction; an equal but separate
                        // metadata object is not matched.
                        if ((object)ri.RelatedTable == (object)tableInfo)
                        {
                            // Requiring the primary key to equal -1 empties this table's side of
                            // the join, assuming no row has key -1; the rest of the query still
                            // returns rows.
                            ri.AdditionalRestrictionAnd(tableInfo.PrimaryKeyField.Equal(S.Parameter(-1)));
                            replaced = true;
                        }
                    }
                }
                // Falling back to the main WHERE clause removes every row of the whole query, not
                // just this table's data.
                if (!replaced)
                {
                    sql.RestrictionAnd(tableInfo.PrimaryKeyField.Equal(S.Parameter(-1)));
                }
            }
        }
    }
}
