namespace ZenreTix.Services88
{
    [Agent("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent
    {
        ZenreTix.Services88.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        ZenreTix.Services88.NavigatorCompany[] GetAllNavigatorCompany();
        ZenreTix.Services88.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        ZenreTix.Services88.NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
