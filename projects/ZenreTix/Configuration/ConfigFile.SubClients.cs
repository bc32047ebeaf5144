/*
 * Exposes a string-to-string client map from ISubClientsConfiguration, resolved through
 * ClassFactory on each read. The property has no setter, but the returned dictionary itself can be
 * changed.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    [ExcludeFromCodeCoverage]
    public static class SubClients
    {
        #region Clients ??= new Dictionary<string,string>()
        public static Dictionary<string,string> Clients => ClassFactory.CreateRequired<ISubClientsConfiguration>().Clients;
        #endregion //Clients ??= new Dictionary<string,string>()
    }

}
