/*
 * Lists picture folders of one folder type as a tree, or as a flat name-filtered list when
 * searching. GetMainQuery selects id, parent, name and description, restricted to type 5, or to
 * type 6 when templateFolder is true. SetSearchRestriction adds a name prefix filter and clears
 * _hierarchy. OnRead turns each readable row into an item carrying its parent id in ExtraInfo, and
 * OnPostGetRootItems rebuilds the item list as a tree only while _hierarchy is still set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.SoQueryBuilder;
using ZenreTix.Sentries;
using ZenreTix.CRM.Sentries;
using ZenreTix.Plugin;
using ZenreTix.Plugin.Metalogic;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.CRM.ObjectAccess.Views;
using ZenreTix.CRM.Security.Adapters;
using ZenreTix.Data.Schema.Definitions;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Provider for picture folders
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	[MDOAdditionalInfoSeparator("&")]
	[MDOAdditionalInfo("hierarchy", "Use hierarchy", "true")]
	public class FormFolderProvider : AnyTableListProviderBase
	{
		public const string ProviderName = "FormFolder";
		/// <summary>
		/// Set to false once a non-blank search is applied and never set back, so after that this
		/// instance keeps producing flat lists.
		/// </summary>
		protected bool _hierarchy = true;
		protected bool _shortNames = true;
		protected SPictureFolderTableInfo _tableInfo = TablesInfo.GetSPictureFolderTableInfo();

		protected override void Init()
		{
		}

		protected override Select GetMainQuery()
		{
            short folderType = 5;
            if (CollectionOps.GetNamedBoolValue(AdditionalInfo, "templateFolder") == true)
            {
                folderType = 6;
            }

            Select select = S.NewSelect();
			select.ReturnFields.Add(_tableInfo.SPictureFolderId, _tableInfo.ParentId, _tableInfo.Name, _tableInfo.Description);
			select.Restriction = _tableInfo.FolderType.Equal(folderType);
            select.OrderBy.Add(_tableInfo.Name);
			return select;
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			if (searchValue != null && searchValue.Trim() != string.Empty)
			{
				// Names are matched by prefix: a search for "Inv" becomes the parameter "Inv%",
				// matching names that start with it.
				Restriction r = _tableInfo.Name.Like(S.Parameter((searchValue + "%")));
				sql.Restriction = ((sql.Restriction != null) ? sql.Restriction.And(r) : r);
				_hierarchy = false;
			}
			sql.OrderBy.Add(_tableInfo.Name);
		}

		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
		{
            // Rows whose id or name the reader's field rights forbid reading produce null instead
            // of an item.
            if (!reader.Sentries.CanFieldDo(_tableInfo.SPictureFolderId, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read) )
        	{
				return null;
			}
			string name = reader.GetString(_tableInfo.Name);
			string shortDescription = reader.GetString(_tableInfo.Name);
			int spictureFolderId = reader.GetInt32(_tableInfo.SPictureFolderId);
			int parentId = reader.GetInt32(_tableInfo.ParentId);
			// Zero or negative parents become 0, the value OnPostGetRootItems uses to pick
			// top-level folders.
			if (parentId <= 0)
			{
				parentId = 0;
			}
			string tooltip = null;
			string extraInfo = CollectionOps.AddNamedValue("", "parentId", Convert.ToString(parentId));
            string heading = string.Empty;
			tooltip = TooltipProvider.MakeTooltipHint("spicturefolder_id", spictureFolderId);
			return new SoListItemDeep(spictureFolderId, _shortNames ? name : shortDescription, tooltip, (short)(lastRank + 1), false, ProviderName, 0, heading, "", extraInfo, "")
			{
                FullName = shortDescription
			};
		}

		protected override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Roots are the items whose parentId is 0, and each gets its descendants attached. A
		/// no-selection item with id -1 is put first, then the list is replaced by these entries,
		/// so only folders reachable from a root remain.
		/// </summary>
		protected override void OnPostGetRootItems(List<ISoListItem> items)
		{
			if (!_hierarchy)
			{
				return;
			}
			List<ISoListItem> parents = new List<ISoListItem>();
			foreach (ISoListItem item in items)
			{
				if (CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0)== 0)
				{
					parents.Add(item as ISoListItemDeep);
				}
			}
			foreach (ISoListItem parent in parents)
			{
				fillChildren(parent as ISoListItemDeep, items);
			}
            SoListItemDeep item2 = new SoListItemDeep(-1, "[SR_NO_SELECTION]", string.Empty, string.Empty);
            item2.FullName = item2.Name;
			parents.Insert(0, item2);
			items.Clear();
			items.AddRange(parents);
		}

		private void fillChildren(ISoListItemDeep parent, List<ISoListItem> items)
		{
			foreach (ISoListItem item in items)
			{
                if (CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0) == parent.Id)
				{
                    // FullName builds the path from the root; for example, root Docs and child
                    // Invoices give Docs/Invoices.
                    item.FullName = parent.FullName + "/" + item.Name;
					parent.ChildItems.Add(item as ISoListItemDeep);
					fillChildren(item as ISoListItemDeep, items);
				}
			}
		}
	}
}
