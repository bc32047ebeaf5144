namespace ZenreTix.Services84
{
    [Agent("NumberAllocation Agent", "Interface for the NumberAllocation Agent")]
    public interface INumberAllocationAgent : IAgent
    {
        ZenreTix.DCF.Services.Versioned.RefCountEntity CreateDefaultRefCountEntity();
        ZenreTix.DCF.Services.Versioned.RefCountEntity SaveRefCountEntity(ZenreTix.DCF.Services.Versioned.RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        ZenreTix.DCF.Services.Versioned.RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(ZenreTix.DCF.Services.Versioned.RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
