/*
 * Converts tab order entries, made of an id, a tab name, an order value and an associate id,
 * between the CRM.Services and Services85 models, singly or as arrays. All four values are
 * assigned directly, and the Carrier-level overload then runs on the source and the new result.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class TabOrderConverter
    {
        public static ZenreTix.Services85.TabOrder ToServices85(this ZenreTix.CRM.Services.TabOrder source)
        {
            if (source == null) return null;
            // Order is copied as it stands, with no renumbering or range check. Two entries with
            // the same Order therefore both keep it.
            var result = new ZenreTix.Services85.TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.TabOrder FromServices85(this ZenreTix.Services85.TabOrder source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Converts each element by index into a same-length array. A null element gives null, and
        /// a null array returns null.
        /// </summary>
        public static ZenreTix.Services85.TabOrder[] ToServices85(this ZenreTix.CRM.Services.TabOrder[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        /// <summary>
        /// Mirror of the array ToServices85, applying FromServices85 at each position.
        /// </summary>
        public static ZenreTix.CRM.Services.TabOrder[] FromServices85(this ZenreTix.Services85.TabOrder[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
