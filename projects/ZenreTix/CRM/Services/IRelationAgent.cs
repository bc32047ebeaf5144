namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for contact and person relations.
    /// </summary>
    [Reflection.Agent("Relation Agent",
                       "Interface for the Relation Agent. Contact/Person relations")]
    public interface IRelationAgent : IAgent
    {
        /// <summary>
        /// Default entity for a new relation before SaveContactRelation.
        /// </summary>
        ContactRelationEntity CreateDefaultContactRelationEntity();
        ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId);

        /// <summary>
        /// Returns the relation as saved.
        /// </summary>
        ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity);

        /// <summary>
        /// Deletes by the relation entity id.
        /// </summary>
        void DeleteContactRelation(int contactRelationEntityId);
    }
}
