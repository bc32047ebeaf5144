using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Contracts.Plugins;
using ZenreTix.Data;
using System.Collections.Generic;

using ZenreTix.CRM.Cache;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// If we can get here we need no further checks. If the user is not allowed to see the list it will not show in drop-down. Since the permissions are actually what
    /// controls visibility of the input box that inputs listname="..."
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class HtmlMailingTemplateProvider : ISoListProvider
    {
        public const string ProviderName = "htmlmailingtemplate";
        /// <summary>
        /// The extra ids 1 to 3 match the mailing types in MailingTypeProvider: email, SMS,
        /// document.
        /// </summary>
        public const int extraId = 1;

        public HistoryInfo HistoryInfo => new HistoryInfo(ProviderName, ZenreTix.Data.TablesInfo.GetSMessageTableInfo().TableName, extraId);

        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

        public List<ISoListItem> HistoryItems { get { return _historyItems; } }
        public List<ISoListItem> RootItems { get { return _rootItems; } }
        public List<ISoListHeading> HeadingItems { get { return _headingItems; } }

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
        }

        #region ISoListProvider async members, run by the synchronous ones above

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

    /// <summary>
    /// If we can get here we need no further checks. If the user is not allowed to see the list it will not show in drop-down. Since the permissions are actually what
    /// controls visibility of the input box that inputs listname="..."
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class SmsMailingTemplateProvider : ISoListProvider
    {
        public const string ProviderName = "smsmailingtemplate";
        public const int extraId = 2;

        public HistoryInfo HistoryInfo => new HistoryInfo(ProviderName, ZenreTix.Data.TablesInfo.GetSMessageTableInfo().TableName, extraId);

        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

        public List<ISoListItem> HistoryItems { get { return _historyItems; } }
        public List<ISoListItem> RootItems { get { return _rootItems; } }
        public List<ISoListHeading> HeadingItems { get { return _headingItems; } }

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
        }

        #region ISoListProvider async members, run by the synchronous ones above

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

    /// <summary>
    /// If we can get here we need no further checks. If the user is not allowed to see the list it will not show in drop-down. Since the permissions are actually what
    /// controls visibility of the input box that inputs listname="..."
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class DocumentMailingTemplateProvider : ISoListProvider
    {
        public const string ProviderName = "documentmailingtemplate";
        public const int extraId = 3;

        public HistoryInfo HistoryInfo => new HistoryInfo(ProviderName, ZenreTix.Data.TablesInfo.GetSMessageTableInfo().TableName, extraId);

        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

        public List<ISoListItem> HistoryItems { get { return _historyItems; } }
        public List<ISoListItem> RootItems { get { return _rootItems; } }
        public List<ISoListHeading> HeadingItems { get { return _headingItems; } }

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
        }

        #region ISoListProvider async members, run by the synchronous ones above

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

    /// <summary>
    /// If we can get here we need no further checks. If the user is not allowed to see the list it will not show in drop-down. Since the permissions are actually what
    /// controls visibility of the input box that inputs listname="..."
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class MailingTemplateProvider : ISoListProvider
    {
        /// <summary>
        /// Zero stands for templates of any mailing type.
        /// </summary>
        public const int extraId = 0;

        public const string ProviderName = "mailingtemplate";

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
        }

        public HistoryInfo HistoryInfo => new HistoryInfo(ProviderName, ZenreTix.Data.TablesInfo.GetSMessageTableInfo().TableName, extraId);

        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

        public List<ISoListItem> HistoryItems { get { return _historyItems; } }
        public List<ISoListItem> RootItems { get { return _rootItems; } }
        public List<ISoListHeading> HeadingItems { get { return _headingItems; } }

        #region ISoListProvider async members, run by the synchronous ones above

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
