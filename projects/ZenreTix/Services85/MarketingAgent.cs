/*
 * Forwards form and form-submission calls to the inner CRM.Services.IMarketingAgent from
 * AgentBase, converting entities in both directions at the boundary. Create and get methods only
 * convert results outward, save methods convert the argument inward and the result outward, and
 * delete methods pass a bare int id with nothing returned.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class MarketingAgent : AgentBase<CRM.Services.IMarketingAgent>, IMarketingAgent
  {
    #region IMarketingAgent Members

    public FormEntity CreateDefaultFormEntity()
    {
      return InnerAgent.CreateDefaultFormEntity().ToServices85();
    }

    public FormEntity SaveFormEntity(FormEntity formEntity)
    {
      // The entity is converted before the inner save, and the caller gets a converted copy of the
      // save result.
      return InnerAgent.SaveFormEntity(formEntity.FromServices85()).ToServices85();
    }

    public void DeleteFormEntity(int formEntityId)
    {
      InnerAgent.DeleteFormEntity(formEntityId);
    }

    public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
    {
      return InnerAgent.CreateDefaultFormSubmissionEntity().ToServices85();
    }

    public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
    {
      return InnerAgent.SaveFormSubmissionEntity(formSubmissionEntity.FromServices85()).ToServices85();
    }

    public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
    {
      InnerAgent.DeleteFormSubmissionEntity(formSubmissionEntityId);
    }

    public FormEntity GetFormEntity(int formEntityId)
    {
      return InnerAgent.GetFormEntity(formEntityId).ToServices85();
    }

    public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
    {
      return InnerAgent.GetFormSubmissionEntity(formSubmissionEntityId).ToServices85();
    }

    #endregion
  }
}
