/*
 * Converts shipment message type enum values between the Data layer and the Services88 model,
 * singly and in arrays, using explicit casts.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ShipmentMessageTypeConverter
    {
        public static ShipmentMessageType ToServices88(this global::ZenreTix.Data.ShipmentMessageType source)
        {
            // The cast maps by numeric value rather than by name. Value 3 becomes the Services88
            // member with value 3, and a value with no defined member passes through unchanged
            // instead of failing.
            return (ShipmentMessageType)source;
        }

        public static global::ZenreTix.Data.ShipmentMessageType FromServices88(this ShipmentMessageType source)
        {
            return (global::ZenreTix.Data.ShipmentMessageType)source;
        }

        public static ShipmentMessageType[] ToServices88(this global::ZenreTix.Data.ShipmentMessageType[] source)
        {
            if (source == null) { return null; }

            // Enum elements cannot be null, so only the array itself is checked for null.
            ShipmentMessageType[] destination = new ShipmentMessageType[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.Data.ShipmentMessageType[] FromServices88(this ShipmentMessageType[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.Data.ShipmentMessageType[] destination = new global::ZenreTix.Data.ShipmentMessageType[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
