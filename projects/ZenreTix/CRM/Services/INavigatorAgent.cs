namespace ZenreTix.CRM.Services {
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Exceptions;
    using System;
    /// <summary>
    /// Navigator Agent
    /// 
    /// Interface for the Navigator Agent. Navigator stuff.
    /// </summary>
    [AgentAttribute("Navigator Agent", "Interface for the Navigator Agent. Navigator stuff.")]
    public interface INavigatorAgent : IAgent {
        
        /// <summary>
        /// <para>Retrieves a carrier with the matching id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.NavigatorCompany</para>
        /// </summary>
        /// <param name="navigatorCompanyId">
        /// <para>Type - int</para>
        /// </param>
        NavigatorCompany GetNavigatorCompany(int navigatorCompanyId);
        
        /// <summary>
        /// <para>Gets the list of navigator companies.</para>
        /// <para>The following type is returned:</para>
        /// <para>ZenreTix.CRM.Services.NavigatorCompany[]</para>
        /// </summary>
        NavigatorCompany[] GetAllNavigatorCompany();
        
        /// <summary>
        /// <para>Retrieves a list of carriers, where every carrier matches of its respective id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.NavigatorCompany</para>
        /// </summary>
        /// <param name="navigatorCompanyIds">
        /// <para>Type - int[]</para>
        /// </param>
        NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds);
        
        /// <summary>
        /// <para>Retrieves the navigator companies matching the supplied name.</para>
        /// <para>The following type is returned:</para>
        /// <para>ZenreTix.CRM.Services.NavigatorCompany[]</para>
        /// </summary>
        /// <param name="name">
        /// <para>Type - string</para>
        /// </param>
        NavigatorCompany[] GetNavigatorCompanies(string name);
    }
}
