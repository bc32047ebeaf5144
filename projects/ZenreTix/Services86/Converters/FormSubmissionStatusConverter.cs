/*
 * Translates FormSubmissionStatus between the ZenreTix.Data type and the Services86 type. Single
 * values are cast directly. Arrays are converted into a new array by running each element through
 * the scalar method of the same direction.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class FormSubmissionStatusConverter
{
    public static FormSubmissionStatus ToServices86(this ZenreTix.Data.FormSubmissionStatus source)
    {
        // For enum types the status number is kept as is, so ToServices86 followed by
        // FromServices86 gives back the original.
        return (FormSubmissionStatus)source;
    }

    public static ZenreTix.Data.FormSubmissionStatus FromServices86(this FormSubmissionStatus source)
    {
        return (ZenreTix.Data.FormSubmissionStatus)source;
    }

    public static FormSubmissionStatus[] ToServices86(this ZenreTix.Data.FormSubmissionStatus[] source)
    {
        var converted = new FormSubmissionStatus[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.FormSubmissionStatus[] FromServices86(this FormSubmissionStatus[] source)
    {
        var converted = new ZenreTix.Data.FormSubmissionStatus[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
