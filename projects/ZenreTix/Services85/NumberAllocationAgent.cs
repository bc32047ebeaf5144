/*
 * Wraps the inner CRM.Services.INumberAllocationAgent for RefCountEntity create, save, get and
 * delete, converting entities across the boundary. It also forwards a single boolean setting as a
 * plain bool, with its getter and setter passed through unchanged.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class NumberAllocationAgent : AgentBase<CRM.Services.INumberAllocationAgent>, INumberAllocationAgent
  {
    #region INumberAllocationAgent Members

    public RefCountEntity CreateDefaultRefCountEntity()
    {
      return InnerAgent.CreateDefaultRefCountEntity().ToServices85();
    }

    public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
    {
      return InnerAgent.SaveRefCountEntity(refCountEntity.FromServices85()).ToServices85();
    }

    public void DeleteRefCountEntity(int refCountEntityId)
    {
      InnerAgent.DeleteRefCountEntity(refCountEntityId);
    }

    public RefCountEntity GetRefCountEntity(int refCountEntityId)
    {
      return InnerAgent.GetRefCountEntity(refCountEntityId).ToServices85();
    }

    public void SaveDefaultNumbering(RefCountEntity refCountEntity)
    {
      // Unlike SaveRefCountEntity, this returns nothing, so the caller receives no converted
      // result.
      InnerAgent.SaveDefaultNumbering(refCountEntity.FromServices85());
    }

    public bool GetNumberEachTemplate()
    {
      // A bool needs no conversion, so the inner value is returned directly.
      return InnerAgent.GetNumberEachTemplate();
    }

    public void SetNumberEachTemplate(bool setValue)
    {
      InnerAgent.SetNumberEachTemplate(setValue);
    }

    #endregion
  }
}
