/*
 * Maps ContactAction values between the ZenreTix.CRM.Services.Util type and the Services86 type,
 * singly by direct cast and element by element for arrays. Each array method delegates to the
 * single-value method of the same direction. The methods hold no state and may be called in any
 * order.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services86.Converters;

public static class ContactActionConverter
{
    public static ContactAction ToServices86(this ZenreTix.CRM.Services.Util.ContactAction source)
    {
        // For enum types this cast carries the underlying number across unchanged, without
        // checking that the target defines it.
        return (ContactAction)source;
    }

    public static ZenreTix.CRM.Services.Util.ContactAction FromServices86(this ContactAction source)
    {
        return (ZenreTix.CRM.Services.Util.ContactAction)source;
    }

    public static ContactAction[] ToServices86(this ZenreTix.CRM.Services.Util.ContactAction[] source)
    {
        var converted = new ContactAction[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Services.Util.ContactAction[] FromServices86(this ContactAction[] source)
    {
        var converted = new ZenreTix.CRM.Services.Util.ContactAction[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
