/*
 * Converts shipment messages between the CRM service model and the Services88 model, both ways,
 * for single objects and arrays. The plain text, HTML, SMS and document message bodies are copied
 * directly, together with subject, folder, design and audit members. The design type and flags go
 * through their own conversions. The registered and updated timestamps are relabelled with Kind
 * Unspecified on the way into Services88. CustomConverters runs after the initializer in both
 * directions, and the array methods reuse the single-object methods per element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ShipmentMessageEntityConverter
    {
        public static ShipmentMessageEntity ToServices88(this global::ZenreTix.CRM.Services.ShipmentMessageEntity source)
        {
            if (source == null) { return null; }

            // SpecifyKind only relabels Kind and keeps the clock value, so a Utc Registered of
            // 08:00 arrives as 08:00 with Kind Unspecified. Design is copied as it stands while
            // Designtype goes through a conversion, so the two are handled independently.
            ShipmentMessageEntity destination = new ShipmentMessageEntity ()
                {
                    ShipmentMessageId = source.ShipmentMessageId,
                    PlainMessage = source.PlainMessage,
                    HtmlMessage = source.HtmlMessage,
                    SmsMessage = source.SmsMessage,
                    Description = source.Description,
                    Subject = source.Subject,
                    FolderId = source.FolderId,
                    HeaderField = source.HeaderField,
                    Design = source.Design,
                    Designtype = source.Designtype.ToServices88(),
                    Flags = source.Flags.ToServices88(),
                    RegisterViews = source.RegisterViews,
                    InlineImages = source.InlineImages,
                    LongDescription = source.LongDescription,
                    AccessKey = source.AccessKey,
                    DocumentMessage = source.DocumentMessage,
                    Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                    UpdatedAssociateId = source.UpdatedAssociateId,
                    UpdatedCount = source.UpdatedCount,
                };
            // Called after the initializer, so the hook sees every copied member and can override
            // any of them.
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ShipmentMessageEntity FromServices88(this ShipmentMessageEntity source)
        {
            if (source == null) { return null; }

            // Registered and Updated are copied without SpecifyKind here, so they keep the Kind
            // held by the Services88 object. After a round trip that Kind is Unspecified.
            global::ZenreTix.CRM.Services.ShipmentMessageEntity destination = new global::ZenreTix.CRM.Services.ShipmentMessageEntity ()
                {
                    ShipmentMessageId = source.ShipmentMessageId,
                    PlainMessage = source.PlainMessage,
                    HtmlMessage = source.HtmlMessage,
                    SmsMessage = source.SmsMessage,
                    Description = source.Description,
                    Subject = source.Subject,
                    FolderId = source.FolderId,
                    HeaderField = source.HeaderField,
                    Design = source.Design,
                    Designtype = source.Designtype.FromServices88(),
                    Flags = source.Flags.FromServices88(),
                    RegisterViews = source.RegisterViews,
                    InlineImages = source.InlineImages,
                    LongDescription = source.LongDescription,
                    AccessKey = source.AccessKey,
                    DocumentMessage = source.DocumentMessage,
                    Registered = source.Registered,
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = source.Updated,
                    UpdatedAssociateId = source.UpdatedAssociateId,
                    UpdatedCount = source.UpdatedCount,
                };
            // Same order as in ToServices88: copy first, then the hook.
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static ShipmentMessageEntity[] ToServices88(this global::ZenreTix.CRM.Services.ShipmentMessageEntity[] source)
        {
            if (source == null) { return null; }

            // Each element passes through the full single-object conversion, including its
            // timestamps and hook, and a null element stays null.
            ShipmentMessageEntity[] destination = new ShipmentMessageEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ShipmentMessageEntity[] FromServices88(this ShipmentMessageEntity[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ShipmentMessageEntity[] destination = new global::ZenreTix.CRM.Services.ShipmentMessageEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
