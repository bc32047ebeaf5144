namespace ZenreTix.Services88
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.Services88.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.Services88.RefCountEntity SaveRefCountEntity(ZenreTix.Services88.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.Services88.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.Services88.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
