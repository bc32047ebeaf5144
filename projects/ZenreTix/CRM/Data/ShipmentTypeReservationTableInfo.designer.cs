using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	[ZenreTix.Data.SQL.DatabaseTable("ShipmentTypeReservation")]
	[ExcludeFromCodeCoverage] // generated code that is unlikely to be changed or scrutinized
	public class ShipmentTypeReservationTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		[ZenreTix.Data.SQL.DatabaseField("ShipmentTypeReservation_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _shipmentTypeReservationId; // DataType: Int32

		[ZenreTix.Data.SQL.DatabaseField("person_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _personId; // DataType: Int32

		[ZenreTix.Data.SQL.DatabaseField("ShipmentType_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _shipmentTypeId; // DataType: Int32

		[ZenreTix.Data.SQL.DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered; // DataType: DateTime

		[ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId; // DataType: Int32

		[ZenreTix.Data.SQL.DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated; // DataType: DateTime

		[ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId; // DataType: Int32

		[ZenreTix.Data.SQL.DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount; // DataType: UInt16

		private ZenreTix.Data.Dictionary.SoTable _definition;

		private object _defLock = new object();

		public const string DictionaryTableName = "ShipmentTypeReservation";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		///  Must use the Instance.Definition property
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
					return _definition;
			}
		}

		internal ShipmentTypeReservationTableInfo() : base("ShipmentTypeReservation")
		{
			// Note: DataType is the generic ZenreTix data type, not the column data type in the database!
			this._shipmentTypeReservationId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "ShipmentTypeReservation_id");
			this._personId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "person_id");
			this._shipmentTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "ShipmentType_id");
			this._registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
			this._updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
			this._updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
			RegisterFields(this._shipmentTypeReservationId
				, this._personId
				, this._shipmentTypeId
				, this._registered
				, this._registeredAssociateId
				, this._updated
				, this._updatedAssociateId
				, this._updatedCount
			);
		}

		public ZenreTix.Data.SQL.Int32FieldInfo ShipmentTypeReservationId { get { return _shipmentTypeReservationId; } }
		public ZenreTix.Data.SQL.Int32FieldInfo PersonId { get { return _personId; } }
		public ZenreTix.Data.SQL.Int32FieldInfo ShipmentTypeId { get { return _shipmentTypeId; } }
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		#region Generate joins
		public ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(
						PersonId.Equal(targetTableInfo.PersonId)
				);
			}
		}

		public ZenreTix.Data.SQL.TargetedInnerJoin<ShipmentTypeTableInfo> ShipmentTypeId_InnerJoin_ShipmentType
		{
			get
			{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetShipmentTypeTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ShipmentTypeTableInfo>(
						ShipmentTypeId.Equal(targetTableInfo.ShipmentTypeId)
				);
			}
		}

		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(
						RegisteredAssociateId.Equal(targetTableInfo.AssociateId)
				);
			}
		}

		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var targetTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(
						UpdatedAssociateId.Equal(targetTableInfo.AssociateId)
				);
			}
		}
		#endregion

		#region Indexes
		public ZenreTix.Data.SQL.Restriction IdxShipmentTypeId(int shipmentTypeId)
		{
			return ShipmentTypeId.Equal(ZenreTix.Data.S.Parameter(shipmentTypeId));
		}
		#endregion
	}

}
