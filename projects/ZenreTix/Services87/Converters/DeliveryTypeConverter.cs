/*
 * Converts delivery type items, each an Id, a Value and a Tooltip, between the CRM services model
 * and Services87. Each single-item method copies these properties into a new object and then hands
 * source and result to CustomConverters. The array methods map every index through the single-item
 * methods.
 */
using DeliveryType = ZenreTix.Services87.DeliveryType;
using SourceDeliveryType = ZenreTix.CRM.Services.DeliveryType;

namespace ZenreTix.Services87.Converters
{
    public static class DeliveryTypeConverter
    {
        public static DeliveryType ToServices87(this SourceDeliveryType source)
        {
            // A null delivery type gives null before anything is allocated.
            if (source == null)
            {
                return null;
            }

            var result = new DeliveryType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // This runs last, so the caller receives whatever the hook leaves on result.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceDeliveryType FromServices87(this DeliveryType source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDeliveryType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The reverse hook is also called only after the copy.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static DeliveryType[] ToServices87(this SourceDeliveryType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same length and order as the input.
            var result = new DeliveryType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // For [t1, null, t2] the output is [t1', null, t2'], because the single-item
                // method returns null for a null receiver.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceDeliveryType[] FromServices87(this DeliveryType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDeliveryType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Each element converts back independently.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
