/*
 * Supplies customer-service URLs, the CGI bin, the registry extension and the web folder, each
 * read from the current database's configuration, and registers this implementation as the
 * customer-service plugin. Each getter fetches QuadaDor.GetCurrent() on every call and returns one
 * configured string or an empty string. The three URL getters always pass satellite values
 * through, while the other three always pass non-satellite values through. In every getter, a
 * configured null that passes its check is returned as null, not as an empty string.
 */
using System;

using ZenreTix.CentralServices.Licence;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Configuration.Elements;
using ZenreTix.CRM.Data;
using ZenreTix.Configuration;

using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Services;
using ZenreTix.Licence;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Passes ICustomerServicePlugin to the base attribute as the plugin type, together with the
    /// given name and priority.
    /// </summary>
    public class CustomerServicePluginAttribute : PrioritizedPluginAttribute
    {
        public CustomerServicePluginAttribute(string name, int priority)
            : base(name, typeof(ICustomerServicePlugin), priority)
        {
        }
    }

    /// <summary>
    /// Registered under the name "CustomerService" with half of Int32.MaxValue as its priority.
    /// </summary>
    [CustomerServicePluginAttribute("CustomerService", Int32.MaxValue / 2)]
    public class CustomerServicePlugin : ICustomerServicePlugin
    {

        /// <summary>
        /// Every getter is virtual, so a derived plugin can override any single setting and keep
        /// the others.
        /// </summary>
        public virtual string GetCgiUrlInternal()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            // Satellite databases always return the configured value, even when empty; others
            // return it only when set.
            if (database.IsSatellite || !String.IsNullOrEmpty(database.EJconfigCgiUrlInternal))
            {
                return database.EJconfigCgiUrlInternal;
            }

            return String.Empty;
        }

        /// <summary>
        /// Follows the same satellite rule as the internal URL, but reads the external URL setting.
        /// </summary>
        public virtual string GetCgiUrlExternal()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            if (database.IsSatellite || !String.IsNullOrEmpty(database.EJconfigCgiUrl))
            {
                return database.EJconfigCgiUrl;
            }

            return String.Empty;
        }

        public virtual string GetCgiUrlDirect()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            // Uses the same internal URL as GetCgiUrlInternal.
            if (database.IsSatellite || !String.IsNullOrEmpty(database.EJconfigCgiUrlInternal))
            {
                return database.EJconfigCgiUrlInternal;
            }

            return String.Empty;
        }

        public virtual string GetCgiBin()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            // Unlike the URL getters, non-satellite databases always return the configured value,
            // and satellites return it only when set.
            if (!database.IsSatellite || !String.IsNullOrEmpty(database.EJconfigCgiBin))
            {
                return database.EJconfigCgiBin;
            }

            return String.Empty;
        }

        /// <summary>
        /// Follows the GetCgiBin rule: a non-satellite database returns the setting as stored, and
        /// a satellite returns it only when it is non-empty.
        /// </summary>
        public virtual string GetRegistryExtension()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            if (!database.IsSatellite || !String.IsNullOrEmpty(database.EJRegistryExtension))
            {
                return database.EJRegistryExtension;
            }

            return String.Empty;
        }

        /// <summary>
        /// Follows the same rule as GetCgiBin and GetRegistryExtension, applied to the web folder
        /// setting.
        /// </summary>
        public virtual string GetWwwFolder()
        {
            QuadaDor database = QuadaDor.GetCurrent();

            if (!database.IsSatellite || !String.IsNullOrEmpty(database.EJWwwFolder))
            {
                return database.EJWwwFolder;
            }

            return String.Empty;
        }
    }

}
