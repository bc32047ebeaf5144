namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public static class QuoteListItemImplementation
    {
    }
}
