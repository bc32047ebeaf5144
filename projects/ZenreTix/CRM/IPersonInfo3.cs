namespace ZenreTix.CRM
{
    /// <summary>
    /// Person view for templates, with the person's own category and business.
    /// </summary>
    public interface IPersonInfo3 : IPersonInfo2
    {
        string Category { get; }
        string Business { get; }
    }
}
