/*
 * Passes company lookups on to the inner INavigatorAgent from AgentBase, whether they are by one
 * id, by an id array, by name or for all companies. Every result is mapped through
 * NavigatorCompanyConverter, and no argument needs conversion.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class NavigatorAgent : AgentBase<ZenreTix.CRM.Services.INavigatorAgent>, INavigatorAgent
{
   public NavigatorCompany GetNavigatorCompany(System.Int32 navigatorCompanyId)
   {
      return NavigatorCompanyConverter.ToServices88(InnerAgent.GetNavigatorCompany(navigatorCompanyId));
   }
   public NavigatorCompany[] GetAllNavigatorCompany()
   {
      return NavigatorCompanyConverter.ToServices88(InnerAgent.GetAllNavigatorCompany());
   }
   public NavigatorCompany[] GetNavigatorCompanyList(System.Int32[] navigatorCompanyIds)
   {
      return NavigatorCompanyConverter.ToServices88(InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds));
   }
   public NavigatorCompany[] GetNavigatorCompanies(System.String name)
   {
      // The name is passed as is; how it is matched is up to the inner agent.
      return NavigatorCompanyConverter.ToServices88(InnerAgent.GetNavigatorCompanies(name));
   }
}
