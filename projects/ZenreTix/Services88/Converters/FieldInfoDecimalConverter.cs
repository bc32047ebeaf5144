/*
 * Converts decimal field definitions between the CRM types, aliased as SOO, and the Services88
 * types. DefaultValue and Precision are set in the initializer, and then FieldInfoBaseConverter
 * copies the shared base properties into the same target. The array methods convert element by
 * element and keep nulls.
 */
using System.Runtime.CompilerServices;
using SOO = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoDecimalConverter
{
    public static FieldInfoDecimal ToServices88(this SOO.FieldInfoDecimal source)
    {
        if (source == null)
            return null;

        // Precision is carried alongside DefaultValue but not applied to it, so a default of
        // 1.2345 with Precision 2 arrives as 1.2345.
        var retval = new FieldInfoDecimal
        {
            DefaultValue = source.DefaultValue,
            Precision = source.Precision,
        };

        source.ToServices88(retval);
        return retval;
    }
    
    public static SOO.FieldInfoDecimal FromServices88(this FieldInfoDecimal source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoDecimal
        {
            DefaultValue = source.DefaultValue,
            Precision = source.Precision,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoDecimal[] ToServices88(this SOO.FieldInfoDecimal[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoDecimal[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static SOO.FieldInfoDecimal[] FromServices88(this FieldInfoDecimal[] source)
    {
        if (source == null)
            return null;

        // The result has the input's length, and each entry is converted independently.
        var retval = new SOO.FieldInfoDecimal[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
