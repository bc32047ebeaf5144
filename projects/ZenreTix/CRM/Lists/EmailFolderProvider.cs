/*
 * Lists the e-mail folders of one mail account, either flat or nested as a tree. Init reads
 * accountId, hierarchy and associateId from the additional info. GetMainQuery selects folder name,
 * parent, id and attributes for the account, first resolving an account from the associate when no
 * account id was given. SetSearchRestriction narrows the result by name prefix, and OnRead turns
 * each row into a deep list item that carries its parent id in its extra info. When hierarchy is
 * on, OnPostGetRootItems reads those parent ids back to rebuild the folder tree.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Data.SQL.Functions.Future;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfoSeparator("&")]
    [MDOAdditionalInfo("accountId", "Id of the account for which you want the folders", 0)]
    [MDOAdditionalInfo("hierarchy", "Sort by rank", "true")]
    public class EmailFolderProvider : AnyTableListProviderBase
    {
		protected EmailFolderTableInfo _tableInfo = TablesInfo.GetEmailFolderTableInfo();

        public const string ProviderName = "EmailFolder";
        protected bool _hierarchy;
        protected int _accountId;
        protected int _associateId;

        protected override void Init()
        {
            // A missing accountId or associateId defaults to 0, which GetMainQuery treats as not
            // given.
            _accountId = CollectionOps.GetNamedIntValue(AdditionalInfo, "accountId", 0);
            _hierarchy = CollectionOps.GetNamedBoolValue(AdditionalInfo, "hierarchy");

            // Try to fetch all folders by associate if no accountId is given
            _associateId = CollectionOps.GetNamedIntValue(AdditionalInfo, "associateId", 0);
        }

        protected override Select GetMainQuery()
        {
            Select query = S.NewSelect();
            query.ReturnFields.Add(_tableInfo.Name, _tableInfo.ParentFolderId, _tableInfo.EmailFolderId, _tableInfo.Attributes);

            // Runs only when no positive account id was given and a positive associate id was. It
            // looks up an e-mail account row of that associate and uses its id. The result
            // overwrites _accountId, so later queries from the same instance reuse it without
            // another lookup.
            if (_accountId <= 0 && _associateId > 0)
            {
                EmailAccountTableInfo emailAccountTable = TablesInfo.GetEmailAccountTableInfo();
                Select emailAccountQuery = S.NewSelect();
                emailAccountQuery.ReturnFields.Add(emailAccountTable.EmailAccountId);
                emailAccountQuery.Restriction = (emailAccountTable.AssociateId.Equal(S.Parameter(_associateId)));
                emailAccountQuery.OrderBy.Add(emailAccountTable.AssociateId, OrderBySortType.Asc);
                _accountId = emailAccountQuery.ExecuteScalar<int>();
            }
            // The query is always limited to one account; with neither id given, that account is
            // 0.
            query.Restriction = (_tableInfo.AccountId.Equal(S.Parameter(_accountId)));

            // Ordering by folder id gives a stable row order, which OnPostGetRootItems keeps for
            // siblings because it scans the list in order.
            query.OrderBy.Add(_tableInfo.EmailFolderId);

            return query;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Blank or whitespace-only search text adds no restriction. Otherwise the name must
            // start with the text: searching Inb adds a LIKE on the name with parameter Inb%,
            // joined by And to any existing restriction.
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                Restriction searchRestriction = _tableInfo.Name.Like(S.Parameter(searchValue + "%"));
                sql.Restriction = sql.Restriction != null ? sql.Restriction.And(searchRestriction) : searchRestriction;
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            string name = reader.GetString(_tableInfo.Name);
            int emailFolderId = reader.GetInt32(_tableInfo.EmailFolderId);
            int parentId = reader.GetInt32(_tableInfo.ParentFolderId);
            int attributes = reader.GetInt32(_tableInfo.Attributes);

            // Zero and negative parent ids all become 0, the value OnPostGetRootItems treats as a
            // top-level folder.
            if (parentId <= 0)
                parentId = 0;

            // The parent id is stored as a named value in the item's extra info, for example
            // parentId=12, because that is where OnPostGetRootItems and fillChildren read it back.
            string extraInfo = CollectionOps.AddNamedValue("", "parentId", Convert.ToString(parentId));

            string info = string.Empty;
            string serverName = string.Empty;
            string tooltip = TooltipProvider.MakeTooltipHint("email_folder_id=" + emailFolderId + "&" + GetSubscribedTooltip(attributes));

            // The rank is one more than the previous item's rank, which the caller passes in.
            return new SoListItemDeep(emailFolderId, name, tooltip, (short)(lastRank + 1), false, ProviderName, 0, info, serverName, extraInfo, "");
        }

        /// <summary>
        /// Returns subscribed=true when at least one of five attribute bits is set. For example,
        /// attributes 40 contain bit 32 and give subscribed=true, while attributes 4 contain none
        /// of them and give subscribed=false.
        /// </summary>
        private static string GetSubscribedTooltip(int attributes)
        {
            const string notSubscribedTooltip = "subscribed=false";
            const string subscribedTooltip = "subscribed=true";

            string subscribedState = notSubscribedTooltip;
            if (FolderHasAttribute(attributes, 32)
                || FolderHasAttribute(attributes, 8192)
                || FolderHasAttribute(attributes, 32768)
                || FolderHasAttribute(attributes, 2048)
                || FolderHasAttribute(attributes, 65536))
            {
                subscribedState = subscribedTooltip;
            }

            return subscribedState;
        }

        /// <summary>
        /// True only when every bit of the constant is set in attributes; for the single-bit values
        /// passed here, that means that one bit is set.
        /// </summary>
        private static bool FolderHasAttribute(int attributes, int folderAttributeConstant)
        {
            return (attributes & folderAttributeConstant) == folderAttributeConstant;
        }

        protected override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// With hierarchy off, the flat query result is left as is. Otherwise top-level items
        /// (parent id 0) are collected, each gets its descendants attached, and the list is
        /// replaced by the top-level items alone. A folder whose parent is neither 0 nor in the
        /// list therefore no longer appears.
        /// </summary>
        protected override void OnPostGetRootItems(List<ISoListItem> items)
        {
            if (!_hierarchy)
                return;

            List<ISoListItem> rootItems = new List<ISoListItem>();
            foreach (ISoListItem item in items)
            {
                int parentId = CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0);
                if (parentId == 0)
                    rootItems.Add(item as ISoListItemDeep);
            }

            foreach (ISoListItem item in rootItems)
                fillChildren(item as ISoListItemDeep, items);

            items.Clear();
            items.AddRange(rootItems);
        }

        /// <summary>
        /// Scans the whole list for items whose parent id equals this parent's id, adds each as a
        /// child and recurses into it. For folders 1 (parent 0), 2 (parent 1) and 3 (parent 2), the
        /// tree is 1 &gt; 2 &gt; 3. Each call rescans every item, so the work grows with folder
        /// count times tree size.
        /// </summary>
        private void fillChildren(ISoListItemDeep parent, List<ISoListItem> items)
        {
            foreach (ISoListItem item in items)
            {
                int itemparentId = CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0);
                if (itemparentId == parent.Id)
                {
                    parent.ChildItems.Add(item as ISoListItemDeep);
                    fillChildren(item as ISoListItemDeep, items);
                }
            }
        }
    }
}
