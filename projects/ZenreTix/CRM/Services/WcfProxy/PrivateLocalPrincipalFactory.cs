/*
 * Registers at normal priority as class factory for SoSystemInfo. In WCF service mode it returns a
 * new SoSystemInfoRemoteWcf, which fetches system info through the principal service; in any other
 * mode it returns null.
 */
using System;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Security.Principal;
using ZenreTix.Plugins;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.WcfProxy
{
    [ClassFactory(typeof(ZenreTix.SoSystemInfo), FactoryPriority = FactoryPriority.Normal)]   
    public class PrivateLocalPrincipalFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode == ServiceMode.WCF)
            {
                return new SoSystemInfoRemoteWcf();
            }
            return null;
        }

        #endregion
    }
}
