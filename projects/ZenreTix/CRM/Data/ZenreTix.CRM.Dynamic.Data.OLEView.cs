namespace ZenreTix.CRM.Data
{
	using System;

	using ZenreTix.CRM.RuntimeData;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Impl;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Describes the OLEView table. Each view belongs to a subject through OLESubject_id and
	/// carries a progId string.
	/// </summary>
	[DatabaseTable("OLEView")]
	public class OLEViewTableInfo : TableInfo
	{
		
		[DatabaseField("OLEView_id")] private readonly Int32FieldInfo _oLEViewId;
		[DatabaseField("OLESubject_id")] private readonly Int32FieldInfo _oLESubjectId;
		/// <summary>
		/// This is stored as a plain string column, and no format is checked here.
		/// </summary>
		[DatabaseField("progId")] private readonly StringFieldInfo _progId;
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
		public const string DictionaryTableName = "OLEView";
		/// <summary>
		/// The dictionary table number for this table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		/// <summary>
		/// Because the error flag is true, any use of this member fails to compile. It points
		/// callers to Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		new public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Looks up the dictionary entry from the current database once and caches it on this
		/// instance. The lookup runs under the instance lock.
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
		
		/// <summary>
		/// This lock is per instance, so separate OLEViewTableInfo objects do not share it.
		/// </summary>
		private Object _defLock = new Object();
		private ZenreTix.Data.Dictionary.SoTable _definition;		

		/// <summary>
		/// Internal use
		/// </summary>
		internal OLEViewTableInfo() : base(DictionaryTableName)
		{
			_oLEViewId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLEView_id");
			_oLESubjectId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "OLESubject_id");
			_progId = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String , "progId");
			_predefined = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "predefined");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime , "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32 , "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16 , "updatedCount");
			
			// Registers the fields with the base table. A field missing from this list is not
			// registered, even though its accessor exists.
			RegisterFields(new FieldInfo[] {
						   _oLEViewId, 
						   _oLESubjectId, 
						   _progId, 
						   _predefined, 
						   _registered, 
						   _registeredAssociateId, 
						   _updated, 
						   _updatedAssociateId, 
						   _updatedCount
						   });
		}

		/// <summary>
		/// Accessor for field OLEViewId
		/// </summary>
		public Int32FieldInfo OLEViewId {
			get { return _oLEViewId; }
		}

		/// <summary>
		/// Accessor for field OLESubjectId
		/// </summary>
		public Int32FieldInfo OLESubjectId {
			get { return _oLESubjectId; }
		}

		/// <summary>
		/// Accessor for field ProgId
		/// </summary>
		public StringFieldInfo ProgId {
			get { return _progId; }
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
		public TargetedInnerJoin<OLESubjectTableInfo> OLESubjectId_InnerJoin_OLESubject
		{
			get
			{
				OLESubjectTableInfo onTable = TablesInfo.GetOLESubjectTableInfo();
				// An inner join keeps only views whose subject id exists in OLESubject.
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
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<OLEFieldTableInfo> LeftOuterJoin_OLEField_OLEViewId
		{
			get	{ 
				OLEFieldTableInfo onTable = TablesInfo.GetOLEFieldTableInfo();
				// A left outer join keeps every view, with null field columns when the view has no
				// OLEField rows.
				return new TargetedLeftOuterJoin<OLEFieldTableInfo>(OLEViewId.Equal(onTable.OLEViewId)); }
		}

		/// <summary>
		/// Accessor for a left outer join on the pk in another table
		/// </summary>
		public TargetedLeftOuterJoin<ReporterListDefTableInfo> LeftOuterJoin_ReporterListDef_OleViewId
		{
			get	{ 
				ReporterListDefTableInfo onTable = TablesInfo.GetReporterListDefTableInfo();
				// The target column is spelled OleViewId in ReporterListDef. A left outer join
				// keeps views that no report list uses.
				return new TargetedLeftOuterJoin<ReporterListDefTableInfo>(OLEViewId.Equal(onTable.OleViewId)); }
		}
	}
}
