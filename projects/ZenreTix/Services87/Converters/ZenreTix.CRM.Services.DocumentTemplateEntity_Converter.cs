/*
 * Maps document template definitions between the CRM service model and the Services87 model, with
 * single-object and array overloads for each direction. Plain values are copied by name, while
 * RecordType, Direction, QuoteDocType, PrivacyDocType and SenderEmailMode pass through their own
 * ToServices87 or FromServices87 extension converters. After every property is set, each
 * single-object method hands the source and the finished destination to CustomConverters. The
 * array overloads keep length and order and convert each element through the single-object method.
 */
namespace ZenreTix.Services87.Converters;


public static class DocumentTemplateEntityConverter
{
    /// <summary>
    /// Builds a fresh Services87 template on every call. A null source yields null before anything
    /// is allocated.
    /// </summary>
    public static ZenreTix.Services87.DocumentTemplateEntity ToServices87(this ZenreTix.CRM.Services.DocumentTemplateEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.DocumentTemplateEntity();
        {
            destination.DocumentTemplateId = source.DocumentTemplateId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.SaveInDb = source.SaveInDb;
            destination.Filename = source.Filename;
            destination.DefaultOref = source.DefaultOref;
            // RecordType goes through the matching extension converter rather than a plain copy,
            // and so do Direction, QuoteDocType, PrivacyDocType and SenderEmailMode below.
            destination.RecordType = source.RecordType.ToServices87();
            destination.Deleted = source.Deleted;
            destination.Direction = source.Direction.ToServices87();
            destination.AutoeventId = source.AutoeventId;
            destination.IntentId = source.IntentId;
            destination.IsDefaultPublished = source.IsDefaultPublished;
            destination.Rank = source.Rank;
            destination.LoadTemplateFromPlugin = source.LoadTemplateFromPlugin;
            destination.MimeType = source.MimeType;
            destination.IsInUseInGuides = source.IsInUseInGuides;
            destination.DocumentTypeKey = source.DocumentTypeKey;
            destination.QuoteDocType = source.QuoteDocType.ToServices87();
            destination.PrivacyDocType = source.PrivacyDocType.ToServices87();
            destination.EmailSubject = source.EmailSubject;
            destination.IncludeSignature = source.IncludeSignature;
            destination.ShowCurrents = source.ShowCurrents;
            destination.SenderEmailMode = source.SenderEmailMode.ToServices87();
            destination.SenderEmailAddress = source.SenderEmailAddress;
            // Runs last, so anything it writes to the destination takes precedence over the plain
            // copies above. Moving it earlier would let those copies overwrite its changes.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Mirrors ToServices87 with the same member list, so a property added to one direction needs
    /// adding to the other for a round trip to keep it.
    /// </summary>
    public static ZenreTix.CRM.Services.DocumentTemplateEntity FromServices87(this ZenreTix.Services87.DocumentTemplateEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.DocumentTemplateEntity();
        {
            destination.DocumentTemplateId = source.DocumentTemplateId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.SaveInDb = source.SaveInDb;
            destination.Filename = source.Filename;
            destination.DefaultOref = source.DefaultOref;
            destination.RecordType = source.RecordType.FromServices87();
            destination.Deleted = source.Deleted;
            destination.Direction = source.Direction.FromServices87();
            destination.AutoeventId = source.AutoeventId;
            destination.IntentId = source.IntentId;
            destination.IsDefaultPublished = source.IsDefaultPublished;
            destination.Rank = source.Rank;
            destination.LoadTemplateFromPlugin = source.LoadTemplateFromPlugin;
            destination.MimeType = source.MimeType;
            destination.IsInUseInGuides = source.IsInUseInGuides;
            destination.DocumentTypeKey = source.DocumentTypeKey;
            destination.QuoteDocType = source.QuoteDocType.FromServices87();
            destination.PrivacyDocType = source.PrivacyDocType.FromServices87();
            destination.EmailSubject = source.EmailSubject;
            destination.IncludeSignature = source.IncludeSignature;
            destination.ShowCurrents = source.ShowCurrents;
            destination.SenderEmailMode = source.SenderEmailMode.FromServices87();
            destination.SenderEmailAddress = source.SenderEmailAddress;
            // Called after the copies, as in the other direction, so it sees a fully populated CRM
            // template.
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.DocumentTemplateEntity[] ToServices87(this ZenreTix.CRM.Services.DocumentTemplateEntity[] source)
    {
        if (source == null) { return null; }
        // Allocated at the source length up front. Each slot is filled in order, and a null entry
        // in the source stays null in the result.
        var destination = new ZenreTix.Services87.DocumentTemplateEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.DocumentTemplateEntity[] FromServices87(this ZenreTix.Services87.DocumentTemplateEntity[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.DocumentTemplateEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
