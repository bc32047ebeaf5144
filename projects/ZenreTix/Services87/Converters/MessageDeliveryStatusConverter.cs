/*
 * Maps message delivery statuses both ways between the CRM service types and the Services87 types,
 * singly and as arrays. The status, its description and the messaging id are assigned directly,
 * and then a two-argument overload receives source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class MessageDeliveryStatusConverter
    {
        public static MessageDeliveryStatus ToServices87(this ZenreTix.CRM.Services.MessageDeliveryStatus source)
        {
            if (source == null) return null;
            var destination = new MessageDeliveryStatus();
            // Status is assigned without a conversion call, so both sides must accept the same
            // value.
            destination.Status = source.Status;
            destination.StatusDescription = source.StatusDescription;
            destination.MessagingId = source.MessagingId;
            // Called after the three assignments, so it has the last word on any field it shares
            // with them.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus FromServices87(this MessageDeliveryStatus source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.MessageDeliveryStatus();
            destination.Status = source.Status;
            destination.StatusDescription = source.StatusDescription;
            destination.MessagingId = source.MessagingId;
            source.FromServices87(destination);
            return destination;
        }

        public static MessageDeliveryStatus[] ToServices87(this ZenreTix.CRM.Services.MessageDeliveryStatus[] source)
        {
            if (source == null) return null;
            // A null array gives null. Otherwise each index is filled from the same index of the
            // source.
            var destination = new MessageDeliveryStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus[] FromServices87(this MessageDeliveryStatus[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.MessageDeliveryStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
