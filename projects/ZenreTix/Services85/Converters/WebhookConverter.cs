namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Maps Webhook both ways; state, headers, properties and associates each go through their own
 /// converter, and the rest is copied by reference.
 /// </summary>
 public static class WebhookConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A Webhook. </returns>
    public static Webhook ToServices85(this ZenreTix.CRM.Services.Webhook source)
    {
        // Registered and Updated go out with Kind set to Unspecified, so the contract side sees
        // the clock value with no UTC or local marker; the ticks do not change.
        return source is null ? null : new Webhook(){
            WebhookId = source.WebhookId,
            Name = source.Name,
            Events = source.Events,
            TargetUrl = source.TargetUrl,
            Secret = source.Secret,
            State = WebhookStateConverter.ToServices85(source.State),
            Type = source.Type,
            Headers = CustomConverters.ToServices85(source.Headers),
            Properties = CustomConverters.ToServices85(source.Properties),
            Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
            RegisteredAssociate = AssociateConverter.ToServices85(source.RegisteredAssociate),
            Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
            UpdatedAssociate = AssociateConverter.ToServices85(source.UpdatedAssociate)
            };
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.CRM.Services.Webhook. </returns>
    public static ZenreTix.CRM.Services.Webhook FromServices85(this Webhook source)
    {
        // Going back in, the dates keep whatever Kind the contract object holds; the Unspecified
        // marking is not undone.
        return source is null ? null : new ZenreTix.CRM.Services.Webhook(){
            WebhookId = source.WebhookId,
            Name = source.Name,
            Events = source.Events,
            TargetUrl = source.TargetUrl,
            Secret = source.Secret,
            State = WebhookStateConverter.FromServices85(source.State),
            Type = source.Type,
            Headers = CustomConverters.FromServices85(source.Headers),
            Properties = CustomConverters.FromServices85(source.Properties),
            Registered = source.Registered,
            RegisteredAssociate = AssociateConverter.FromServices85(source.RegisteredAssociate),
            Updated = source.Updated,
            UpdatedAssociate = AssociateConverter.FromServices85(source.UpdatedAssociate)
            };
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of Webhook. </returns>
    public static Webhook[] ToServices85(this ZenreTix.CRM.Services.Webhook[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new Webhook[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // Null elements map to null, and the length and order of the source are kept.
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
    /// <returns>   An array of ZenreTix.CRM.Services.Webhook. </returns>
    public static ZenreTix.CRM.Services.Webhook[] FromServices85(this Webhook[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.Webhook[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;

    }
}
}
