namespace ZenreTix.Services87
{
    [Agent("Relation Agent", "Interface for the Relation Agent. Contact/Person relations")]
    public interface IRelationAgent : IAgent
    {
        ZenreTix.Services87.ContactRelationEntity CreateDefaultContactRelationEntity();
        ZenreTix.Services87.ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId);
        ZenreTix.Services87.ContactRelationEntity SaveContactRelation(ZenreTix.Services87.ContactRelationEntity contactRelationEntity);
        void DeleteContactRelation(int contactRelationEntityId);
    }
}
