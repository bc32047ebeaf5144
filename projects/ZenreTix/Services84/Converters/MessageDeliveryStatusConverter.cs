/*
 * Converts message delivery status records between the CRM service model and the Services84 model,
 * in both directions. The status, its description and the messaging id are assigned directly.
 * Status is copied without a conversion call, so both sides must accept the same value.
 * CustomConverters then gets source and target, null maps to null, and the array overloads convert
 * element by element.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class MessageDeliveryStatusConverter {
        public static MessageDeliveryStatus? ToServices84 (this ZenreTix.CRM.Services.MessageDeliveryStatus? source)
        {
            if (source == null)
                return null;
            // StatusDescription is copied as is and is not derived from Status here, so the two
            // values can disagree.
            var target = new MessageDeliveryStatus
            {
                Status = source.Status,
                StatusDescription = source.StatusDescription,
                MessagingId = source.MessagingId,
            };

            // Invoked only after the three fields are filled in.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus? FromServices84(this MessageDeliveryStatus? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.MessageDeliveryStatus
            {
                Status=source.Status,
                StatusDescription=source.StatusDescription,
                MessagingId=source.MessagingId,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static MessageDeliveryStatus[]? ToServices84(this ZenreTix.CRM.Services.MessageDeliveryStatus[]? source)
        {
            if (source == null) 
                return null; 

            // The output array keeps the input length; a null entry yields a null entry.
            var target = new MessageDeliveryStatus[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.MessageDeliveryStatus[]? FromServices84(this MessageDeliveryStatus[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion back to the CRM type.
            var target = new ZenreTix.CRM.Services.MessageDeliveryStatus[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
