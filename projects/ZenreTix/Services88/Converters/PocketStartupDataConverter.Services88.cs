/*
 * Converts PocketStartupData between the ZenreTix.CRM.Services type and the unqualified type in
 * both directions. Five members go through their own extensions: TableRights,
 * PhoneLocaleTimeZoneData, BaseLocaleTimeZoneData, SystemWebPanels and PocketPreferences. The
 * counts, IsPushNotificationEnabled and CustomData are assigned directly. CustomConverters then
 * receives the source and the result, and the array overloads apply the single conversion to each
 * element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class PocketStartupDataConverter
    {
        public static PocketStartupData? ToServices88(this ZenreTix.CRM.Services.PocketStartupData? source)
        {
            // Null in, null out, without invoking the hook.
            if (source == null)
            {
                return null;
            }
            // Five of the nine members are nested conversions, and an exception from any of them
            // propagates before CustomConverters is reached.
            var result = new PocketStartupData
            {
                TableRights = source.TableRights.ToServices88(),
                PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.ToServices88(),
                BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.ToServices88(),
                OverdueSalesCount = source.OverdueSalesCount,
                NotificationsCount = source.NotificationsCount,
                SystemWebPanels = source.SystemWebPanels.ToServices88(),
                PocketPreferences = source.PocketPreferences.ToServices88(),
                IsPushNotificationEnabled = source.IsPushNotificationEnabled,
                CustomData = source.CustomData,
            };
            // Runs after all nine members are set.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketStartupData? FromServices88(this PocketStartupData? source)
        {
            if (source == null)
            {
                return null;
            }
            // Keep this member list in step with ToServices88, using FromServices88 on the same
            // five members.
            var result = new ZenreTix.CRM.Services.PocketStartupData
            {
                TableRights = source.TableRights.FromServices88(),
                PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.FromServices88(),
                BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.FromServices88(),
                OverdueSalesCount = source.OverdueSalesCount,
                NotificationsCount = source.NotificationsCount,
                SystemWebPanels = source.SystemWebPanels.FromServices88(),
                PocketPreferences = source.PocketPreferences.FromServices88(),
                IsPushNotificationEnabled = source.IsPushNotificationEnabled,
                CustomData = source.CustomData,
            };
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static PocketStartupData?[]? ToServices88(this ZenreTix.CRM.Services.PocketStartupData?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Length and order are preserved, null elements stay null, and an empty array gives an
            // empty array.
            var result = new PocketStartupData?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketStartupData?[]? FromServices88(this PocketStartupData?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above.
            var result = new ZenreTix.CRM.Services.PocketStartupData?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
