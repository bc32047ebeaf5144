/*
 * Converts user validation results, made of a Reason and a Result, between the CRM service model
 * and the Services87 model in both directions. Each single-object method copies the two values,
 * then calls CustomConverters with the source and destination, and the array methods map each
 * element through those methods.
 */
namespace ZenreTix.Services87.Converters;


public static class UserValidationResultConverter
{
    /// <summary>
    /// Null input returns null. Otherwise a new result object is built from the source.
    /// </summary>
    public static ZenreTix.Services87.UserValidationResult ToServices87(this ZenreTix.CRM.Services.UserValidationResult source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.UserValidationResult();
        {
            destination.Reason = source.Reason;
            destination.Result = source.Result;
            // Called after both values are set, so it can replace either of them.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UserValidationResult FromServices87(this ZenreTix.Services87.UserValidationResult source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserValidationResult();
        {
            destination.Reason = source.Reason;
            destination.Result = source.Result;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.UserValidationResult[] ToServices87(this ZenreTix.CRM.Services.UserValidationResult[] source)
    {
        if (source == null) { return null; }
        // Same length and order as the input, with null elements mapping to null.
        var destination = new ZenreTix.Services87.UserValidationResult[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UserValidationResult[] FromServices87(this ZenreTix.Services87.UserValidationResult[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserValidationResult[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
