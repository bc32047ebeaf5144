/*
 * Bridges CredentialControlType between ZenreTix.Data and the Services86 layer. The scalar methods
 * are plain casts. The array methods loop over the input and call the scalar method for each slot,
 * so both paths share one conversion rule.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class CredentialControlTypeConverter
{
    public static CredentialControlType ToServices86(this ZenreTix.Data.CredentialControlType source)
    {
        return (CredentialControlType)source;
    }

    public static ZenreTix.Data.CredentialControlType FromServices86(this CredentialControlType source)
    {
        // For enum types this undoes ToServices86, so casting a value there and back returns the
        // same number.
        return (ZenreTix.Data.CredentialControlType)source;
    }

    public static CredentialControlType[] ToServices86(this ZenreTix.Data.CredentialControlType[] source)
    {
        var converted = new CredentialControlType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.CredentialControlType[] FromServices86(this CredentialControlType[] source)
    {
        var converted = new ZenreTix.Data.CredentialControlType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
