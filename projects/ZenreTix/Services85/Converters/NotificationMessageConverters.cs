using System;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.NotificationMessages.PocketDeviceInfo"/>
    /// <seealso cref="CRM.Services.PocketDeviceInfo"/>
    public static class PocketDeviceInfoConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketDeviceInfo"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketDeviceInfo"/> instance.</returns>
        public static PocketDeviceInfo ToServices85(this CRM.Services.PocketDeviceInfo source)
        {
            // A null device maps to null.
            if (source == null) return null;

            // Unlike most converters in this namespace, this builds and returns the object
            // directly, with no follow-up overload call. Only the fields listed here reach the
            // result.
            return new PocketDeviceInfo
            {
                DeviceName = source.DeviceName,
                DeviceIdentifier = source.DeviceIdentifier,
                PocketVersion = source.PocketVersion,
                Language = source.Language,
                PNSHandle = source.PNSHandle,
                Platform = source.Platform.ToServices85(),
                OSVersion = source.OSVersion
            };
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketDeviceInfo"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketDeviceInfo"/> instance.</returns>
        public static CRM.Services.PocketDeviceInfo FromServices85(this PocketDeviceInfo source)
        {
            // A null device maps to null.
            if (source == null) return null;

            // The device handle and identifier strings are copied unchanged, and only Platform
            // passes through a converter.
            return new CRM.Services.PocketDeviceInfo
            {
                DeviceName = source.DeviceName,
                DeviceIdentifier = source.DeviceIdentifier,
                PocketVersion = source.PocketVersion,
                Language = source.Language,
                PNSHandle = source.PNSHandle,
                Platform = source.Platform.FromServices85(),
                OSVersion = source.OSVersion
            };
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketDeviceInfo"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketDeviceInfo"/> instance.</returns>
        public static PocketDeviceInfo[] ToServices85(this CRM.Services.PocketDeviceInfo[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Order and length are kept, and null entries stay null.
            var cloned = new PocketDeviceInfo[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketDeviceInfo"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketDeviceInfo"/> instance.</returns>
        public static CRM.Services.PocketDeviceInfo[] FromServices85(this PocketDeviceInfo[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Index positions are preserved.
            var cloned = new CRM.Services.PocketDeviceInfo[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }

    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.NotificationMessages.PocketNotificationMessage"/>
    /// <seealso cref="CRM.Services.PocketNotificationMessage"/>
    public static class PocketNotificationMessageConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketNotificationMessage"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketNotificationMessage"/> instance.</returns>
        public static PocketNotificationMessage ToServices85(this CRM.Services.PocketNotificationMessage source)
        {
            // A null message maps to null.
            if (source == null) return null;

            // The message is returned directly, with no follow-up overload call, so the listed
            // fields are everything that is copied.
            return new PocketNotificationMessage
            {
                Title = source.Title,
                Message = source.Message,
                Url = source.Url,
                Silent = source.Silent,
                Type = source.Type.ToServices85(),
                TimeToLive = source.TimeToLive,
                RecordId = source.RecordId,
                Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
                Duration = source.Duration,
                ExtraValues = source.ExtraValues.ToServices85()
            };
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketNotificationMessage"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketNotificationMessage"/> instance.</returns>
        public static CRM.Services.PocketNotificationMessage FromServices85(this PocketNotificationMessage source)
        {
            // A null message maps to null.
            if (source == null) return null;

            // Date is assigned as it is here, so a round trip does not bring back the original
            // Kind.
            return new CRM.Services.PocketNotificationMessage
            {
                Title = source.Title,
                Message = source.Message,
                Url = source.Url,
                Silent = source.Silent,
                Type = source.Type.FromServices85(),
                TimeToLive = source.TimeToLive,
                RecordId = source.RecordId,
                Date = source.Date,
                Duration = source.Duration,
                ExtraValues = source.ExtraValues.FromServices85()
            };
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PocketNotificationMessage"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PocketNotificationMessage"/> instance.</returns>
        public static PocketNotificationMessage[] ToServices85(this CRM.Services.PocketNotificationMessage[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Message order is kept, and null slots stay null.
            var cloned = new PocketNotificationMessage[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PocketNotificationMessage"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PocketNotificationMessage"/> instance.</returns>
        public static CRM.Services.PocketNotificationMessage[] FromServices85(this PocketNotificationMessage[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at its original index.
            var cloned = new CRM.Services.PocketNotificationMessage[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
