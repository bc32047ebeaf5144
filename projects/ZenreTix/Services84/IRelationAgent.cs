namespace ZenreTix.Services84
{
    [Agent("Relation Agent", "Interface for the Relation Agent. Contact/Person relations")]
    public interface IRelationAgent : IAgent
    {
        ZenreTix.Services84.ContactRelationEntity CreateDefaultContactRelationEntity();
        ZenreTix.Services84.ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId);
        ZenreTix.Services84.ContactRelationEntity SaveContactRelation(ZenreTix.Services84.ContactRelationEntity contactRelationEntity);
        void DeleteContactRelation(int contactRelationEntityId);
    }
}
