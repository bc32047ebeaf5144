/*
 * Manages reference-count numbering entities and a template numbering flag by forwarding to
 * InnerAgent from AgentBase. Because no using directive for the converters namespace is present,
 * the converter is reached through the relative name Converters.RefCountEntityConverter. Entities
 * are converted both ways, while ids and the bool flag cross unchanged.
 */
namespace ZenreTix.Services87
{
    /// <exclude/>
    public class NumberAllocationAgent : AgentBase<ZenreTix.CRM.Services.INumberAllocationAgent>, INumberAllocationAgent
    {
        public ZenreTix.Services87.RefCountEntity CreateDefaultRefCountEntity()
        {
            return Converters.RefCountEntityConverter.ToServices87(InnerAgent.CreateDefaultRefCountEntity());
        }

        public ZenreTix.Services87.RefCountEntity SaveRefCountEntity(ZenreTix.Services87.RefCountEntity refCountEntity)
        {
            // The entity is converted in, saved, and the inner result converted back out.
            return Converters.RefCountEntityConverter.ToServices87(InnerAgent.SaveRefCountEntity(Converters.RefCountEntityConverter.FromServices87(refCountEntity)));
        }

        public void DeleteRefCountEntity(int refCountEntityId)
        {
            InnerAgent.DeleteRefCountEntity(refCountEntityId);
        }

        public ZenreTix.Services87.RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            return Converters.RefCountEntityConverter.ToServices87(InnerAgent.GetRefCountEntity(refCountEntityId));
        }

        /// <summary>
        /// Takes the same entity type as SaveRefCountEntity but returns nothing, so no converted
        /// result is available to the caller.
        /// </summary>
        public void SaveDefaultNumbering(ZenreTix.Services87.RefCountEntity refCountEntity)
        {
            InnerAgent.SaveDefaultNumbering(Converters.RefCountEntityConverter.FromServices87(refCountEntity));
        }

        /// <summary>
        /// Getter of a bool pair with SetNumberEachTemplate; both pass the value through with no
        /// conversion.
        /// </summary>
        public bool GetNumberEachTemplate()
        {
            return InnerAgent.GetNumberEachTemplate();
        }

        public void SetNumberEachTemplate(bool setValue)
        {
            InnerAgent.SetNumberEachTemplate(setValue);
        }
    }
}
