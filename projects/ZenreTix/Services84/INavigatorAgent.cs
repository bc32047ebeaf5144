namespace ZenreTix.Services84
{
    [Agent("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent
    {
        ZenreTix.Services84.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        ZenreTix.Services84.NavigatorCompany[] GetAllNavigatorCompany();
        ZenreTix.Services84.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        ZenreTix.Services84.NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
