/*
 * Serves as class factory for SoTimeConverterDataFetcher and returns a new remote fetcher only in
 * WCF service mode. In any other mode it returns null, and it ignores the requested type and the
 * constructor arguments.
 */
using System;
using ZenreTix.Plugins;
using ZenreTix.Factory;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.TimeZone;

namespace ZenreTix.CRM.Services.WcfProxy.Private
{
    [ZenreTix.Factory.ClassFactory(typeof(SoTimeConverterDataFetcher))]
    public class PrivateRemoteTimeConverterDataFetcherFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode == ServiceMode.WCF)
            {
                return new SoRemoteTimeConverterDataFetcher();
            }
            return null;
        }

        #endregion
    }
}
