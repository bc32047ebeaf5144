/*
 * Maps the Services86 number-allocation contract onto the inner CRM agent from AgentBase.
 * RefCountEntity values are converted with RefCountEntityConverter in both directions, and the
 * number-each-template flag is read and written as a plain bool.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class NumberAllocationAgent : AgentBase<ZenreTix.CRM.Services.INumberAllocationAgent>, ZenreTix.Services86.INumberAllocationAgent
    {
        public RefCountEntity CreateDefaultRefCountEntity()
        {
            return RefCountEntityConverter.ToServices86(InnerAgent.CreateDefaultRefCountEntity());
        }

        public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
        {
            return RefCountEntityConverter.ToServices86(InnerAgent.SaveRefCountEntity(RefCountEntityConverter.FromServices86(refCountEntity)));
        }

        public void DeleteRefCountEntity(int refCountEntityId)
        {
            InnerAgent.DeleteRefCountEntity(refCountEntityId);
        }

        public RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            return RefCountEntityConverter.ToServices86(InnerAgent.GetRefCountEntity(refCountEntityId));
        }

        public void SaveDefaultNumbering(RefCountEntity refCountEntity)
        {
            // Unlike SaveRefCountEntity, this converts the entity inward only and returns nothing,
            // so the caller gets no saved copy back.
            InnerAgent.SaveDefaultNumbering(RefCountEntityConverter.FromServices86(refCountEntity));
        }

        public bool GetNumberEachTemplate()
        {
            // This getter and the setter below forward a bool with no conversion, so callers see
            // exactly the value the inner agent reports.
            return InnerAgent.GetNumberEachTemplate();
        }

        public void SetNumberEachTemplate(bool setValue)
        {
            InnerAgent.SetNumberEachTemplate(setValue);
        }
    }
}
