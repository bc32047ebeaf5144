namespace ZenreTix.Services86
{
    [Agent("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent
    {
        ZenreTix.Services86.NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        ZenreTix.Services86.NavigatorCompany[] GetAllNavigatorCompany();
        ZenreTix.Services86.NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        ZenreTix.Services86.NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
