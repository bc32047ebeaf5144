/*
 * Converts history records between the ZenreTix.CRM.Services and Services88 shapes in both
 * directions. Each single-object method copies seven properties by name into a new object, then
 * calls CustomConverters with source and result. The array overloads convert element by element
 * through those single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class HistoryConverter
    {
        public static History ToServices88(this ZenreTix.CRM.Services.History source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new History
            {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo,
            };

            // The hook runs last, after Rank, Id, HistoryName, HistoryId, AssociateId, Name and
            // ItemInfo are already set on the result.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.History FromServices88(this History source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88 property for property, so converting there and back
            // carries the same seven values. The reverse hook CustomConverters.FromServices88 gets
            // the last word.
            var result = new ZenreTix.CRM.Services.History
            {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static History[] ToServices88(this ZenreTix.CRM.Services.History[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length as the input, and positions are preserved. For
            // example, a two-element input whose second entry is null yields [converted, null].
            var result = new History[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.History[] FromServices88(this History[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.History[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
