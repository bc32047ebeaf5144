/*
 * Caches every priority row by its integer id through RowCacheBase and offers a lookup of a
 * priority's name. A refresh loads the table with no restriction, and GetCurrent returns the
 * instance that SoCache holds for this type.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// This cache always alive on cache.alive2 and rrsp, the Int is the PriorityId
    /// </summary>
    public class PriorityCache : RowCacheBase<PriorityRow>
    {
        #region ClassConstructor

        static PriorityCache()
        {
            //Avoid BeforeFieldInit
            ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
            // The instance is created here, so this runs when the type is first used.
            new PriorityCache();
        }

        #endregion ClassConstructor

        #region Fields(0)

        #endregion Fields

        #region Constructors(1)

        private PriorityCache()
            : base("PriorityCache", 600)
        {
        }

        #endregion Constructors

        #region Methods(3)

        public static new PriorityCache GetCurrent()
        {
            return SoCache.GetCache(typeof(PriorityCache)) as PriorityCache;
        }

        public override int[] GetCachedTableNumbers()
        {
            return new int[] { QuadaDor.GetCurrent().Dictionary["Priority"].TableNumber };
        }

        protected override TableRowsBase FetchRows()
        {
            // No restriction is set, so every row in the table is fetched.
            return new PriorityRows.CustomSearch().ToPriorityRows();
        }
        #endregion Methods
        public string GetNameFromId(int id)
        {
            PriorityRow oRow = GetRowFromId(id);
            if (oRow != null)
            {
                return oRow.Name;
            }
            // An id that is not in the cache gives an empty string, not null.
            return string.Empty;
        }

    }
}
