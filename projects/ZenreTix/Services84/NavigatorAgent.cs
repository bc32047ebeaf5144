using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;
using System.Linq;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Read-only pass-through to the navigator registry; every method converts the returned
	/// companies to the older shape.
	/// </summary>
	public class NavigatorAgent : AgentBase<ZenreTix.CRM.Services.INavigatorAgent>, ZenreTix.Services84.INavigatorAgent
	{
		/// <summary>
		/// Returns NavigatorCompany with given ID.
		/// </summary>
		public ZenreTix.Services84.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId) {
			return NavigatorCompanyConverter.ToServices84(InnerAgent.GetNavigatorCompany(navigatorCompanyId));
		}

		/// <summary>
		/// Return an NavigatorCompany array of all navigator companies in the registry.
		/// </summary>
		public ZenreTix.Services84.NavigatorCompany[] GetAllNavigatorCompany() {
			return NavigatorCompanyConverter.ToServices84(InnerAgent.GetAllNavigatorCompany());
		}

		/// <summary>
		/// Returns a list of navigator companies corresponding to the input IDs
		/// </summary>
		public ZenreTix.Services84.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds) {
			// The id array is forwarded as given; the order and count of the result come from the
			// inner agent.
			return NavigatorCompanyConverter.ToServices84(InnerAgent.GetNavigatorCompanyList(navigatorCompanyIds));
		}

		/// <summary>
		/// Returns a (filtered by name if not null) array of NavigatorCompanies from the navigation registry.
		/// </summary>
		public ZenreTix.Services84.NavigatorCompany[] GetNavigatorCompanies(string name) {
			// name is forwarded unchanged, so null reaches the inner agent and, going by the
			// summary, means no name filter.
			return NavigatorCompanyConverter.ToServices84(InnerAgent.GetNavigatorCompanies(name));
		}
	}
}
