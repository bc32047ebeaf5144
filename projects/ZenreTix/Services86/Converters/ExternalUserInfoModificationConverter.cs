/*
 * Converts ExternalUserInfoModification between the ZenreTix.CRM.Services.Util type and the
 * Services86 type. The scalar pair are casts. The array pair build a new array of the same length
 * and convert each element in index order through the scalar method of the same direction. Nothing
 * is cached, so calls are independent.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services86.Converters;

public static class ExternalUserInfoModificationConverter
{
    public static ExternalUserInfoModification ToServices86(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification source)
    {
        return (ExternalUserInfoModification)source;
    }

    public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification FromServices86(this ExternalUserInfoModification source)
    {
        return (ZenreTix.CRM.Services.Util.ExternalUserInfoModification)source;
    }

    public static ExternalUserInfoModification[] ToServices86(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] source)
    {
        // A null source throws when Length is read, an empty one gives an empty array, and the
        // source is never written to.
        var converted = new ExternalUserInfoModification[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] FromServices86(this ExternalUserInfoModification[] source)
    {
        var converted = new ZenreTix.CRM.Services.Util.ExternalUserInfoModification[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
