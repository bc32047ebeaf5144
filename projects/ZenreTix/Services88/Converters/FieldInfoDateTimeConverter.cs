/*
 * Converts date-time field definitions between the CRM and Services88 types in the same shape as
 * the date converter: DefaultValue and IsDefaultNow first, then the shared base properties through
 * FieldInfoBaseConverter. Only the direction into Services88 resets the DefaultValue kind to
 * Unspecified. The array methods map each index through the single-object method, so nulls stay
 * null.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoDateTimeConverter
{
    public static FieldInfoDateTime ToServices88(this ZenreTix.CRM.Services.FieldInfoDateTime source)
    {
        if (source == null)
            return null;

        // The ticks are kept as they are, so a Utc default at 23:00 stays 23:00 with Kind
        // Unspecified and is not converted to local time.
        var retval = new FieldInfoDateTime
        {
            DefaultValue = DateTime.SpecifyKind(source.DefaultValue, DateTimeKind.Unspecified),
            IsDefaultNow = source.IsDefaultNow,
        };

        source.ToServices88(retval);
        return retval;
    }
    
    public static ZenreTix.CRM.Services.FieldInfoDateTime FromServices88(this FieldInfoDateTime source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoDateTime
        {
            DefaultValue = source.DefaultValue,
            IsDefaultNow = source.IsDefaultNow,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoDateTime[] ToServices88(this ZenreTix.CRM.Services.FieldInfoDateTime[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoDateTime[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.FieldInfoDateTime[] FromServices88(this FieldInfoDateTime[] source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoDateTime[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
