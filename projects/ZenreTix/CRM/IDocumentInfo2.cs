namespace ZenreTix.CRM
{
    /// <summary>
    /// Document view for templates, with the id suggested for a document not yet saved.
    /// </summary>
    public interface IDocumentInfo2 : IDocumentInfo
    {
        int SuggestedDocumentId { get; }
    }
}
