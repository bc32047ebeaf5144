/*
 * Lists the current associate's diary views for a group-view picker. The associate's user-defined
 * views are read first, the base build then adds headings, and a blank separator item is inserted
 * wherever the item type changes. Rows are sorted by their type column into UserDefined,
 * ResourceHeading or UserGroup, and the same column picks the icon hint. Of the add hooks, only
 * the heading hook puts anything into _rootCollection, so each heading's own item becomes a root
 * entry while root, sub and history items are dropped.
 */
using System;
using System.Collections.Generic;

using ZenreTix;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("groupview")]
	internal class GroupViewMDOProvider : AssociateMDOProviderBase
	{
		public GroupViewMDOProvider() : base(AssociateMDOProviderType.GroupView) { }

		/// <summary>
		/// A new HistoryInfo is built on each read, pairing the declared list name with the
		/// diaryview history table and extra id 0.
		/// </summary>
		public override HistoryInfo HistoryInfo
		{
			get
			{
				return new HistoryInfo(_declaredListName, "diaryview", 0);
			}
		}

		protected override string GetHeadingType(ListTableRow row)
		{
			return GetItemType(row);
		}

		protected override string GetHeadingIconHint(ListTableRow row)
		{
			return GetItemIconHint(row);
		}

		protected override void OnAddHeadingElementToCollection(SoListHeading heading)
		{
			_rootCollection.Add(heading.Heading);
		}

		protected override void OnAddRootElementToCollection(SoListItem item)
		{
		}

		protected override void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
		{
		}

		protected override void OnAddHistoryElementToCollection(SoListItem item)
		{
		}

		protected override string GetItemName(ListTableRow row)
		{
			return row.Name;
		}

		protected override bool GetItemDeleted(ListTableRow row)
		{
			return Convert.ToInt32(row.GetValue("Deleted")) == (int)BoolEnum.Yes;
		}

		/// <summary>
		/// UserDefined maps to UserDefined and Resource to ResourceHeading; every other view type
		/// counts as UserGroup.
		/// </summary>
		protected override string GetItemType(ListTableRow row)
		{
			int viewtype = Convert.ToInt32(row.GetValue("type"));
			if (viewtype == (int)ZenreTix.Data.DiaryViewType.UserDefined)
                return ZenreTix.Data.DiaryGroupType.UserDefined.ToString();
            if (viewtype == (int)ZenreTix.Data.DiaryViewType.Resource)
                return ZenreTix.Data.DiaryGroupType.ResourceHeading.ToString();
            
            return ZenreTix.Data.DiaryGroupType.UserGroup.ToString();
		}

		protected override int GetItemColor(ListTableRow row)
		{
			return 0;
		}

		protected override string GetItemIconHint(ListTableRow row)
		{
			switch (Convert.ToInt32(row.GetValue("type")))
			{
				case (int)DiaryViewType.UserGroup:
					return "usergroupviews";
				case (int)DiaryViewType.Resource:
					return "resourceviews";
				case (int)DiaryViewType.UserDefined:
					return "userdefinedviews";
			}
			// A type value other than the three listed gets an empty icon hint.
			return "";
		}

		protected override void FillList()
		{
			BuildMdoCollections();
		}

		protected override void BuildMdoCollections()
		{
			// read all items with sections
			ReadItemsAndHeadings();
			// add until first section
			ListTableRows sectionRows = GetUserDefinedCollection();
			// User-defined views are added before base.BuildMdoCollections runs, so they come
			// first in _rootCollection, ahead of the headings.
			AddSection(sectionRows);

			base.BuildMdoCollections();

			// insert empty items to split the list up in sections
			if (_rootCollection.Count > 0)
			{
				string currentType = _rootCollection[0].Type;
				// Each item's Type is compared with the last type seen. On a change, a blank item
				// with id -1 is inserted at that index, which pushes the changed item to i+1,
				// where the next pass finds its type already current. Types A, A, B become A, A,
				// blank, B.
				for (int i = 0; i < _rootCollection.Count; i++)
				{
					if (_rootCollection[i].Type != currentType)
					{
						currentType = _rootCollection[i].Type;
						_rootCollection.Insert(i, new SoListItem(-1, string.Empty, string.Empty, string.Empty));
					}
				}
			}
		}

		protected override int GetListLowerLimit()
		{
			return 0;
		}

		protected override bool GetGroupingAllowedForList()
		{
			return true;
		}

		private void AddSection(ListTableRows rows)
		{
			foreach (ListTableRow row in rows)
			{
				SoListItem sectionItem = new SoListItem(GetItemId(row),
																									GetItemName(row),
																									GetItemTooltip(row),
																									GetItemRank(row),
																									GetItemDeleted(row),
																									GetItemType(row),
																									GetItemColor(row),
																									GetItemIconHint(row),
																									"", "", "");
				_rootCollection.Add(sectionItem);
			}
		}

		protected virtual ListTableRows.CustomSearch GetUserDefinedCollection()
		{
			DiaryViewTableInfo info = TablesInfo.GetDiaryViewTableInfo();
			// Selects the distinct diary views owned by the current associate, ordered by rank,
			// with the view id aliased as ListItemId. Two constant columns are added, type set to
			// UserDefined and Deleted set to No, so GetItemType and GetItemDeleted read every row
			// as a live user-defined view.
			ListTableRows.CustomSearch sql = new ListTableRows.CustomSearch(info)
			{
				IsDistinct = true
			};
			info.DiaryViewId.Alias = new Alias("ListItemId");
			sql.AdditionalReturnFields.Add(info.All);
			Parameter p = S.Parameter((int)DiaryViewType.UserDefined);
			p.Alias.Name = "type";
			sql.AdditionalReturnFields.Add(p);
			Parameter deleted = S.Parameter((int)BoolEnum.No);
			deleted.Alias.Name = "Deleted";
			sql.AdditionalReturnFields.Add(deleted);
			sql.Restriction = info.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
			sql.OrderBy.Add(info.Rank);

			return sql;
		}
	}
}
