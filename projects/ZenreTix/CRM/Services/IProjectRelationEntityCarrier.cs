namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities that can belong to a project. Marks the carrier; nothing is read through it yet.
    /// </summary>
    public interface IProjectRelationEntityCarrier
    {
    }
}
