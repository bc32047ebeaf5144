/*
 * Maps a selection table into archive columns: name, search category, kind, target entity type,
 * combination type, completion, owner, audit data, last-loaded and last-membership-change data,
 * and member count. The constructor runs Initialize, which always adds a visible-for sub-extender
 * and adds the associate join only when the Associate feature is set. InnerModifyQuery maps the
 * columns, makes the name a link to the selection and limits rows to user selections.
 * InnerPopulateRowFromReader fills the audit and full-name columns from the ids that
 * InnerModifyQuery put into the result, and rewrites a target table number of 0 as the contact
 * entry.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DirtyHooks;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SelectionExtenderBase : TableExtenderBase<SelectionTableInfo>
	{
		/// <summary>
		/// The parameterless constructor asks for the associate join, which is also what All and
		/// Shallow stand for.
		/// </summary>
		protected SelectionExtenderBase() : this(Features.Associate)
		{
		}

		#region Columns

		protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_SELECTION_NAME]", "[SR_SELECTION_NAME_TOOLTIP]", "string", true, true, "10%", "stringorPK", "selection");
		protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_SEARCH_CATEGORY]", "[SR_SEARCH_CATEGORY_TOOLTIP]", "string", true, true, "10%", "listAny", "SearchCat");
		protected ArchiveColumnInfo _colKind = new ArchiveColumnInfo("kind", "[SR_LABEL_SELECTIONKIND]", "[SR_SEARCH_KIND_TOOLTIP]", "string", true, true, "10%", "listAny", "SelectionType");
		protected ArchiveColumnInfo _colTargetTableNumber = new ArchiveColumnInfo("targetTableNumber", "[SR_ARCHIVE_SELECTION_TYPE]", "[SR_ARCHIVE_SELECTION_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "SelectionCriteriaMemberType");
		protected ArchiveColumnInfo _colAssociate = new ArchiveColumnInfo("associateId", "[SR_LIST_ASSOCIATE]", "[SR_SEARCH_OWNER_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colCombinationType = new ArchiveColumnInfo("combinationType", "[SR_ARCHIVE_SELECTION_COMBINATION_TYPE]", "[SR_ARCHIVE_SELECTION_COMBINATION_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "SelectionUnionType");
		protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("done", "[SR_ARCHIVE_SELECTION_COMPLETED]", "[SR_ARCHIVE_SELECTION_COMPLETED_TOOLTIP]", "checkbox", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
		protected ArchiveColumnInfo _colUpdatedByFullName = ArchiveColumnInfo.AssociateFullNameColumn("updatedByFullName", "[SR_UPDATEDASSOC]", "20%");
		protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
		protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
		protected ArchiveColumnInfo _colRegisteredByFullName = ArchiveColumnInfo.AssociateFullNameColumn("registeredByFullName", "[SR_REGISTEREDASSOC]", "20%");
		protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();
		protected ArchiveColumnInfo _colLastLoaded = new ArchiveColumnInfo("lastLoaded", "[SR_SEL_LASTLOADED]", "[SR_SEL_LASTLOADED_TOOLTIP]", "date", true, true, "10c", "date");
		protected ArchiveColumnInfo _colLastLoadedBy = new ArchiveColumnInfo("lastLoadedBy", "[SR_SEL_LASTLOADEDBY]", "[SR_SEL_LASTLOADEDBY_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colLastLoadedByFullName = ArchiveColumnInfo.AssociateFullNameColumn("lastLoadedByFullName", "[SR_SEL_LASTLOADEDBY]", "20%");
		protected ArchiveColumnInfo _colLastMembershipChange = new ArchiveColumnInfo("lastMembershipChange", "[SR_SEL_LASTMEMBERCHANGE]", "[SR_SEL_LASTMEMBERCHANGE_TOOLTIP]", "date", true, true, "10c", "date");
		protected ArchiveColumnInfo _colLastMembershipChangeBy = new ArchiveColumnInfo("lastMembershipChangeBy", "[SR_SEL_LASTMEMBERCHANGEBY]", "[SR_SEL_LASTMEMBERCHANGEBY_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colLastMembershipChangeByFullName = ArchiveColumnInfo.AssociateFullNameColumn("lastMembershipChangeByFullName", "[SR_SEL_LASTMEMBERCHANGEBY]", "20%");
		protected ArchiveColumnInfo _colMemberCount = new ArchiveColumnInfo("memberCount", "[SR_SEL_MEMBERCOUNT]", "[SR_SEL_MEMBERCOUNT_TOOLTIP]", "int", true, true, "8c", "int");
		#endregion Columns

		/// <summary>
		/// All and Shallow both equal Associate, so Associate is the only optional feature; None
		/// leaves out the associate join.
		/// </summary>
		[Flags]
		public enum Features
		{
			None = 0,
			Associate = 2,

			All = Associate,
			Shallow = Associate
		}

		/// <summary>
		/// Read from the current dictionary when the extender is built, and used as the lookup key
		/// when a selection's target table number is 0.
		/// </summary>
		int _contactTableNumber = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;

		/// <summary>
		/// The target-table column mapping and the lookup in InnerPopulateRowFromReader share this
		/// list name, so both use the same items.
		/// </summary>
		string _targetEntityList = "SelectionMemberTypeClean";

		protected SelectionExtenderBase(Features features)
		{
			Initialize(features);
		}

		protected void Initialize(Features features)
		{
			SetIconHint("Selection");
			// Added for every feature set, including None.
			AddAndInitializeExtensionProvider<SelectionVisibleForExtender>(new SelectionVisibleForExtender());
			if ((features & Features.Associate) != 0)
				AddAndInitializeExtensionProvider<SelecteionAssociateExtender>(new SelecteionAssociateExtender(), "selectionAssociate", string.Empty);
			
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			return base.SetRestriction(restrictions);
		}
		protected override void InnerModifyQuery()
		{
			MapIdField(_ourTable.SelectionId);

			MapSimpleReturnField(_ourTable.SelectionId, _colSelectionId);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleListReturnField(_ourTable.SearchCatId, TablesInfo.GetSearchCatTableInfo().TableName, _colType);
			// Kind and combination type use fixed list names, while the search category uses the
			// name of the search category table.
			MapSimpleListReturnField(_ourTable.Seltype, "SelectionType", _colKind);
			MapSimpleListReturnField(_ourTable.TargetTableNumber, _targetEntityList, _colTargetTableNumber);
			MapSimpleListReturnField(_ourTable.CombinationType, "SelectionUnionType", _colCombinationType);
			MapSimpleReturnField(_ourTable.Done, _colCompleted);
			MapAssociateField(_ourTable.AssociateId, _colAssociate, true);
			// Makes the name column a link with "nav=selection", with the selection id column
			// given as the second column.
			ActivateAsLinkField("nav=selection", _colName, _colSelectionId);

			AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
			AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);

			MapSimpleReturnField(_ourTable.LastLoaded, _colLastLoaded);
			MapAssociateField(_ourTable.LastLoadedBy, _colLastLoadedBy, true);
			MapSimpleReturnField(_ourTable.LastMembershipChange, _colLastMembershipChange);
			MapAssociateField(_ourTable.LastMembershipChangeBy, _colLastMembershipChangeBy, true);
			MapSimpleReturnField(_ourTable.MemberCount, _colMemberCount);
			// Applied to every query, so selections of any other system type never appear in the
			// list.
			RootQuery.Query.RestrictionAnd(_ourTable.SystemType.Equal(SelectionSystemType.User));

			// The updated-by full-name column is mapped to both the registered and the updated
			// associate ids, matching the two ids passed for it in InnerPopulateRowFromReader.
			MapAssociateField(_ourTable.RegisteredAssociateId, _colRegisteredByFullName, false);
			MapAssociateField(_ourTable.RegisteredAssociateId, _colUpdatedByFullName, false);
			MapAssociateField(_ourTable.UpdatedAssociateId, _colUpdatedByFullName, false);

			// InnerPopulateRowFromReader reads these ids to fill the full-name columns, so each
			// one is added to the result whenever its full-name column is output.
			if (WantColumnForOutput(_colLastLoadedByFullName))
				RootQuery.Query.ReturnFields.Add(_ourTable.LastLoadedBy);

			if (WantColumnForOutput(_colLastMembershipChangeByFullName))
				RootQuery.Query.ReturnFields.Add(_ourTable.LastMembershipChangeBy);


		}

		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			row.AddParent(reader, _ourTable);
			AddUpdatedBy(reader, row, _colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			AddUpdatedDate(reader, row, _colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
			AddAssociateFullName(reader, row, _colRegisteredByFullName, _ourTable.RegisteredAssociateId);
			AddAssociateFullName(reader, row, _colUpdatedByFullName, _ourTable.UpdatedAssociateId, _ourTable.RegisteredAssociateId);
			AddAssociateFullName(reader, row, _colLastLoadedByFullName, _ourTable.LastLoadedBy);
			AddAssociateFullName(reader, row, _colLastMembershipChangeByFullName, _ourTable.LastMembershipChangeBy);

			// table name field for filter and validation is 0, then get table name for the list item
			if (row.ColumnData.TryGetValue(_colTargetTableNumber.Name, out var colData) && (int)colData.RawValue == 0)
			{
				// Only a row that has the target table column with raw value 0 gets here. The
				// contact table number is then used as the key, so such a selection shows as the
				// contact item: raw 0 becomes that item's name, tooltip and Id.
				var item = ListItemLookupHelper.GetCurrent().LookupItem(_targetEntityList, _contactTableNumber);
				colData.DisplayValue = item.Name;
				// tooltip is also needed
				colData.TooltipHint = item.Tooltip;
				// The raw value is replaced as well, so it matches the displayed item instead of
				// staying 0.
				colData.RawValue = item.Id;
			}
		}
	}
}
