/*
 * Converts list-text field definitions between the CRM types (SOO) and the Services88 types.
 * DefaultValue, TextLength and Choices are copied first, and then FieldInfoBaseConverter fills the
 * shared base properties. No checks link these values, so a DefaultValue that is not among Choices
 * or is longer than TextLength passes through unchanged. The array methods map element by element,
 * nulls included.
 */
using System.Runtime.CompilerServices;
using SOO = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoListTextConverter
{
    public static FieldInfoListText ToServices88(this SOO.FieldInfoListText source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoListText
        {
            DefaultValue = source.DefaultValue,
            TextLength = source.TextLength,
            Choices = source.Choices,
        };

        // Both sets of properties end up on one object, and the base copy does not touch
        // DefaultValue, TextLength or Choices.
        source.ToServices88(retval);
        return retval;
    }
    
    public static SOO.FieldInfoListText FromServices88(this FieldInfoListText source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoListText
        {
            DefaultValue = source.DefaultValue,
            TextLength = source.TextLength,
            Choices = source.Choices,
        };

        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoListText[] ToServices88(this SOO.FieldInfoListText[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoListText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static SOO.FieldInfoListText[] FromServices88(this FieldInfoListText[] source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoListText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
