/*
 * Read-only lookups of navigator companies by id, id list, name or all at once, each delegated to
 * the inner CRM.Services.INavigatorAgent with the result passed through ToServices85.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class NavigatorAgent : AgentBase<CRM.Services.INavigatorAgent>, INavigatorAgent
  {
    #region INavigatorAgent Members

    public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
    {
      return InnerAgent.GetNavigatorCompany(navigatorCompanyId).ToServices85();
    }

    public NavigatorCompany[] GetAllNavigatorCompany()
    {
      return InnerAgent.GetAllNavigatorCompany().ToServices85();
    }

    public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
    {
      return InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds).ToServices85();
    }

    public NavigatorCompany[] GetNavigatorCompanies(string name)
    {
      return InnerAgent.GetNavigatorCompanies(name).ToServices85();
    }

    #endregion
  }
}
