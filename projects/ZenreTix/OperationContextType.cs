namespace ZenreTix
{
    /// <summary>
    /// The OperationContextType describes how the code /logic was started.
    /// </summary>
    public enum OperationContextType
    {
        /// <summary>
        /// The code is executed without any other context, no web page and no ajax callback.
        /// </summary>
        None,

        /// <summary>
        /// This code is executed by a web request.
        /// </summary>
        WebPage,

        /// <summary>
        /// This code is executed as an ajax callback.
        /// </summary>
        AjaxCallback,

        /// <summary>
        /// WebTools.
        /// 
        /// This code is executed inside WebTools, no web page, no ajax callback, not as a console program.
        /// </summary>
        WebTools,

        /// <summary>
        /// This code is executed as a WCF service (ZenreTix Cloud).
        /// </summary>
        WcfService,

        /// <summary>
        /// Service to tenant for ZenreTix CRM (SuperId) - operations such as Login and Password Change.
        /// </summary>
        SuperIdTenantService,

        /// <summary>
        /// Service to manage filesets.
        /// </summary>
        FilesetService
    }
}
