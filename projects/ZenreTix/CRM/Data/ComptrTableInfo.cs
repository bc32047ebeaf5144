/*
 * Describes the Comptr table: ten column descriptors, two inner joins to the associate table, and
 * four left outer joins from Comptr_id to tables that carry a ComptrId column. The constructor
 * builds and registers the descriptors. Definition resolves the table in the runtime dictionary on
 * first read and caches it on the instance. Every join property asks TablesInfo for the other
 * table's descriptor and returns a new join object built from an equality between two column
 * descriptors.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("Comptr"), ExcludeFromCodeCoverage]
	public class ComptrTableInfo : TableInfo
	{
		public const string DictionaryTableName = "Comptr";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
			
		/// <summary>
		/// The Obsolete attribute passes true, so any reference to this property is a compile
		/// error.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		
		/// <summary>
		/// Cached per instance: after the first non-null lookup, reads return _definition without
		/// locking or calling QuadaDor again.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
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
		private object _defLock = new object();
		private ZenreTix.Data.Dictionary.SoTable _definition;
		
		
		
		internal ComptrTableInfo() : base("Comptr")
		{
			// The key column is named Comptr_id rather than id, and all four left outer joins
			// below compare against this descriptor.
			this._comptrId = new Int32FieldInfo(this, FieldDataType.Int, "Comptr_id");
			this._name = new StringFieldInfo(this, FieldDataType.Varchar, "name");
			// rank is a Byte column exposed as UInt16 here, while company_domain's rank uses an
			// Int32 descriptor.
			this._rank = new UInt16FieldInfo(this, FieldDataType.Byte, "rank");
			this._tooltip = new StringFieldInfo(this, FieldDataType.Varchar, "tooltip");
			// deleted is stored as a Byte through a UInt16 descriptor; nothing in this class
			// filters on it.
			this._deleted = new UInt16FieldInfo(this, FieldDataType.Byte, "deleted");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
			// Registers all ten descriptors; a column missing from this array is not registered
			// with the base class.
			RegisterFields(new FieldInfo[] { this._comptrId, this._name, this._rank, this._tooltip, this._deleted, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount });
		}
		
		
		
		
		[DatabaseField("Comptr_id")]
		private readonly Int32FieldInfo _comptrId;
		public Int32FieldInfo ComptrId { get { return _comptrId; } }
		
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		public StringFieldInfo Name { get { return _name; } }
		
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		public UInt16FieldInfo Rank { get { return _rank; } }
		
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		public StringFieldInfo Tooltip { get { return _tooltip; } }
		
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		public UInt16FieldInfo Deleted { get { return _deleted; } }
		
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered { get { return _registered; } }
		
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated { get { return _updated; } }
		
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		
		
		

		// ForeignKey joins:
		
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate	 {
			get {
				AssociateTableInfo RightTable = TablesInfo.GetAssociateTableInfo();
				// Inner join on registered_associate_id equal to AssociateId; Comptr rows with no
				// matching associate are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(RightTable.AssociateId));
			}
		}		
		
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate	 {
			get {
				AssociateTableInfo RightTable = TablesInfo.GetAssociateTableInfo();
				// Same as the join above, but keyed on updated_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(RightTable.AssociateId));
			}
		}		

		
		
		
		/// <summary>
		/// With a left outer join, Comptr rows that have no sale still appear, with the sale
		/// columns null. A Comptr with several sales yields one row per sale.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ComptrId	 {
			get {
				SaleTableInfo RightTable = TablesInfo.GetSaleTableInfo();
			    return new TargetedLeftOuterJoin<SaleTableInfo>(this.ComptrId.Equal(RightTable.ComptrId));
			}
		}		

		/// <summary>
		/// Same shape for the group link table: a Comptr linked to three groups produces three
		/// rows, and one with no links produces a single row.
		/// </summary>
		public TargetedLeftOuterJoin<ComptrGroupLinkTableInfo> LeftOuterJoin_ComptrGroupLink_ComptrId	 {
			get {
				ComptrGroupLinkTableInfo RightTable = TablesInfo.GetComptrGroupLinkTableInfo();
			    return new TargetedLeftOuterJoin<ComptrGroupLinkTableInfo>(this.ComptrId.Equal(RightTable.ComptrId));
			}
		}		

		/// <summary>
		/// Heading links follow the same left outer pattern on ComptrId.
		/// </summary>
		public TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo> LeftOuterJoin_ComptrHeadingLink_ComptrId	 {
			get {
				ComptrHeadingLinkTableInfo RightTable = TablesInfo.GetComptrHeadingLinkTableInfo();
			    return new TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo>(this.ComptrId.Equal(RightTable.ComptrId));
			}
		}		

		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ComptrId	 {
			get {
				SaleHistTableInfo RightTable = TablesInfo.GetSaleHistTableInfo();
			    // Targets the sale history table's ComptrId, built the same way as the sale join.
			    return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.ComptrId.Equal(RightTable.ComptrId));
			}
		}		
	}
}
