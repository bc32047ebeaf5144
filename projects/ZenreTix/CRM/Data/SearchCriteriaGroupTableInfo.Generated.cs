/*
 * Describes the SearchCriteriaGroup table for the query layer as typed column descriptors, which
 * the constructor creates and registers and read-only properties expose. The dictionary definition
 * is fetched by the constant table name on the first read of Definition and then cached. Inner
 * joins lead from this table's foreign keys to SearchCriteria, Text and Associate. One left outer
 * join leads the other way, to SearchCriterion rows that point back at a group.
 * IdxSearchCriteriaId turns a single id into a ready equality restriction on the SearchCriteria_id
 * column.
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
	/// ZenreTix type SearchCriteriaGroup
	/// </summary>
	[DatabaseTable("SearchCriteriaGroup")]
	[ExcludeFromCodeCoverage]
	public class SearchCriteriaGroupTableInfo : TableInfo
	{
		/// <summary>
		/// The column names in these attributes keep the database's own casing, for example
		/// SearchCriteriaGroup_id, and match the strings used in the constructor.
		/// </summary>
		[DatabaseField("SearchCriteriaGroup_id")] private readonly Int32FieldInfo _searchCriteriaGroupId;
		[DatabaseField("SearchCriteria_id")] private readonly Int32FieldInfo _searchCriteriaId;
		[DatabaseField("name")] private readonly StringFieldInfo _name;
		[DatabaseField("textId")] private readonly Int32FieldInfo _textId;
		/// <summary>
		/// Direction uses the plain FieldInfo type even though, like rank and active, it is
		/// declared as Short in the constructor.
		/// </summary>
		[DatabaseField("direction")] private readonly FieldInfo _direction;
		[DatabaseField("rank")] private readonly UInt16FieldInfo _rank;
		[DatabaseField("active")] private readonly UInt16FieldInfo _active;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Null until the first read of Definition fills it.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "SearchCriteriaGroup";

		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// Any use of this member is a compile error because the obsolete flag is set to error.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// The dictionary is consulted only while the cache is empty; after that the same
				// table object is returned.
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

		internal SearchCriteriaGroupTableInfo(): base(DictionaryTableName)
		{
			_searchCriteriaGroupId = new Int32FieldInfo(this, FieldDataType.Integer, "SearchCriteriaGroup_id");
			_searchCriteriaId = new Int32FieldInfo(this, FieldDataType.Integer, "SearchCriteria_id");
			_name = new StringFieldInfo(this, FieldDataType.Text, "name");
			_textId = new Int32FieldInfo(this, FieldDataType.Integer, "textId");
			_direction = new FieldInfo(this, FieldDataType.Short, "direction");
			_rank = new UInt16FieldInfo(this, FieldDataType.Short, "rank");
			_active = new UInt16FieldInfo(this, FieldDataType.Short, "active");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
			// All twelve descriptors must exist before this call, since it takes them as
			// arguments.
			RegisterFields(_searchCriteriaGroupId, _searchCriteriaId, _name, _textId, _direction, _rank, _active, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}

		public Int32FieldInfo SearchCriteriaGroupId => _searchCriteriaGroupId;
		public Int32FieldInfo SearchCriteriaId => _searchCriteriaId;
		public StringFieldInfo Name => _name;
		public Int32FieldInfo TextId => _textId;
		public FieldInfo Direction => _direction;
		public UInt16FieldInfo Rank => _rank;
		public UInt16FieldInfo Active => _active;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// This join links each group to its parent criteria row through SearchCriteria_id.
		/// </summary>
		public TargetedInnerJoin<SearchCriteriaTableInfo> SearchCriteriaId_InnerJoin_SearchCriteria
		{
			get
			{
				var ti = TablesInfo.GetSearchCriteriaTableInfo();
				return new TargetedInnerJoin<SearchCriteriaTableInfo>(SearchCriteriaId.Equal(ti.SearchCriteriaId));
			}
		}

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
		/// The condition runs the other way: a SearchCriterion row matches when its
		/// SearchCriteriaGroupId equals this table's key. Under left outer join rules, a group with
		/// no criteria still yields a row.
		/// </summary>
		public TargetedLeftOuterJoin<SearchCriterionTableInfo> LeftOuterJoin_SearchCriterion_SearchCriteriaGroupId
		{
			get
			{
				var ti = TablesInfo.GetSearchCriterionTableInfo();
				return new TargetedLeftOuterJoin<SearchCriterionTableInfo>(SearchCriteriaGroupId.Equal(ti.SearchCriteriaGroupId));
			}
		}

		/// <summary>
		/// Builds the restriction for the groups of one criteria row. For example,
		/// IdxSearchCriteriaId(5) compares SearchCriteria_id with a parameter built from 5.
		/// </summary>
		public Restriction IdxSearchCriteriaId(int searchCriteriaId)
		{
			return SearchCriteriaId.Equal(S.Parameter(searchCriteriaId));
		}
	}

}
