/*
 * Converts shipment message block entities between the CRM service model and the Services88 model,
 * both ways, for single objects and arrays. Identifiers, block content, associate ids and update
 * count are copied directly. The registered and updated timestamps have their Kind set to
 * Unspecified on the way into Services88, and CustomConverters then receives both objects. The
 * array methods convert element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ShipmentMessageBlockEntityConverter
    {
        public static ShipmentMessageBlockEntity ToServices88(this global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity source)
        {
            if (source == null) { return null; }

            // SpecifyKind leaves the clock value untouched and only relabels Kind. A Local Updated
            // of 09:15 arrives as 09:15 with Kind Unspecified, and neither timestamp is converted
            // to UTC.
            ShipmentMessageBlockEntity destination = new ShipmentMessageBlockEntity ()
                {
                    ShipmentMessageBlockId = source.ShipmentMessageBlockId,
                    AssociateId = source.AssociateId,
                    Block = source.Block,
                    Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                    UpdatedAssociateId = source.UpdatedAssociateId,
                    UpdatedCount = source.UpdatedCount,
                };
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity FromServices88(this ShipmentMessageBlockEntity source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity destination = new global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity ()
                {
                    // The timestamps come back as is, with whatever Kind the Services88 values
                    // hold, so after a round trip their Kind is Unspecified.
                    ShipmentMessageBlockId = source.ShipmentMessageBlockId,
                    AssociateId = source.AssociateId,
                    Block = source.Block,
                    Registered = source.Registered,
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = source.Updated,
                    UpdatedAssociateId = source.UpdatedAssociateId,
                    UpdatedCount = source.UpdatedCount,
                };
            // Runs after every member is assigned, so its assignments take precedence.
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static ShipmentMessageBlockEntity[] ToServices88(this global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity[] source)
        {
            if (source == null) { return null; }

            // The output length equals the input length, and null elements map to null.
            ShipmentMessageBlockEntity[] destination = new ShipmentMessageBlockEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity[] FromServices88(this ShipmentMessageBlockEntity[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity[] destination = new global::ZenreTix.CRM.Services.ShipmentMessageBlockEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
