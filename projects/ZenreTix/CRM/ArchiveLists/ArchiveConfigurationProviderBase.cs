/*
 * Base for list providers that present archive settings as selectable list items. Construct resets
 * the item lists, stores additionalInfo, and finds the requested list among the known archive
 * providers. It then hands the provider name to the subclass's BuildList, which fills the item
 * lists and can call MergeInCurrentConfiguration to apply stored choices. Provider names are
 * scanned once, lazily, and kept under lower-cased prefixed keys that also serve as the supported
 * list names. The async interface members run the synchronous ones.
 */
using System.Threading.Tasks;
using System.Threading;
namespace ZenreTix.CRM.ArchiveLists
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.CRM.Lists;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Util;

    public abstract class ArchiveConfigurationProviderBase : IDynamicMDOProvider
    {
        /// <summary>
        /// Maps the lower-cased InternalNamePrefix plus provider name to that provider's info;
        /// filled by ScanArchiveProviders on first need.
        /// </summary>
        private Dictionary<string, PluginInfo> _archiveProviders;
        private HistoryInfo[] _historyInfo;
        protected List<ISoListItem> _rootItems;
        protected List<ISoListHeading> _headingItems;
        protected List<ISoListItem> _historyItems = new List<ISoListItem>();
        protected string _additionalInfo;

        protected abstract void MergeInCurrentConfiguration(string guiName, object extraInfo, string ownerKeys);
        /// <summary>
        /// Overload for subclasses with no owner keys; passes an empty string.
        /// </summary>
        protected void MergeInCurrentConfiguration(string guiName, object extraInfo)
        {
            MergeInCurrentConfiguration(guiName, extraInfo, "");
        }

        protected abstract string InternalNamePrefix { get; }


        /// <summary>
        /// required paramater less ctor
        /// </summary>
        protected ArchiveConfigurationProviderBase()
        {
        }

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            _rootItems = new List<ISoListItem>();
            _headingItems = new List<ISoListHeading>();
            _additionalInfo = additionalInfo;
            // A history-only request ends here with both item lists empty.
            if (onlyReadHistory)
            {
                return;
            }
            if (this._archiveProviders == null)
            {
                this.ScanArchiveProviders();
            }
            // listName is lower-cased to match the keys, so "archiveColumns:X" finds
            // "archivecolumns:x".
            if (!this._archiveProviders.TryGetValue(listName.ToLowerInvariant(), out PluginInfo info))
            {
                throw new SoIllegalOperationException("The list " + listName + " is not an archive, how did we get here?");
            }
            // BuildList receives the bare provider name, and additionalInfo as its guiControl
            // argument.
            BuildList(info.Name, additionalInfo, searchValue, forceFlatList);
        }

        protected abstract void BuildList(string providerName, string guiControl, string searchValue, bool forceFlatList);

        public IEnumerable<ISelectableListItem> AllItems
        {
            get
            {
                foreach (ISoListItem item in this._rootItems)
                {
                    // Root items come first, then each heading's items in order. Every item must
                    // implement ISelectableListItem, or the cast throws InvalidCastException.
                    yield return (ISelectableListItem)item;
                }
                foreach (ISoListHeading heading in this._headingItems)
                {
                    foreach (ISoListItem item in heading.Items)
                    {
                        yield return (ISelectableListItem)item;
                    }
                }
            }
        }

        public HistoryInfo HistoryInfo
        {
            get { return null; }
        }

        public HistoryInfo[] SupportedLists
        {
            get
            {
                if (this._historyInfo == null)
                {
                    this.ScanArchiveProviders();
                }
                return this._historyInfo;
            }
        }

        /// <summary>
        /// Builds the name lookup and one HistoryInfo per accepted provider, both keyed by the same
        /// prefixed lower-cased name. Dictionary.Add throws if two accepted providers differ only
        /// in letter case.
        /// </summary>
        private void ScanArchiveProviders()
        {
            PluginInfo[] infos = ArchiveProviderFactory.KnownArchiveProviders;
            this._archiveProviders = new Dictionary<string, PluginInfo>(infos.Length);
            foreach (PluginInfo info in infos)
            {
                if (AcceptProvider(info.Name.ToLowerInvariant()))
                {
                    this._archiveProviders.Add((InternalNamePrefix + info.Name).ToLowerInvariant(), info);
                }
            }
            this._historyInfo = new HistoryInfo[this._archiveProviders.Count];
            int i = 0;
            foreach (string key in this._archiveProviders.Keys)
            {
                this._historyInfo[i++] = new HistoryInfo(key, string.Empty, 0);
            }
        }

        /// <summary>
        /// Subclasses may filter providers; the name passed in is lower-cased and has no prefix.
        /// </summary>
        protected virtual bool AcceptProvider(string providerName)
        {
            return true;
        }

        public List<ISoListItem> HistoryItems
        {
            get
            {
                return this._historyItems;
            }
        }

        public List<ISoListItem> RootItems
        {
            get { return this._rootItems; }
        }

        public List<ISoListHeading> HeadingItems
        {
            get { return this._headingItems; }
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs Construct synchronously; the cancellation token is not consulted.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
