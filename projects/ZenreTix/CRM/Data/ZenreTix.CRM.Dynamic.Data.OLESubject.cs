namespace ZenreTix.CRM.Data
{
	using System;

	using ZenreTix.CRM.RuntimeData;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Impl;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Describes the OLESubject table for query building. Each field below is named by its database
	/// column in the attribute, and the constructor builds the matching field object with that same
	/// column name.
	/// </summary>
	[DatabaseTable("OLESubject")]
	public class OLESubjectTableInfo : TableInfo
	{
		
		/// <summary>
		/// The column name in each attribute must match the name passed to the field object in the
		/// constructor. If they differ, the attribute and the query text refer to different
		/// columns.
		/// </summary>
		[DatabaseField("OLESubject_id")] private readonly Int32FieldInfo _oLESubjectId;
		[DatabaseField("predefined")] private readonly UInt16FieldInfo _predefined;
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
		public const string DictionaryTableName = "OLESubject";
		/// <summary>
		/// The dictionary table number for this table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		/// <summary>
		/// Because the error flag is true, any use of this member fails to compile. It is kept so
		/// that old callers get a clear message pointing them to Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		new public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Looks up the dictionary entry from the current database on first read and caches it on
		/// this instance. Later reads return the cached entry without a lookup.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
            get
            {
                if (_definition == null)
                {
                    // The lock serialises the dictionary lookup. Once the cached field is
                    // non-null, reads skip the lock entirely.
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
		}
		
		/// <summary>
		/// This lock is per instance, so it only serialises callers that share this table object.
		/// </summary>
		private Object _defLock = new Object();
		private ZenreTix.Data.Dictionary.SoTable _definition;		

		/// <summary>
		/// Internal use
		/// </summary>
		internal OLESubjectTableInfo() : base(DictionaryTableName)
		{
			_oLESubjectId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLESubject_id");
			_predefined = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "predefined");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "updatedCount");
			
			// Only fields listed here are registered with the base table. A field added above but
			// left out of this list has no registered entry.
			RegisterFields(new FieldInfo[] {
						   _oLESubjectId, 
						   _predefined, 
						   _registered, 
						   _registeredAssociateId, 
						   _updated, 
						   _updatedAssociateId, 
						   _updatedCount
						   });
		}

		/// <summary>
		/// Accessor for field OLESubjectId
		/// </summary>
		public Int32FieldInfo OLESubjectId {
			get { return _oLESubjectId; }
		}

		/// <summary>
		/// Accessor for field Predefined
		/// </summary>
		public UInt16FieldInfo Predefined {
			get { return _predefined; }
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
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// A fresh join object is built on each read, using the table info that TablesInfo
				// returns for Associate.
				AssociateTableInfo onTable = TablesInfo.GetAssociateTableInfo();
				// An inner join drops rows whose registering user id has no matching Associate
				// row.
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
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(onTable.AssociateId));
			}
		}
		

		/// <summary>
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<OLESubjectTextTableInfo> LeftOuterJoin_OLESubjectText_OLESubjectId
		{
			get	{ 
				OLESubjectTextTableInfo onTable = TablesInfo.GetOLESubjectTextTableInfo();
				// A left outer join keeps every subject row, with null text columns when no
				// translation exists.
				return new TargetedLeftOuterJoin<OLESubjectTextTableInfo>(OLESubjectId.Equal(onTable.OLESubjectId)); }
		}

		/// <summary>
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<OLEViewTableInfo> LeftOuterJoin_OLEView_OLESubjectId
		{
			get	{ 
				OLEViewTableInfo onTable = TablesInfo.GetOLEViewTableInfo();
				return new TargetedLeftOuterJoin<OLEViewTableInfo>(OLESubjectId.Equal(onTable.OLESubjectId)); }
		}

		/// <summary>
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<OLEViewTextTableInfo> LeftOuterJoin_OLEViewText_OLEViewId
		{
			get	{ 
				OLEViewTextTableInfo onTable = TablesInfo.GetOLEViewTextTableInfo();
				// This join matches the subject id against the view id column of OLEViewText.
				return new TargetedLeftOuterJoin<OLEViewTextTableInfo>(OLESubjectId.Equal(onTable.OLEViewId)); }
		}

		/// <summary>
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<OLEFieldTextTableInfo> LeftOuterJoin_OLEFieldText_OLEFieldId
		{
			get	{ 
				OLEFieldTextTableInfo onTable = TablesInfo.GetOLEFieldTextTableInfo();
				// This join matches the subject id against the field id column of OLEFieldText.
				return new TargetedLeftOuterJoin<OLEFieldTextTableInfo>(OLESubjectId.Equal(onTable.OLEFieldId)); }
		}
	}
}
