/*
 * Maps one row of the Selection table to an object that keeps two copies of every column: the
 * values last read from or written to the database, and the values being edited. Loading fills the
 * persisted copy and then copies it over the current one. Typed property setters change only the
 * current copy, after a rights check and a change event. A save sends every column for a new row,
 * or only the changed columns for a stored row, and a successful save copies current back to
 * persisted. Nested index classes say which rows to fetch, either one by key or any by a
 * restriction built up from calls, and they create and load rows through the class factory.
 */
namespace ZenreTix.CRM.Rows {
	/*===========================================================================
	 *
	 * SelectionRow class. This class represents the SQL table "Selection".
	 *
	 *==========================================================================*/
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.StringUtils;
	using ZenreTix.Extensions;
	using ZenreTix.Globalization;
	using Zomp.SyncMethodGenerator;

	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SelectionRow : TableRowBase {

		/// <summary>
		/// The column map used by every accessor, rights check and parameter list in the row. The
		/// constructor sets it, and OnLoad can replace it with the reader's table info.
		/// GetPersistedFieldValue compares against it by reference for loaded rows, so which
		/// instance is held changes what that method answers.
		/// </summary>
		private SelectionTableInfo _tableInfo;
		/// <summary>
		/// The _persisted fields hold what the database last held for this row. OnLoad fills them,
		/// and OnSavedAsync updates them after a successful insert or update. Setters never touch
		/// them. _persistedSelectionId also decides IsNew: 0 means the row has never been stored.
		/// </summary>
		protected int _persistedSelectionId;
		protected int _persistedAssociateId;
		protected int _persistedGroupIdx;
		protected string _persistedName = string.Empty; // extra init because is is not null
		protected int _persistedTextId;
		protected int _persistedPostitTextId;
		protected short _persistedVisibility;
		protected short _persistedSeltype;
		protected int _persistedSearchCatId;
		protected short _persistedCompanyUnique;
		protected string _persistedSoundEx = string.Empty; // extra init because is is not null
		protected short _persistedSource;
		protected uint _persistedMemberCount;
		protected DateTime _persistedRegistered = DateTime.MinValue; // extra init because is is not null
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue; // extra init because is is not null
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedIncludePerson;
		protected short _persistedTargetTableNumber;
		protected short _persistedDone;
		protected SelectionUnionType _persistedCombinationType;
		protected int _persistedLeftSelectionId;
		protected int _persistedRightSelectionId;
		protected int _persistedDashboardTileDefinitionId;
		protected SelectionSystemType _persistedSystemType;
		protected string _persistedChartKey = string.Empty; // extra init because is is not null
		protected DateTime _persistedLastLoaded = DateTime.MinValue; // extra init because is is not null
		protected int _persistedLastLoadedBy;
		protected DateTime _persistedLastMembershipChange = DateTime.MinValue; // extra init because is is not null
		protected int _persistedLastMembershipChangeBy;
		/// <summary>
		/// The _current fields hold the edited values. Setters and Validate write here, Reset
		/// copies the persisted values back, and IsDirty and the UPDATE parameter list compare each
		/// one with its persisted twin. On a new row, any field left at its start value is sent by
		/// the INSERT as that value: 0, string.Empty or DateTime.MinValue.
		/// </summary>
		protected int _currentSelectionId;
		protected int _currentAssociateId;
		protected int _currentGroupIdx;
		protected string _currentName = string.Empty; // extra init because is is not null
		protected int _currentTextId;
		protected int _currentPostitTextId;
		protected short _currentVisibility;
		protected short _currentSeltype;
		protected int _currentSearchCatId;
		protected short _currentCompanyUnique;
		protected string _currentSoundEx = string.Empty; // extra init because is is not null
		protected short _currentSource;
		protected uint _currentMemberCount;
		protected DateTime _currentRegistered = DateTime.MinValue; // extra init because is is not null
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue; // extra init because is is not null
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentIncludePerson;
		protected short _currentTargetTableNumber;
		protected short _currentDone;
		protected SelectionUnionType _currentCombinationType;
		protected int _currentLeftSelectionId;
		protected int _currentRightSelectionId;
		protected int _currentDashboardTileDefinitionId;
		protected SelectionSystemType _currentSystemType;
		protected string _currentChartKey = string.Empty; // extra init because is is not null
		protected DateTime _currentLastLoaded = DateTime.MinValue; // extra init because is is not null
		protected int _currentLastLoadedBy;
		protected DateTime _currentLastMembershipChange = DateTime.MinValue; // extra init because is is not null
		protected int _currentLastMembershipChangeBy;

		/// <summary>
		/// With no index, the table info comes from the shared lookup. With an index, the row uses
		/// the index's table info, and its Restriction selects the row to load.
		/// </summary>
		internal protected SelectionRow(SelectionRowIdxBase idx)
			: base(idx) {

			// Taking the index's own TableInfo instance keeps the row and the index on the same
			// object, which matters wherever TableInfo is compared by reference.
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetSelectionTableInfo();
			}

			// Each row gets its own security sentry for this table. It backs every FieldRight
			// check in the accessors.
			var sentry = Security.Sentry.CreateSentry(_tableInfo);

			// The sentry joins the row's sentry collection from the base class. The FieldRight,
			// DemandRight and ClearRights calls below all go through that collection.
			_sentries.Add(sentry);
		}

		/// <summary>
		/// Built through ClassFactory, so a registered subclass can stand in. AddLookup lets the
		/// sentry see this row when it works out rights.
		/// </summary>
		public static SelectionRow CreateNew() {
			// The cast expects the factory to return SelectionRow or a subclass of it. Any other
			// type throws InvalidCastException here, before the lookup is added.
			var row = (SelectionRow) ClassFactory.Create(typeof(SelectionRow));
			row.Sentries.AddLookup(row);
			return row;
		}

