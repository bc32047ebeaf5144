namespace ZenreTix.CRM.Services {
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Exceptions;
    using System;
    /// <summary>
    /// Configuration Agent
    /// 
    /// Interface for the Configuration Agent. User interface configuration - XMLs and
    /// other elements such as inter-client URLs
    /// </summary>
    [AgentAttribute("Configuration Agent", "Interface for the Configuration Agent. User interface configuration - XMLs and other elements such as inter-client URLs")]
    public interface IConfigurationAgent : IAgent {
        
        /// <summary>
        /// <para>Creates a default carrier instance of the specified type:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// </summary>
        ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta();
        
        /// <summary>
        /// <para>Issues an update and/or create request for a carrier of the following type:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// </summary>
        ConfigurableScreenDelta SaveConfigurableScreenDelta(ConfigurableScreenDelta configurableScreenDelta);
        
        /// <summary>
        /// <para>Deletes a carrier that is identified by its key.</para>
        /// <para>Type - ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// <para>Key  - ConfigurableScreenDelta.ConfigurableScreenDeltaId property</para>
        /// </summary>
        void DeleteConfigurableScreenDelta(int configurableScreenDeltaId);
        
        /// <summary>
        /// <para>Creates a default carrier instance of the specified type:</para>
        /// <para>ZenreTix.CRM.Services.DiaryViewEntity</para>
        /// </summary>
        DiaryViewEntity CreateDefaultDiaryViewEntity();
        
        /// <summary>
        /// <para>Issues an update and/or create request for a carrier of the following type:</para>
        /// <para>ZenreTix.CRM.Services.DiaryViewEntity</para>
        /// </summary>
        DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity);
        
        /// <summary>
        /// <para>Deletes a carrier that is identified by its key.</para>
        /// <para>Type - ZenreTix.CRM.Services.DiaryViewEntity</para>
        /// <para>Key  - DiaryViewEntity.DiaryViewId property</para>
        /// </summary>
        void DeleteDiaryViewEntity(int diaryViewEntityId);
        
        /// <summary>
        /// <para>Creates a default carrier instance of the specified type:</para>
        /// <para>ZenreTix.CRM.Services.SystemEventEntity</para>
        /// </summary>
        SystemEventEntity CreateDefaultSystemEventEntity();
        
        /// <summary>
        /// <para>Issues an update and/or create request for a carrier of the following type:</para>
        /// <para>ZenreTix.CRM.Services.SystemEventEntity</para>
        /// </summary>
        SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity);
        
        /// <summary>
        /// <para>Deletes a carrier that is identified by its key.</para>
        /// <para>Type - ZenreTix.CRM.Services.SystemEventEntity</para>
        /// <para>Key  - SystemEventEntity.SystemEventId property</para>
        /// </summary>
        void DeleteSystemEventEntity(int systemEventEntityId);
        
        /// <summary>
        /// <para>Retrieves a carrier with the matching id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// </summary>
        /// <param name="configurableScreenDeltaId">
        /// <para>Type - int</para>
        /// </param>
        ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId);
        
        /// <summary>
        /// <para>Retrieves the combined configurable screens deltas content as xml</para>
        /// </summary>
        string GetScreenConfigurationDeltas();
        
        /// <summary>
        /// <para>Retrieves the combined configurable screens deltas content as xml filter by type and status</para>
        /// </summary>
        /// <param name="deltaType">
        /// <para>The type of the delta.</para>
        /// <para>Type - ZenreTix.Data.DeltaType</para>
        /// </param>
        /// <param name="deltaState">
        /// <para>The state of the delta.</para>
        /// <para>Type - ZenreTix.Data.DeltaState</para>
        /// </param>
        string GetScreenConfigurationDelta(ZenreTix.Data.DeltaType deltaType, ZenreTix.Data.DeltaState deltaState);
        
        /// <summary>
        /// <para>Retrieves a carrier that matches the search criteria defined within the supplied carrier ConfigurableScreenDelta.</para>
        /// <para>The following type is returned:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta[]</para>
        /// <para>Supplied carrier must be of the following type</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// </summary>
        ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta configurableScreenDelta);
        
        /// <summary>
        /// <para>Retrieves a carrier that matches the search criteria defined within the supplied carrier DeltaQuery.</para>
        /// <para>The following type is returned:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta[]</para>
        /// <para>Supplied carrier must be of the following type</para>
        /// <para>ZenreTix.CRM.Services.DeltaQuery</para>
        /// </summary>
        ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery deltaQuery);
        
        /// <summary>
        /// <para>Recreates all deltas by combining product and customer deltas for default screens</para>
        /// </summary>
        void RebuildUdefDeltas();
        
        /// <summary>
        /// <para>Recreates all deltas by combining original web panel deltas and customer deltas for default screens</para>
        /// </summary>
        void RebuildWebpanelDeltas();
        
        /// <summary>
        /// <para>Issues an update and/or create request for the following carrier type:</para>
        /// <para>ZenreTix.CRM.Services.ConfigurableScreenDelta</para>
        /// <para>Returns the matching configurableScreenDelta after saving it.</para>
        /// </summary>
        ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta configurableScreenDelta);
        
        /// <summary>
        /// <para>Returns the application configuration as a cleaned String.</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        string GetApplicationConfiguration(string application, string instance);
        
        /// <summary>
        /// <para>Returns the page configuration as a cleaned String</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="page">
        /// <para>Type - string</para>
        /// </param>
        string GetPageConfiguration(string application, string instance, string page);
        
        /// <summary>
        /// <para>Returns the object mapping configuration as a cleaned String.</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        string GetObjectMapping(string application, string instance);
        
        /// <summary>
        /// <para>Returns the list of filters in use as a cleaned String.</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        string GetFilterList(string application, string instance);
        
        /// <summary>
        /// <para>Clears the configuration cache for the specified (application, instance) pair.</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="forAllAssociates">
        /// <para>Type - bool</para>
        /// </param>
        void ClearConfigurationCache(string application, string instance, bool forAllAssociates);
        
        /// <summary>
        /// <para>Returns any of the cleaned xml configuration not covered by the typed methods</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="item">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="type">
        /// <para>Type - string</para>
        /// </param>
        string GetAnyConfiguration(string application, string instance, string item, string type);
        
        /// <summary>
        /// <para>Get an eMarketing URL.</para>
        /// </summary>
        /// <param name="language">
        /// <para>Language code.</para>
        /// <para>Type - string</para>
        /// </param>
        string GetEMarketingUrl(string language);
        
        /// <summary>
        /// <para>Returns a URL for the specified CS program.</para>
        /// </summary>
        /// <param name="language">
        /// <para>Language code.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="programName">
        /// <para>Name of the CS program.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="action">
        /// <para>Any requested action.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="extraParameters">
        /// <para>Any additional URL parameters.</para>
        /// <para>Type - string</para>
        /// </param>
        string GetCsProgramUrl(string language, string programName, string action, string extraParameters);
        
        /// <summary>
        /// <para>Returns an authenticating URL for the specified CS program, similar to GetCsProgramUrl.</para>
        /// </summary>
        /// <param name="language">
        /// <para>Language code.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="programName">
        /// <para>Name of the CS program.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="action">
        /// <para>Any requested action.</para>
        /// <para>Type - string</para>
        /// </param>
        /// <param name="extraParameters">
        /// <para>Any additional URL parameters.</para>
        /// <para>Type - string</para>
        /// </param>
        string GetCSAuthUrl(string language, string programName, string action, string extraParameters);
        
        /// <summary>
        /// <para>Returns the value of a certain CS registry entry.</para>
        /// </summary>
        /// <param name="entry">
        /// <para>Type - int</para>
        /// </param>
        string GetCSRegistryValue(int entry);
        
        /// <summary>
        /// <para>Returns the www folder set on the server for CS</para>
        /// </summary>
        string GetCSWwwFolder();
        
        /// <summary>
        /// <para>Returns the page configuration as a cleaned String</para>
        /// </summary>
        /// <param name="application">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="instance">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="page">
        /// <para>Type - string</para>
        /// </param>
        string GetRefreshedPageConfiguration(string application, string instance, string page);
        
        /// <summary>
        /// <para>Returns the Www URL for a client.</para>
        /// </summary>
        /// <param name="client">
        /// <para>Type - string</para>
        /// </param>
        string GetWwwUrl(string client);
        
        /// <summary>
        /// <para>Returns the Help Dispatcher URL to be used by the client.</para>
        /// </summary>
        string GetHelpDispatcherUrl();
        
        /// <summary>
        /// <para>Returns the Www URL for an external eMarketing client.</para>
        /// </summary>
        string GetWwwUrlForSMWeb();
        
        /// <summary>
        /// <para>Returns the standard Www URL as defined in client registries.</para>
        /// </summary>
        string GetCsCgiUrlInternal();
        
        /// <summary>
        /// <para>Returns the CRM URL together with the passed in parameters.</para>
        /// </summary>
        /// <param name="soProtocol">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="currents">
        /// <para>Type - string</para>
        /// </param>
        /// <param name="frameless">
        /// <para>Type - bool</para>
        /// </param>
        string GetCRMUrl(string soProtocol, string currents, bool frameless);
        
        /// <summary>
        /// <para>Tells how many days the email diary view currently shows messages for</para>
        /// </summary>
        int GetEmailNumberOfDays();
        
        /// <summary>
        /// <para>Gets the main Customer page URL for this instance.</para>
        /// </summary>
        string GetCustomerUrl();
        
        /// <summary>
        /// <para>Retrieves a carrier with the matching id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.DiaryViewEntity</para>
        /// </summary>
        /// <param name="diaryViewEntityId">
        /// <para>Type - int</para>
        /// </param>
        DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId);
        
        /// <summary>
        /// <para>Retrieves a carrier with the matching id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.SystemEventEntity</para>
        /// </summary>
        /// <param name="systemEventEntityId">
        /// <para>Type - int</para>
        /// </param>
        SystemEventEntity GetSystemEventEntity(int systemEventEntityId);
        
        /// <summary>
        /// <para>Retrieves true/false whether a systemEvent exists or not.</para>
        /// </summary>
        /// <param name="key">
        /// <para>Type - string</para>
        /// </param>
        bool ExistsSystemEvent(string key);
        
        /// <summary>
        /// <para>Retrieves a carrier with the matching id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.WindowPosSize</para>
        /// </summary>
        /// <param name="windowPosSizeId">
        /// <para>Type - int</para>
        /// </param>
        WindowPosSize GetWindowPosSize(int windowPosSizeId);
        
        /// <summary>
        /// <para>Issues an update and/or create request for a carrier of the following type:</para>
        /// <para>ZenreTix.CRM.Services.WindowPosSize</para>
        /// </summary>
        WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize);
        
        /// <summary>
        /// <para>Deletes a carrier that is identified by its key.</para>
        /// <para>Type - ZenreTix.CRM.Services.WindowPosSize</para>
        /// <para>Key  - WindowPosSize.WindowPosSizeId property</para>
        /// </summary>
        void DeleteWindowPosSize(int windowPosSizeId);
        
        /// <summary>
        /// <para>Retrieves a list of carriers, where every carrier matches of its respective id, which is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.WindowPosSize</para>
        /// </summary>
        /// <param name="windowPosSizeIds">
        /// <para>Type - int[]</para>
        /// </param>
        WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds);
        
        /// <summary>
        /// <para>Retrieves the window positions defined by the currently authenticated user.</para>
        /// </summary>
        WindowPosSize[] GetMyWindowPosSizes();
        
        /// <summary>
        /// <para>Retrieves the window positions defined by the given person.</para>
        /// </summary>
        /// <param name="personId">
        /// <para>Type - int</para>
        /// </param>
        WindowPosSize[] GetWindowPosSizesOnPersonId(int personId);
        
        /// <summary>
        /// <para>Retrieves the window positions defined by the given associate.</para>
        /// </summary>
        /// <param name="associateId">
        /// <para>Type - int</para>
        /// </param>
        WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId);
        
        /// <summary>
        /// <para>Issues an update and/or create request for a list of carriers, where each carrier is of the following type:</para>
        /// <para>ZenreTix.CRM.Services.WindowPosSize</para>
        /// </summary>
        WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes);
    }
}
