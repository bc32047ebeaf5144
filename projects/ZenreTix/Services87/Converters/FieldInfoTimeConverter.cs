/*
 * Converts FieldInfoTime objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. Each single conversion copies DefaultValue and IsDefaultNow
 * into a new target and calls FieldInfoBaseConverter for the base settings. In the conversion
 * toward Services87, DefaultValue is first relabeled with Kind Unspecified.
 */
using System;

namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoTimeConverter
    {
        public static ZenreTix.Services87.FieldInfoTime ToServices87(this ZenreTix.CRM.Services.FieldInfoTime source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind changes only the Kind flag, never the ticks. For example, a value of
            // 08:15 with Kind Local arrives as 08:15 with Kind Unspecified.
            var value = new ZenreTix.Services87.FieldInfoTime() { DefaultValue = DateTime.SpecifyKind(source.DefaultValue, DateTimeKind.Unspecified), IsDefaultNow = source.IsDefaultNow };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoTime FromServices87(this ZenreTix.Services87.FieldInfoTime source)
        {
            if (source == null)
            {
                return null;
            }

            // There is no SpecifyKind on this side, so DefaultValue keeps the Kind it has in the
            // Services87 object.
            var value = new ZenreTix.CRM.Services.FieldInfoTime() { DefaultValue = source.DefaultValue, IsDefaultNow = source.IsDefaultNow };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoTime[] ToServices87(this ZenreTix.CRM.Services.FieldInfoTime[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoTime[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Null elements become null, and the result length equals the source length.
                array[i] = ZenreTix.Services87.Converters.FieldInfoTimeConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoTime[] FromServices87(this ZenreTix.Services87.FieldInfoTime[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoTime[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoTimeConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
