namespace ZenreTix.Services86
{
    [Agent("Relation Agent", "Interface for the Relation Agent. Contact/Person relations")]
    public interface IRelationAgent : IAgent
    {
        ZenreTix.Services86.ContactRelationEntity CreateDefaultContactRelationEntity();
        ZenreTix.Services86.ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId);
        ZenreTix.Services86.ContactRelationEntity SaveContactRelation(ZenreTix.Services86.ContactRelationEntity contactRelationEntity);
        void DeleteContactRelation(int contactRelationEntityId);
    }
}
