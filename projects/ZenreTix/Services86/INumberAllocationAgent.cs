namespace ZenreTix.Services86
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.Services86.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.Services86.RefCountEntity SaveRefCountEntity(ZenreTix.Services86.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.Services86.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.Services86.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
