/*
 * Converts message delivery status records between the CRM service model and the Services85 model
 * in both directions, for single objects and arrays. Status, its description and the messaging id
 * are copied unchanged, after which CustomConverters receives both objects for any further
 * mapping. The array methods delegate to the single-object methods for each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class MessageDeliveryStatusConverter
    {
        public static ZenreTix.Services85.MessageDeliveryStatus ToServices85(this ZenreTix.CRM.Services.MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.MessageDeliveryStatus
            {
                Status = source.Status,
                StatusDescription = source.StatusDescription,
                MessagingId = source.MessagingId,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus FromServices85(this ZenreTix.Services85.MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.MessageDeliveryStatus
            {
                Status = source.Status,
                StatusDescription = source.StatusDescription,
                MessagingId = source.MessagingId,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.MessageDeliveryStatus[] ToServices85(this ZenreTix.CRM.Services.MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.MessageDeliveryStatus[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus[] FromServices85(this ZenreTix.Services85.MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The new array starts with every entry null and is filled in index order. An empty
            // source yields an empty array.
            var dest = new ZenreTix.CRM.Services.MessageDeliveryStatus[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
