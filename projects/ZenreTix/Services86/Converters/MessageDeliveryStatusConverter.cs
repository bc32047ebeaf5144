/*
 * Maps message delivery statuses between the CRM service type and the Services86 type, singly or
 * as arrays, in both directions. Status, StatusDescription and MessagingId are assigned one to
 * one, so Status passes through without any lookup. The CustomConverters hook then runs on the
 * populated target, and the array overloads reuse the single-item methods for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class MessageDeliveryStatusConverter
    {
        public static MessageDeliveryStatus ToServices86(this ZenreTix.CRM.Services.MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new MessageDeliveryStatus()
            {
                Status=source.Status,
                StatusDescription=source.StatusDescription,
                MessagingId=source.MessagingId,
            };
            // Called after the copy, so any value the hook sets replaces the copied one.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.MessageDeliveryStatus FromServices86(this MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.MessageDeliveryStatus target = new ZenreTix.CRM.Services.MessageDeliveryStatus()
            {
                Status=source.Status,
                StatusDescription=source.StatusDescription,
                MessagingId=source.MessagingId,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null yields null. Otherwise the result has the same length, source[i] is converted into
        /// target[i], and null items stay null.
        /// </summary>
        public static MessageDeliveryStatus[] ToServices86(this ZenreTix.CRM.Services.MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new MessageDeliveryStatus[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus[] FromServices86(this MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.MessageDeliveryStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
