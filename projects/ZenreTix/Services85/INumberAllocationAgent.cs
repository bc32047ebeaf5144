namespace ZenreTix.Services85
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.Services85.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.Services85.RefCountEntity SaveRefCountEntity(ZenreTix.Services85.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.Services85.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.Services85.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
