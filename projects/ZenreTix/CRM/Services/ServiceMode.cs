namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Defines what dll is going to be used for accesing crm services.
    /// This can be switched per method [setting ServiceMode attribute on the method] or
    /// per appsetting [using appsetting "ServiceSwitch"]
    /// </summary>
    public enum ServiceMode
    {
        /// <summary>
        /// Use ZenreTix.CRM.Services.dll
        /// </summary>
        Local = 0,
        /// <summary>
        /// Use ZenreTix.CRM.ServicesProxy3.dll
        /// </summary>
        Remote = 1,
        /// <summary>
        /// Depending on switch value, local- or proxy dll will be used
        /// </summary>
        Switch = 2,

        // The names the callers use for the same three modes. Every mode that talks to the
        // database itself (the service implementations, the single server, the tenant system,
        // the portable server) is Local; the WCF proxies are Remote; the web proxies switch.

        /// <summary>
        /// Local: use the service implementations
        /// </summary>
        Implementation = Local,
        /// <summary>
        /// Local: the application talks directly to the database
        /// </summary>
        DataBase = Local,
        /// <summary>
        /// Local: one server that holds the database connection
        /// </summary>
        SingleServer = Local,
        /// <summary>
        /// Local: the server resolves each tenant's database from the ticket
        /// </summary>
        TenantSystem = Local,
        /// <summary>
        /// Local: the server resolves each database from the access token
        /// </summary>
        Portable = Local,
        /// <summary>
        /// Remote: use the WCF proxies
        /// </summary>
        WcfProxy = Remote,
        /// <summary>
        /// Remote: use the WCF proxies
        /// </summary>
        WCF = Remote,
        /// <summary>
        /// Switch: use the web proxies
        /// </summary>
        WebProxy = Switch
    }
}
