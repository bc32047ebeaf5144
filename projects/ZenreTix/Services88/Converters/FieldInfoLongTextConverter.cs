/*
 * Converts long-text field definitions between the CRM types (SOO) and the Services88 types. Each
 * direction copies DefaultValue, IsHtml, UseTextArea and NumRows in the initializer. It then lets
 * FieldInfoBaseConverter copy the shared base properties into the same object. The array methods
 * call the single-object method at each index, returning null for a null array and null for null
 * elements.
 */
using System.Runtime.CompilerServices;
using SOO = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters;

public static class FieldInfoLongTextConverter
{
    public static FieldInfoLongText ToServices88(this SOO.FieldInfoLongText source)
    {
        if (source == null)
            return null;

        // NumRows is passed on without range checks, so a zero or negative row count arrives
        // unchanged.
        var retval = new FieldInfoLongText
        {
            DefaultValue = source.DefaultValue,
            IsHtml = source.IsHtml,
            UseTextArea = source.UseTextArea,
            NumRows = source.NumRows,
        };

        source.ToServices88(retval);
        return retval;
    }
    
    public static SOO.FieldInfoLongText FromServices88(this FieldInfoLongText source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoLongText
        {
            DefaultValue = source.DefaultValue,
            IsHtml = source.IsHtml,
            UseTextArea = source.UseTextArea,
            NumRows = source.NumRows,
        };

        // The two-argument overload is resolved through FieldInfoBase, the common base of both
        // field types, and fills the shared properties on retval.
        source.FromServices88(retval);
        return retval;
    }

    public static FieldInfoLongText[] ToServices88(this SOO.FieldInfoLongText[] source)
    {
        if (source == null)
            return null;

        var retval = new FieldInfoLongText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static SOO.FieldInfoLongText[] FromServices88(this FieldInfoLongText[] source)
    {
        if (source == null)
            return null;

        var retval = new SOO.FieldInfoLongText[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
