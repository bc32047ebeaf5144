/*
 * Converts DocumentLockSemantics between the ZenreTix.CRM.Documents type and the Services86 type.
 * Single values are cast. Arrays are converted into a new array of equal length by applying the
 * single-value method to each element in order, and the class keeps no state.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services86.Converters;

public static class DocumentLockSemanticsConverter
{
    public static DocumentLockSemantics ToServices86(this ZenreTix.CRM.Documents.DocumentLockSemantics source)
    {
        return (DocumentLockSemantics)source;
    }

    public static ZenreTix.CRM.Documents.DocumentLockSemantics FromServices86(this DocumentLockSemantics source)
    {
        // For enum types this keeps the numeric value, so it inverts ToServices86.
        return (ZenreTix.CRM.Documents.DocumentLockSemantics)source;
    }

    public static DocumentLockSemantics[] ToServices86(this ZenreTix.CRM.Documents.DocumentLockSemantics[] source)
    {
        var converted = new DocumentLockSemantics[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Documents.DocumentLockSemantics[] FromServices86(this DocumentLockSemantics[] source)
    {
        var converted = new ZenreTix.CRM.Documents.DocumentLockSemantics[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
