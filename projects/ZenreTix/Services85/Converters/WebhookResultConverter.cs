namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Maps WebhookResult both ways; a null object or array in gives null out.
 /// </summary>
 public static class WebhookResultConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A WebhookResult. </returns>
    public static WebhookResult ToServices85(this ZenreTix.CRM.Services.WebhookResult source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new WebhookResult(){
            Success = source.Success,
            Message = source.Message
            };

        // Runs after Success and Message are copied, so anything it sets wins.
        source.ToServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.CRM.Services.WebhookResult. </returns>
    public static ZenreTix.CRM.Services.WebhookResult FromServices85(this WebhookResult source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.WebhookResult(){
            Success = source.Success,
            Message = source.Message
            };

        source.FromServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of WebhookResult. </returns>
    public static WebhookResult[] ToServices85(this ZenreTix.CRM.Services.WebhookResult[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new WebhookResult[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // A null element stays null, and the result keeps the source length.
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
    /// <returns>   An array of ZenreTix.CRM.Services.WebhookResult. </returns>
    public static ZenreTix.CRM.Services.WebhookResult[] FromServices85(this WebhookResult[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.WebhookResult[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;

    }
}
}
