/*
 * Converts date field definitions between the CRM and Services88 types by copying DefaultValue and
 * IsDefaultNow and then the shared base properties through FieldInfoBaseConverter. Toward
 * Services88 the DefaultValue kind is cleared to Unspecified; the reverse copy leaves it as given.
 * Arrays map element by element and keep nulls.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoDateConverter
{
    public static FieldInfoDate ToServices88(this ZenreTix.CRM.Services.FieldInfoDate source)
    {
        if (source == null)
            return null;

        // Only the Kind flag changes. A Local default reading 09:00 still reads 09:00 afterwards,
        // now marked Unspecified.
        var retval = new FieldInfoDate
        {
            DefaultValue = DateTime.SpecifyKind(source.DefaultValue, DateTimeKind.Unspecified),
            IsDefaultNow = source.IsDefaultNow,
        };

        // The base properties are filled after the subtype ones. The two sets do not overlap, so
        // this order does not change the result.
        source.ToServices88(retval);
        return retval;
    }
    
    public static ZenreTix.CRM.Services.FieldInfoDate FromServices88(this FieldInfoDate source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoDate
        {
            DefaultValue = source.DefaultValue,
            IsDefaultNow = source.IsDefaultNow,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoDate[] ToServices88(this ZenreTix.CRM.Services.FieldInfoDate[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoDate[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.FieldInfoDate[] FromServices88(this FieldInfoDate[] source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoDate[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
