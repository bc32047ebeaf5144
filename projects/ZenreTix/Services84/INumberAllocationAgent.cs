namespace ZenreTix.Services84
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.Services84.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.Services84.RefCountEntity SaveRefCountEntity(ZenreTix.Services84.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.Services84.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.Services84.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
