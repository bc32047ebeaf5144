/*
 * Describes a factory that asynchronously returns list providers for a list name. It also exposes
 * string-keyed registries of known providers and history information, two history lookups and a
 * parameterless Flush. Every CreateAsync overload takes the list name and an optional cancellation
 * token, and they differ only in which extra arguments they accept.
 */
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Interface to create list providers for a given list name.
    /// </summary>
    public interface ISoListProviderFactory
    {
        /// <summary>
        /// Known providers keyed by string, each mapped to its PluginInfo; the property below
        /// offers a plain string list instead.
        /// </summary>
        Dictionary<string, PluginInfo> KnownSoListProviders { get; }
        List<string> KnownListProviders { get; }
        Dictionary<string, HistoryInfo> KnownHistoryInfos { get; }
        /// <summary>
        /// History information is looked up either by list name alone or by a table name paired
        /// with an integer extra id.
        /// </summary>
        HistoryInfo GetHistoryInformation(string listName);
        HistoryInfo GetHistoryInformation(string tableName, int extraId);
        Task<ISoListProvider> CreateAsync(string listName, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, bool forceFlatList, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, bool forceFlatList, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, string searchValue, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, bool readOnlyHistory, bool forceFlatList, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIds, bool forceFlatList, CancellationToken cancellationToken = default);
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIds, bool readOnlyHistory, bool forceFlatList, CancellationToken cancellationToken = default);
        /// <summary>
        /// The only overload that takes history ids and a search value together.
        /// </summary>
        Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default);
        void Flush();
    }
}
