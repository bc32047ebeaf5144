/*
 * Converts extended license information, which holds a current license and a new one, between the
 * License library and Services84 in both directions. New and Current pass through
 * LicenseInfoConverter, and ExtendedModuleLicenses through ExtendedModuleLicenseConverter. As a
 * result, one call walks the whole nested tree down to module licenses and signed public keys.
 * Only the outbound direction changes the Kind of dates.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ExtendedLicenseInfoConverter
    {
        /// <summary>
        /// Nested members that are null stay null, because each nested converter returns null for
        /// null input.
        /// </summary>
        public static ExtendedLicenseInfo ToServices84(this ZenreTix.License.ExtendedLicenseInfo source)
        {
            if(source == null)
            {
                return null;
            }

            // AccumulatedNextCheckDate is re-tagged with DateTimeKind.Unspecified. Its ticks and
            // clock reading stay the same and only the Kind flag changes, so a Utc value leaves
            // with no zone marker.
            var retval = new ExtendedLicenseInfo{
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.ToServices84(source.New),
                Current = LicenseInfoConverter.ToServices84(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.ToServices84(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified),
            };
            return retval;
        }
        /// <summary>
        /// Dates come back exactly as the Services84 object holds them, with no Kind change, so a
        /// value that left as Utc returns as Unspecified.
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo FromServices84(this ExtendedLicenseInfo source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ExtendedLicenseInfo{
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.FromServices84(source.New),
                Current = LicenseInfoConverter.FromServices84(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.FromServices84(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
            };
            return retval;
        }
        /// <summary>
        /// Keeps length and order: each element is converted separately, and null entries stay
        /// null.
        /// </summary>
        public static ExtendedLicenseInfo[] ToServices84(this ZenreTix.License.ExtendedLicenseInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ExtendedLicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ExtendedLicenseInfoConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same per-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo[] FromServices84(this ExtendedLicenseInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ExtendedLicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ExtendedLicenseInfoConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
