/*
 * Archive provider that holds a list of sub-providers, exposed through Providers and added through
 * AddSubProvider.
 */
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveMultiQueryProvider : IArchiveProvider,
                                                  IArchiveProviderHasRows,
                                                  IArchiveProviderHasColumns,
                                                  IArchiveProviderHasEntities,
                                                  IPlugin
    {
        List<IArchiveProvider> Providers { get; }
        /// <summary>
        /// Generic so the caller gets back the sub-provider with its own static type, without a
        /// cast.
        /// </summary>
        ProviderType AddSubProvider<ProviderType>(ProviderType subProvider) where ProviderType : IArchiveProvider;
    }
}
