using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A TableInfo for accessing the <see cref="CreditedHeadingLink"/> table.
	/// </summary>
	[DatabaseTable("CreditedHeadingLink")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CreditedHeadingLinkTableInfo : TableInfo
	{
		#region field info declarations
		/// <summary>
		/// The columns match the group link table except for heading_id, and the class keeps the
		/// same structure.
		/// </summary>
		[DatabaseField("creditedheadinglink_id")]
		readonly Int32FieldInfo _creditedheadinglinkId;
		[DatabaseField("credited_id")]
		readonly Int32FieldInfo _creditedId;
		[DatabaseField("heading_id")]
		readonly Int32FieldInfo _headingId;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// The counter is an unsigned 16-bit value, so the column cannot hold a count above 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		#endregion

		/// <summary>
		/// This stays null until Definition is first read, and it is then taken from the dictionary
		/// of the current database.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// The name of the table in the database schema.
		/// </summary>
		public const string DictionaryTableName = "CreditedHeadingLink";        
		/// <summary>
		/// The table number in the database schema.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        
        /// <summary>
		/// Gets the <see cref="SoTable" />.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static new ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Gets the dictionary table definition for this table.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			// The null check runs outside the lock, so racing threads may each fetch the
			// definition. They all store the same entry.
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						// If the dictionary returns null, the field stays null and the lookup is
						// repeated on the next read.
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Each instance has its own lock object, so lookups for different tables never block each
		/// other.
		/// </summary>
		private object _defLock = new object();
		#region constructor

		internal CreditedHeadingLinkTableInfo()
			: base("CreditedHeadingLink")
		{
			_creditedheadinglinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "creditedheadinglink_id");
			_creditedId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "credited_id");
			_headingId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "heading_id");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");

			// Every field created above has to be listed here, or the base class does not know
			// about that column.
			RegisterFields(_creditedheadinglinkId, _creditedId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#endregion

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the CreditedheadinglinkId field.
		/// </summary>
		public Int32FieldInfo CreditedheadinglinkId { get { return _creditedheadinglinkId; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the CreditedId field.
		/// </summary>
		public Int32FieldInfo CreditedId { get { return _creditedId; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the HeadingId field.
		/// </summary>
		public Int32FieldInfo HeadingId { get { return _headingId; } }

		/// <summary>
		/// The <see cref="DateTimeFieldInfo"/> for the Registered field.
		/// </summary>
		public DateTimeFieldInfo Registered { get { return _registered; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the RegisteredAssociateId field.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		/// <summary>
		/// The <see cref="DateTimeFieldInfo"/> for the Updated field.
		/// </summary>
		public DateTimeFieldInfo Updated { get { return _updated; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the UpdatedAssociateId field.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		/// <summary>
		/// The <see cref="UInt16FieldInfo"/> for the UpdatedCount field.
		/// </summary>
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Returns an inner join with the <see cref="CreditedTableInfo">Credited</see> table, using the <see cref="CreditedId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<CreditedTableInfo> CreditedId_InnerJoin_Credited
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetCreditedTableInfo();
				// This is an inner join, so a link row without a matching Credited row is dropped
				// from the result.
				return new TargetedInnerJoin<CreditedTableInfo>(CreditedId.Equal(info.CreditedId));
			}
		}

		/// <summary>
		/// Returns an inner join with the <see cref="HeadingTableInfo">Heading</see> table, using the <see cref="HeadingId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetHeadingTableInfo();
				// Heading rows are matched on HeadingId, and link rows whose heading is missing
				// are excluded.
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(info.HeadingId));
			}
		}

		/// <summary>
		/// Returns an inner join with the <see cref="AssociateTableInfo">Associate</see> table, using the <see cref="RegisteredAssociateId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// Two Associate joins exist, one for the registering associate and one for the
				// updating associate, and each is keyed on its own column.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
			}
		}

		/// <summary>
		/// Returns an inner join with the <see cref="AssociateTableInfo">Associate</see> table, using the <see cref="UpdatedAssociateId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
			}
		}
	}
}
