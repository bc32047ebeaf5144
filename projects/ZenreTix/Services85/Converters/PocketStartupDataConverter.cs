using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.PocketStartupData.PocketStartupData"/>
    /// <seealso cref="CRM.Services.PocketStartupData"/>
    public static class PocketStartupDataConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketStartupData"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketStartupData"/> instance.</returns>
        public static PocketStartupData ToServices85(this CRM.Services.PocketStartupData source)
        {
            // Null startup data maps to null.
            if (source == null) return null;

            // Counts and flags are copied as they are, and nested rights, time-zone data, panels
            // and preferences go through their own converters. CustomData is assigned directly, so
            // both objects refer to the same value unless that type is immutable.
            var cloned = new PocketStartupData
            {
                TableRights = source.TableRights.ToServices85(),
                PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.ToServices85(),
                BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.ToServices85(),
                OverdueSalesCount = source.OverdueSalesCount,
                NotificationsCount = source.NotificationsCount,
                SystemWebPanels = source.SystemWebPanels.ToServices85(),
                PocketPreferences = source.PocketPreferences.ToServices85(),
                IsPushNotificationEnabled = source.IsPushNotificationEnabled,
                CustomData = source.CustomData
            };

            // This runs after the initializer, so it can override any field set above.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketStartupData"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketStartupData"/> instance.</returns>
        public static CRM.Services.PocketStartupData FromServices85(this PocketStartupData source)
        {
            // Null startup data maps to null.
            if (source == null) return null;

            // This mirrors the outbound mapping. CustomData is again assigned directly, not
            // converted.
            var cloned = new CRM.Services.PocketStartupData
            {
                TableRights = source.TableRights.FromServices85(),
                PhoneLocaleTimeZoneData = source.PhoneLocaleTimeZoneData.FromServices85(),
                BaseLocaleTimeZoneData = source.BaseLocaleTimeZoneData.FromServices85(),
                OverdueSalesCount = source.OverdueSalesCount,
                NotificationsCount = source.NotificationsCount,
                SystemWebPanels = source.SystemWebPanels.FromServices85(),
                PocketPreferences = source.PocketPreferences.FromServices85(),
                IsPushNotificationEnabled = source.IsPushNotificationEnabled,
                CustomData = source.CustomData
            };

            // This runs last, and its assignments win.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketStartupData"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketStartupData"/> instance.</returns>
        public static PocketStartupData[] ToServices85(this CRM.Services.PocketStartupData[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Length and order are kept, and null elements stay null.
            var cloned = new PocketStartupData[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketStartupData"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketStartupData"/> instance.</returns>
        public static CRM.Services.PocketStartupData[] FromServices85(this PocketStartupData[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at the same index.
            var cloned = new CRM.Services.PocketStartupData[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
