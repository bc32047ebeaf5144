/*
 * Describes the BaseTZLocation table's columns as typed field objects that query code can use, and
 * offers one inner join from this table to TZLocation. The constructor builds ten field objects,
 * each owned by this instance, and hands them to the base class through RegisterFields. The public
 * accessors then return those same objects. Definition looks up the table's dictionary entry
 * through QuadaDor.GetCurrent on its first read and caches it, and DictionaryTableNumber reads
 * through Definition. The join property builds a new equality condition between this table's
 * TZLocation_id and TZLocation's key field each time it is read.
 */
namespace ZenreTix.CRM.Data
{
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Data;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Column metadata for the BaseTZLocation table; the column names are those of DBC.BaseTZLocationFields.
	/// </summary>
	[DatabaseTable("BaseTZLocation")]
	[ExcludeFromCodeCoverage]
	public class BaseTZLocationTableInfo : TableInfo
	{
		/// <summary>
		/// The column name in each attribute is written again as the string passed to the same
		/// field's constructor below, so the two must be changed together.
		/// </summary>
		[DatabaseField("BaseTZLocation_id")]
		private readonly Int32FieldInfo _baseTZLocationId;
		[DatabaseField("TZLocation_id")]
		private readonly Int32FieldInfo _tZLocationId;
		[DatabaseField("validFrom")]
		private readonly DateTimeFieldInfo _validFrom;
		[DatabaseField("databaseId")]
		private readonly Int32FieldInfo _databaseId;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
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

		/// <summary>
		/// Stays null until Definition is first read, and only that getter assigns it.
		/// </summary>
		private SoTable _definition;
		private readonly object _defLock = new object();

		public const string DictionaryTableName = "BaseTZLocation";
		public int DictionaryTableNumber => Definition.TableNumber;

		public override SoTable Definition
		{
			get
			{
				// If the lookup yields null, the field stays null and the next read repeats the
				// lookup. If the lookup throws, nothing is assigned and the lock is released as
				// the exception leaves.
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

		internal BaseTZLocationTableInfo() : base(DictionaryTableName)
		{
			_baseTZLocationId = new Int32FieldInfo(this, FieldDataType.Int32, "BaseTZLocation_id");
			_tZLocationId = new Int32FieldInfo(this, FieldDataType.Int32, "TZLocation_id");
			_validFrom = new DateTimeFieldInfo(this, FieldDataType.DateTime, "validFrom");
			_databaseId = new Int32FieldInfo(this, FieldDataType.Int32, "databaseId");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Only the fields passed here are registered with the base class, and the list follows
			// the order in which the fields are declared.
			this.RegisterFields(
				_baseTZLocationId,
				_tZLocationId,
				_validFrom,
				_databaseId,
				_description,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount);
		}

		public Int32FieldInfo BaseTZLocationId => _baseTZLocationId;
		public Int32FieldInfo TZLocationId => _tZLocationId;
		public DateTimeFieldInfo ValidFrom => _validFrom;
		public Int32FieldInfo DatabaseId => _databaseId;
		public StringFieldInfo Description => _description;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// The relation between the foreign key column 'TZLocationId' and the primary key of table 'TZLocation'
		/// </summary>
		public TargetedInnerJoin<TZLocationTableInfo> TZLocationId_InnerJoin_TZLocation
		{
			get
			{
				var tn = TablesInfo.GetTZLocationTableInfo();
				// For a row whose TZLocation_id is 12, the condition matches the TZLocation row
				// whose key field holds 12. A row with no such match drops out of an inner join.
				return new TargetedInnerJoin<TZLocationTableInfo>(TZLocationId.Equal(tn.TZLocationId));
			}
		}
	}
}
