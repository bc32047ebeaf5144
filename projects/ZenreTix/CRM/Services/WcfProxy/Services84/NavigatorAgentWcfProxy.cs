/*
 * Forwards INavigatorAgent queries for navigator companies to the Services84 WCF navigator
 * service. Each method passes Execute one delegate that sets the request's fields and one that
 * calls the matching service operation. The Response of the result then goes through
 * NavigatorCompanyConverter.FromServices84. The four queries (by one id, all, by an id list, by
 * name) differ only in the request fields they set, and all of them return converted
 * NavigatorCompany values.
 */
using ZenreTix.Services84;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;
using ZenreTix.CRM.Services.Reflection;

using AgentService = ZenreTix.Services84;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the INavigatorAgent contract and the Services84 version,
    /// and the base class is typed on the WCF navigator contract.
    /// </summary>
    [AgentRemote(typeof(INavigatorAgent), ServiceAgentVersion.Services84)]
    public class NavigatorAgentWcfProxy : SoWcfClient<AgentService.Wcf.IWcfNavigatorService>, INavigatorAgent
    {
        public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
        {
            // The same converter method name serves here for one company and below for arrays, so
            // FromServices84 has overloads for both shapes.
            return NavigatorCompanyConverter.FromServices84(Execute<AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse>(
                delegate(AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request)
                {
                    request.NavigatorCompanyId = navigatorCompanyId;
                }, delegate(AgentService.Wcf.IWcfNavigatorService service, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request)
                {
                    return service.GetNavigatorCompany(request);
                }).Response); 
        }

        public NavigatorCompany[] GetAllNavigatorCompany()
        {
            // No filter is set on the request, so what comes back is whatever the service
            // operation returns for an empty request.
            return NavigatorCompanyConverter.FromServices84(Execute<AgentService.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest, AgentService.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse>(
                delegate(AgentService.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request)
                {
                    // nothing to do here
                }, delegate(AgentService.Wcf.IWcfNavigatorService service, AgentService.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request)
                {
                    return service.GetAllNavigatorCompany(request);
                }).Response); 
        }

        public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
        {
            // The id array is placed on the request unchanged, with no check for null, empty or
            // repeated ids.
            return NavigatorCompanyConverter.FromServices84(Execute<AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse>(
                delegate(AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request)
                {
                    request.NavigatorCompanyIds = navigatorCompanyIds;
                }, delegate(AgentService.Wcf.IWcfNavigatorService service, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request)
                {
                    return service.GetNavigatorCompanyList(request);
                }).Response);
        }

        public NavigatorCompany[] GetNavigatorCompanies(string name)
        {
            return NavigatorCompanyConverter.FromServices84(Execute<AgentService.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse>(
                delegate(AgentService.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request)
                {
                    // The name is copied as given; any matching rule (exact, partial, case) is
                    // left to the service operation.
                    request.Name = name;
                }, delegate(AgentService.Wcf.IWcfNavigatorService service, AgentService.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request)
                {
                    return service.GetNavigatorCompanies(request);
                }).Response); 
        }
    }

}
