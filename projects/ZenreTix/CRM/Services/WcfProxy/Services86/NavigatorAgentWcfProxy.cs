/*
 * Implements INavigatorAgent by asking an IWcfNavigatorService for navigator companies through
 * SoWcfClient's Execute helper. Each method copies its id, ids or name onto a Services86 request
 * and calls the matching operation. It then converts the Response with NavigatorCompanyConverter,
 * using the single-item form for GetNavigatorCompany and the array form for the other three
 * methods.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Wcf.WcfNavigatorService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	[AgentRemote(typeof(INavigatorAgent), ServiceAgentVersion.Services86)]
    public class NavigatorAgentWcfProxy : SoWcfClient<IWcfNavigatorService>, INavigatorAgent
	{
		#region INavigatorAgent Members

		/// <summary>
		/// One id goes in and one company comes out, so the result is converted with the
		/// single-item overload.
		/// </summary>
		public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
		{
			var response = Execute<GetNavigatorCompanyRequest, GetNavigatorCompanyResponse>(request => 
            {
                request.NavigatorCompanyId = navigatorCompanyId;
			},
			(service, request) => { return service.GetNavigatorCompany(request); }
			);

			var result = response.Response;
			return NavigatorCompanyConverter.FromServices86(result);
		}

		public NavigatorCompany[] GetAllNavigatorCompany()
		{
			// The request carries no filter, so the initializer is empty and the whole returned
			// array is converted.
			var response = Execute<GetAllNavigatorCompanyRequest, GetAllNavigatorCompanyResponse>(request => 
            {
			},
			(service, request) => { return service.GetAllNavigatorCompany(request); }
			);

			var result = response.Response;
			return NavigatorCompanyConverter.FromServices86(result);
		}

		public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
		{
			var response = Execute<GetNavigatorCompanyListRequest, GetNavigatorCompanyListResponse>(request => 
            {
                // The id array is sent as given. The companies returned are whatever the service
                // answers, converted item by item through the array overload.
                request.NavigatorCompanyIds = navigatorCompanyIds;
			},
			(service, request) => { return service.GetNavigatorCompanyList(request); }
			);

			var result = response.Response;
			return NavigatorCompanyConverter.FromServices86(result);
		}

		public NavigatorCompany[] GetNavigatorCompanies(string name)
		{
			var response = Execute<GetNavigatorCompaniesRequest, GetNavigatorCompaniesResponse>(request => 
            {
                // The name string is forwarded without trimming or any check before it is sent.
                request.Name = name;
			},
			(service, request) => { return service.GetNavigatorCompanies(request); }
			);

			var result = response.Response;
			return NavigatorCompanyConverter.FromServices86(result);
		}

		#endregion INavigatorAgent Members
    }
}
