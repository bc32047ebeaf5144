/*
 * Maps DiaryViewEntity between CRM.Services and Services85 in both directions, for single records
 * and arrays. The single-record methods copy the scalar fields, convert AssociateList by calling
 * the matching ToServices85 or FromServices85 extension on it, then pass source and the filled
 * dest to CustomConverters. The array methods call the single-record methods once per index, so
 * every element goes through the same hook. VisibleColumns is assigned directly, so if it is a
 * reference type both objects share one instance.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts DiaryViewEntity between the internal and Services85 forms. The nested AssociateList
    /// goes through its own converter.
    /// </summary>
    public static class DiaryViewEntityConverter
    {
        public static ZenreTix.Services85.DiaryViewEntity ToServices85(this ZenreTix.CRM.Services.DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.DiaryViewEntity
            {
                DiaryViewId = source.DiaryViewId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                VisibleColumns = source.VisibleColumns,
                Rank = source.Rank,
                AssocId = source.AssocId,
                AssociateList = source.AssociateList.ToServices85(),
                TzLocationId = source.TzLocationId,
            };

            // Runs after the field copy, so whatever the hook assigns takes precedence.
            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.DiaryViewEntity FromServices85(this ZenreTix.Services85.DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This field list mirrors the forward initializer, and a field added to only one of
            // them is lost on a round trip.
            var dest = new ZenreTix.CRM.Services.DiaryViewEntity
            {
                DiaryViewId = source.DiaryViewId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                VisibleColumns = source.VisibleColumns,
                Rank = source.Rank,
                AssocId = source.AssocId,
                AssociateList = source.AssociateList.FromServices85(),
                TzLocationId = source.TzLocationId,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// Element-wise conversion that preserves length, order and null entries. A null array
        /// returns null.
        /// </summary>
        public static ZenreTix.Services85.DiaryViewEntity[] ToServices85(this ZenreTix.CRM.Services.DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty source yields an empty array rather than null, since only a null source
            // returns null.
            var dest = new ZenreTix.Services85.DiaryViewEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.DiaryViewEntity[] FromServices85(this ZenreTix.Services85.DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.DiaryViewEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // For a null element the single-record extension returns null, so dest[i] stays
                // null instead of throwing.
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
