namespace ZenreTix.Services85
{
    [Agent("Relation Agent", "Interface for the Relation Agent. Contact/Person relations")]
    public interface IRelationAgent : IAgent
    {
        ZenreTix.Services85.ContactRelationEntity CreateDefaultContactRelationEntity();
        ZenreTix.Services85.ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId);
        ZenreTix.Services85.ContactRelationEntity SaveContactRelation(ZenreTix.Services85.ContactRelationEntity contactRelationEntity);
        void DeleteContactRelation(int contactRelationEntityId);
    }
}
