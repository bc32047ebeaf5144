namespace ZenreTix.Services87
{
    [Agent("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent
    {
        ZenreTix.Services87.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        ZenreTix.Services87.NavigatorCompany[] GetAllNavigatorCompany();
        ZenreTix.Services87.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        ZenreTix.Services87.NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
