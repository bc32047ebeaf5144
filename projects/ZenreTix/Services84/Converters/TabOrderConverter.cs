/*
 * Copies tab order entries, an id, a tab name, an order value and an associate id, between the CRM
 * service type and Services84, one at a time or in arrays. The four properties are assigned
 * directly, and CustomConverters is called last with source and target.
 */
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    public static class TabOrderConverter
    {
        public static TabOrder ToServices84(this ZenreTix.CRM.Services.TabOrder source)
        {
            if (source == null) return null;

            // Order is copied as it is; the converter does not sort entries or check for duplicate
            // positions.
            var target = new TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.TabOrder FromServices84(this TabOrder source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static TabOrder[] ToServices84(this ZenreTix.CRM.Services.TabOrder[] source)
        {
            if (source == null) return null;

            // The array methods keep each entry at its source index and return null only for a
            // null array, not for an empty one.
            var results = new TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.TabOrder[] FromServices84(this TabOrder[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
