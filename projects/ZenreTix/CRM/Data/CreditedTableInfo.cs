/*
 * Describes the Credited table as typed column descriptors for building queries. The constructor
 * creates ten descriptors bound to this instance and registers them with the base class in
 * declaration order. Definition looks up the table's dictionary entry on its first read and caches
 * it for later reads. Inner join properties link the two audit associate columns to the Associate
 * table, while left outer join properties go the other way, from this table's key to the
 * CreditedId column of the Sale, CreditedGroupLink, CreditedHeadingLink and SaleHist tables.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.DB;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	///<summary>
	/// Represents the database table information
	///</summary>
	/// <remarks>
	/// This class is designed to be initialized statically inside the RuntimeDatabase class.
	/// Initialization outside RuntimeDatabase will have no effect.
	/// </remarks>
	[DatabaseTable("Credited")]
	[ExcludeFromCodeCoverage]
	public class CreditedTableInfo : TableInfo
	{
		#region FieldInfo declarations
		/// <summary>
		/// Attribute names and constructor strings carry each column name identically, including
		/// the capital letter in Credited_id.
		/// </summary>
		[DatabaseField("Credited_id")]
		private readonly Int32FieldInfo _creditedId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		#endregion

		#region Definition member
		/// <summary>
		/// The name of the table in the SOD dictionary
		/// </summary>
		public const string DictionaryTableName = "Credited";

		/// <summary>
		/// The specific number of the Credited table
		/// </summary>
		/// <remarks>
		/// This value represents a specific instance of Credited
		/// as they various a bit between installations.  The value is a result
		/// of how the DSL stores tables between the client and the server.
		/// This value may not be meaningful in other contexts.
		/// </remarks>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// The obsolete flag is set to error, so reading this property fails to compile; it would
		/// look the table up on every call instead of caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Protects the assignment of _definition; the null test runs before locking, so
		/// simultaneous first reads may each look up the table and the later assignment stays.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition;
		public override SoTable Definition
		{
			get
			{
				// A null result leaves the cache empty, so the following read repeats the lookup;
				// DictionaryTableNumber also reads through here.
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
		#endregion

		/// <summary>
		/// Constructor which registers all fields and tables
		/// </summary>
		internal CreditedTableInfo()
			: base("Credited")
		{
			// Readonly fields are assigned only here; each descriptor receives this table, a field
			// data type category and its column name.
			_creditedId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "Credited_id");
			_name = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "name");
			// rank and deleted are built as UInt16 descriptors with the same category as
			// updatedCount, so comparisons on them take 16-bit unsigned values.
			_rank = new UInt16FieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "tooltip");
			_deleted = new UInt16FieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "deleted");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "updatedCount");
			// Runs once after all ten descriptors are created, listing them in declaration order.
			RegisterFields(_creditedId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#region FieldInfo Properties
		public Int32FieldInfo CreditedId
		{
			get
			{
				return _creditedId;
			}
		}
		public StringFieldInfo Name
		{
			get
			{
				return _name;
			}
		}
		public UInt16FieldInfo Rank
		{
			get
			{
				return _rank;
			}
		}
		public StringFieldInfo Tooltip
		{
			get
			{
				return _tooltip;
			}
		}
		public UInt16FieldInfo Deleted
		{
			get
			{
				return _deleted;
			}
		}
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		#endregion

		#region Joins
		/// <summary>
		/// Both Associate joins compare a different column of this table, registering or updating
		/// associate, with the same AssociateId column.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		/// <summary>
		/// This join reverses the direction of the inner joins: this table's key is matched against
		/// Sale's CreditedId column, and as a left outer join it keeps Credited rows that have no
		/// matching sale.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_CreditedId
		{
			get
			{
				SaleTableInfo SaleTable = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(CreditedId.Equal(SaleTable.CreditedId));
			}
		}
		public TargetedLeftOuterJoin<CreditedGroupLinkTableInfo> LeftOuterJoin_CreditedGroupLink_CreditedId
		{
			get
			{
				CreditedGroupLinkTableInfo CreditedGroupLinkTable = TablesInfo.GetCreditedGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<CreditedGroupLinkTableInfo>(CreditedId.Equal(CreditedGroupLinkTable.CreditedId));
			}
		}
		public TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo> LeftOuterJoin_CreditedHeadingLink_CreditedId
		{
			get
			{
				CreditedHeadingLinkTableInfo CreditedHeadingLinkTable = TablesInfo.GetCreditedHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo>(CreditedId.Equal(CreditedHeadingLinkTable.CreditedId));
			}
		}
		/// <summary>
		/// Built like the Sale join but against SaleHist; each read creates a new join object from
		/// the descriptor TablesInfo returns.
		/// </summary>
		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_CreditedId
		{
			get
			{
				SaleHistTableInfo SaleHistTable = TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(CreditedId.Equal(SaleHistTable.CreditedId));
			}
		}
		#endregion
	}
}
