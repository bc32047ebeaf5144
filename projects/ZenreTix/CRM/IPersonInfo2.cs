namespace ZenreTix.CRM
{
    /// <summary>
    /// Person view for templates, with retirement, preferred language and customer-service values.
    /// </summary>
    public interface IPersonInfo2 : IPersonInfo
    {
        bool Retired { get; }
        int PreferredLanguageId { get; }
        string PreferredLanguageName { get; }
        int ServicePriority { get; }
        int ServiceContactId { get; }
        string ServiceContactName { get; }
    }
}
