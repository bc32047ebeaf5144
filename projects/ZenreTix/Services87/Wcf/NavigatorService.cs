/*
 * Forwards navigator company lookups to a NavigatorAgent through the inherited Execute method and
 * wraps each agent result in the Response property of a new response object.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfNavigatorService: each operation runs on the versioned NavigatorAgent.
    /// </summary>
    public class NavigatorService : SoWcfService<ZenreTix.Services87.NavigatorAgent>, IWcfNavigatorService
    {
        public global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request)
        {
            // The four lookups differ only in how the companies are chosen: by one id here, by no
            // input in GetAllNavigatorCompany, by a collection of ids in GetNavigatorCompanyList
            // and by a name in GetNavigatorCompanies.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse { Response = agent.GetNavigatorCompany(request.NavigatorCompanyId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse { Response = agent.GetAllNavigatorCompany() });
        }

        public global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request)
        {
            // NavigatorCompanyIds is passed as received, so an empty or null collection reaches
            // the agent unchanged.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse { Response = agent.GetNavigatorCompanyList(request.NavigatorCompanyIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request)
        {
            // Name is forwarded untouched, with no trimming or case change at this layer.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse { Response = agent.GetNavigatorCompanies(request.Name) });
        }
    }
}
