using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// This is a wildcard SoListProvider.  If the list name matches NAME we will 
    /// configure this SoListData.
    /// </summary>
    /// <remarks>
    /// For this to work, you must derive your DataDef off of either
    /// SoListDataDef or SoHistoryDataDef and follow a respective format
    /// </remarks>
    public interface IWildcardMDOProvider
    {
        /// <summary>
        /// Receives the full list name, so one provider can answer for a family of matching names.
        /// </summary>
        Task<ISoListProvider> GetProviderAsync(string listName, CancellationToken cancellationToken = default);
    }
}
