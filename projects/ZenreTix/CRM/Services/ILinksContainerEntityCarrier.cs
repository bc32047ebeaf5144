namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities that carry links to other records. Marks the carrier; nothing is read through it yet.
    /// </summary>
    public interface ILinksContainerEntityCarrier
    {
    }
}
