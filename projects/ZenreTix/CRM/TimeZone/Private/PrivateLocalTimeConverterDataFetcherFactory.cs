/*
 * Supplies the SoTimeConverterDataFetcher at low factory priority. In single-server service mode
 * it creates a local fetcher; in any other mode it returns null.
 */
using ZenreTix.Configuration;
using ZenreTix.Factory;
using ZenreTix.TimeZone;

namespace ZenreTix.CRM.TimeZone.Private
{
    [ClassFactory(typeof(SoTimeConverterDataFetcher), FactoryPriority = FactoryPriority.Low)]
    public class PrivateLocalTimeConverterDataFetcherFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The requested type and constructor arguments are ignored; only the configured
            // service mode decides.
            if (ConfigFile.Services.DefaultMode == CRM.Services.ServiceMode.SingleServer)
            {
                return new SoLocalTimeConverterDataFetcher();
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
