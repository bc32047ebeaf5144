namespace ZenreTix.CRM
{
    /// <summary>
    /// The sale view the class factory serves under its newest name.
    /// </summary>
    public interface ISaleInfo3 : ISaleInfo2
    {
    }
}
