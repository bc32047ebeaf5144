/*
 * Converts MessageDeliveryStatus objects, carrying Status, StatusDescription and MessagingId,
 * between the CRM.Services and Services88 types, singly and in arrays. The three fields are
 * assigned without conversion, and the Carrier base parts of source and target are then handed to
 * CustomConverters.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class MessageDeliveryStatusConverter
    {
        /// <summary>
        /// Null returns null, so a missing status stays missing rather than becoming an empty
        /// object.
        /// </summary>
        public static ZenreTix.Services88.MessageDeliveryStatus ToServices88(this ZenreTix.CRM.Services.MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.MessageDeliveryStatus target = new ZenreTix.Services88.MessageDeliveryStatus();
                // Status is assigned directly, so its type is the same or implicitly convertible
                // on both sides.
                target.Status = source.Status;
                target.StatusDescription = source.StatusDescription;
                target.MessagingId = source.MessagingId;
                // Runs after the three fields are set; the casts pass each object as its Carrier
                // base type.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.MessageDeliveryStatus FromServices88(this ZenreTix.Services88.MessageDeliveryStatus source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.MessageDeliveryStatus target = new ZenreTix.CRM.Services.MessageDeliveryStatus();
                target.Status = source.Status;
                target.StatusDescription = source.StatusDescription;
                target.MessagingId = source.MessagingId;
                // Reverse base-part step, with the Services88 Carrier first.
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.MessageDeliveryStatus[] ToServices88(this ZenreTix.CRM.Services.MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Result matches the source length; an empty source gives an empty result.
                ZenreTix.Services88.MessageDeliveryStatus[] target = new ZenreTix.Services88.MessageDeliveryStatus[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.MessageDeliveryStatus[] FromServices88(this ZenreTix.Services88.MessageDeliveryStatus[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Each element goes through FromServices88, so null elements map to null and other
                // elements to new objects.
                ZenreTix.CRM.Services.MessageDeliveryStatus[] target = new ZenreTix.CRM.Services.MessageDeliveryStatus[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