		// Get a row from a databasereader
		public static SelectionRow GetFromReader(SoDataReader reader, SelectionTableInfo tableInfo) {
			// The row is created before the key column is checked, so the caller always gets a
			// non-null row back, even when the reader holds nothing for this table.
			var row = CreateNew();

			// A null key column means the reader found no row, for example on an outer join. Then
			// an empty new row is returned, with IsNew true.
			if (reader[tableInfo.SelectionId] != null) {
				// The same tableInfo that located the key column is passed on, so every column is
				// read through one field set. OnLoad then keeps that table info on the row.
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// The CreateSyncVersion attribute from Zomp.SyncMethodGenerator produces a blocking
		/// counterpart of this method, with OmitNullableDirective set.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SelectionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
			// All the work happens in the search. Which row comes back depends on the restriction
			// and order the caller built on the CustomSearch.
			return await query.ToSelectionRowAsync(cancellationToken);
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SelectionRow> GetFromIdxSelectionIdAsync(int selectionId, CancellationToken cancellationToken = default) {

			// The index carries only the key, and the row it builds takes its table info from the
			// index.
			var idx = new IdxSelectionId(selectionId);
			// A key with no match still returns a row, one with IsNew true, so callers should test
			// IsNew rather than null.
			return await idx.ToSelectionRowAsync(cancellationToken);
		}

		#region Access to internals

		/// <summary>
		/// TableInfo and SelectionTableInfo return the same field. TableInfo gives it as the base
		/// type for shared code, while SelectionTableInfo gives typed access to the Selection
		/// columns.
		/// </summary>
		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}

		public SelectionTableInfo SelectionTableInfo {
			get {
				return _tableInfo;
			}
		}

		#endregion

		#region Field access by name

		/// <summary>
		/// Names are matched ignoring case and underscores, so "Selection_Id" and "selectionid"
		/// both match. Unknown names throw ArgumentException.
		/// </summary>
		public override object this[string fieldName] {
			get {
				// A null fieldName throws NullReferenceException at this call, before any lookup.
				// The getter goes through the typed properties, so a column the user may not read
				// comes back as its default value, not as an error.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "selectionid":
						// SelectionId and the columns without rights checks return their value
						// whatever the rights are. Value types come back boxed, for example
						// GroupIdx as a boxed int.
						return SelectionId;
					case "associateid":
						return AssociateId;
					case "groupidx":
						return GroupIdx;
					case "name":
						return Name;
					case "textid":
						return TextId;
					case "postittextid":
						return PostitTextId;
					case "visibility":
						return Visibility;
					case "seltype":
						return Seltype;
					case "searchcatid":
						return SearchCatId;
					case "companyunique":
						return CompanyUnique;
					case "soundex":
						return SoundEx;
					case "source":
						return Source;
					case "membercount":
						return MemberCount;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					case "includeperson":
						return IncludePerson;
					case "targettablenumber":
						return TargetTableNumber;
					case "done":
						return Done;
					case "combinationtype":
						return CombinationType;
					case "leftselectionid":
						return LeftSelectionId;
					case "rightselectionid":
						return RightSelectionId;
					case "dashboardtiledefinitionid":
						return DashboardTileDefinitionId;
					case "systemtype":
						return SystemType;
					case "chartkey":
						return ChartKey;
					case "lastloaded":
						return LastLoaded;
					case "lastloadedby":
						return LastLoadedBy;
					case "lastmembershipchange":
						return LastMembershipChange;
					case "lastmembershipchangeby":
						return LastMembershipChangeBy;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				// For every value-type column, a null value throws NullReferenceException from the
				// unboxing cast. Only the three string columns accept null.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "selectionid":
						// The key can only be set by loading, by SetPrimaryKey, or by
						// IdxSelectionId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "associateid":
						// Goes through the typed property, so rights checks, events and side
						// effects still apply. The cast throws InvalidCastException when the boxed
						// type differs, for example a long for an int column.
						AssociateId = (int)value;
						return;
					case "groupidx":
						GroupIdx = (int)value;
						return;
					case "name":
						// Name, SoundEx and ChartKey take null here. The setter compares with !=,
						// so null differs from string.Empty and counts as a change.
						Name = (string)value;
						return;
					case "textid":
						TextId = (int)value;
						return;
					case "postittextid":
						PostitTextId = (int)value;
						return;
					case "visibility":
						Visibility = (short)value;
						return;
					case "seltype":
						Seltype = (short)value;
						return;
					case "searchcatid":
						SearchCatId = (int)value;
						return;
					case "companyunique":
						CompanyUnique = (short)value;
						return;
					case "soundex":
						SoundEx = (string)value;
						return;
					case "source":
						Source = (short)value;
						return;
					case "membercount":
						// MemberCount needs a boxed uint: the number 5 boxed as an int throws,
						// while 5u passes.
						MemberCount = (uint)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					case "includeperson":
						IncludePerson = (int)value;
						return;
					case "targettablenumber":
						TargetTableNumber = (short)value;
						return;
					case "done":
						Done = (short)value;
						return;
					case "combinationtype":
						// The setter has no range check, so a number with no named member in the
						// enum is kept as it is.
						CombinationType = (SelectionUnionType)value;
						return;
					case "leftselectionid":
						LeftSelectionId = (int)value;
						return;
					case "rightselectionid":
						RightSelectionId = (int)value;
						return;
					case "dashboardtiledefinitionid":
						DashboardTileDefinitionId = (int)value;
						return;
					case "systemtype":
						SystemType = (SelectionSystemType)value;
						return;
					case "chartkey":
						ChartKey = (string)value;
						return;
					case "lastloaded":
						LastLoaded = (DateTime)value;
						return;
					case "lastloadedby":
						LastLoadedBy = (int)value;
						return;
					case "lastmembershipchange":
						LastMembershipChange = (DateTime)value;
						return;
					case "lastmembershipchangeby":
						LastMembershipChangeBy = (int)value;
						return;
					default:
						// An unknown name throws before any property runs, so nothing on the row
						// changes.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same mapping as the indexer setter, and it also goes through the typed properties.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			// Any column added to the table needs a case here, in both indexer branches, in
			// GetPersistedFieldValue, IsPersistedFieldValueKnown, IsDirty, InnerFieldValuePairs,
			// Reset, OnLoad, OnSavedAsync and Validate, or it stays unreachable on that path.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "selectionid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "associateid":
					AssociateId = (int)value;
					return;
				case "groupidx":
					GroupIdx = (int)value;
					return;
				case "name":
					Name = (string)value;
					return;
				case "textid":
					TextId = (int)value;
					return;
				case "postittextid":
					PostitTextId = (int)value;
					return;
				case "visibility":
					Visibility = (short)value;
					return;
				case "seltype":
					Seltype = (short)value;
					return;
				case "searchcatid":
					SearchCatId = (int)value;
					return;
				case "companyunique":
					CompanyUnique = (short)value;
					return;
				case "soundex":
					SoundEx = (string)value;
					return;
				case "source":
					Source = (short)value;
					return;
				case "membercount":
					MemberCount = (uint)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				case "includeperson":
					IncludePerson = (int)value;
					return;
				case "targettablenumber":
					TargetTableNumber = (short)value;
					return;
				case "done":
					Done = (short)value;
					return;
				case "combinationtype":
					CombinationType = (SelectionUnionType)value;
					return;
				case "leftselectionid":
					LeftSelectionId = (int)value;
					return;
				case "rightselectionid":
					RightSelectionId = (int)value;
					return;
				case "dashboardtiledefinitionid":
					DashboardTileDefinitionId = (int)value;
					return;
				case "systemtype":
					SystemType = (SelectionSystemType)value;
					return;
				case "chartkey":
					ChartKey = (string)value;
					return;
				case "lastloaded":
					LastLoaded = (DateTime)value;
					return;
				case "lastloadedby":
					LastLoadedBy = (int)value;
					return;
				case "lastmembershipchange":
					LastMembershipChange = (DateTime)value;
					return;
				case "lastmembershipchangeby":
					LastMembershipChangeBy = (int)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field) {
			// A row from the database answers only for fields of the very same TableInfo instance.
			// A new row accepts any TableInfo for the same table. For other fields the method
			// returns null; IsPersistedFieldValueKnown returns false for them.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				// The field name is normalized as in the indexer. A field from this table with a
				// name that has no case throws ArgumentException, while a field from another table
				// never reaches the switch.
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "selectionid":
						// Without read rights this returns the type default, not the stored value.
						// IsPersistedFieldValueKnown reports which case applies, since a real 0
						// looks the same.
						return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) ? _persistedSelectionId : 0;
					case "associateid":
						// Each case checks rights on the column from this row's own _tableInfo,
						// not on the field passed in, so the answer is the same for any TableInfo
						// instance that names the column.
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
					case "groupidx":
						return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? _persistedGroupIdx : 0;
					case "name":
						// When read rights are missing, string columns fall back to string.Empty,
						// DateTime columns to DateTime.MinValue, and enums to their default.
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "textid":
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? _persistedTextId : 0;
					case "postittextid":
						return _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read) ? _persistedPostitTextId : 0;
					case "visibility":
						// With both arms typed short, the boxed result is a short, matching the
						// column type.
						return _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read) ? _persistedVisibility : (short)0;
					case "seltype":
						return _sentries.FieldRight(_tableInfo.Seltype).CanDo(EFieldRight.Read) ? _persistedSeltype : (short)0;
					case "searchcatid":
						return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read) ? _persistedSearchCatId : 0;
					case "companyunique":
						return _sentries.FieldRight(_tableInfo.CompanyUnique).CanDo(EFieldRight.Read) ? _persistedCompanyUnique : (short)0;
					case "soundex":
						return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read) ? _persistedSoundEx : string.Empty;
					case "source":
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : (short)0;
					case "membercount":
						// The 0u keeps both arms uint, so the result is always a boxed uint.
						return _sentries.FieldRight(_tableInfo.MemberCount).CanDo(EFieldRight.Read) ? _persistedMemberCount : 0u;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "includeperson":
						return _sentries.FieldRight(_tableInfo.IncludePerson).CanDo(EFieldRight.Read) ? _persistedIncludePerson : 0;
					case "targettablenumber":
						return _sentries.FieldRight(_tableInfo.TargetTableNumber).CanDo(EFieldRight.Read) ? _persistedTargetTableNumber : (short)0;
					case "done":
						return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read) ? _persistedDone : (short)0;
					case "combinationtype":
						// Unlike the property getters, this check ignores IsSaving, so even during
						// a save an unreadable column gives its default here.
						return _sentries.FieldRight(_tableInfo.CombinationType).CanDo(EFieldRight.Read) ? _persistedCombinationType : default(SelectionUnionType);
					case "leftselectionid":
						return _sentries.FieldRight(_tableInfo.LeftSelectionId).CanDo(EFieldRight.Read) ? _persistedLeftSelectionId : 0;
					case "rightselectionid":
						return _sentries.FieldRight(_tableInfo.RightSelectionId).CanDo(EFieldRight.Read) ? _persistedRightSelectionId : 0;
					case "dashboardtiledefinitionid":
						return _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read) ? _persistedDashboardTileDefinitionId : 0;
					case "systemtype":
						return _sentries.FieldRight(_tableInfo.SystemType).CanDo(EFieldRight.Read) ? _persistedSystemType : default(SelectionSystemType);
					case "chartkey":
						return _sentries.FieldRight(_tableInfo.ChartKey).CanDo(EFieldRight.Read) ? _persistedChartKey : string.Empty;
					case "lastloaded":
						return _sentries.FieldRight(_tableInfo.LastLoaded).CanDo(EFieldRight.Read) ? _persistedLastLoaded : DateTime.MinValue;
					case "lastloadedby":
						return _sentries.FieldRight(_tableInfo.LastLoadedBy).CanDo(EFieldRight.Read) ? _persistedLastLoadedBy : 0;
					case "lastmembershipchange":
						return _sentries.FieldRight(_tableInfo.LastMembershipChange).CanDo(EFieldRight.Read) ? _persistedLastMembershipChange : DateTime.MinValue;
					case "lastmembershipchangeby":
						return _sentries.FieldRight(_tableInfo.LastMembershipChangeBy).CanDo(EFieldRight.Read) ? _persistedLastMembershipChangeBy : 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Two cases reach this line. One is a loaded row asked with a different TableInfo
			// instance, even one for the same table. The other is a new row asked about a
			// different table.
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// The table test is the same as in GetPersistedFieldValue, so the two methods agree on
			// which fields they cover.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "selectionid":
						// The result is only the read right. It does not say whether a value was
						// ever loaded, so a new row with read rights reports its start value of 0
						// as known.
						return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "groupidx":
						return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "textid":
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
					case "postittextid":
						return _sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read);
					case "visibility":
						return _sentries.FieldRight(_tableInfo.Visibility).CanDo(EFieldRight.Read);
					case "seltype":
						return _sentries.FieldRight(_tableInfo.Seltype).CanDo(EFieldRight.Read);
					case "searchcatid":
						return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read);
					case "companyunique":
						return _sentries.FieldRight(_tableInfo.CompanyUnique).CanDo(EFieldRight.Read);
					case "soundex":
						return _sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read);
					case "source":
						return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
					case "membercount":
						return _sentries.FieldRight(_tableInfo.MemberCount).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "includeperson":
						return _sentries.FieldRight(_tableInfo.IncludePerson).CanDo(EFieldRight.Read);
					case "targettablenumber":
						return _sentries.FieldRight(_tableInfo.TargetTableNumber).CanDo(EFieldRight.Read);
					case "done":
						return _sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read);
					case "combinationtype":
						return _sentries.FieldRight(_tableInfo.CombinationType).CanDo(EFieldRight.Read);
					case "leftselectionid":
						return _sentries.FieldRight(_tableInfo.LeftSelectionId).CanDo(EFieldRight.Read);
					case "rightselectionid":
						return _sentries.FieldRight(_tableInfo.RightSelectionId).CanDo(EFieldRight.Read);
					case "dashboardtiledefinitionid":
						return _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read);
					case "systemtype":
						return _sentries.FieldRight(_tableInfo.SystemType).CanDo(EFieldRight.Read);
					case "chartkey":
						return _sentries.FieldRight(_tableInfo.ChartKey).CanDo(EFieldRight.Read);
					case "lastloaded":
						return _sentries.FieldRight(_tableInfo.LastLoaded).CanDo(EFieldRight.Read);
					case "lastloadedby":
						return _sentries.FieldRight(_tableInfo.LastLoadedBy).CanDo(EFieldRight.Read);
					case "lastmembershipchange":
						return _sentries.FieldRight(_tableInfo.LastMembershipChange).CanDo(EFieldRight.Read);
					case "lastmembershipchangeby":
						return _sentries.FieldRight(_tableInfo.LastMembershipChangeBy).CanDo(EFieldRight.Read);
				}
			}
			// This is also returned for a field name with no match; unlike GetPersistedFieldValue,
			// that does not throw.
			return false;
		}

		#endregion

		#region Row Defaulter

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
			// All the defaulting logic lives in RowDefaulter. This override only passes on the
			// row, the strategy and the token.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		#region ValueToString

		/// <summary>
		/// Empty string columns are left out. Each value that is shown ends in ", ".
		/// </summary>
		public override string ToString() {
			// Worked case: a loaded, edited row with key 42, Name "Prospects" and an empty SoundEx
			// and ChartKey gives "Selection [Dirty] (42) Prospects, ".
			var str = "Selection ";

			// A row after SetRowAsNew is both new and dirty, so it shows both tags, with (-1) as
			// the key.
			if (IsNew)
				str += "[New] ";

			if (IsDirty)
				str += "[Dirty] ";

			// Reads SelectionId directly, which has no rights check. The text fields come from
			// backing fields and skip read-rights checks.
			str += "(" + SelectionId + ") ";
			if (_currentName != string.Empty) {
				str += _currentName + ", ";
			}
			if (_currentSoundEx != string.Empty) {
				str += _currentSoundEx + ", ";
			}
			if (_currentChartKey != string.Empty) {
				str += _currentChartKey + ", ";
			}

			return str;
		}

		#endregion
		#region Primary key access

		/// <summary>
		/// The value is the current key, so after SetPrimaryKey it is already the new key, even
		/// before a save has confirmed it.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue {
			get {
				// Gives the current key, which is -1 after SetRowAsNew.
				return S.Parameter(System.Convert.ToInt32(this._currentSelectionId));
			}
		}

		/// <summary>
		/// This pairs with InnerPrimaryKeyValue: this property names the key column, and that one
		/// gives its value.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.SelectionId;
			}
		}

		#endregion

		/// <summary>
		/// A row counts as new only while its persisted key is 0. A loaded row gets a real key, and
		/// so does a saved row once OnSavedAsync copies the current key over.
		/// </summary>
		public override bool IsNew {
			get {
				// The check uses only the persisted key. So setting _currentSelectionId through
				// SetPrimaryKey or IdxSelectionId.UpdateRow does not make a row look stored.
				return (_persistedSelectionId == 0);
			}
		}

		/// <summary>
		/// Needs write rights on the primary key. The persisted key goes to 0, which makes IsNew
		/// true. The current key becomes -1, so the key still differs from the persisted one and
		/// the row stays dirty until it is saved. Other columns keep their values and are all
		/// written by the INSERT.
		/// </summary>
		public override void SetRowAsNew() {
			// The demand comes first, so a caller without write rights on the key gets an
			// exception and leaves both keys unchanged.
			_sentries.FieldRight(_tableInfo.SelectionId).DemandRight(EFieldRight.Write);
			_persistedSelectionId = 0;
			// Worked case: a loaded row with key 42 ends with persisted key 0 and current key -1.
			// IsNew is true, so InnerFieldValuePairs takes the INSERT branch and sends -1 as the
			// key unless SetPrimaryKey sets another value first.
			_currentSelectionId = -1;
		}

		public override bool IsDirty {
			get {
				// Strings compare by value with !=, so replacing a string with an equal copy does
				// not make the row dirty. A new row with nothing set is not dirty, because both
				// copies start at the same values.
				return
					_currentSelectionId != _persistedSelectionId ||
					_currentAssociateId != _persistedAssociateId ||
					_currentGroupIdx != _persistedGroupIdx ||
					_currentName != _persistedName ||
					_currentTextId != _persistedTextId ||
					_currentPostitTextId != _persistedPostitTextId ||
					_currentVisibility != _persistedVisibility ||
					_currentSeltype != _persistedSeltype ||
					_currentSearchCatId != _persistedSearchCatId ||
					_currentCompanyUnique != _persistedCompanyUnique ||
					_currentSoundEx != _persistedSoundEx ||
					_currentSource != _persistedSource ||
					_currentMemberCount != _persistedMemberCount ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					_currentIncludePerson != _persistedIncludePerson ||
					_currentTargetTableNumber != _persistedTargetTableNumber ||
					_currentDone != _persistedDone ||
					_currentCombinationType != _persistedCombinationType ||
					_currentLeftSelectionId != _persistedLeftSelectionId ||
					_currentRightSelectionId != _persistedRightSelectionId ||
					_currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId ||
					_currentSystemType != _persistedSystemType ||
					_currentChartKey != _persistedChartKey ||
					_currentLastLoaded != _persistedLastLoaded ||
					_currentLastLoadedBy != _persistedLastLoadedBy ||
					_currentLastMembershipChange != _persistedLastMembershipChange ||
					_currentLastMembershipChangeBy != _persistedLastMembershipChangeBy;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// The keys are the column FieldInfo objects from _tableInfo. After OnLoad has
				// switched the table info, the parameters name the columns of the loading reader's
				// table info.
				var parameters = new ArgumentParameterCollection();

				// An INSERT sends every column. An UPDATE sends only columns whose current value
				// differs from the persisted one, so a row with no changes gives an empty
				// collection.
				if (IsNew) {
					// The INSERT includes the key column itself, with the current key. That key is
					// 0 on a row never given one, -1 after SetRowAsNew, or whatever SetPrimaryKey
					// or an index set.
					parameters[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					parameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					parameters[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
					parameters[_tableInfo.Name] = S.Parameter(_currentName);
					parameters[_tableInfo.TextId] = S.Parameter(_currentTextId);
					parameters[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
					parameters[_tableInfo.Visibility] = S.Parameter(_currentVisibility);
					parameters[_tableInfo.Seltype] = S.Parameter(_currentSeltype);
					parameters[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);
					parameters[_tableInfo.CompanyUnique] = S.Parameter(_currentCompanyUnique);
					parameters[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
					parameters[_tableInfo.Source] = S.Parameter(_currentSource);
					// MemberCount is passed as a uint, the same type OnLoad expects back from the
					// reader.
					parameters[_tableInfo.MemberCount] = S.Parameter(_currentMemberCount);
					parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					parameters[_tableInfo.IncludePerson] = S.Parameter(_currentIncludePerson);
					parameters[_tableInfo.TargetTableNumber] = S.Parameter(_currentTargetTableNumber);
					parameters[_tableInfo.Done] = S.Parameter(_currentDone);
					parameters[_tableInfo.CombinationType] = S.Parameter((short)_currentCombinationType);
					parameters[_tableInfo.LeftSelectionId] = S.Parameter(_currentLeftSelectionId);
					parameters[_tableInfo.RightSelectionId] = S.Parameter(_currentRightSelectionId);
					parameters[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
					parameters[_tableInfo.SystemType] = S.Parameter((int)_currentSystemType);
					parameters[_tableInfo.ChartKey] = S.Parameter(_currentChartKey);
					parameters[_tableInfo.LastLoaded] = S.Parameter(_currentLastLoaded);
					parameters[_tableInfo.LastLoadedBy] = S.Parameter(_currentLastLoadedBy);
					parameters[_tableInfo.LastMembershipChange] = S.Parameter(_currentLastMembershipChange);
					parameters[_tableInfo.LastMembershipChangeBy] = S.Parameter(_currentLastMembershipChangeBy);
				} else {
					// An UPDATE finds the row by primary key, so a current key that differs from
					// the persisted one would aim at the wrong row. Instead of sending it, this
					// throws.
					if (_currentSelectionId != _persistedSelectionId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Selection.SelectionId) should be the same for an SQL UPDATE command!");
					}
					// Worked case: with AssociateId changed from 5 to 7, the collection holds
					// AssociateId. It also holds GroupIdx when the owner change moved GroupIdx to
					// a different default group. Every other column is left out.
					if (_currentAssociateId != _persistedAssociateId) {
						parameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					}
					if (_currentGroupIdx != _persistedGroupIdx) {
						parameters[_tableInfo.GroupIdx] = S.Parameter(_currentGroupIdx);
					}
					if (_currentName != _persistedName) {
						parameters[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentTextId != _persistedTextId) {
						parameters[_tableInfo.TextId] = S.Parameter(_currentTextId);
					}
					if (_currentPostitTextId != _persistedPostitTextId) {
						parameters[_tableInfo.PostitTextId] = S.Parameter(_currentPostitTextId);
					}
					if (_currentVisibility != _persistedVisibility) {
						parameters[_tableInfo.Visibility] = S.Parameter(_currentVisibility);
					}
					if (_currentSeltype != _persistedSeltype) {
						parameters[_tableInfo.Seltype] = S.Parameter(_currentSeltype);
					}
					if (_currentSearchCatId != _persistedSearchCatId) {
						parameters[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);
					}
					if (_currentCompanyUnique != _persistedCompanyUnique) {
						parameters[_tableInfo.CompanyUnique] = S.Parameter(_currentCompanyUnique);
					}
					if (_currentSoundEx != _persistedSoundEx) {
						parameters[_tableInfo.SoundEx] = S.Parameter(_currentSoundEx);
					}
					if (_currentSource != _persistedSource) {
						parameters[_tableInfo.Source] = S.Parameter(_currentSource);
					}
					if (_currentMemberCount != _persistedMemberCount) {
						parameters[_tableInfo.MemberCount] = S.Parameter(_currentMemberCount);
					}
					if (_currentRegistered != _persistedRegistered) {
						parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated) {
						parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount) {
						parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}
					if (_currentIncludePerson != _persistedIncludePerson) {
						parameters[_tableInfo.IncludePerson] = S.Parameter(_currentIncludePerson);
					}
					if (_currentTargetTableNumber != _persistedTargetTableNumber) {
						parameters[_tableInfo.TargetTableNumber] = S.Parameter(_currentTargetTableNumber);
					}
					if (_currentDone != _persistedDone) {
						parameters[_tableInfo.Done] = S.Parameter(_currentDone);
					}
					if (_currentCombinationType != _persistedCombinationType) {
						parameters[_tableInfo.CombinationType] = S.Parameter((short)_currentCombinationType);
					}
					if (_currentLeftSelectionId != _persistedLeftSelectionId) {
						parameters[_tableInfo.LeftSelectionId] = S.Parameter(_currentLeftSelectionId);
					}
					if (_currentRightSelectionId != _persistedRightSelectionId) {
						parameters[_tableInfo.RightSelectionId] = S.Parameter(_currentRightSelectionId);
					}
					if (_currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId) {
						parameters[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
					}
					if (_currentSystemType != _persistedSystemType) {
						parameters[_tableInfo.SystemType] = S.Parameter((int)_currentSystemType);
					}
					if (_currentChartKey != _persistedChartKey) {
						parameters[_tableInfo.ChartKey] = S.Parameter(_currentChartKey);
					}
					if (_currentLastLoaded != _persistedLastLoaded) {
						parameters[_tableInfo.LastLoaded] = S.Parameter(_currentLastLoaded);
					}
					if (_currentLastLoadedBy != _persistedLastLoadedBy) {
						parameters[_tableInfo.LastLoadedBy] = S.Parameter(_currentLastLoadedBy);
					}
					if (_currentLastMembershipChange != _persistedLastMembershipChange) {
						parameters[_tableInfo.LastMembershipChange] = S.Parameter(_currentLastMembershipChange);
					}
					if (_currentLastMembershipChangeBy != _persistedLastMembershipChangeBy) {
						parameters[_tableInfo.LastMembershipChangeBy] = S.Parameter(_currentLastMembershipChangeBy);
					}
				}

				// The collection is built anew on each read and is not cached, so it always
				// reflects the values at that moment.
				return parameters;
			}
		}

		#region Access to columns

		/// <summary>
		/// The key has no setter and no rights check. ToString and the indexer read it freely, and
		/// writes go through SetPrimaryKey, SetRowAsNew or an index.
		/// </summary>
		public virtual int SelectionId {
			get {
				return _currentSelectionId;
			}
		}

		public virtual int AssociateId {
			get {
				// Without read rights the getter returns the type default rather than throwing.
				// While saving, the real value is returned so the stored data stays whole.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
					return default;

				return _currentAssociateId;
			}
			set {
				if (_currentAssociateId != value) {

					// Throws when the user lacks write rights, before any event fires or any state
					// changes. Setting the same value never checks rights.
					_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);

					// Handlers get the persisted, old current and new value before the field
					// changes. A handler that throws leaves the field unchanged.
					_onAssociateIdChange?.Invoke(this, _persistedAssociateId, _currentAssociateId, value);

					_currentAssociateId = value;
					// Changing the associate also resets GroupIdx to that associate's default user
					// group. This goes through the GroupIdx setter, so it needs GroupIdx write
					// rights, raises OnGroupIdxChange and clears rights. It runs after
					// _currentAssociateId is updated, so handlers and rights see the new owner. It
					// also replaces any GroupIdx set earlier, so set GroupIdx after AssociateId.
					GroupIdx = ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);

					// Field rights are cached per row. Owner and group changes can alter them, so
					// the cache is dropped and worked out again on the next check.
					_sentries.ClearRights();

				}
			}
		}

		public virtual int GroupIdx {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read))
					return default;

				return _currentGroupIdx;
			}
			set {
				// When the AssociateId setter passes in a group equal to the current one, this
				// block is skipped, so in that case there is no GroupIdx rights check, no event
				// and no clearing of rights.
				if (_currentGroupIdx != value) {

					_sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Write);

					_onGroupIdxChange?.Invoke(this, _persistedGroupIdx, _currentGroupIdx, value);

					_currentGroupIdx = value;

					_sentries.ClearRights();

				}
			}
		}

		public virtual string Name {
			get {
				// String columns hide an unreadable value as string.Empty rather than null.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentName;
			}
			set {
				// null and string.Empty count as different, so setting null on an empty name
				// demands rights, raises OnNameChange and makes the row dirty.
				if (_currentName != value) {

					_sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);

					_onNameChange?.Invoke(this, _persistedName, _currentName, value);

					_currentName = value;

				}
			}
		}

		public virtual int TextId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read))
					return default;

				return _currentTextId;
			}
			set {
				// Only the id column changes. The setter looks up nothing that the id points at.
				if (_currentTextId != value) {

					_sentries.FieldRight(_tableInfo.TextId).DemandRight(EFieldRight.Write);

					_onTextIdChange?.Invoke(this, _persistedTextId, _currentTextId, value);

					_currentTextId = value;

				}
			}
		}

		public virtual int PostitTextId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.PostitTextId).CanDo(EFieldRight.Read))
					return default;

				return _currentPostitTextId;
			}
			set {
				if (_currentPostitTextId != value) {

					_sentries.FieldRight(_tableInfo.PostitTextId).DemandRight(EFieldRight.Write);

					_onPostitTextIdChange?.Invoke(this, _persistedPostitTextId, _currentPostitTextId, value);

					_currentPostitTextId = value;

				}
			}
		}

		/// <summary>
		/// Visibility has no read or write rights check, unlike most columns. The same holds for
		/// IncludePerson, TargetTableNumber, DashboardTileDefinitionId, SystemType, ChartKey and
		/// the LastLoaded/LastMembershipChange columns.
		/// </summary>
		public virtual short Visibility {
			get {
				return _currentVisibility;
			}
			set {
				if (_currentVisibility != value) {

					// Handlers get the persisted, old and new values exactly as they do from the
					// checked setters; only the DemandRight step is absent.
					_onVisibilityChange?.Invoke(this, _persistedVisibility, _currentVisibility, value);

					_currentVisibility = value;

				}
			}
		}

		public virtual short Seltype {
			get {
				// The checked getters all follow this shape. During a save the real value is
				// returned. Otherwise a missing read right gives the type's default, here 0 for a
				// short.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Seltype).CanDo(EFieldRight.Read))
					return default;

				return _currentSeltype;
			}
			set {
				if (_currentSeltype != value) {

					_sentries.FieldRight(_tableInfo.Seltype).DemandRight(EFieldRight.Write);

					_onSeltypeChange?.Invoke(this, _persistedSeltype, _currentSeltype, value);

					_currentSeltype = value;

				}
			}
		}

		public virtual int SearchCatId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read))
					return default;

				return _currentSearchCatId;
			}
			set {
				if (_currentSearchCatId != value) {

					_sentries.FieldRight(_tableInfo.SearchCatId).DemandRight(EFieldRight.Write);

					_onSearchCatIdChange?.Invoke(this, _persistedSearchCatId, _currentSearchCatId, value);

					_currentSearchCatId = value;

				}
			}
		}

		public virtual short CompanyUnique {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CompanyUnique).CanDo(EFieldRight.Read))
					return default;

				return _currentCompanyUnique;
			}
			set {
				if (_currentCompanyUnique != value) {

					_sentries.FieldRight(_tableInfo.CompanyUnique).DemandRight(EFieldRight.Write);

					_onCompanyUniqueChange?.Invoke(this, _persistedCompanyUnique, _currentCompanyUnique, value);

					_currentCompanyUnique = value;

				}
			}
		}

		public virtual string SoundEx {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SoundEx).CanDo(EFieldRight.Read))
					return string.Empty;

				return _currentSoundEx;
			}
			set {
				if (_currentSoundEx != value) {

					_sentries.FieldRight(_tableInfo.SoundEx).DemandRight(EFieldRight.Write);

					_onSoundExChange?.Invoke(this, _persistedSoundEx, _currentSoundEx, value);

					_currentSoundEx = value;

				}
			}
		}

		public virtual short Source {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read))
					return default;

				return _currentSource;
			}
			set {
				if (_currentSource != value) {

					_sentries.FieldRight(_tableInfo.Source).DemandRight(EFieldRight.Write);

					_onSourceChange?.Invoke(this, _persistedSource, _currentSource, value);

					_currentSource = value;

				}
			}
		}

		public virtual uint MemberCount {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.MemberCount).CanDo(EFieldRight.Read))
					return default;

				return _currentMemberCount;
			}
			set {
				if (_currentMemberCount != value) {

					_sentries.FieldRight(_tableInfo.MemberCount).DemandRight(EFieldRight.Write);

					_onMemberCountChange?.Invoke(this, _persistedMemberCount, _currentMemberCount, value);

					_currentMemberCount = value;

				}
			}
		}

		public virtual DateTime Registered {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return default;

				return _currentRegistered;
			}
			set {
				// DateTime equality compares ticks only, so two values that differ only in Kind
				// count as equal and fire no event.
				if (_currentRegistered != value) {

					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);

					_onRegisteredChange?.Invoke(this, _persistedRegistered, _currentRegistered, value);

					_currentRegistered = value;

				}
			}
		}

		public virtual int RegisteredAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
					return default;

				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value) {

					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);

					_onRegisteredAssociateIdChange?.Invoke(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);

					_currentRegisteredAssociateId = value;

				}
			}
		}

		public virtual DateTime Updated {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return default;

				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value) {

					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);

					_onUpdatedChange?.Invoke(this, _persistedUpdated, _currentUpdated, value);

					_currentUpdated = value;

				}
			}
		}

		public virtual int UpdatedAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
					return default;

				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value) {

					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);

					_onUpdatedAssociateIdChange?.Invoke(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);

					_currentUpdatedAssociateId = value;

				}
			}
		}

		public virtual short UpdatedCount {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
					return default;

				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value) {

					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);

					_onUpdatedCountChange?.Invoke(this, _persistedUpdatedCount, _currentUpdatedCount, value);

					_currentUpdatedCount = value;

				}
			}
		}

		public virtual int IncludePerson {
			get {
				return _currentIncludePerson;
			}
			set {
				if (_currentIncludePerson != value) {

					_onIncludePersonChange?.Invoke(this, _persistedIncludePerson, _currentIncludePerson, value);

					_currentIncludePerson = value;

				}
			}
		}

		public virtual short TargetTableNumber {
			get {
				return _currentTargetTableNumber;
			}
			set {
				if (_currentTargetTableNumber != value) {

					_onTargetTableNumberChange?.Invoke(this, _persistedTargetTableNumber, _currentTargetTableNumber, value);

					_currentTargetTableNumber = value;

				}
			}
		}

		public virtual short Done {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Done).CanDo(EFieldRight.Read))
					return default;

				return _currentDone;
			}
			set {
				if (_currentDone != value) {

					// The write right is checked against the rights as they stand before the
					// change, and they are cleared only after the new value is assigned.
					_sentries.FieldRight(_tableInfo.Done).DemandRight(EFieldRight.Write);

					_onDoneChange?.Invoke(this, _persistedDone, _currentDone, value);

					_currentDone = value;

					// Done is one of the few setters that clears the cached rights, so changing it
					// can change what other fields may be read or written.
					_sentries.ClearRights();

				}
			}
		}

		public virtual SelectionUnionType CombinationType {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CombinationType).CanDo(EFieldRight.Read))
					return default;

				return _currentCombinationType;
			}
			set {
				// Enums compare by their underlying number, so assigning the member the field
				// already holds does nothing.
				if (_currentCombinationType != value) {

					_sentries.FieldRight(_tableInfo.CombinationType).DemandRight(EFieldRight.Write);

					_onCombinationTypeChange?.Invoke(this, _persistedCombinationType, _currentCombinationType, value);

					_currentCombinationType = value;

				}
			}
		}

		public virtual int LeftSelectionId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LeftSelectionId).CanDo(EFieldRight.Read))
					return default;

				return _currentLeftSelectionId;
			}
			set {
				if (_currentLeftSelectionId != value) {

					// The id is stored as given. The setter looks up nothing about the selection
					// it names.
					_sentries.FieldRight(_tableInfo.LeftSelectionId).DemandRight(EFieldRight.Write);

					_onLeftSelectionIdChange?.Invoke(this, _persistedLeftSelectionId, _currentLeftSelectionId, value);

					_currentLeftSelectionId = value;

				}
			}
		}

		public virtual int RightSelectionId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RightSelectionId).CanDo(EFieldRight.Read))
					return default;

				return _currentRightSelectionId;
			}
			set {
				if (_currentRightSelectionId != value) {

					_sentries.FieldRight(_tableInfo.RightSelectionId).DemandRight(EFieldRight.Write);

					_onRightSelectionIdChange?.Invoke(this, _persistedRightSelectionId, _currentRightSelectionId, value);

					_currentRightSelectionId = value;

				}
			}
		}

		public virtual int DashboardTileDefinitionId {
			get {
				return _currentDashboardTileDefinitionId;
			}
			set {
				if (_currentDashboardTileDefinitionId != value) {

					_onDashboardTileDefinitionIdChange?.Invoke(this, _persistedDashboardTileDefinitionId, _currentDashboardTileDefinitionId, value);

					_currentDashboardTileDefinitionId = value;

				}
			}
		}

		public virtual SelectionSystemType SystemType {
			get {
				return _currentSystemType;
			}
			set {
				if (_currentSystemType != value) {

					_onSystemTypeChange?.Invoke(this, _persistedSystemType, _currentSystemType, value);

					_currentSystemType = value;

				}
			}
		}

		public virtual string ChartKey {
			get {
				return _currentChartKey;
			}
			set {
				if (_currentChartKey != value) {

					_onChartKeyChange?.Invoke(this, _persistedChartKey, _currentChartKey, value);

					_currentChartKey = value;

				}
			}
		}

		public virtual DateTime LastLoaded {
			get {
				return _currentLastLoaded;
			}
			set {
				if (_currentLastLoaded != value) {

					_onLastLoadedChange?.Invoke(this, _persistedLastLoaded, _currentLastLoaded, value);

					_currentLastLoaded = value;

				}
			}
		}

		public virtual int LastLoadedBy {
			get {
				return _currentLastLoadedBy;
			}
			set {
				if (_currentLastLoadedBy != value) {

					_onLastLoadedByChange?.Invoke(this, _persistedLastLoadedBy, _currentLastLoadedBy, value);

					_currentLastLoadedBy = value;

				}
			}
		}

		public virtual DateTime LastMembershipChange {
			get {
				return _currentLastMembershipChange;
			}
			set {
				if (_currentLastMembershipChange != value) {

					_onLastMembershipChangeChange?.Invoke(this, _persistedLastMembershipChange, _currentLastMembershipChange, value);

					_currentLastMembershipChange = value;

				}
			}
		}

		public virtual int LastMembershipChangeBy {
			get {
				return _currentLastMembershipChangeBy;
			}
			set {
				if (_currentLastMembershipChangeBy != value) {

					_onLastMembershipChangeByChange?.Invoke(this, _persistedLastMembershipChangeBy, _currentLastMembershipChangeBy, value);

					_currentLastMembershipChangeBy = value;

				}
			}
		}

		#endregion

		#region Field Events

		/// <summary>
		/// The setters invoke this protected field. The public event only forwards add and remove
		/// to it, so every subscriber lands in the same invocation list. The other column events
		/// below follow the same pattern.
		/// </summary>
		protected event OnFieldChange<int> _onAssociateIdChange;
		/// <summary>
		/// Handlers run inside the setter before the assignment, so a handler that reads the
		/// AssociateId property still sees the old owner.
		/// </summary>
		public event OnFieldChange<int> OnAssociateIdChange {
			add {
				_onAssociateIdChange += value;
			}
			remove {
				_onAssociateIdChange -= value;
			}
		}

		/// <summary>
		/// This is also raised from the AssociateId setter whenever the new owner's default group
		/// differs from the current group.
		/// </summary>
		protected event OnFieldChange<int> _onGroupIdxChange;
		public event OnFieldChange<int> OnGroupIdxChange {
			add {
				_onGroupIdxChange += value;
			}
			remove {
				_onGroupIdxChange -= value;
			}
		}

		protected event OnFieldChange<string> _onNameChange;
		public event OnFieldChange<string> OnNameChange {
			add {
				_onNameChange += value;
			}
			remove {
				_onNameChange -= value;
			}
		}

		protected event OnFieldChange<int> _onTextIdChange;
		public event OnFieldChange<int> OnTextIdChange {
			add {
				_onTextIdChange += value;
			}
			remove {
				_onTextIdChange -= value;
			}
		}

		protected event OnFieldChange<int> _onPostitTextIdChange;
		public event OnFieldChange<int> OnPostitTextIdChange {
			add {
				_onPostitTextIdChange += value;
			}
			remove {
				_onPostitTextIdChange -= value;
			}
		}

		protected event OnFieldChange<short> _onVisibilityChange;
		public event OnFieldChange<short> OnVisibilityChange {
			add {
				_onVisibilityChange += value;
			}
			remove {
				_onVisibilityChange -= value;
			}
		}

		protected event OnFieldChange<short> _onSeltypeChange;
		public event OnFieldChange<short> OnSeltypeChange {
			add {
				_onSeltypeChange += value;
			}
			remove {
				_onSeltypeChange -= value;
			}
		}

		protected event OnFieldChange<int> _onSearchCatIdChange;
		public event OnFieldChange<int> OnSearchCatIdChange {
			add {
				_onSearchCatIdChange += value;
			}
			remove {
				_onSearchCatIdChange -= value;
			}
		}

		protected event OnFieldChange<short> _onCompanyUniqueChange;
		public event OnFieldChange<short> OnCompanyUniqueChange {
			add {
				_onCompanyUniqueChange += value;
			}
			remove {
				_onCompanyUniqueChange -= value;
			}
		}

		protected event OnFieldChange<string> _onSoundExChange;
		public event OnFieldChange<string> OnSoundExChange {
			add {
				_onSoundExChange += value;
			}
			remove {
				_onSoundExChange -= value;
			}
		}

		protected event OnFieldChange<short> _onSourceChange;
		public event OnFieldChange<short> OnSourceChange {
			add {
				_onSourceChange += value;
			}
			remove {
				_onSourceChange -= value;
			}
		}

		protected event OnFieldChange<uint> _onMemberCountChange;
		public event OnFieldChange<uint> OnMemberCountChange {
			add {
				_onMemberCountChange += value;
			}
			remove {
				_onMemberCountChange -= value;
			}
		}

		protected event OnFieldChange<DateTime> _onRegisteredChange;
		public event OnFieldChange<DateTime> OnRegisteredChange {
			add {
				_onRegisteredChange += value;
			}
			remove {
				_onRegisteredChange -= value;
			}
		}

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		public event OnFieldChange<int> OnRegisteredAssociateIdChange {
			add {
				_onRegisteredAssociateIdChange += value;
			}
			remove {
				_onRegisteredAssociateIdChange -= value;
			}
		}

		protected event OnFieldChange<DateTime> _onUpdatedChange;
		public event OnFieldChange<DateTime> OnUpdatedChange {
			add {
				_onUpdatedChange += value;
			}
			remove {
				_onUpdatedChange -= value;
			}
		}

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		public event OnFieldChange<int> OnUpdatedAssociateIdChange {
			add {
				_onUpdatedAssociateIdChange += value;
			}
			remove {
				_onUpdatedAssociateIdChange -= value;
			}
		}

		protected event OnFieldChange<short> _onUpdatedCountChange;
		public event OnFieldChange<short> OnUpdatedCountChange {
			add {
				_onUpdatedCountChange += value;
			}
			remove {
				_onUpdatedCountChange -= value;
			}
		}

		protected event OnFieldChange<int> _onIncludePersonChange;
		public event OnFieldChange<int> OnIncludePersonChange {
			add {
				_onIncludePersonChange += value;
			}
			remove {
				_onIncludePersonChange -= value;
			}
		}

		protected event OnFieldChange<short> _onTargetTableNumberChange;
		public event OnFieldChange<short> OnTargetTableNumberChange {
			add {
				_onTargetTableNumberChange += value;
			}
			remove {
				_onTargetTableNumberChange -= value;
			}
		}

		protected event OnFieldChange<short> _onDoneChange;
		public event OnFieldChange<short> OnDoneChange {
			add {
				_onDoneChange += value;
			}
			remove {
				_onDoneChange -= value;
			}
		}

		protected event OnFieldChange<SelectionUnionType> _onCombinationTypeChange;
		public event OnFieldChange<SelectionUnionType> OnCombinationTypeChange {
			add {
				_onCombinationTypeChange += value;
			}
			remove {
				_onCombinationTypeChange -= value;
			}
		}

		protected event OnFieldChange<int> _onLeftSelectionIdChange;
		public event OnFieldChange<int> OnLeftSelectionIdChange {
			add {
				_onLeftSelectionIdChange += value;
			}
			remove {
				_onLeftSelectionIdChange -= value;
			}
		}

		protected event OnFieldChange<int> _onRightSelectionIdChange;
		public event OnFieldChange<int> OnRightSelectionIdChange {
			add {
				_onRightSelectionIdChange += value;
			}
			remove {
				_onRightSelectionIdChange -= value;
			}
		}

		protected event OnFieldChange<int> _onDashboardTileDefinitionIdChange;
		public event OnFieldChange<int> OnDashboardTileDefinitionIdChange {
			add {
				_onDashboardTileDefinitionIdChange += value;
			}
			remove {
				_onDashboardTileDefinitionIdChange -= value;
			}
		}

		protected event OnFieldChange<SelectionSystemType> _onSystemTypeChange;
		public event OnFieldChange<SelectionSystemType> OnSystemTypeChange {
			add {
				_onSystemTypeChange += value;
			}
			remove {
				_onSystemTypeChange -= value;
			}
		}

		protected event OnFieldChange<string> _onChartKeyChange;
		public event OnFieldChange<string> OnChartKeyChange {
			add {
				_onChartKeyChange += value;
			}
			remove {
				_onChartKeyChange -= value;
			}
		}

		protected event OnFieldChange<DateTime> _onLastLoadedChange;
		public event OnFieldChange<DateTime> OnLastLoadedChange {
			add {
				_onLastLoadedChange += value;
			}
			remove {
				_onLastLoadedChange -= value;
			}
		}

		protected event OnFieldChange<int> _onLastLoadedByChange;
		public event OnFieldChange<int> OnLastLoadedByChange {
			add {
				_onLastLoadedByChange += value;
			}
			remove {
				_onLastLoadedByChange -= value;
			}
		}

		protected event OnFieldChange<DateTime> _onLastMembershipChangeChange;
		public event OnFieldChange<DateTime> OnLastMembershipChangeChange {
			add {
				_onLastMembershipChangeChange += value;
			}
			remove {
				_onLastMembershipChangeChange -= value;
			}
		}

		protected event OnFieldChange<int> _onLastMembershipChangeByChange;
		public event OnFieldChange<int> OnLastMembershipChangeByChange {
			add {
				_onLastMembershipChangeByChange += value;
			}
			remove {
				_onLastMembershipChangeByChange -= value;
			}
		}

		#endregion

		/// <summary>
		/// Throws away unsaved edits with no events or rights checks, including a key set by
		/// SetPrimaryKey or SetRowAsNew.
		/// </summary>
		protected override void Reset() {
			// Worked case: after SetRowAsNew on key 42, the persisted key is already 0, so Reset
			// sets the current key to 0 as well. The row stays new, and key 42 is not brought
			// back.
			_currentSelectionId = _persistedSelectionId;
			_currentAssociateId = _persistedAssociateId;
			_currentGroupIdx = _persistedGroupIdx;
			_currentName = _persistedName;
			_currentTextId = _persistedTextId;
			_currentPostitTextId = _persistedPostitTextId;
			_currentVisibility = _persistedVisibility;
			_currentSeltype = _persistedSeltype;
			_currentSearchCatId = _persistedSearchCatId;
			_currentCompanyUnique = _persistedCompanyUnique;
			_currentSoundEx = _persistedSoundEx;
			_currentSource = _persistedSource;
			_currentMemberCount = _persistedMemberCount;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentIncludePerson = _persistedIncludePerson;
			_currentTargetTableNumber = _persistedTargetTableNumber;
			_currentDone = _persistedDone;
			_currentCombinationType = _persistedCombinationType;
			_currentLeftSelectionId = _persistedLeftSelectionId;
			_currentRightSelectionId = _persistedRightSelectionId;
			_currentDashboardTileDefinitionId = _persistedDashboardTileDefinitionId;
			_currentSystemType = _persistedSystemType;
			_currentChartKey = _persistedChartKey;
			_currentLastLoaded = _persistedLastLoaded;
			_currentLastLoadedBy = _persistedLastLoadedBy;
			_currentLastMembershipChange = _persistedLastMembershipChange;
			_currentLastMembershipChangeBy = _persistedLastMembershipChangeBy;
		}

		/// <summary>
		/// Any change in TableInfo from here on comes from the loading reader's table info, which
		/// can differ from the one set in the constructor. It must be a SelectionTableInfo, or the
		/// cast throws.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {

			_tableInfo = (SelectionTableInfo)tableInfo;

			// Every column is unboxed with an exact cast. A null or wrongly typed reader value
			// throws, and then the persisted fields read so far stay set while the current fields
			// are untouched, because Reset is not reached.
			_persistedSelectionId = (int)reader[_tableInfo.SelectionId];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			_persistedGroupIdx = (int)reader[_tableInfo.GroupIdx];
			// String columns are cast without a null check, so a null name reads back as null, not
			// string.Empty.
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedTextId = (int)reader[_tableInfo.TextId];
			_persistedPostitTextId = (int)reader[_tableInfo.PostitTextId];
			_persistedVisibility = (short)reader[_tableInfo.Visibility];
			_persistedSeltype = (short)reader[_tableInfo.Seltype];
			_persistedSearchCatId = (int)reader[_tableInfo.SearchCatId];
			_persistedCompanyUnique = (short)reader[_tableInfo.CompanyUnique];
			_persistedSoundEx = (string)reader[_tableInfo.SoundEx];
			_persistedSource = (short)reader[_tableInfo.Source];
			// MemberCount is unboxed as uint, so the reader must hand back a boxed uint here. Any
			// other boxed numeric type throws on this line.
			_persistedMemberCount = (uint)reader[_tableInfo.MemberCount];
			// DateTime columns must come back as a boxed DateTime. No DateTime.MinValue fallback
			// is applied on load.
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedIncludePerson = (int)reader[_tableInfo.IncludePerson];
			_persistedTargetTableNumber = (short)reader[_tableInfo.TargetTableNumber];
			_persistedDone = (short)reader[_tableInfo.Done];
			// CombinationType is stored as a short. It is unboxed as short before the enum cast
			// and written back as (short) in InnerFieldValuePairs; the two casts must stay
			// matched.
			_persistedCombinationType = (SelectionUnionType)(short)reader[_tableInfo.CombinationType];
			_persistedLeftSelectionId = (int)reader[_tableInfo.LeftSelectionId];
			_persistedRightSelectionId = (int)reader[_tableInfo.RightSelectionId];
			_persistedDashboardTileDefinitionId = (int)reader[_tableInfo.DashboardTileDefinitionId];
			// SystemType is read as a boxed uint, then narrowed to int before the enum cast.
			// Unboxing must name the exact boxed type, so a direct (SelectionSystemType) or (int)
			// cast of the reader value would throw InvalidCastException. On save it goes back as
			// an int parameter.
			_persistedSystemType = (SelectionSystemType)(int)(uint)reader[_tableInfo.SystemType];
			_persistedChartKey = (string)reader[_tableInfo.ChartKey];
			_persistedLastLoaded = (DateTime)reader[_tableInfo.LastLoaded];
			_persistedLastLoadedBy = (int)reader[_tableInfo.LastLoadedBy];
			_persistedLastMembershipChange = (DateTime)reader[_tableInfo.LastMembershipChange];
			_persistedLastMembershipChangeBy = (int)reader[_tableInfo.LastMembershipChangeBy];
			// Reset copies the persisted values just read into the current ones, so a freshly
			// loaded row is not dirty.
			Reset();
		}

		/// <summary>
		/// Sets only the current key. The persisted key is updated in OnSavedAsync, so IsNew stays
		/// true until the save is confirmed.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) {
			_currentSelectionId = primaryKey;
		}

		/// <summary>
		/// Defers entirely to the base save.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Only after a successful INSERT or UPDATE are current values copied into persisted, which
		/// clears IsDirty and makes later updates send only newer changes. After a failure or a
		/// delete the persisted values stay as they were.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded) {
			if (bSucceeded) {
				// Worked case: a new row that SetPrimaryKey gave key 42 and that then inserts
				// successfully ends with persisted key 42. IsNew turns false, and the next save
				// takes the UPDATE branch.
				var sqlType = this.SqlType;
				if (sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate) {
					_persistedSelectionId = _currentSelectionId;
					_persistedAssociateId = _currentAssociateId;
					_persistedGroupIdx = _currentGroupIdx;
					_persistedName = _currentName;
					_persistedTextId = _currentTextId;
					_persistedPostitTextId = _currentPostitTextId;
					_persistedVisibility = _currentVisibility;
					_persistedSeltype = _currentSeltype;
					_persistedSearchCatId = _currentSearchCatId;
					_persistedCompanyUnique = _currentCompanyUnique;
					_persistedSoundEx = _currentSoundEx;
					_persistedSource = _currentSource;
					_persistedMemberCount = _currentMemberCount;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedIncludePerson = _currentIncludePerson;
					_persistedTargetTableNumber = _currentTargetTableNumber;
					_persistedDone = _currentDone;
					_persistedCombinationType = _currentCombinationType;
					_persistedLeftSelectionId = _currentLeftSelectionId;
					_persistedRightSelectionId = _currentRightSelectionId;
					_persistedDashboardTileDefinitionId = _currentDashboardTileDefinitionId;
					_persistedSystemType = _currentSystemType;
					_persistedChartKey = _currentChartKey;
					_persistedLastLoaded = _currentLastLoaded;
					_persistedLastLoadedBy = _currentLastLoadedBy;
					_persistedLastMembershipChange = _currentLastMembershipChange;
					_persistedLastMembershipChangeBy = _currentLastMembershipChangeBy;
				}
			}
			// Runs after the copy, so base handlers see the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current value is passed by ref, so the validator can change it in place, for
		/// example to fit the column, without a rights check or change event.
		/// </summary>
		public override void Validate(RowValidator rowValidator) {
			// Only current values go to the validator; persisted values are never passed. The key
			// is included too, so a validator change to it affects the key an INSERT sends.
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentGroupIdx, _tableInfo.GroupIdx);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
			rowValidator.ValidateField(ref _currentPostitTextId, _tableInfo.PostitTextId);
			rowValidator.ValidateField(ref _currentVisibility, _tableInfo.Visibility);
			rowValidator.ValidateField(ref _currentSeltype, _tableInfo.Seltype);
			rowValidator.ValidateField(ref _currentSearchCatId, _tableInfo.SearchCatId);
			rowValidator.ValidateField(ref _currentCompanyUnique, _tableInfo.CompanyUnique);
			rowValidator.ValidateField(ref _currentSoundEx, _tableInfo.SoundEx);
			rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
			rowValidator.ValidateField(ref _currentMemberCount, _tableInfo.MemberCount);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentIncludePerson, _tableInfo.IncludePerson);
			rowValidator.ValidateField(ref _currentTargetTableNumber, _tableInfo.TargetTableNumber);
			rowValidator.ValidateField(ref _currentDone, _tableInfo.Done);
			rowValidator.ValidateField(ref _currentCombinationType, _tableInfo.CombinationType);
			rowValidator.ValidateField(ref _currentLeftSelectionId, _tableInfo.LeftSelectionId);
			rowValidator.ValidateField(ref _currentRightSelectionId, _tableInfo.RightSelectionId);
			rowValidator.ValidateField(ref _currentDashboardTileDefinitionId, _tableInfo.DashboardTileDefinitionId);
			rowValidator.ValidateField(ref _currentSystemType, _tableInfo.SystemType);
			rowValidator.ValidateField(ref _currentChartKey, _tableInfo.ChartKey);
			rowValidator.ValidateField(ref _currentLastLoaded, _tableInfo.LastLoaded);
			rowValidator.ValidateField(ref _currentLastLoadedBy, _tableInfo.LastLoadedBy);
			rowValidator.ValidateField(ref _currentLastMembershipChange, _tableInfo.LastMembershipChange);
			rowValidator.ValidateField(ref _currentLastMembershipChangeBy, _tableInfo.LastMembershipChangeBy);
		}
		/// <summary>
		/// Same as the async GetFromCustomSearchAsync; the query's restriction chooses the row.
		/// </summary>
		public static SelectionRow GetFromCustomSearch(CustomSearch query) {
			// This uses the index's blocking load path rather than waiting on the async one.
			return query.ToSelectionRow();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SelectionRowIdxBase : IdxBase<SelectionTableInfo> {
			/// <summary>
			/// Each use of these conversions runs a database load, so assigning an index to a
			/// SelectionRow variable fetches the first matching row.
			/// </summary>
			public static implicit operator SelectionRow(SelectionRowIdxBase pThis)
			{
			    return pThis.ToSelectionRow();
			}

			/// <summary>
			/// Converting to SelectionRows loads every matching row, not just the first.
			/// </summary>
			public static implicit operator SelectionRows(SelectionRowIdxBase pThis)
			{
			    return pThis.ToSelectionRows();
			}


			/// <summary>
			/// Every index starts from the shared Selection table info, and the row built from the
			/// index adopts that instance in its constructor.
			/// </summary>
			protected SelectionRowIdxBase()
				: base(TablesInfo.GetSelectionTableInfo()) {
			}

			/// <summary>
			/// Returns the same object as TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SelectionTableInfo SelectionTableInfo { get { return TableInfo; } }

			#region Skinny helpers
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SelectionRow> ToSelectionRowAsync(CancellationToken cancellationToken = default) {

				// Passes no load handler and keeps the caller's token.
				return await ToSelectionRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SelectionRow> ToSelectionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {

				// The index is passed to the constructor, so the row takes its table info from the
				// index and loads by the index's restriction.
				var row = (SelectionRow) ClassFactory.Create(typeof(SelectionRow), new object[] { this });
				// With no match, the row comes back new and empty rather than null, as the key
				// index states.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SelectionRows> ToSelectionRowsAsync(CancellationToken cancellationToken = default) {

				return await ToSelectionRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SelectionRows> ToSelectionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {

				// Loads every row that matches, not just the first.
				var rows = new SelectionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Get the first matching row
			/// </summary>
			public SelectionRow ToSelectionRow() {

				// Passes no load handler, like the async overload.
				return ToSelectionRow((ITableRowLoadHandler)null);
			}
			/// <summary>
			/// Get the first matching row
			/// </summary>
			public SelectionRow ToSelectionRow(ITableRowLoadHandler handler) {

				// Built the same way as on the async path, then loaded with the blocking RowLoad.
				var row = (SelectionRow) ClassFactory.Create(typeof(SelectionRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			/// <summary>
			/// Get all the matching rows
			/// </summary>
			/// <returns>
			/// A collection with all matching rows
			/// </returns>
			public SelectionRows ToSelectionRows() {

				return ToSelectionRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Get all the matching rows
			/// </summary>
			/// <returns>
			/// A collection with all matching rows
			/// </returns>
			public SelectionRows ToSelectionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {

				var rows = new SelectionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

			#endregion
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SelectionRowIdx : SelectionRowIdxBase {
		}
		/// <summary>
		/// Selects one row by its key. GetFromIdxSelectionIdAsync creates it and loads through it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSelectionId : SelectionRowIdx {

			/// <summary>
			/// The only state this index holds: the key it looks up and copies into the rows it
			/// builds.
			/// </summary>
			int _selectionId;

			public IdxSelectionId(int selectionId) {
				_selectionId = selectionId;
			}

			/// <summary>
			/// Sets the current key straight into the field, which skips the rights check and the
			/// read-only primary key guard in the setters.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				// The cast throws InvalidCastException for any row that is not a SelectionRow. As
				// a nested class, the index can reach the enclosing row's protected field.
				var row = (SelectionRow) baseRow;
				// Only the current key changes, so a row that matched nothing gets the requested
				// key while IsNew stays true until a save copies it over.
				row._currentSelectionId = _selectionId;
			}

			protected override Restriction InnerRestriction {
				get {
					// Finds exactly one key. A key that matches nothing gives an empty new row.
					return TableInfo.SelectionId.Equal(S.Parameter(_selectionId));
				}
			}
		}
		/// <summary>
		/// Selects rows by a restriction built up from calls and sorts them by OrderBy.
		/// GetFromCustomSearch and GetFromCustomSearchAsync load through it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SelectionRowIdx {

			/// <summary>
			/// Stays null until a restriction is assigned or added. RestrictionAnd and
			/// RestrictionOr build on it.
			/// </summary>
			Restriction _restriction;
			OrderBy _orderBy;
			public CustomSearch() {
				// The order is created once and has no setter, so callers work with this one
				// instance.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			#region Abstract base implementations

			/// <summary>
			/// A custom search has no single key, so there is nothing to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}

			/// <summary>
			/// When null, no restriction is applied.
			/// </summary>
			protected override Restriction InnerRestriction {
				get {
					return _restriction;
				}
			}

			/// <summary>
			/// Handed to the base class, so loads sort by whatever terms the OrderBy instance
			/// holds.
			/// </summary>
			protected override OrderBy InnerOrderBy {
				get {
					return _orderBy;
				}
			}

			#endregion

			/// <summary>
			/// Assigning replaces anything built by RestrictionAnd or RestrictionOr, and assigning
			/// null removes the restriction.
			/// </summary>
			public Restriction Restriction {
				get {
					return _restriction;
				}
				set {
					_restriction = value;
				}
			}
			public OrderBy OrderBy {
				get {
					return _orderBy;
				}
			}

			/// <summary>
			/// The first restriction is taken as it is. Later ones are joined by AND to everything
			/// before, so a call order of A, B, then Or C gives (A AND B) OR C.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {

				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					// The combined restriction is stored back and replaces the old one.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Works like RestrictionAnd: A, then Or B, then And C gives (A OR B) AND C, since each
			/// call wraps all earlier terms.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide) {

				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}

			}

		}
	}
}
