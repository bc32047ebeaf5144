/*
 * Declares the RefCountEntity contract with the same CreateDefault, Save, Delete and Get-by-id
 * pattern. It adds SaveDefaultNumbering, which takes a RefCountEntity, and the get/set pair
 * GetNumberEachTemplate and SetNumberEachTemplate for a single bool.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the NumberAllocation Agent. Number allocation services
    /// </summary>
    [Reflection.Agent("NumberAllocation Agent",
                       "Interface for the NumberAllocation Agent. Number allocation services")]
    public interface INumberAllocationAgent : IAgent
    {
        RefCountEntity CreateDefaultRefCountEntity();
        RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity);
        void DeleteRefCountEntity(int refCountEntityId);
        RefCountEntity GetRefCountEntity(int refCountEntityId);
        void SaveDefaultNumbering(RefCountEntity refCountEntity);
        bool GetNumberEachTemplate();
        void SetNumberEachTemplate(bool setValue);
    }
}
