/*
 * Converts PocketDeviceInfo between the ZenreTix.CRM.Services type and the unqualified type in
 * both directions. DeviceName, DeviceIdentifier, PocketVersion, Language, PNSHandle, OSVersion and
 * TimeZoneId are assigned directly. Platform goes through its own ToServices88 or FromServices88
 * extension. Neither direction calls CustomConverters, so the initialiser alone decides the
 * result. The array overloads convert each element in order.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class PocketDeviceInfoConverter
    {
        public static PocketDeviceInfo? ToServices88(this ZenreTix.CRM.Services.PocketDeviceInfo? source)
        {
            // Null in, null out.
            if (source == null)
            {
                return null;
            }
            // Platform is the only one of the eight members that is converted rather than
            // assigned.
            var result = new PocketDeviceInfo
            {
                DeviceName = source.DeviceName,
                DeviceIdentifier = source.DeviceIdentifier,
                PocketVersion = source.PocketVersion,
                Language = source.Language,
                PNSHandle = source.PNSHandle,
                Platform = source.Platform.ToServices88(),
                OSVersion = source.OSVersion,
                TimeZoneId = source.TimeZoneId,
            };
            // Returned directly, with no hook after the copy.
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketDeviceInfo? FromServices88(this PocketDeviceInfo? source)
        {
            if (source == null)
            {
                return null;
            }
            // Must list the same eight members as ToServices88 to keep both directions symmetric.
            var result = new ZenreTix.CRM.Services.PocketDeviceInfo
            {
                DeviceName = source.DeviceName,
                DeviceIdentifier = source.DeviceIdentifier,
                PocketVersion = source.PocketVersion,
                Language = source.Language,
                PNSHandle = source.PNSHandle,
                Platform = source.Platform.FromServices88(),
                OSVersion = source.OSVersion,
                TimeZoneId = source.TimeZoneId,
            };
            return result;
        }
        
        public static PocketDeviceInfo?[]? ToServices88(this ZenreTix.CRM.Services.PocketDeviceInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length as the source, null elements stay null, and an empty array gives an
            // empty array.
            var result = new PocketDeviceInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketDeviceInfo?[]? FromServices88(this PocketDeviceInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above.
            var result = new ZenreTix.CRM.Services.PocketDeviceInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
