/*
 * Describes the SearchCriteria table for the query layer as typed column descriptors, which the
 * constructor creates and registers and read-only properties expose. The table definition is taken
 * from the current QuadaDor dictionary on the first read of Definition and cached afterwards. Join
 * properties link the Text table and both audit Associate columns. A left outer join leads to the
 * SearchCriteriaGroup rows whose SearchCriteria_id equals this table's key. The Idx methods build
 * equality restrictions on the owner columns, alone or combined with And, taking their values as
 * parameters.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// ZenreTix type SearchCriteria
	/// </summary>
	[DatabaseTable("SearchCriteria")]
	[ExcludeFromCodeCoverage]
	public class SearchCriteriaTableInfo : TableInfo
	{
		[DatabaseField("SearchCriteria_id")] private readonly Int32FieldInfo _searchCriteriaId;
		[DatabaseField("name")] private readonly StringFieldInfo _name;
		[DatabaseField("textId")] private readonly Int32FieldInfo _textId;
		/// <summary>
		/// OwnerType is a plain FieldInfo, while OwnerTable, also declared Short, uses
		/// UInt16FieldInfo.
		/// </summary>
		[DatabaseField("ownerType")] private readonly FieldInfo _ownerType;
		[DatabaseField("ownerTable")] private readonly UInt16FieldInfo _ownerTable;
		[DatabaseField("ownerId")] private readonly Int32FieldInfo _ownerId;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		/// <summary>
		/// The three owner and display name columns come after updatedCount here, in the
		/// constructor and in RegisterFields alike.
		/// </summary>
		[DatabaseField("ownerName")] private readonly StringFieldInfo _ownerName;
		[DatabaseField("ownerGuiName")] private readonly StringFieldInfo _ownerGuiName;
		[DatabaseField("displayName")] private readonly StringFieldInfo _displayName;

		/// <summary>
		/// Holds the looked-up table definition; it is null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "SearchCriteria";

		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// The obsolete flag is set to error, so any reference fails at compile time.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// Only a read that finds no cached definition performs the dictionary lookup.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		readonly object _defLock = new object();

		internal SearchCriteriaTableInfo(): base(DictionaryTableName)
		{
			_searchCriteriaId = new Int32FieldInfo(this, FieldDataType.Integer, "SearchCriteria_id");
			_name = new StringFieldInfo(this, FieldDataType.Text, "name");
			_textId = new Int32FieldInfo(this, FieldDataType.Integer, "textId");
			_ownerType = new FieldInfo(this, FieldDataType.Short, "ownerType");
			_ownerTable = new UInt16FieldInfo(this, FieldDataType.Short, "ownerTable");
			_ownerId = new Int32FieldInfo(this, FieldDataType.Integer, "ownerId");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
			_ownerName = new StringFieldInfo(this, FieldDataType.Text, "ownerName");
			_ownerGuiName = new StringFieldInfo(this, FieldDataType.Text, "ownerGuiName");
			_displayName = new StringFieldInfo(this, FieldDataType.Text, "displayName");
			// Registers all fourteen descriptors, which requires each one to have been constructed
			// above.
			RegisterFields(_searchCriteriaId, _name, _textId, _ownerType, _ownerTable, _ownerId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _ownerName, _ownerGuiName, _displayName);
		}

		public Int32FieldInfo SearchCriteriaId => _searchCriteriaId;
		public StringFieldInfo Name => _name;
		public Int32FieldInfo TextId => _textId;
		public FieldInfo OwnerType => _ownerType;
		public UInt16FieldInfo OwnerTable => _ownerTable;
		public Int32FieldInfo OwnerId => _ownerId;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;
		public StringFieldInfo OwnerName => _ownerName;
		public StringFieldInfo OwnerGuiName => _ownerGuiName;
		public StringFieldInfo DisplayName => _displayName;

		/// <summary>
		/// Each read creates a new join matching textId against the Text table's key.
		/// </summary>
		public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
		{
			get
			{
				var ti = TablesInfo.GetTextTableInfo();
				return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(ti.TextId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
			}
		}

		/// <summary>
		/// This is the reverse of SearchCriteriaGroupTableInfo's inner join to this table. Criteria
		/// rows with no groups remain in a left outer join result.
		/// </summary>
		public TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo> LeftOuterJoin_SearchCriteriaGroup_SearchCriteriaId
		{
			get
			{
				var ti = TablesInfo.GetSearchCriteriaGroupTableInfo();
				return new TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo>(SearchCriteriaId.Equal(ti.SearchCriteriaId));
			}
		}

		/// <summary>
		/// Restricts rows to one owner id; for example, IdxOwnerId(7) compares ownerId with a
		/// parameter built from 7.
		/// </summary>
		public Restriction IdxOwnerId(int ownerId)
		{
			return OwnerId.Equal(S.Parameter(ownerId));
		}

		/// <summary>
		/// Both conditions are joined with And, so a row must match the owner id and the owner name
		/// exactly.
		/// </summary>
		public Restriction IdxOwnerIdOwnerName(int ownerId, string ownerName)
		{
			return OwnerId.Equal(S.Parameter(ownerId)).And(OwnerName.Equal(S.Parameter(ownerName)));
		}

		/// <summary>
		/// The ownerTable value is passed to S.Parameter with an extra true argument, which the int
		/// and string values above do not get.
		/// </summary>
		public Restriction IdxOwnerIdOwnerTable(int ownerId, short ownerTable)
		{
			return OwnerId.Equal(S.Parameter(ownerId)).And(OwnerTable.Equal(S.Parameter(ownerTable, true)));
		}

		/// <summary>
		/// Chains three equality tests with And. For example, (10, 3, 1) keeps only rows whose
		/// ownerId is 10, ownerTable is 3 and ownerType is 1.
		/// </summary>
		public Restriction IdxOwnerIdOwnerTableOwnerType(int ownerId, short ownerTable, short ownerType)
		{
			return OwnerId.Equal(S.Parameter(ownerId)).And(OwnerTable.Equal(S.Parameter(ownerTable, true))).And(OwnerType.Equal(S.Parameter(ownerType, true)));
		}
	}

}
