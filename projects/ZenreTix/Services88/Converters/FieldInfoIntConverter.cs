/*
 * Converts integer field definitions between the CRM types (SOO) and the Services88 types (S88).
 * Each direction copies DefaultValue and then, through FieldInfoBaseConverter, the shared base
 * properties. The array methods convert each index through the single-object method and return
 * null only for a null array.
 */
using SOO = ZenreTix.CRM.Services;
using S88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoIntConverter
{
    public static S88.FieldInfoInt ToServices88(this SOO.FieldInfoInt source)
    {
        if (source == null)
            return null;

        var retval = new S88.FieldInfoInt
        {
            DefaultValue = source.DefaultValue,
        };

        // Binds to the FieldInfoBase overload because S88.FieldInfoInt derives from FieldInfoBase.
        // This call is what fills FieldName, Rank and the other shared properties.
        source.ToServices88(retval);
        return retval;
    }
    
    public static SOO.FieldInfoInt FromServices88(this S88.FieldInfoInt source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoInt
        {
            DefaultValue = source.DefaultValue,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static S88.FieldInfoInt[] ToServices88(this SOO.FieldInfoInt[] source)
    {
        if (source == null)
            return null;

        var retval = new S88.FieldInfoInt[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static SOO.FieldInfoInt[] FromServices88(this S88.FieldInfoInt[] source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoInt[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
