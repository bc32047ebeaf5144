/*
 * Converts boolean field definitions in both directions. DefaultValue is set in the initializer,
 * and then the FieldInfoBaseConverter overload copies the shared field properties into the same
 * object. The array methods convert element by element, so a null array maps to null and null
 * elements stay null.
 */
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoBoolConverter
{
    public static FieldInfoBool ToServices88(this ZenreTix.CRM.Services.FieldInfoBool source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoBool
        {
            DefaultValue = source.DefaultValue,
        };

        // Resolves to the two-argument FieldInfoBase overload, which works because both sides
        // derive from FieldInfoBase. Without this call the result would have only DefaultValue
        // set.
        source.ToServices88(retval);
        return retval;
    }
    
    public static ZenreTix.CRM.Services.FieldInfoBool FromServices88(this FieldInfoBool source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoBool
        {
            DefaultValue = source.DefaultValue,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoBool[] ToServices88(this ZenreTix.CRM.Services.FieldInfoBool[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoBool[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.FieldInfoBool[] FromServices88(this FieldInfoBool[] source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.FieldInfoBool[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
