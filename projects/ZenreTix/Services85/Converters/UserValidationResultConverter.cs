namespace ZenreTix.Services85.Converters
{
/// <summary>
/// Maps UserValidationResult between the CRM service layer and the Services85 contract; a null
/// object or array in gives null out.
/// </summary>
public static class UserValidationResultConverter
{
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A UserValidationResult. </returns>
    public static UserValidationResult ToServices85(this ZenreTix.CRM.Services.UserValidationResult source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new UserValidationResult(){
            Reason = source.Reason,
            Result = source.Result
            };

        // The two-argument overload is resolved outside this file; it runs after the simple
        // properties are copied, so it can read or overwrite them on the new object.
        source.ToServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.CRM.Services.UserValidationResult. </returns>
    public static ZenreTix.CRM.Services.UserValidationResult FromServices85(this UserValidationResult source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.UserValidationResult(){
            Reason = source.Reason,
            Result = source.Result
            };

        // Runs after the initializer, so anything it sets wins over the plain copy of Reason and
        // Result.
        source.FromServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of UserValidationResult. </returns>
    public static UserValidationResult[] ToServices85(this ZenreTix.CRM.Services.UserValidationResult[] source)
    {
        if (source is null)
        {
            return null;
        }

        // The result keeps the source length and order, so an empty array gives an empty array,
        // not null.
        var result = new UserValidationResult[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // A null element stays null in the result, because the single-object overload returns
            // null for it.
            result[i] = ToServices85(source[i]);
        }

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of ZenreTix.CRM.Services.UserValidationResult. </returns>
    public static ZenreTix.CRM.Services.UserValidationResult[] FromServices85(this UserValidationResult[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.UserValidationResult[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;

    }
}
}
