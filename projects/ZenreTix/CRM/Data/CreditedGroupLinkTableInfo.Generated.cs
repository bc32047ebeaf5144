using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A TableInfo for accessing the <see cref="CreditedGroupLink"/> table.
	/// </summary>
	[DatabaseTable("CreditedGroupLink")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CreditedGroupLinkTableInfo : TableInfo
	{
		#region field info declarations
		/// <summary>
		/// The attribute names the database column, and the field info built in the constructor
		/// repeats the same name, so a rename has to change both places.
		/// </summary>
		[DatabaseField("creditedgrouplink_id")]
		readonly Int32FieldInfo _creditedgrouplinkId;
		[DatabaseField("credited_id")]
		readonly Int32FieldInfo _creditedId;
		[DatabaseField("group_id")]
		readonly Int32FieldInfo _groupId;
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
		/// of whichever database is current at that moment.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// The name of the table in the database schema.
		/// </summary>
		public const string DictionaryTableName = "CreditedGroupLink";        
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
			// The null check runs outside the lock, so two threads that race can both fetch the
			// definition. Each assigns the same dictionary entry, so the result is the same, but
			// the lock does not guarantee a single fetch.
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
		/// This is an instance field, so each table info serialises only its own lookups and never
		/// those of the other tables.
		/// </summary>
		private object _defLock = new object();
		#region constructor

		/// <summary>
		/// The constructor is internal, so instances come from inside the assembly. The joins below
		/// get their partner tables from TablesInfo and never construct them here.
		/// </summary>
		internal CreditedGroupLinkTableInfo()
			: base("CreditedGroupLink")
		{
			_creditedgrouplinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "creditedgrouplink_id");
			_creditedId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "credited_id");
			_groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_id");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");

			// RegisterFields takes the fields in the order of the declarations above. Any new
			// column has to be created and also added here.
			RegisterFields(_creditedgrouplinkId, _creditedId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#endregion

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the CreditedgrouplinkId field.
		/// </summary>
		public Int32FieldInfo CreditedgrouplinkId { get { return _creditedgrouplinkId; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the CreditedId field.
		/// </summary>
		public Int32FieldInfo CreditedId { get { return _creditedId; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the GroupId field.
		/// </summary>
		public Int32FieldInfo GroupId { get { return _groupId; } }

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
				// The partner table info is fetched again on every read, so each access returns a
				// new join object.
				var info = ZenreTix.Data.TablesInfo.GetCreditedTableInfo();
				// This is an inner join, so a link row whose credited_id has no match in Credited
				// is left out of the result.
				return new TargetedInnerJoin<CreditedTableInfo>(CreditedId.Equal(info.CreditedId));
			}
		}

		/// <summary>
		/// Returns an inner join with the <see cref="UserGroupTableInfo">UserGroup</see> table, using the <see cref="GroupId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
				// The group_id column is matched against UserGroupId, not against a column named
				// group_id.
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(info.UserGroupId));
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
				// Registered and updated each join Associate on their own column, so using both in
				// one query joins that table twice.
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
