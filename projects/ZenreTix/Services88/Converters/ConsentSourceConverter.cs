/*
 * Converts consent sources between the CRM service model and the Services88 model. All seven
 * properties, including MailTemplateId and the Deleted flag, are plain copies with no nested
 * conversion and no date handling. CustomConverters runs after the copy in both directions. The
 * array methods convert each element with the single-object method at the same index.
 */
#nullable enable
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    public static class ConsentSourceConverter
    {
        public static ConsentSource ToServices88(this CrmData.ConsentSource source)
        {
            // Casting to object keeps this a reference comparison that no == operator on the type
            // can affect, and null maps to null.
            if ((object)source == null) return null;
            var target = new ConsentSource
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted
            };
            // This runs on the fully copied target, so any assignment made in the hook takes
            // precedence over the copied value.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.ConsentSource FromServices88(this ConsentSource source)
        {
            if ((object)source == null) return null;
            var target = new CrmData.ConsentSource
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static ConsentSource[] ToServices88(this CrmData.ConsentSource[] source)
        {
            if (source == null) return null;
            var target = new ConsentSource[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.ConsentSource[] FromServices88(this ConsentSource[] source)
        {
            if (source == null) return null;
            var target = new CrmData.ConsentSource[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // A null element stays null, because the extension method accepts a null receiver
                // and returns null at once.
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
