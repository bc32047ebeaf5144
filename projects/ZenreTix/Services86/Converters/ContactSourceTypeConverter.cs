/*
 * Converts ContactSourceType between the CRM util type and the Services86 type in both directions,
 * for single values and for arrays. Each array overload allocates a fresh array of equal length
 * and fills it index by index through the scalar extension.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services86.Converters;

public static class ContactSourceTypeConverter
{
    public static ContactSourceType ToServices86(this ZenreTix.CRM.Services.Util.ContactSourceType source)
    {
        return (ContactSourceType)source;
    }

    public static ZenreTix.CRM.Services.Util.ContactSourceType FromServices86(this ContactSourceType source)
    {
        return (ZenreTix.CRM.Services.Util.ContactSourceType)source;
    }

    public static ContactSourceType[] ToServices86(this ZenreTix.CRM.Services.Util.ContactSourceType[] source)
    {
        // A null array throws when source.Length is read, an empty one yields an empty result, and
        // the input array is left untouched.
        var converted = new ContactSourceType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Services.Util.ContactSourceType[] FromServices86(this ContactSourceType[] source)
    {
        var converted = new ZenreTix.CRM.Services.Util.ContactSourceType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
