/*
 * Converts legal base records between the CRM service model and the Services88 model. The id,
 * name, tooltip, rank, key and Deleted flag are copied one to one in both directions, followed by
 * the CustomConverters hook. The array methods keep the input's length and order.
 */
#nullable enable
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    public static class LegalBaseConverter
    {
        public static LegalBase ToServices88(this CrmData.LegalBase source)
        {
            // The cast to object turns this into a pure reference comparison that bypasses any ==
            // overload, and null maps to null.
            if ((object)source == null) return null;
            var target = new LegalBase
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.LegalBase FromServices88(this LegalBase source)
        {
            if ((object)source == null) return null;
            var target = new CrmData.LegalBase
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static LegalBase[] ToServices88(this CrmData.LegalBase[] source)
        {
            if (source == null) return null;
            var target = new LegalBase[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // A null element reaches ToServices88 as an extension call and returns null, which
                // leaves a null slot at the same index.
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.LegalBase[] FromServices88(this LegalBase[] source)
        {
            if (source == null) return null;
            var target = new CrmData.LegalBase[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
