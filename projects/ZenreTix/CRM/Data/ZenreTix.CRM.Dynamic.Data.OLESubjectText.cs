namespace ZenreTix.CRM.Data
{
	using System;

	using ZenreTix.CRM.RuntimeData;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Impl;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Describes the OLESubjectText table, which holds one row per subject and language. The
	/// languageId column picks the translation, and the name column holds its text.
	/// </summary>
	[DatabaseTable("OLESubjectText")]
	public class OLESubjectTextTableInfo : TableInfo
	{
		
		[DatabaseField("OLESubjectText_id")] private readonly Int32FieldInfo _oLESubjectTextId;
		/// <summary>
		/// This column is the foreign key to OLESubject. The index lookup below and the inner join
		/// both use it.
		/// </summary>
		[DatabaseField("OLESubject_id")] private readonly Int32FieldInfo _oLESubjectId;
		[DatabaseField("languageId")] private readonly Int32FieldInfo _languageId;
		[DatabaseField("name")] private readonly StringFieldInfo _name;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// This is a 16-bit unsigned column, so its values range from 0 to 65535.
		/// </summary>
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		
		/// <summary>
		/// The name of the dictionary table that this class represents.
		/// </summary>
		public const string DictionaryTableName = "OLESubjectText";
		/// <summary>
		/// The dictionary table number for this table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		/// <summary>
		/// Because the error flag is true, any use of this member fails to compile. Callers should
		/// use Definition or DictionaryTableNumber instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		new public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Looks up the dictionary entry from the current database on first read and caches it on
		/// this instance. Later reads return the cached entry.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
            get
            {
                if (_definition == null)
                {
                    // The lock is only taken while the cache is still null, so it serialises the
                    // lookup and not later reads.
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
		}
		
		private Object _defLock = new Object();
		private ZenreTix.Data.Dictionary.SoTable _definition;		

		/// <summary>
		/// Internal use
		/// </summary>
		internal OLESubjectTextTableInfo() : base(DictionaryTableName)
		{
			_oLESubjectTextId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLESubjectText_id");
			_oLESubjectId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLESubject_id");
			_languageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "languageId");
			_name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String , "name");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "updatedCount");
			
			// Registers the fields with the base table. A field declared above but not listed here
			// is not registered.
			RegisterFields(new FieldInfo[] {
						   _oLESubjectTextId, 
						   _oLESubjectId, 
						   _languageId, 
						   _name, 
						   _registered, 
						   _registeredAssociateId, 
						   _updated, 
						   _updatedAssociateId, 
						   _updatedCount
						   });
		}

		/// <summary>
		/// Accessor for field OLESubjectTextId
		/// </summary>
		public Int32FieldInfo OLESubjectTextId {
			get { return _oLESubjectTextId; }
		}

		/// <summary>
		/// Accessor for field OLESubjectId
		/// </summary>
		public Int32FieldInfo OLESubjectId {
			get { return _oLESubjectId; }
		}

		/// <summary>
		/// Accessor for field LanguageId
		/// </summary>
		public Int32FieldInfo LanguageId {
			get { return _languageId; }
		}

		/// <summary>
		/// Accessor for field Name
		/// </summary>
		public StringFieldInfo Name {
			get { return _name; }
		}

		/// <summary>
		/// Accessor for field Registered
		/// </summary>
		public DateTimeFieldInfo Registered {
			get { return _registered; }
		}

		/// <summary>
		/// Accessor for field RegisteredAssociateId
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId {
			get { return _registeredAssociateId; }
		}

		/// <summary>
		/// Accessor for field Updated
		/// </summary>
		public DateTimeFieldInfo Updated {
			get { return _updated; }
		}

		/// <summary>
		/// Accessor for field UpdatedAssociateId
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId {
			get { return _updatedAssociateId; }
		}

		/// <summary>
		/// Accessor for field UpdatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount {
			get { return _updatedCount; }
		}
		

		/// <summary>
		/// Accessor for an inner join on a relationship
		/// </summary>
		public TargetedInnerJoin<OLESubjectTableInfo> OLESubjectId_InnerJoin_OLESubject
		{
			get
			{
				OLESubjectTableInfo onTable = TablesInfo.GetOLESubjectTableInfo();
				// An inner join drops text rows whose subject id has no OLESubject row.
				return new TargetedInnerJoin<OLESubjectTableInfo>(OLESubjectId.Equal(onTable.OLESubjectId));
			}
		}

		/// <summary>
		/// Accessor for an inner join on a relationship
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo onTable = TablesInfo.GetAssociateTableInfo();
				// Joins on the user who created the row. Rows with no matching Associate are
				// dropped.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(onTable.AssociateId));
			}
		}

		/// <summary>
		/// Accessor for an inner join on a relationship
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo onTable = TablesInfo.GetAssociateTableInfo();
				// Joins on the user who last changed the row. Rows with no matching Associate are
				// dropped.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(onTable.AssociateId));
			}
		}
		

		/// <summary>
		/// Accessor for index ix_OLESubjectText_OLESubject_id
		/// </summary>
		public ZenreTix.Data.SQL.Restriction IdxOLESubjectId(Int32 oLESubjectId)
		{
			// The value is sent as a query parameter and is not written into the SQL text.
			return OLESubjectId.Equal(ZenreTix.Data.S.Parameter(oLESubjectId));
		}

	}
}
