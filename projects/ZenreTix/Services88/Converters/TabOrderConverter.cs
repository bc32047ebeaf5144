using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// TabOrders define the order of the LinkBar detail pages. 
    /// </summary> 
    public static class TabOrderConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.TabOrder to ZenreTix.Services88.TabOrder
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.TabOrder instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.TabOrder object.</returns>
        public static ZenreTix.Services88.TabOrder ToServices88(this ZenreTix.CRM.Services.TabOrder source)
        {
            // A null tab order maps to null.
            if (source == null)
            {
                return null;
            }

            // Order is copied as given. No renumbering or validation of the sequence happens here.
            ZenreTix.Services88.TabOrder result = new ZenreTix.Services88.TabOrder()
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };

            // The hook runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.TabOrder to ZenreTix.CRM.Services.TabOrder
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.TabOrder instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.TabOrder object.</returns>
        public static ZenreTix.CRM.Services.TabOrder FromServices88(this ZenreTix.Services88.TabOrder source)
        {
            // A null tab order maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.TabOrder result = new ZenreTix.CRM.Services.TabOrder()
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };

            // This runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.TabOrder to an array of ZenreTix.Services88.TabOrder
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.TabOrder[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.TabOrder objects.</returns>
        public static ZenreTix.Services88.TabOrder[] ToServices88(this ZenreTix.CRM.Services.TabOrder[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.TabOrder[length];
            for (var i = 0; i < length; i++)
            {
                // Array order is kept, but the displayed tab sequence comes from each item's Order
                // value, not from its position.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.TabOrder to an array of ZenreTix.CRM.Services.TabOrder
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.TabOrder[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.TabOrder objects.</returns>
        public static ZenreTix.CRM.Services.TabOrder[] FromServices88(this ZenreTix.Services88.TabOrder[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.TabOrder[length];
            for (var i = 0; i < length; i++)
            {
                // Index i always maps to index i.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
