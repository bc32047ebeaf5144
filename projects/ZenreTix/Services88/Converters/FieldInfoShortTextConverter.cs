/*
 * Converts short-text field definitions between the CRM types (SOO) and the Services88 types. Each
 * direction copies DefaultValue, TextLength, FormatMask and IsHtml, and then copies the shared
 * base properties through FieldInfoBaseConverter. The array methods convert each element through
 * the single-object method and keep nulls.
 */
using System.Runtime.CompilerServices;
using SOO = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoShortTextConverter
{
    public static FieldInfoShortText ToServices88(this SOO.FieldInfoShortText source)
    {
        if (source == null)
            return null;

        // FormatMask is only copied here; neither it nor TextLength is applied to DefaultValue.
        var retval = new FieldInfoShortText
        {
            DefaultValue = source.DefaultValue,
            TextLength = source.TextLength,
            FormatMask = source.FormatMask,
            IsHtml = source.IsHtml,
        };

        source.ToServices88(retval);
        return retval;
    }
    
    public static SOO.FieldInfoShortText FromServices88(this FieldInfoShortText source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoShortText
        {
            DefaultValue = source.DefaultValue,
            TextLength = source.TextLength,
            FormatMask = source.FormatMask,
            IsHtml = source.IsHtml,
        };

        // This method is reached from FieldInfoBaseConverter.FromServices88SubClass when a
        // FieldInfoBase holds a FieldInfoShortText, so it is also the path taken for mixed
        // base-typed arrays.
        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoShortText[] ToServices88(this SOO.FieldInfoShortText[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoShortText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static SOO.FieldInfoShortText[] FromServices88(this FieldInfoShortText[] source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoShortText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
