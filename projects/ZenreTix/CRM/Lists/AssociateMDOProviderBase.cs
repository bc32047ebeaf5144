/*
 * Supplies associate and resource lists to the MDO list framework: a base provider builds the SQL
 * for grouped, flat, history and search views, and restriction-aware subclasses mark appointment
 * conflicts. Construct parses the semicolon-separated additional info into _AdditionalInfo, which
 * later query steps read for group, heading, project and deletion options. Reading goes through
 * ReadItemsAndHeadings or ReadSimpleList, which run queries from GetAssociateHeadingAndItems,
 * GetAssociateFlatList and GetItemsAndHeadingsQuery; the first two end in GenerateCommonQuery for
 * type, search, permission and ordering rules. The restriction subclasses read rows first and then
 * compute conflicts for those row ids, so row order and conflict slots line up. A literals-only
 * provider lists user type values separately.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;



namespace ZenreTix.CRM.Lists
{

[MDOAdditionalInfoSeparator(";")]
[MDOAdditionalInfo("heading_id", "Associates linked to this heading", 2)]
[MDOAdditionalInfo("group_idx", "Associates belonging to this user group (primary or secondary groups)", 2)]
[MDOAdditionalInfo("project_id", "Associates that are members of this project", 231)]
[MDOAdditionalInfo("get_deleted", "Associates that are retired", false)]
public abstract partial class AssociateMDOProviderBase : MDOProviderBase
{
	/// <summary>
	/// The provider type chosen here steers most branches below: history seeding, which
	/// restrictions GenerateCommonQuery adds, and whether the items-and-headings query is emptied
	/// or limited to resources.
	/// </summary>
	public AssociateMDOProviderBase(AssociateMDOProviderType type)
	{
		_type = type;

					// Evaluated once per provider instance, so a change to the current user's
					// function rights only takes effect for providers created afterwards;
					// AcceptHistoryRow and GenerateCommonQuery both rely on this flag.
					_restrictToOwnContact = !FunctionRightCache.GetCurrent().HasFunctionRight("see-other-companies-associates");

		// Placeholder style only; Construct overwrites it with the associate name preference
		// before any row is formatted.
		_formatStyle = PersonNameFormatter.NameFormatStylePreference.SortOrder;
		// Table metadata objects are held in fields and reused by every query this instance
		// builds, so alias changes made to them (for example in GetAssociateHeadingAndItems)
		// persist across queries.
		_historyTableInfo = TablesInfo.GetHistoryTableInfo();
		_personTableInfo = TablesInfo.GetPersonTableInfo();
		_ugTableInfo = TablesInfo.GetUserGroupTableInfo();
	}

	public const string _additionalInfo_GetDeleted = "get_deleted";

	// Base (common) Construct
	public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
	{
		// Additional info is expected as "key=value" pairs joined by ';'. Example:
		// "project_id=231;get_deleted=true" yields project_id → "231" and get_deleted → "true". A
		// piece such as "a=b=c" or one without '=' splits into a pair count other than two and is
		// dropped; for a repeated key the first value wins because later ones are skipped by
		// ContainsKey.
		_formatStyle = PersonNameFormatter.GetAssociateNameFormatStylePreference();
		string[] prefs = additionalInfo.Split(';');
		foreach (string pref in prefs)
		{
			string[] pair = pref.Split('=');

			if (pair.Length == 2 && !_AdditionalInfo.ContainsKey(pair[0]))
				_AdditionalInfo.Add(pair[0], pair[1]);
		}

		// Only a value that bool.TryParse accepts ("true"/"false", case-insensitive) changes
		// IncludeDeletedItems; anything else leaves the inherited default untouched.
		string boolValue;
		if (_AdditionalInfo.TryGetValue(_additionalInfo_GetDeleted, out boolValue))
		{
			bool boolResult;
            if (bool.TryParse(boolValue, out boolResult))
				IncludeDeletedItems = boolResult;
		}

		// The table name passed in is replaced by "associate", so every subclass reads from the
		// associate table regardless of the caller's argument.
		base.Construct("associate", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
	}

	/// <summary>
	/// The provider type is stored as the history extra id, matching the ExtraId restriction in
	/// GetHistoryCollection so each provider type keeps a separate history.
	/// </summary>
	public override HistoryInfo HistoryInfo { get { return new HistoryInfo(_declaredListName, "associate", (int)_type); } }
	/// <summary>
	/// Filled by Construct and read by the query builders and GetConflicts; keys are raw strings
	/// and values are parsed at each use, so a bad value only affects the option that reads it.
	/// </summary>
	protected Dictionary<string, string> _AdditionalInfo = new Dictionary<string, string>();


	protected override string GetItemIconHint(ListTableRow row)
	{
		// The type column is unboxed as short, so the provider relies on the column coming back as
		// a 16-bit value; the resource test comes first so a resource never gets the current-user
		// icon.
		if ((short)row.GetValue("type") ==  (short)AssociateType.Resource)
			return "resource";
		if (ZenreTix.SoContext.CurrentPrincipal.AssociateId == row.ListItemId)
			return "Associate_Current";
		return "Associate";
	}

	protected override string GetHeadingIconHint(ListTableRow row)
	{
		if ((short)row.GetValue("type") == (short)AssociateType.Resource)
			return "Resource_Heading";
		// Highlights the heading of the logged-in user's own group, the same group
		// OnAddHeadingElementToCollection moves to the top.
		if (ZenreTix.SoContext.CurrentPrincipal.GroupId == (int)row.GetValue("heading_id"))
			return "Group_BlueGreen";
		return "Group_Blue";
	}

    protected override string GetItemType(ListTableRow row)
	{
		if ((short)row.GetValue("type") == (short)AssociateType.Resource)
			return "resource";
		return "associate";
	}

	protected override string GetItemTooltip(ListTableRow row)
	{
		// Resources fall back to the base tooltip; only employees get the associate tooltip keyed
		// by their id.
		if (GetItemType(row) != "associate")
			return base.GetItemTooltip(row);

		return ZenreTix.CRM.Tooltips.TooltipProvider.MakeTooltipHint("associate_id", row.ListItemId);
	}


	protected override string GetHeadingType(ListTableRow row)
	{
		if ((short)row.GetValue("type") == (short)AssociateType.Resource)
			return "resource";
		return "associate";
	}

	protected override string GetItemName(ListTableRow row)
	{
		// handle associate case
		if ((short)row.GetValue("type") == (short)AssociateType.Employee)
		{
			// Employees get a name composed from the person record in the configured style; every
			// other type uses the row's own name column.
			string name = PersonNameFormatter.GetFullName((string)row.GetValue("firstname"), (string)row.GetValue("middlename"), (string)row.GetValue("lastname"), _formatStyle);

			// if the user is searching we add the associate name to the row
			if (_searchValue.Length > 0)
				name += "; " + row.Name;

			return name;
		}
		else
			return row.Name;
	}

	protected override string GetHistoryIconHint(ListTableRow row)
	{
		// The current user is checked before the type, so the logged-in associate always shows the
		// current icon; any non-employee type falls through to the resource icon.
		if (row.ListItemId == ZenreTix.SoContext.CurrentPrincipal.AssociateId)
			return "Associate_Current";
		if ((short)row.GetValue("type") == (short)AssociateType.Employee)
			return "Associate";
		return "resource";
	}

	protected override void OnAddHeadingElementToCollection(SoListHeading heading)
	{
		// The current user's group heading is inserted at index 0, so it leads the list whatever
		// order the query returned.
		if (heading.Heading.Id == ZenreTix.SoContext.CurrentPrincipal.GroupId)
			_headingCollection.Insert(0, heading);
		else
			_headingCollection.Add(heading);
	}

	protected override void OnAddHistoryElementToCollection(SoListItem item)
	{
		// Same ordering rule for history: the logged-in associate is moved to the front.
		if (item.Id == ZenreTix.SoContext.CurrentPrincipal.AssociateId)
			_historyCollection.Insert(0, item);
		else
			_historyCollection.Add(item);
	}

	protected override void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
	{
		base.OnAddSubItemToCollection(item, headingItemsCollection);
	}	

	PersonNameFormatter.NameFormatStylePreference _formatStyle;
	AssociateMDOProviderType _type;
	bool _restrictToOwnContact;
	HistoryTableInfo _historyTableInfo;
	PersonTableInfo _personTableInfo;
	UserGroupTableInfo _ugTableInfo;
	

	protected override ListTableRows.CustomSearch GetHistoryCollection()
	{
		// Builds the history query in one of two modes: explicit ids passed to Construct, or the
		// stored history table for this user and provider type. Both modes join person data so
		// AcceptHistoryRow can check contact_id.
		ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
		ListInfo li = query.TableInfo.Definition.MDOListInfo;
		// Distinct matters when the current user is prepended below and also appears among the
		// supplied ids.
		query.IsDistinct = true;
		li.PrimaryKey.Alias = new Alias("ListItemId");

		query.AdditionalReturnFields.Add(li.ListTable.All);

		// if ids have been supplied use those
		if (_historyIds != null)
		{
			List<int> hids = new List<int>();

			// For these types the current user is always offered first. Example: type Associate,
			// supplied ids [5, 9] where 9 is a resource: hids becomes [current, 5], because the
			// Associate type keeps only employee ids.
			if (_type == AssociateMDOProviderType.Associate || _type == AssociateMDOProviderType.DiaryOwner || _type == AssociateMDOProviderType.GroupView)
				hids.Add(ZenreTix.SoContext.CurrentPrincipal.AssociateId);

			bool onlyInternal = _type == AssociateMDOProviderType.Associate;
			hids.AddRange(_historyIds.Where(hid => !onlyInternal || AssociateCache.GetCurrent().GetAssociateType(hid) == AssociateType.Employee));

			// An IN over an empty list is avoided by comparing the key with -1 instead.
			if (hids.Count == 0)
				query.Restriction = li.PrimaryKey.Equal(S.Parameter(-1));
			else
				query.Restriction = li.PrimaryKey.In(Argument.ToArgumentArray<int>(hids.ToArray()));
		}
		else // otherwise use the history
		{
			query.JoinRestriction.InnerJoin(_historyTableInfo.RecordId.Equal(li.PrimaryKey));

			// History rows are matched by table number, provider type as extra id, and the current
			// associate, then ordered by their stored rank.
			query.Restriction = _historyTableInfo.TableId.Equal(S.Parameter(li.ListTable.Definition.TableNumber))
					.And( _historyTableInfo.ExtraId.Equal(S.Parameter((int)_type)))
					.And( _historyTableInfo.AssociateId.Equal(S.Parameter(ZenreTix.SoContext.CurrentPrincipal.AssociateId)));

			query.OrderBy.Add(_historyTableInfo.Rank);
			query.AdditionalReturnFields.Add(_historyTableInfo.Rank);
		}

		// join in person table
		query.JoinRestriction.LeftOuterJoin(li.ListTable.FindField("person_id").Equal(_personTableInfo.PersonId));

		// ContactId is returned so AcceptHistoryRow can filter rows by the user's own company.
		query.AdditionalReturnFields.Add(
			_personTableInfo.Firstname,
			_personTableInfo.MiddleName,
			_personTableInfo.Lastname,
			_personTableInfo.ContactId);

		return query;
	}

	protected override bool AcceptHistoryRow(ListTableRow row)
	{
		// restrict display to users own contact if not having <see-other-companies-associates>
		return !_restrictToOwnContact || (int)row.GetValue("contact_id") == ZenreTix.SoContext.CurrentPrincipal.ContactId;
	}

	protected override void ReadItemsAndHeadings()
	{
		// run query
		ListTableRows nativeRows = GetAssociateHeadingAndItems();

		// add heading info
		foreach (ListTableRow row in nativeRows)
		{
			// Search results and rows with heading id 0 become sub-items; the rest are items that
			// the base class places under their headings.
			if (_searchValue.Length > 0 || (int)row.GetValue("HeadingId") == 0)
				row.ElementType = MDOListElementType.SubItem;
			else
				row.ElementType = MDOListElementType.Item;

			_tableRows.Add(row);
		}

		base.ReadItemsAndHeadings();
	}

	protected override ListTableRows.CustomSearch GetSimpleListQuery()
	{
		// Only the Associate type gets the grouped query here; all other types use the flat list,
		// which is not joined to user groups.
		if (_type == AssociateMDOProviderType.Associate)
			return GetAssociateHeadingAndItems();
		else
			return GetAssociateFlatList();
	}

	protected override void ReadSimpleList()
	{
		// Rows from both queries are appended in turn and all become sub-items, so the simple list
		// has no heading structure.
		foreach (ListTableRow row in (ListTableRows)GetSimpleListQuery())
		{
			row.ElementType = MDOListElementType.SubItem;
			_tableRows.Add(row);
		}

		foreach (ListTableRow row in (ListTableRows)GetItemsAndHeadingsQuery())
		{
			row.ElementType = MDOListElementType.SubItem;
			_tableRows.Add(row);
		}
	}

	protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
	{
		// For the five listed types the items-and-headings query is cut off with a
		// primary-key-is-null test; the remaining types keep it but only for resource rows.
		ListTableRows.CustomSearch query = base.GetItemsAndHeadingsQuery();
		ListInfo li = query.TableInfo.Definition.MDOListInfo;

		if (_type == AssociateMDOProviderType.Associate ||
			_type == AssociateMDOProviderType.ProjectAssociates ||
			_type == AssociateMDOProviderType.QuoteApprovers ||
			_type == AssociateMDOProviderType.ServiceAssociates ||
			_type == AssociateMDOProviderType.VisibleForAssociatesAndGroups)
		{
			query.RestrictionAnd(li.PrimaryKey.IsNull());
		}
		else
		{
			if (_AdditionalInfo.Count > 0)
			{
				int headingId = 0;
				// If heading_id is present and parses, the base query is rebuilt with its flag set
				// to true and inner-joined to the heading link table on associate_id, limited to
				// that heading; an unparsable value leaves the query unjoined.
				if (_AdditionalInfo.ContainsKey("heading_id") && int.TryParse(_AdditionalInfo["heading_id"], out headingId))
				{
					query = base.GetItemsAndHeadingsQuery(true);
					Restriction r = li.HeadingLinkTable.FindField("heading_id").Equal(S.Parameter(headingId));
					query.JoinRestriction.InnerJoin(li.ListTable.FindField("associate_id").Equal(li.HeadingLinkTable.FindField("associate_id")), r);
				}
			}
			// Only show resources when selecting headings (for appointment attendees)
			query.RestrictionAnd(li.ListTable.FindField("type").Equal(S.Parameter((int)AssociateType.Resource)));
		}

		return query;
	}


	protected ListTableRows.CustomSearch GetAssociateFlatList()
	{
		ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
		query.IsDistinct = true;
		ListInfo li = query.TableInfo.Definition.MDOListInfo;

		GenerateCommonQuery(query, li);

		return query;
	}

	protected ListTableRows.CustomSearch GetAssociateHeadingAndItems()
	{
		ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
		query.IsDistinct = true;
		ListInfo li = query.TableInfo.Definition.MDOListInfo;

		// These aliases are set on the shared _ugTableInfo fields, so the HeadingId, HeadingName,
		// HeadingTooltip and HeadingRank names stay on them for every later query of this
		// instance, including ReadItemsAndHeadings, which reads "HeadingId".
		_ugTableInfo.UserGroupId.Alias = new Alias("HeadingId");
		_ugTableInfo.Name.Alias = new Alias("HeadingName");
		_ugTableInfo.Tooltip.Alias = new Alias("HeadingTooltip");
		_ugTableInfo.Rank.Alias = new Alias("HeadingRank");

		UserGroupLinkTableInfo ugLinkTableInfo = TablesInfo.GetUserGroupLinkTableInfo();

		// show flat list for a specific group if searching
		if (_forceFlatList || !string.IsNullOrEmpty(_searchValue))
		{
			// grab looked for group (if there is one)
			int groupIdx = Int32.MinValue;
			// group_idx -1 means the user's own group. Example: "group_idx=12" joins group 12;
			// "-1" joins the current GroupId; a missing key keeps Int32.MinValue and falls back to
			// the primary group column. An unparsable value makes TryParse set 0, which is above
			// MinValue, so group 0 is joined.
			if (_AdditionalInfo.ContainsKey("group_idx") && Int32.TryParse(_AdditionalInfo["group_idx"], out groupIdx) && groupIdx == -1)
				groupIdx = ZenreTix.SoContext.CurrentPrincipal.GroupId;

			if (groupIdx > Int32.MinValue)
			{
				// The group filter sits in the link join itself, so associates reached through
				// primary or secondary membership of that group are returned, with the group row
				// joined for the heading columns.
				query.JoinRestriction.InnerJoin(ugLinkTableInfo.AssocId.Equal(((AssociateTableInfo)(object)li.ListTable).AssociateId), ugLinkTableInfo.UserGroupId.Equal(S.Parameter(groupIdx)));
				query.JoinRestriction.InnerJoin(ugLinkTableInfo.UserGroupId.Equal(_ugTableInfo.UserGroupId));
			}
			else
			{
				query.JoinRestriction.InnerJoin(li.ListTable.FindField("group_idx").Equal(_ugTableInfo.UserGroupId));
			}
		}
		else
		{
			// Limit query to selected groups, with -anything outside selected groups ignored-
			if (MDOPreferenceCache.GetCurrent().GetShowAssociatesInPrimaryGroupOnly())
			{
				// Primary-group mode joins on the associate's group_idx column, giving each
				// associate one heading.
				query.JoinRestriction.InnerJoin(li.ListTable.FindField("group_idx").Equal(_ugTableInfo.UserGroupId));
			}
			else
			{
				// Otherwise membership comes from the user group link table, so an associate with
				// several groups appears under each one; IsDistinct only removes exact duplicate
				// rows.
				query.JoinRestriction.InnerJoin(ugLinkTableInfo.AssocId.Equal(((AssociateTableInfo)(object)li.ListTable).AssociateId));
				query.JoinRestriction.InnerJoin(ugLinkTableInfo.UserGroupId.Equal(_ugTableInfo.UserGroupId));
			}
		}

		
		GenerateCommonQuery(query, li);

		return query;
	}
	
	/// <summary>
	/// Adds what every associate list query shares: returned columns, the person join,
	/// type-specific id filters, search, type and deletion rules, the contact restriction and
	/// ordering. Subclasses may override it, and GetAssociateFlatList and
	/// GetAssociateHeadingAndItems both rely on it.
	/// </summary>
	protected virtual void GenerateCommonQuery(ListTableRows.CustomSearch query, ListInfo li)
	{
		// The list's key column is aliased ListItemId, the name the row objects read their id
		// from.
		li.PrimaryKey.Alias = new Alias("ListItemId");
		query.AdditionalReturnFields.Add(li.ListTable.All);
		query.AdditionalReturnFields.Add(_ugTableInfo.UserGroupId, _ugTableInfo.Name, _ugTableInfo.Tooltip, _ugTableInfo.Rank);
		query.AdditionalReturnFields.Add(_personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname);
		query.JoinRestriction.LeftOuterJoin(li.ListTable.FindField("person_id").Equal(_personTableInfo.PersonId));

		// just select project associates
		if (_type == AssociateMDOProviderType.ProjectAssociates)
		{
			int projectId = 0;
			// A missing or unparsable project_id leaves projectId at 0, which selects members of
			// any project rather than one project.
			if (_AdditionalInfo.Count > 0 && _AdditionalInfo.ContainsKey("project_id"))
				Int32.TryParse(_AdditionalInfo["project_id"], out projectId);

			ProjectMemberTableInfo projMemberInfo = TablesInfo.GetProjectMemberTableInfo();
			AssociateTableInfo assTableInfo = TablesInfo.GetAssociateTableInfo();

			Select sql = S.NewSelect();
			sql.ReturnFields.Add(assTableInfo.AssociateId);

			if (projectId != 0)
			{
				Restriction projectRestrict = projMemberInfo.ProjectId.Equal(S.Parameter(projectId));
				sql.JoinRestriction.InnerJoin(projMemberInfo.PersonId.Equal(assTableInfo.PersonId), projectRestrict);
			}
			else
			{
				sql.JoinRestriction.InnerJoin(projMemberInfo.PersonId.Equal(assTableInfo.PersonId));
			}

			List<int> resultIds = new List<int>();
			// The sub-select runs right away on its own connection and its ids are embedded as
			// parameters, so the main query carries an IN list rather than a nested select.
			ExecuteQuery(sql, resultIds);

			Argument[] ids = Argument.ToArgumentArray<int>(resultIds.ToArray());
			if (ids != null)
				query.RestrictionAnd(li.ListTable.FindField("associate_id").In(ids));
			else
				query.Restriction = li.ListTable.FindField("associate_id").Equal(S.Parameter(0));
		}

		// show only associates with "quote-can-approve" function right
		if (_type == AssociateMDOProviderType.QuoteApprovers)
		{
			UserRoleLinkTableInfo userRoleLinkTableInfo = TablesInfo.GetUserRoleLinkTableInfo();
			FunctionRightRoleLinkTableInfo functionRightRoleLinkTableInfo = TablesInfo.GetFunctionRightRoleLinkTableInfo();
			FunctionRightTableInfo functionRightTableInfo = TablesInfo.GetFunctionRightTableInfo();
			AssociateTableInfo assTableInfo = TablesInfo.GetAssociateTableInfo();

			Select sql = S.NewSelect();
			sql.ReturnFields.Add(assTableInfo.AssociateId);
			// Follows associate → user role link → role's function right link → function right,
			// keeping associates whose role includes quote-can-approve.
			sql.JoinRestriction.InnerJoin(assTableInfo.AssociateId.Equal(userRoleLinkTableInfo.AssociateId));
			sql.JoinRestriction.InnerJoin(userRoleLinkTableInfo.RoleId.Equal(functionRightRoleLinkTableInfo.RoleId));
			sql.JoinRestriction.InnerJoin(functionRightRoleLinkTableInfo.FunctionRightId.Equal(functionRightTableInfo.FunctionRightId));
			sql.Restriction = functionRightTableInfo.Name.Equal(S.Parameter("quote-can-approve"));

			List<int> resultIds = new List<int>();
			ExecuteQuery(sql, resultIds);

			Argument[] ids = Argument.ToArgumentArray<int>(resultIds.ToArray());
			if (ids != null)
				query.RestrictionAnd(li.ListTable.FindField("associate_id").In(ids));
			else
				query.Restriction = li.ListTable.FindField("associate_id").Equal(S.Parameter(0));
		}

		// show only associates with the service license,
		// each license requires access through associate <-> module license link table
		if (_type == AssociateMDOProviderType.ServiceAssociates)
		{
			ModuleLicenseTableInfo moduleLicenseTableInfo = TablesInfo.GetModuleLicenseTableInfo();
			LicenseAssocLinkTableInfo licenseAssocLinkTableInfo = TablesInfo.GetLicenseAssocLinkTableInfo();

			string moduleName = "zenretix.ej-client";
			moduleName = moduleName.Substring(12);

			// Collects associate ids from the license-to-associate link table for licenses whose
			// module name matches moduleName; the result is applied the same way as the project
			// and approver ids.
			Select sql = S.NewSelect("serviceAssociateMdoProvider");
			sql.ReturnFields.Add(licenseAssocLinkTableInfo.AssocId);

			// find all associates via license <-> license_assoc <-> associate chain
			sql.JoinRestriction.InnerJoin(licenseAssocLinkTableInfo.ModuleLicenseId.Equal(moduleLicenseTableInfo.ModuleLicenseId));
			sql.RestrictionAnd(moduleLicenseTableInfo.ModuleName.Equal(moduleName));

			// get all associates matching these restrictions
			List<int> resultIds = new List<int>();
			ExecuteQuery(sql, resultIds);

			var ids = Argument.ToArgumentArray<int>(resultIds.ToArray());
			if (ids != null)
				query.RestrictionAnd(li.ListTable.FindField("associate_id").In(ids));
			else
				// no answers, give back empty list
				query.Restriction = li.ListTable.FindField("associate_id").Equal(S.Parameter(0));
		}


		if (_searchValue.Length > 0)
		{
			// restricts matching against the person table
			ContactPersonSearchHelper.ModifyPersonSearchRestriction(query, _personTableInfo, "%" + _searchValue);
			query.RestrictionOr(li.ListTable.FindField("name").Like(S.Parameter("%" + _searchValue + "%")));
		}

		if (_type == AssociateMDOProviderType.Resource)
		{
			// The Resource type replaces whatever restriction was built with a primary-key-is-null
			// test; resources for that type come from GetItemsAndHeadingsQuery, which keeps only
			// resource rows.
			query.Restriction = li.PrimaryKey.IsNull();
		}
		else
		{
			// Both branches keep only employee rows; with get_deleted=true retired employees are
			// included, otherwise deleted must be 0.
			if (IncludeDeletedItems)
				query.RestrictionAnd(li.ListTable.FindField("type").Equal(S.Parameter((int)AssociateType.Employee)));
			else
				query.RestrictionAnd(li.ListTable.FindField("type").Equal(S.Parameter((int)AssociateType.Employee)).And(li.Deleted.Equal(S.Parameter(0))));

			// If the current user cannot see other contacts, then we must restrict the associate-list to his own.
			if (_restrictToOwnContact && SoContext.CurrentPrincipal.UserType != License.UserType.SystemAssociate)
				query.RestrictionAnd(_personTableInfo.ContactId.Equal(S.Parameter(SoContext.CurrentPrincipal.ContactId)));
		}

		// person name fields gets last, so as to get last sorting
		FieldInfo[] nameFields = PersonNameFormatter.GetOrderBy(_personTableInfo, _formatStyle);

		// order results depending on configuration
		if (GetGroupingAllowedForList() && !_forceFlatList)
		{
			// Group rank leads the ordering only when grouping is allowed and the list is not
			// forced flat, so headings keep their configured order.
			query.InternalOrderBy.Add(_ugTableInfo.Rank);
			query.AdditionalReturnFields.Add(_ugTableInfo.Rank);
		}

		foreach (FieldInfo fi in nameFields)
		{
			// Name fields are added both to the order and the returned columns, matching the rule
			// above that name sorting comes after group rank.
			query.InternalOrderBy.Add(fi);
			query.AdditionalReturnFields.Add(fi);
		}

		// In case of a flat list, the query order is kept.
		if (_forceFlatList)
			InhibitResortOnFlattening = true;

		// List rank and primary key come last as tie-breakers, giving a stable order for people
		// with identical names.
		query.InternalOrderBy.Add(li.Rank);
		query.InternalOrderBy.Add(li.PrimaryKey);
	}

	/// <summary>
	/// Runs a single-column select and appends each value as an int to resultIds; the list is not
	/// cleared, and the connection and reader are disposed by the using blocks even if reading
	/// throws.
	/// </summary>
	protected void ExecuteQuery(Select sql, List<int> resultIds)
	{
		using (SoConnection connection = ConnectionFactory.GetConnection())
		{
			SoCommand cmd = connection.CreateCommand();
			cmd.SqlCommand = sql;
			connection.Open();

			using (SoDataReader rd = ExecuteReader(cmd))
			{
				while (rd.Read())
					resultIds.Add(rd.GetInt32(0));
			}
		}
	}

	protected SoDataReader ExecuteReader(SoCommand cmd)
	{
		// Kept as a separate protected method so every reader in this provider goes through the
		// same ExecuteReader arguments.
		return cmd.ExecuteReader(500, 0);
	}

	protected PersonTableInfo PersonTableInfo
	{
		// Exposes the shared person table metadata to subclasses, so they join against the same
		// instance this class aliases and orders by.
		get { return _personTableInfo; }
	}

	protected override void ResortFlattenedList()
	{
		// A forced flat list sets InhibitResortOnFlattening in GenerateCommonQuery, so the SQL
		// order is kept; otherwise rows are re-sorted in memory with FlatAssociateListSorter.
		if (InhibitResortOnFlattening == false)
			_tableRows.SortByCustom(new FlatAssociateListSorter());
	}

	partial class FlatAssociateListSorter : IComparer
	{
		string TypeField, AssociateIdField;

		public FlatAssociateListSorter()
		{
			// Column names are looked up once per sorter rather than once per comparison.
			AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
			TypeField = info.Type.Definition.Name;
			AssociateIdField = info.AssociateId.Definition.Name;
		}

		/// <summary>
		/// Sorting is done on (integer) type first, with self being lowest order.
		/// Otherwise, alphabetical sorting on name.
		/// </summary>
		public int Compare(Object x, Object y)
		{
			var rowA = x as ListTableRow;
			var rowB = y as ListTableRow;

			AssociateType typeA;
			int associateA;

			TryGetValues(rowA, out associateA, out typeA);

			AssociateType typeB;
			int associateB;

			TryGetValues(rowB, out associateB, out typeB);

			// if two rows match on id and isn't the null rows then they are equal
			if (associateA != 0 && (associateA == associateB))
				return 0;

            // if one of the rows is -the- current associate, make sure he is placed first
		    var current = SoContext.CurrentPrincipal;
		    // The current user sorts before everyone else, unless no principal is set or its
		    // associate id is 0.
		    if (current != null && current.AssociateId != 0) 
            {
				if (associateA == current.AssociateId)
					return -1;
				if (associateB == current.AssociateId)
					return 1;
			}

			// if we have two rows of the same user type then we are sorted by name
			if (typeA == typeB)
				return System.StringComparer.CurrentCultureIgnoreCase.Compare(rowA.Name, rowB.Name);

			if (typeA < typeB)
				return -1;

			return 1;
		}
	}
}

/// <summary>
/// This provider supports additional info (for instance from Appointments and Tasks). This includes checking conflicts with other
/// associates.
/// </summary>
[MDOAdditionalInfo("appointmentId", "Get conflicts for this appointment", 2)]
[MDOAdditionalInfo("startTimeInformation", "Invariant encoded start-time for conflict detection.", "2014-9-13 13:45:22")]
[MDOAdditionalInfo("endTimeInformation", "Invariant encoded end-time for conflict detection", "2014-9-14 17:45:22")]
public class AssociateRestrictionsMDOProviderBase : AssociateMDOProviderBase
{
	/// <summary>
	/// Adds appointment conflict marking on top of the base associate list, driven by
	/// appointmentId, startTimeInformation and endTimeInformation in the additional info.
	/// </summary>
	public AssociateRestrictionsMDOProviderBase(AssociateMDOProviderType type) : base(type) { }
	/// <summary>
	/// Filled by GetConflicts; GetConflict reads only the first dimension at index 0, with slot i
	/// belonging to _associateIdList[i]. It stays null when detection was skipped.
	/// </summary>
	List<int>[,] _conflictInfo;
	List<int> _associateIdList;

	protected override void ReadItemsAndHeadings()
	{

		// Rows must be read before conflicts are computed because the id list is taken from
		// _tableRows, and that order defines the conflict slots.
		base.ReadItemsAndHeadings();

		_associateIdList = new List<int>();
		foreach (ListTableRow row in _tableRows)
			_associateIdList.Add(row.ListItemId);

		GetConflicts(_associateIdList.ToArray());
	}

	protected override string GetItemStyleHint(ListTableRow row)
	{
		// Rows without a conflict keep the base style; any conflict id switches the style to
		// "conflict".
		if (GetConflict(row) == 0)
			return base.GetItemStyleHint(row);

		return "conflict";
	}

	protected void GetConflicts(int[] associateIdList)
	{
		int appointmentId = 0;

		// appointmentId is optional, but if present it must parse, otherwise conflict detection is
		// skipped entirely and _conflictInfo stays null.
		if (_AdditionalInfo.ContainsKey("appointmentId"))
		{
			bool parsed = int.TryParse(_AdditionalInfo["appointmentId"], out appointmentId);
			if (parsed == false)
				return;
		}

		// Both encoded times are required; without either no conflicts are calculated.
		if (!_AdditionalInfo.ContainsKey("startTimeInformation"))
			return;

		if (!_AdditionalInfo.ContainsKey("endTimeInformation"))
			return;

		DateTime startTime;
		DateTime endTime;

		startTime = CultureDataFormatter.ParseEncodedDate(_AdditionalInfo["startTimeInformation"]);
		endTime = CultureDataFormatter.ParseEncodedDate(_AdditionalInfo["endTimeInformation"]);

		AppointmentRow appointment;

		// Id 0 means the appointment is not saved yet, so a new row stands in and its id 0 is
		// passed on unchanged.
		if (appointmentId == 0)
			appointment = AppointmentRow.CreateNew();
		else
			appointment = AppointmentRow.GetFromIdxAppointmentId(appointmentId);

		ZenreTix.CRM.Entities.ConflictDetector.ConflictTime ct = null;
		int appointmentIdToUpdate = appointmentId;

		// For a saved appointment the mother id is used when set, otherwise the appointment's own
		// id, as the appointment id given to the conflict detector.
		if (appointment.IsNew == false)
			appointmentIdToUpdate = appointment.MotherId != 0 ? appointment.MotherId : appointment.AppointmentId;

		ct = new ZenreTix.CRM.Entities.ConflictDetector.ConflictTime(startTime, endTime);
		// An empty id list skips detection, leaving _conflictInfo null so every row reports no
		// conflict.
		if (ct != null && associateIdList.Length != 0)
			_conflictInfo = ZenreTix.CRM.Entities.ConflictDetector.GetConflicts(appointmentIdToUpdate, 0, associateIdList, new[] { ct });
	}

	protected override string GetItemTooltip(ListTableRow row)
	{
		// Both associates and resources get conflict-aware tooltips here, unlike the base class,
		// which limits this to associates.
		if (GetItemType(row) != "associate" && GetItemType(row) != "resource")
			return base.GetItemTooltip(row);

		var conflictId = GetConflict(row);

		// A row with a conflict shows the first conflicting id's tooltip instead of the associate
		// tooltip.
		if (conflictId > 0)
			return ZenreTix.CRM.Tooltips.TooltipProvider.MakeTooltipHint("conflict_id", conflictId);

		return ZenreTix.CRM.Tooltips.TooltipProvider.MakeTooltipHint("associate_id", row.ListItemId);
	}

	private int GetConflict(ListTableRow row)
	{
		if (_conflictInfo == null)
			return 0;

		// Linear search by position: with ids [7, 12] a row with id 12 reads _conflictInfo[0, 1];
		// the first matching position wins and only the first conflict id is returned.
		for (var i = 0; i < _associateIdList.Count; i++)
		{
			if (_associateIdList[i] == row.ListItemId)
			{
				var conflictIds = _conflictInfo[0, i];

				if (CollectionOps.IsNullOrEmpty(conflictIds)) 
					return 0;

				return conflictIds[0];
			}
		}

		return 0;
	}
}

[MDOProviderPlugin("associateRestrictions")]
public class AssociateRestrictionsMDOProvider : AssociateRestrictionsMDOProviderBase
{
	public const string ProviderName = "associateRestrictions";

	/// <summary>
	/// Associate type: the history includes the current user, only employees are accepted from
	/// supplied ids, and the grouped query is used.
	/// </summary>
	internal	AssociateRestrictionsMDOProvider() : base(AssociateMDOProviderType.Associate) {}
}

[MDOProviderPlugin("resourceRestrictions")]
public class ResourceRestrictionsMDOProvider : AssociateRestrictionsMDOProviderBase
{
	public   const   string   ProviderName = "resourceRestrictions";

	/// <summary>
	/// Resource type: GenerateCommonQuery cuts off the associate rows and GetItemsAndHeadingsQuery
	/// keeps only resource rows.
	/// </summary>
	internal	ResourceRestrictionsMDOProvider () : base (AssociateMDOProviderType.Resource)
	{
	}

	/// <summary>
	/// Grouping is turned off, so group rank is not added to the ordering in GenerateCommonQuery.
	/// </summary>
	protected override bool GetGroupingAllowedForList()
	{
		return false;
	}

	/// <summary>
	/// The group link join is left empty, so selected group ids do not filter the resource list.
	/// </summary>
	protected override void AddGroupLinkJoin(int[] selectedIds, ListTableRows.CustomSearch query)
	{
		// intentionally ignore this
	}
}

[MDOProviderPlugin("UserType")]
public class AssociateTypeListProvider : LiteralsOnlyBase
{
	// These are the current generic user types that are written into the database.
	// Other types than the most important ones are hidden in this dialog.
	// Make sure none of the types ends up as being undefined, though: they must still be added below.
	public const string ProviderName = "UserType";

	protected override void AddItems()
	{
		// Items are added in display order, not id order; each id is the user type value stored
		// for that choice, and -1 is the "Not a user" entry.
		RawRootItems.Add(new SoListItem(0, "Associate", "This is an internal employee", string.Empty));
		RawRootItems.Add(new SoListItem(4, "External", "This is an external person", string.Empty));
		RawRootItems.Add(new SoListItem(1, "Resource", "This is a resource, such as a meeting room, and not a user at all", string.Empty));
		RawRootItems.Add(new SoListItem(7, "Anonymous", "This is an anonymous user (used by non-authenticated connections if such are allowed)", string.Empty));
		RawRootItems.Add(new SoListItem(13, "System", "This is a system user, for sync and other server applications", string.Empty));
		RawRootItems.Add(new SoListItem(-1, "Not a user", "This is not any kind of user", string.Empty));
    }
}
}
