/*
 * Describes the MailingType database table for the query builder: one typed field object per
 * column, inner joins to the associate who registered or updated a row, and left outer joins to
 * tables whose columns hold a mailing type id. The dictionary definition is resolved by table name
 * on first use and kept on the instance. MailingTypeReservationTableInfo has the same layout and
 * joins back to this table through its mailingtype_id column.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Logging;
using ZenreTix.CRM.Logging;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table and column names in these attributes are repeated in the constructor calls below.
	/// </summary>
	[DatabaseTable("MailingType")]
	public class MailingTypeTableInfo : TableInfo
	{
		[DatabaseField("mailingtype_id")]
		private Int32FieldInfo _mailingTypeId;
		[DatabaseField("name")]
		private StringFieldInfo _name;
		[DatabaseField("tooltip")]
		private StringFieldInfo _tooltip;
		[DatabaseField("rank")]
		private UInt16FieldInfo _rank;
		/// <summary>
		/// deleted is an unsigned 16-bit column, like rank and updatedCount, and is read through a
		/// UInt16FieldInfo.
		/// </summary>
		[DatabaseField("deleted")]
		private UInt16FieldInfo _deleted;
		[DatabaseField("registered")]
		private DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private UInt16FieldInfo _updatedCount;

		#region Table
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "MailingType";
		/// <summary>
		/// Database table number for table 'MailingType'
		/// </summary>
		public int DictionaryTableNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Any use of this property fails compilation, because the error flag of the Obsolete
		/// attribute is true.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Null means the definition has not been resolved yet; the check runs outside the
				// lock and is not repeated inside it, so concurrent first calls may each perform
				// the lookup.
				if( _definition == null )
				{
					lock( _defLock )
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// The lock object belongs to the instance, so it only orders definition lookups on this
		/// one table info.
		/// </summary>
		private object _defLock = new object();
		#endregion Table

		/// <summary>
		/// Each field is created bound to this table with its data type and column name, then all
		/// ten are registered with the base class; being internal, the constructor cannot be called
		/// from outside the assembly.
		/// </summary>
		internal MailingTypeTableInfo()
			: base( DictionaryTableName )
		{
			_mailingTypeId = new Int32FieldInfo( this, FieldDataType.Int, "mailingtype_id" );
			_name = new StringFieldInfo( this, FieldDataType.String, "name" );
			_tooltip = new StringFieldInfo( this, FieldDataType.String, "tooltip" );
			_rank = new UInt16FieldInfo( this, FieldDataType.UShort, "rank" );
			_deleted = new UInt16FieldInfo( this, FieldDataType.UShort, "deleted" );
			_registered = new DateTimeFieldInfo( this, FieldDataType.DateTime, "registered" );
			_registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int, "registered_associate_id" );
			_updated = new DateTimeFieldInfo( this, FieldDataType.DateTime, "updated" );
			_updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int, "updated_associate_id" );
			_updatedCount = new UInt16FieldInfo( this, FieldDataType.UShort, "updatedCount" );
			this.RegisterFields( new FieldInfo[] { _mailingTypeId, _name, _tooltip, _rank, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount } );
		}

		#region Accessing fields
		public Int32FieldInfo MailingTypeId { [System.Diagnostics.DebuggerStepThrough] get { return _mailingTypeId; } }
		public StringFieldInfo Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }
		public StringFieldInfo Tooltip { [System.Diagnostics.DebuggerStepThrough] get { return _tooltip; } }
		public UInt16FieldInfo Rank { [System.Diagnostics.DebuggerStepThrough] get { return _rank; } }
		public UInt16FieldInfo Deleted { [System.Diagnostics.DebuggerStepThrough] get { return _deleted; } }
		public DateTimeFieldInfo Registered { [System.Diagnostics.DebuggerStepThrough] get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { [System.Diagnostics.DebuggerStepThrough] get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { [System.Diagnostics.DebuggerStepThrough] get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { [System.Diagnostics.DebuggerStepThrough] get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { [System.Diagnostics.DebuggerStepThrough] get { return _updatedCount; } }
		#endregion Accessing fields

		#region Joining with tables
		/// <summary>
		/// Inner join on registered_associate_id = Associate.associate_id; when it is used, a
		/// mailing type without a matching associate is left out.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t2 = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t2.AssociateId));
			}
		}
		/// <summary>
		/// Same as the join above, but through updated_associate_id.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t2 = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t2.AssociateId));
			}
		}
		#endregion Joining with tables

		#region Joining with other table using other tables
		/// <summary>
		/// Matches this table's mailingtype_id against the shipmenttype_id column of SShipment;
		/// being a left outer join, mailing types with no shipment stay in the result with empty
		/// shipment columns.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_MailingtypeId {
			get
			{
				SShipmentTableInfo t2 = ZenreTix.Data.TablesInfo.GetSShipmentTableInfo();
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<SShipmentTableInfo>(this.MailingTypeId.Equal(t2.ShipmenttypeId));
			}
		}
		/// <summary>
		/// Left outer join to reservations on mailingtype_id, keeping mailing types that have no
		/// reservation.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<MailingTypeReservationTableInfo> LeftOuterJoin_MailingTypeReservation_MailingtypeId {
			get
			{
				MailingTypeReservationTableInfo t2 = ZenreTix.Data.TablesInfo.GetMailingTypeReservationTableInfo();
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<MailingTypeReservationTableInfo>(this.MailingTypeId.Equal(t2.MailingtypeId));
			}
		}
		#endregion Joining with other table using other tables
	}
}
