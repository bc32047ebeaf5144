/*
 * Describes the SearchCatHeadingLink table for the query layer, with one typed column descriptor
 * for each database column. The constructor builds the descriptors and registers them, and
 * read-only properties expose them. The table's dictionary definition is looked up by the constant
 * table name the first time Definition is read, then cached on the instance. The join properties
 * pair this table's foreign-key columns with the key columns of the SearchCat, Heading and
 * Associate descriptors taken from TablesInfo, so callers can join those tables without writing
 * the equality themselves.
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
	/// ZenreTix type SearchCatHeadingLink
	/// </summary>
	[DatabaseTable("SearchCatHeadingLink")]
	[ExcludeFromCodeCoverage]
	public class SearchCatHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Each attribute's column name repeats the name passed to the matching descriptor in the
		/// constructor.
		/// </summary>
		[DatabaseField("searchcatheadinglink_id")] private readonly Int32FieldInfo _searchcatheadinglinkId;
		[DatabaseField("searchcat_id")] private readonly Int32FieldInfo _searchCatId;
		[DatabaseField("heading_id")] private readonly Int32FieldInfo _headingId;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Cached dictionary definition; it stays null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "SearchCatHeadingLink";

		/// <summary>
		/// Reading this goes through Definition, so it can trigger the first dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// The obsolete flag is set to error, so any code that uses this fails to compile; unlike
		/// Definition, it would do a fresh lookup on every read.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// Only a read that finds the cache empty reaches the current QuadaDor dictionary;
				// later reads return the stored table.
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

		internal SearchCatHeadingLinkTableInfo(): base(DictionaryTableName)
		{
			_searchcatheadinglinkId = new Int32FieldInfo(this, FieldDataType.Integer, "searchcatheadinglink_id");
			_searchCatId = new Int32FieldInfo(this, FieldDataType.Integer, "searchcat_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.Integer, "heading_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
			// This call comes after all eight descriptors are created because it receives every
			// one of them; a new column needs a field, a constructor line and an entry here.
			RegisterFields(_searchcatheadinglinkId, _searchCatId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}

		public Int32FieldInfo SearchcatheadinglinkId => _searchcatheadinglinkId;
		public Int32FieldInfo SearchCatId => _searchCatId;
		public Int32FieldInfo HeadingId => _headingId;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// Each read builds a new join whose condition is this table's SearchCatId equal to the
		/// SearchCat table's key column.
		/// </summary>
		public TargetedInnerJoin<SearchCatTableInfo> SearchCatId_InnerJoin_SearchCat
		{
			get
			{
				var ti = TablesInfo.GetSearchCatTableInfo();
				return new TargetedInnerJoin<SearchCatTableInfo>(SearchCatId.Equal(ti.SearchCatId));
			}
		}

		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				var ti = TablesInfo.GetHeadingTableInfo();
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(ti.HeadingId));
			}
		}

		/// <summary>
		/// The two Associate joins target the same table and differ only in which audit column,
		/// registered or updated, is compared with AssociateId.
		/// </summary>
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
	}

}
