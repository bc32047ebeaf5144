namespace ZenreTix.CRM.Data
{
	using System;

	using ZenreTix.CRM.RuntimeData;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Impl;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Describes the OLEViewText table, which holds one row per view and language. Each row has a
	/// name and a description for that language.
	/// </summary>
	[DatabaseTable("OLEViewText")]
	public class OLEViewTextTableInfo : TableInfo
	{
		
		[DatabaseField("OLEViewText_id")] private readonly Int32FieldInfo _oLEViewTextId;
		/// <summary>
		/// This column is the foreign key value. Both the index lookup below and the OLESubject
		/// join use it.
		/// </summary>
		[DatabaseField("OLEView_id")] private readonly Int32FieldInfo _oLEViewId;
		[DatabaseField("languageId")] private readonly Int32FieldInfo _languageId;
		[DatabaseField("name")] private readonly StringFieldInfo _name;
		[DatabaseField("description")] private readonly StringFieldInfo _description;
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
		public const string DictionaryTableName = "OLEViewText";
		/// <summary>
		/// The dictionary table number for this table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		/// <summary>
		/// Because the error flag is true, any use of this member fails to compile. It is kept only
		/// to redirect callers to Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		new public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Looks up the dictionary entry from the current database on first read and caches it on
		/// this instance. The lock covers only the lookup.
		/// </summary>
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
		
		private Object _defLock = new Object();
		private ZenreTix.Data.Dictionary.SoTable _definition;		

		/// <summary>
		/// Internal use
		/// </summary>
		internal OLEViewTextTableInfo() : base(DictionaryTableName)
		{
			_oLEViewTextId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLEViewText_id");
			_oLEViewId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLEView_id");
			_languageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "languageId");
			_name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String , "name");
			_description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String , "description");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "updatedCount");
			
			// Registers the fields with the base table. Adding a column needs an entry in the
			// declarations, in the constructor and in this list.
			RegisterFields(new FieldInfo[] {
						   _oLEViewTextId, 
						   _oLEViewId, 
						   _languageId, 
						   _name, 
						   _description, 
						   _registered, 
						   _registeredAssociateId, 
						   _updated, 
						   _updatedAssociateId, 
						   _updatedCount
						   });
		}

		/// <summary>
		/// Accessor for field OLEViewTextId
		/// </summary>
		public Int32FieldInfo OLEViewTextId {
			get { return _oLEViewTextId; }
		}

		/// <summary>
		/// Accessor for field OLEViewId
		/// </summary>
		public Int32FieldInfo OLEViewId {
			get { return _oLEViewId; }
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
		/// Accessor for field Description
		/// </summary>
		public StringFieldInfo Description {
			get { return _description; }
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
		public TargetedInnerJoin<OLESubjectTableInfo> OLEViewId_InnerJoin_OLESubject
		{
			get
			{
				OLESubjectTableInfo onTable = TablesInfo.GetOLESubjectTableInfo();
				// Joins this table's OLEView_id column to OLESubject's primary key. Rows without a
				// match are dropped.
				return new TargetedInnerJoin<OLESubjectTableInfo>(OLEViewId.Equal(onTable.OLESubjectId));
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
				// Joins on the user who created the row, and drops rows without a matching
				// Associate.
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
				// Joins on the user who last changed the row, and drops rows without a matching
				// Associate.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(onTable.AssociateId));
			}
		}
		

		/// <summary>
		/// Accessor for index ix_OLEViewText_OLEView_id
		/// </summary>
		public ZenreTix.Data.SQL.Restriction IdxOLEViewId(Int32 oLEViewId)
		{
			// The value is sent as a query parameter and is not written into the SQL text.
			return OLEViewId.Equal(ZenreTix.Data.S.Parameter(oLEViewId));
		}

	}
}
