/*
 * Converts FieldInfoDateTime objects between the CRM.Services type and the Services87 type, singly
 * or as arrays. Each direction copies DefaultValue and IsDefaultNow into a new target, then lets
 * FieldInfoBaseConverter fill in the base settings. Only the conversion toward Services87 changes
 * DefaultValue, and it does so by relabeling its Kind.
 */
using System;

namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoDateTimeConverter
    {
        public static ZenreTix.Services87.FieldInfoDateTime ToServices87(this ZenreTix.CRM.Services.FieldInfoDateTime source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind keeps the ticks and only resets Kind. For example, a DefaultValue of
            // 14:30 marked Utc arrives as 14:30 with Kind Unspecified, with no time zone shift.
            var value = new ZenreTix.Services87.FieldInfoDateTime() { DefaultValue = DateTime.SpecifyKind(source.DefaultValue, DateTimeKind.Unspecified), IsDefaultNow = source.IsDefaultNow };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoDateTime FromServices87(this ZenreTix.Services87.FieldInfoDateTime source)
        {
            if (source == null)
            {
                return null;
            }

            // DefaultValue is copied here without SpecifyKind, so whatever Kind it has on the
            // Services87 side carries over and the Kind it had before ToServices87 is not
            // restored.
            var value = new ZenreTix.CRM.Services.FieldInfoDateTime() { DefaultValue = source.DefaultValue, IsDefaultNow = source.IsDefaultNow };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoDateTime[] ToServices87(this ZenreTix.CRM.Services.FieldInfoDateTime[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Null elements map to null entries, and the length matches the source.
            var array = new ZenreTix.Services87.FieldInfoDateTime[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDateTimeConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoDateTime[] FromServices87(this ZenreTix.Services87.FieldInfoDateTime[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoDateTime[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDateTimeConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
