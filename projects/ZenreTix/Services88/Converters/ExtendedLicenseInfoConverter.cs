/*
 * Works in both directions between the ZenreTix.License model and the Services88 model, for single
 * objects and arrays. New and Current go through LicenseInfoConverter and the module list through
 * ExtendedModuleLicenseConverter, while Reason and CanBeActivated are copied. Unlike the CRM
 * converters in this namespace, no CustomConverters step follows, so the initializer alone decides
 * the result.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    /// <summary>
    /// Maps extended licence info from the ZenreTix.License model, with the new and current
    /// licences and per-module details.
    /// </summary>
    public static class ExtendedLicenseInfoConverter
    {
        public static ExtendedLicenseInfo ToServices88(this ZenreTix.License.ExtendedLicenseInfo source)
        {
            if (source == null)
                return null;

            // AccumulatedNextCheckDate keeps its ticks but its Kind becomes Unspecified, so a Utc
            // value of 23:00 still reads 23:00 in Services88 and no time-zone shift is applied.
            var target = new ExtendedLicenseInfo()
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.ToServices88(source.New),
                Current = LicenseInfoConverter.ToServices88(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.ToServices88(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified)
            };

            return target;
        }

        public static ZenreTix.License.ExtendedLicenseInfo FromServices88(this ExtendedLicenseInfo source)
        {
            if (source == null)
                return null;

            // AccumulatedNextCheckDate is copied with its Services88 Kind, so a value that went
            // out as Unspecified comes back Unspecified.
            var target = new ZenreTix.License.ExtendedLicenseInfo()
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.FromServices88(source.New),
                Current = LicenseInfoConverter.FromServices88(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.FromServices88(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate
            };

            return target;
        }

        /// <summary>
        /// A null array gives null; each element, null or not, goes through the single-object
        /// overload at the same index.
        /// </summary>
        public static ExtendedLicenseInfo[] ToServices88(this ZenreTix.License.ExtendedLicenseInfo[] source)
        {
            if (source == null)
                return null;

            var target = new ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.License.ExtendedLicenseInfo[] FromServices88(this ExtendedLicenseInfo[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.License.ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
