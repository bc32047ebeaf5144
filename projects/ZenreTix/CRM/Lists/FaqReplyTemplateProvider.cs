/*
 * Supplies a selection list of published public FAQ entries, reply templates visible to the
 * current user, and the current associate's quick replies. Construct records state and decides
 * from additionalInfo which of the three sources to include. It then fills _rootItems either as a
 * flat list, for search text or history-only requests, or as a tree of KB categories and template
 * folders. FAQ entries and reply templates are read only when the principal holds the service
 * licence; quick replies do not depend on it. The interface properties and async members hand back
 * the lists filled during Construct, so Construct has to run before they are read.
 */
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a list of FAQ entries , reply templates and quick replies for use in eWin.
    /// </summary>
    [MDOProviderPlugin(ProviderName), MDOAdditionalInfo("resultType", "Which of the types should be included? Comma separated string with the following choices: faqEntries, replyTemplates, quickReplies. Empty will give everything", "")]
    public class FaqReplyTemplateProvider : ISoListProvider
    {
        public const string ProviderName = "FaqReplyTemplate";

        /// <summary>
        /// Result list filled by AddItemsFlat or AddItemsNormal. Construct does not clear it, so a
        /// second Construct call on the same instance appends another set of items.
        /// </summary>
        private List<ISoListItem>    _rootItems    = new List<ISoListItem>();

        // Not valid for this ProviderName but demanded by the interface ISoListProvider...
        private List<ISoListItem>    _historyItems = new List<ISoListItem>();
        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

		
		
        private HistoryInfo _historyInfo;
        protected string _searchValue = "";
        protected bool _historyOnly = false;
        protected bool _favouriteOnly = false;
        /// <summary>
        /// Set in Construct only when the licence check passes. It gates the FAQ and reply-template
        /// queries in both build paths.
        /// </summary>
        private bool _hasService;
        /// <summary>
        /// The three include flags start false and are only switched on by Construct. With none of
        /// them set, both build paths leave the list empty.
        /// </summary>
        private bool _includeFaqEntries;
        private bool _includeReplyTemplates;
        private bool _includeQuickReplies;

        /// <summary>
        /// This gets called when a new eWin person is selected. 
        /// </summary>
        public virtual void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // History info carries only the list name, with an empty string and zero for its other
            // values.
            _historyInfo = new HistoryInfo(listName, string.Empty, 0);
            _historyOnly = onlyReadHistory;
            _searchValue = searchValue;

            // Without this licence _hasService stays false, and only quick replies can appear in
            // the list.
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-rms"))
            {
                _hasService = true;
            }

            //Determine which of the three sources to include
            if (string.IsNullOrEmpty(additionalInfo))
            {
                //No setting, so include everything
                _includeFaqEntries    = true;
                _includeReplyTemplates = true;
                _includeQuickReplies  = true;
            }
            else
            {

                // Tokens are split on commas and trimmed, and any unknown token is ignored. For
                // example, "faqEntries, quickReplies" turns on FAQ and quick replies and leaves
                // templates off. A non-empty string with no recognised token includes nothing.
                string[] selectedResultTypes = additionalInfo.Split(new[] { ',' });
                foreach (var selectedResultType in selectedResultTypes)
                {
                    switch (selectedResultType.Trim())
                    {
                        case "faqEntries":
                            _includeFaqEntries = true;
                            break;
                        case "replyTemplates":
                            _includeReplyTemplates = true;
                            break;
                        case "quickReplies":
                            _includeQuickReplies = true;
                            break;
                    }

                }
            }
            // searchValue must not be null, since its Length is read. Any search text, or a
            // history-only request, gives the flat list; otherwise the category and folder tree is
            // built.
            if (searchValue.Length > 0 || _historyOnly || _favouriteOnly)
            {
                AddItemsFlat();
            }
            else
            {
                AddItemsNormal();
            }
        }

        /// <summary>
        /// Flat list, used for history items and search object results.
        /// </summary>
        private void AddItemsFlat()
        {
            // Both table descriptions are fetched up front because each source below may need to
            // join against history or favourites.
            HistoryTableInfo history = TablesInfo.GetHistoryTableInfo();
            FavouriteTableInfo favourites = TablesInfo.GetFavouriteTableInfo();

            //FAQ entries
            if (_hasService)
            {
                if (_includeFaqEntries)
                {
                    KbEntryTableInfo kbEntryTI = TablesInfo.GetKbEntryTableInfo();
                    Select select = S.NewSelect(kbEntryTI.TableName);
                    select.ReturnFields.Add(kbEntryTI.PrimaryKeyField);
                    select.ReturnFields.Add(kbEntryTI.Title);

                    //add standard restrictions
                    select.RestrictionAnd(kbEntryTI.Status.Equal((short) FaqEntryStatus.Published));
                    // Only entries that are both published and public are listed.
                    select.RestrictionAnd(kbEntryTI.AccessLevel.Equal((short) KbAccessLevel.Public));

                    if (_searchValue.Length > 0)
                    {
                        // Search matches the title or the question. The OR is built as one
                        // restriction and then ANDed, so the status and access conditions still
                        // apply to both alternatives. Search text also suppresses the history and
                        // favourite joins in the else branch.
                        Restriction temp = kbEntryTI.Title.Like(S.Parameter("%" + _searchValue + "%"));
                        temp = temp.Or(kbEntryTI.Question.Like(S.Parameter("%" + _searchValue + "%")));
                        select.Restriction = select.Restriction.And(temp);
                    }
                    else
                    {
                        if (_historyOnly)
                        {
                            // The inner join keeps only entries that have a history row with the
                            // same record id and a table id equal to this table's dictionary
                            // number. That excludes history rows belonging to other record types.
                            select.JoinRestriction.InnerJoin(kbEntryTI.KbEntryId.Equal(history.RecordId), history.TableId.Equal(kbEntryTI.DictionaryTableNumber));
                        }
                        else
                        {
                            if (_favouriteOnly)
                            {
                                select.JoinRestriction.InnerJoin(kbEntryTI.KbEntryId.Equal(favourites.RecordId), favourites.TableId.Equal(kbEntryTI.DictionaryTableNumber));
                            }
                        }
                    }

                    select.OrderBy.Add(kbEntryTI.Title);

                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        // The rank counter restarts at 0 for each source, so a rank is the row's
                        // position within that source in title order.
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(kbEntryTI.PrimaryKeyField);
                            string name = hlp.Reader.GetString(kbEntryTI.Title);

                            // Flat items carry the type name kbEntry, replyTemplate or quickReply,
                            // so consumers can tell the sources apart; the id is the row's primary
                            // key.
                            SoListItem item = new SoListItem(id, name, String.Empty, i, false, "kbEntry", 0, string.Empty, string.Empty, string.Empty, "");
                            _rootItems.Add(item);
                            i++;
                        }
                    }
                }

                //RTemplates
                if (_includeReplyTemplates)
                {
                    ReplyTemplateTableInfo rTemplateTI = TablesInfo.GetReplyTemplateTableInfo();
                    Select select = S.NewSelect(rTemplateTI.TableName);
                    select.ReturnFields.Add(rTemplateTI.PrimaryKeyField);
                    select.ReturnFields.Add(rTemplateTI.Name);

                    //add standard restrictions
                    select.RestrictionAnd(rTemplateTI.Flags.Equal((long)ReplyTemplateFlags.Replytemplate));
                    // Rows flagged as reply templates are shown when their access level is
                    // anything but None, or when the current user's EjUserId owns them. This OR is
                    // grouped before being ANDed with the flag condition.
                    Restriction temp2 = rTemplateTI.AccessLevel.UnEqual((long)ReplyTemplateAccessLevel.None).Or(rTemplateTI.OwnedBy.Equal(SoContext.CurrentPrincipal.EjUserId));
                    select.Restriction = select.Restriction.And(temp2);


                    if (_searchValue.Length > 0)
                    {
                        // Reply template search looks only at the name, unlike FAQ search, which
                        // also checks the question.
                        select.RestrictionAnd(rTemplateTI.Name.Like(S.Parameter("%" + _searchValue + "%")));
                    }
                    else
                    {
                        if (_historyOnly)
                        {
                            select.JoinRestriction.InnerJoin(rTemplateTI.ReplyTemplateId.Equal(history.RecordId), history.TableId.Equal(rTemplateTI.DictionaryTableNumber));
                        }
                        else
                        {
                            if (_favouriteOnly)
                            {
                                select.JoinRestriction.InnerJoin(rTemplateTI.ReplyTemplateId.Equal(favourites.RecordId), favourites.TableId.Equal(rTemplateTI.DictionaryTableNumber));
                            }
                        }
                    }

                    select.OrderBy.Add(rTemplateTI.Name);

                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(rTemplateTI.PrimaryKeyField);
                            string name = hlp.Reader.GetString(rTemplateTI.Name);

                            SoListItem item = new SoListItem(id, name, String.Empty, i, false, "replyTemplate", 0, string.Empty, string.Empty, string.Empty, "");
                            _rootItems.Add(item);
                            i++;
                        }
                    }
                }
            }


            //RepliesQuick
            if (_includeQuickReplies)
            {
                // Quick replies sit outside the licence check, so they are listed even without the
                // service licence. Only rows whose AssociateId is the current associate's are
                // listed.
                QuickReplyTableInfo rReplyTI = TablesInfo.GetQuickReplyTableInfo();
                Select select = S.NewSelect(rReplyTI.TableName);
                select.ReturnFields.Add(rReplyTI.PrimaryKeyField);
                select.ReturnFields.Add(rReplyTI.Name);

                //add standard restrictions
                select.RestrictionAnd(rReplyTI.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId));

                if (_searchValue.Length > 0)
                {
                    select.RestrictionAnd(rReplyTI.Name.Like(S.Parameter("%" + _searchValue + "%")));
                }
                else
                {
                    if (_historyOnly)
                    {
                        select.JoinRestriction.InnerJoin(rReplyTI.QuickReplyId.Equal(history.RecordId), history.TableId.Equal(rReplyTI.DictionaryTableNumber));
                    }
                    else
                    {
                        if (_favouriteOnly)
                        {
                            select.JoinRestriction.InnerJoin(rReplyTI.QuickReplyId.Equal(favourites.RecordId), favourites.TableId.Equal(rReplyTI.DictionaryTableNumber));
                        }
                    }
                }

                // Quick replies are ordered by Rank rather than by name, in both build paths.
                select.OrderBy.Add(rReplyTI.Rank);

                using (var hlp = new QueryExecutionHelper(select))
                {
                    short i = 0;
                    while (hlp.Reader.Read())
                    {
                        int id = hlp.Reader.GetInt32(rReplyTI.PrimaryKeyField);
                        string name = hlp.Reader.GetString(rReplyTI.Name);

                        SoListItem item = new SoListItem(id, name, String.Empty, i, false, "quickReply", 0, string.Empty, string.Empty, string.Empty, "");
                        _rootItems.Add(item);
                        i++;
                    }
                }
            }

        }


        /// <summary>
        /// Main routine. Sets up custom root items. Adds items for (a) FAQ entries, (b) Reply Templates and (c) Quick Replies
        /// </summary>
        private void AddItemsNormal()
        {

            KbCategoryTableInfo kbCategoryTI = TablesInfo.GetKbCategoryTableInfo();
            KbEntryTableInfo kbEntryTI = TablesInfo.GetKbEntryTableInfo();

            ReplyTemplateFolderTableInfo rFolderTI = TablesInfo.GetReplyTemplateFolderTableInfo();
            ReplyTemplateTableInfo rTemplateTI = TablesInfo.GetReplyTemplateTableInfo();

            QuickReplyTableInfo rReplyTI = TablesInfo.GetQuickReplyTableInfo();

            // Shared lookup of tree nodes keyed "<table name>:<id>". The table prefix keeps a KB
            // category and a template folder with the same id apart; for example, category 5 and
            // folder 5 get distinct keys. Each root is registered under id -1, so rows whose
            // parent id reads -1 attach directly to that root.
            var itemsDict = new Dictionary<string, SoListItemDeep>();
            if (_hasService)
            {
                //Manually add the root items, and register them.
                if (_includeFaqEntries)
                {
                    // Root nodes use id -1 and bracketed resource-string names. The FAQ root gets
                    // rank 0 and the templates root rank 1.
                    var rootFaq = new SoListItemDeep(-1, "[SR_CHAT_FAQ]", String.Empty, 0,
                        false, "kbCategory", 0, string.Empty, string.Empty, string.Empty, "");
                    _rootItems.Add(rootFaq);
                    itemsDict[kbCategoryTI.TableName + ":-1"] = rootFaq;
                }

                if (_includeReplyTemplates)
                {
                    var rootReplyTemplates = new SoListItemDeep(-1, "[SR_CHAT_REPLY_TEMPLATES]", String.Empty, 1,
                        false, "replyTemplateFolder", 0, string.Empty, string.Empty, string.Empty, "");
                    _rootItems.Add(rootReplyTemplates);
                    itemsDict[rFolderTI.TableName + ":-1"] = rootReplyTemplates;
                }

                if (_includeFaqEntries)
                {
                    //Get all KB Categories
                    var select = S.NewSelect(kbCategoryTI.TableName);
                    select.ReturnFields.Add(kbCategoryTI.PrimaryKeyField);
                    select.ReturnFields.Add(kbCategoryTI.Name);
                    select.ReturnFields.Add(kbCategoryTI.ParentId);
                    // A category is attached only when its parent key is already in the
                    // dictionary, so the Fullname order decides whether a parent row is read
                    // before its children. A category whose parent has not yet been registered is
                    // left out, and so are the entries looked up under it later.
                    select.OrderBy.Add(kbCategoryTI.Fullname);


                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(kbCategoryTI.PrimaryKeyField);
                            string name = hlp.Reader.GetString(kbCategoryTI.Name);
                            int parentId = hlp.Reader.GetInt32(kbCategoryTI.ParentId);

                            string key = kbCategoryTI.TableName + ":" + id;

                            SoListItemDeep parentItem;
                            // TryGetValue leaves parentItem null on a miss, and the null check
                            // below relies on that to skip the row.
                            itemsDict.TryGetValue(kbCategoryTI.TableName + ":" + parentId, out parentItem);
                            if (parentItem != null)
                            {
                                var newItem = new SoListItemDeep(id, name, String.Empty, i, false, "kbCategory", 0, string.Empty, string.Empty, string.Empty, "");
                                itemsDict[key] = newItem;
                                parentItem.ChildItems.Add(newItem);
                            }
                            // i advances for skipped rows too, so ranks can have gaps. If the
                            // second of three rows is dropped, the other two get ranks 0 and 2.
                            i++;
                        }

                    }


                    //Get all KB documents
                    select = S.NewSelect(kbEntryTI.TableName);
                    // Entries use the same published and public filter as the flat path, but no
                    // search or join. Each entry is hung under its category node, and entries
                    // whose category was not placed in the tree are dropped.
                    select.ReturnFields.Add(kbEntryTI.PrimaryKeyField);
                    select.ReturnFields.Add(kbEntryTI.Title);
                    select.ReturnFields.Add(kbEntryTI.CategoryId);

                    //add standard restrictions
                    select.RestrictionAnd(kbEntryTI.Status.Equal((short) FaqEntryStatus.Published));
                    select.RestrictionAnd(kbEntryTI.AccessLevel.Equal((short) KbAccessLevel.Public));

                    select.OrderBy.Add(kbEntryTI.Title);

                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(kbEntryTI.PrimaryKeyField);
                            string title = hlp.Reader.GetString(kbEntryTI.Title);
                            int categoryId = hlp.Reader.GetInt32(kbEntryTI.CategoryId);

                            SoListItemDeep item;
                            itemsDict.TryGetValue(kbCategoryTI.TableName + ":" + categoryId, out item);
                            if (item != null)
                            {
                                item.ChildItems.Add(new SoListItemDeep(id, title, String.Empty, i, false, "kbEntry", 0, string.Empty, string.Empty, string.Empty, ""));
                            }
                            i++;
                        }

                    }
                }

                if (_includeReplyTemplates)
                {
                    //Get all replyTemplateFolders
                    var select = S.NewSelect(rFolderTI.TableName);
                    select.ReturnFields.Add(rFolderTI.PrimaryKeyField);
                    select.ReturnFields.Add(rFolderTI.Name);
                    select.ReturnFields.Add(rFolderTI.ParentId);
                    // Folders follow the same parent-before-child rule as KB categories, keyed
                    // under the folder table name.
                    select.OrderBy.Add(rFolderTI.Fullname);

                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(rFolderTI.PrimaryKeyField);
                            string name = hlp.Reader.GetString(rFolderTI.Name);
                            int parentId = hlp.Reader.GetInt32(rFolderTI.ParentId);

                            string key = rFolderTI.TableName + ":" + id;

                            SoListItemDeep parentItem;
                            itemsDict.TryGetValue(rFolderTI.TableName + ":" + parentId, out parentItem);
                            if (parentItem != null)
                            {
                                var newItem = new SoListItemDeep(id, name, String.Empty, i, false, "replyTemplateFolder", 0, string.Empty, string.Empty, string.Empty, "");
                                itemsDict[key] = newItem;
                                parentItem.ChildItems.Add(newItem);
                            }
                            i++;
                        }

                    }

                    //Get all RTemplates
                    select = S.NewSelect(rTemplateTI.TableName);
                    select.ReturnFields.Add(rTemplateTI.PrimaryKeyField);
                    select.ReturnFields.Add(rTemplateTI.Name);
                    select.ReturnFields.Add(rTemplateTI.FolderId);

                    //add standard restrictions
                    select.RestrictionAnd(rTemplateTI.Flags.Equal((long)ReplyTemplateFlags.Replytemplate));
                    // Same visibility rule as the flat path: access level not None, or owned by
                    // the current user.
                    Restriction temp = rTemplateTI.AccessLevel.UnEqual((long)ReplyTemplateAccessLevel.None).Or(rTemplateTI.OwnedBy.Equal(SoContext.CurrentPrincipal.EjUserId));
                    select.Restriction = select.Restriction.And(temp);


                    select.OrderBy.Add(rTemplateTI.Name);

                    using (var hlp = new QueryExecutionHelper(select))
                    {
                        short i = 0;
                        while (hlp.Reader.Read())
                        {
                            int id = hlp.Reader.GetInt32(rTemplateTI.PrimaryKeyField);
                            string name = hlp.Reader.GetString(rTemplateTI.Name);
                            int categoryId = hlp.Reader.GetInt32(rTemplateTI.FolderId);

                            SoListItemDeep item;
                            // The FolderId, read into categoryId, is looked up under the folder
                            // table prefix. A template lands in its folder node or is skipped.
                            itemsDict.TryGetValue(rFolderTI.TableName + ":" + categoryId, out item);
                            if (item != null)
                            {
                                item.ChildItems.Add(new SoListItemDeep(id, name, String.Empty, i, false, "replyTemplate", 0, string.Empty, string.Empty, string.Empty, ""));
                            }
                            i++;
                        }

                    }
                }
            }



            //Replies Quick
            if (_includeQuickReplies)
            {
                //Add root item
                var rootQReplies = new SoListItemDeep(-1, "[SR_CHAT_QUICKREPLIES]", String.Empty, 1,
                    false, "quickReplies", 0, string.Empty, string.Empty, string.Empty, "");
                // The quick replies root is not registered in itemsDict. Its children are added to
                // it directly, because quick replies are not grouped into folders here.
                _rootItems.Add(rootQReplies);

                //Get all QReplies
                var select = S.NewSelect(rReplyTI.TableName);
                select.ReturnFields.Add(rReplyTI.PrimaryKeyField);
                select.ReturnFields.Add(rReplyTI.Name);

                //add standard restrictions
                select.RestrictionAnd(rReplyTI.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId));

                select.OrderBy.Add(rReplyTI.Rank);

                using (var hlp = new QueryExecutionHelper(select))
                {
                    short i = 0;
                    while (hlp.Reader.Read())
                    {
                        int id = hlp.Reader.GetInt32(rReplyTI.PrimaryKeyField);
                        string name = hlp.Reader.GetString(rReplyTI.Name);

                        rootQReplies.ChildItems.Add(new SoListItemDeep(id, name, String.Empty, i, false, "quickReply", 0, string.Empty, string.Empty, string.Empty, ""));
                        i++;
                    }
                }

            }

        }


        #region ISoListProvider Members

        public HistoryInfo HistoryInfo 
        {
            get { return _historyInfo; }
        }

        public List<ISoListItem> HistoryItems 
        {
            get { return _historyItems; }
        }

        public List<ISoListItem> RootItems 
        {
            get { return _rootItems; }
        }

        public List<ISoListHeading> HeadingItems
        {
            get { return _headingItems; }
        }

        #endregion

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs the synchronous Construct to completion on the calling thread and then returns an
        /// already completed task. The cancellation token is not consulted.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Task.FromResult wraps the live list rather than a copy, so ClearHistoryItems and every
        /// caller work on the same instance.
        /// </summary>
        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
