/*
 * Implements INavigatorAgent by sending each lookup to IWcfNavigatorService through Execute and
 * converting the Response with NavigatorCompanyConverter.FromServices85. There are four read-only
 * lookups: by id, all companies, by an id array, and by name. The lookup by id uses the
 * single-object converter, and the others use the array form.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	[AgentRemote(typeof(INavigatorAgent), ServiceAgentVersion.Services85)]
	public class NavigatorAgentWcfProxy : SoWcfClient<IWcfNavigatorService>, INavigatorAgent {
		/// <summary>
		/// Sends only the id. Its single NavigatorCompany reply uses the single-object overload of
		/// FromServices85.
		/// </summary>
		public ZenreTix.CRM.Services.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId) {
			return NavigatorCompanyConverter.FromServices85(Execute<WcfNavigatorService.GetNavigatorCompanyRequest, WcfNavigatorService.GetNavigatorCompanyResponse>((request) => {
				request.NavigatorCompanyId = navigatorCompanyId;
			}, (service, request) => service.GetNavigatorCompany(request)).Response);
		}

		/// <summary>
		/// The request delegate is empty because this call has no arguments.
		/// </summary>
		public ZenreTix.CRM.Services.NavigatorCompany[] GetAllNavigatorCompany() {
			return NavigatorCompanyConverter.FromServices85(Execute<WcfNavigatorService.GetAllNavigatorCompanyRequest, WcfNavigatorService.GetAllNavigatorCompanyResponse>((request) => {
			}, (service, request) => service.GetAllNavigatorCompany(request)).Response);
		}

		/// <summary>
		/// The id array is assigned to the request by reference, and the returned array is
		/// converted element type to CRM NavigatorCompany.
		/// </summary>
		public ZenreTix.CRM.Services.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds) {
			return NavigatorCompanyConverter.FromServices85(Execute<WcfNavigatorService.GetNavigatorCompanyListRequest, WcfNavigatorService.GetNavigatorCompanyListResponse>((request) => {
				request.NavigatorCompanyIds = navigatorCompanyIds;
			}, (service, request) => service.GetNavigatorCompanyList(request)).Response);
		}

		public ZenreTix.CRM.Services.NavigatorCompany[] GetNavigatorCompanies(string name) {
			return NavigatorCompanyConverter.FromServices85(Execute<WcfNavigatorService.GetNavigatorCompaniesRequest, WcfNavigatorService.GetNavigatorCompaniesResponse>((request) => {
				request.Name = name;
			}, (service, request) => service.GetNavigatorCompanies(request)).Response);
		}
	}
}
