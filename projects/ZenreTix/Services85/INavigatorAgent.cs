namespace ZenreTix.Services85
{
    [Agent("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent
    {
        ZenreTix.Services85.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        ZenreTix.Services85.NavigatorCompany[] GetAllNavigatorCompany();
        ZenreTix.Services85.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        ZenreTix.Services85.NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
