namespace ZenreTix.Services87
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.Services87.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.Services87.RefCountEntity SaveRefCountEntity(ZenreTix.Services87.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.Services87.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.Services87.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
