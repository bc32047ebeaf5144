/*
 * Passes reference count entity calls and the number-each-template flag on to the inner
 * INumberAllocationAgent held by AgentBase. Entities cross in both directions through
 * RefCountEntityConverter, while ids and the boolean flag pass unconverted.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class NumberAllocationAgent : AgentBase<ZenreTix.CRM.Services.INumberAllocationAgent>, INumberAllocationAgent
{
   public RefCountEntity CreateDefaultRefCountEntity()
   {
      return RefCountEntityConverter.ToServices88(InnerAgent.CreateDefaultRefCountEntity());
   }
   public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
   {
      return RefCountEntityConverter.ToServices88(InnerAgent.SaveRefCountEntity(RefCountEntityConverter.FromServices88(refCountEntity)));
   }
   public void DeleteRefCountEntity(System.Int32 refCountEntityId)
   {
      InnerAgent.DeleteRefCountEntity(refCountEntityId);
   }
   public RefCountEntity GetRefCountEntity(System.Int32 refCountEntityId)
   {
      return RefCountEntityConverter.ToServices88(InnerAgent.GetRefCountEntity(refCountEntityId));
   }
   public void SaveDefaultNumbering(RefCountEntity refCountEntity)
   {
      // Unlike SaveRefCountEntity, this converts the entity inward only and returns nothing to the
      // caller.
      InnerAgent.SaveDefaultNumbering(RefCountEntityConverter.FromServices88(refCountEntity));
   }
   public System.Boolean GetNumberEachTemplate()
   {
      return InnerAgent.GetNumberEachTemplate();
   }
   public void SetNumberEachTemplate(System.Boolean setValue)
   {
      // This pairs with GetNumberEachTemplate above, and both go straight to the inner agent with
      // no mapping.
      InnerAgent.SetNumberEachTemplate(setValue);
   }
}
