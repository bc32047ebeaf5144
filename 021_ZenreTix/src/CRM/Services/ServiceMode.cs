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
        Switch = 2
    }
}
