namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities that belong to a contact and person. Marks the carrier; nothing is read through it yet.
    /// </summary>
    public interface IContactPersonRelationEntityCarrier
    {
    }
}
