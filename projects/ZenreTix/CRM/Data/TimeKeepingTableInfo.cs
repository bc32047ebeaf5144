/*
 * Describes the time_keeping table. The internal constructor builds twelve typed field objects,
 * registers them with the base TableInfo and exposes them as read-only properties for building
 * queries. The table's dictionary definition is looked up by name through QuadaDor.GetCurrent() on
 * the first read of Definition and then kept in the instance. The join properties link the
 * registered and updated associate columns to AssociateTableInfo, and the index helpers build
 * restrictions on ownerRecord alone or on ownerRecord together with state_id, taking plain int
 * values from the caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Where;

namespace ZenreTix.CRM.Data
{

	/// <summary>
	/// TimeKeepingTableInfo(time_keeping) tableinfo 
	///</summary>
	[DatabaseTable(@"time_keeping")]
	[ExcludeFromCodeCoverage]
	public class TimeKeepingTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		public const string DictionaryTableName = "time_keeping";
		[DatabaseField("time_keeping_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _timeKeepingId;
		/// <summary>
		/// The only column here with its own field type, TimeKeepingTypeFieldInfo, declared as
		/// SMALLINT; the TimeKeepingType property exposes it with that type.
		/// </summary>
		[DatabaseField("time_keeping_type")] private readonly ZenreTix.Data.SQL.TimeKeepingTypeFieldInfo _timeKeepingType;
		[DatabaseField("state_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _stateId;
		[DatabaseField("start_time")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _startTime;
		[DatabaseField("accumulated_minutes")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _accumulatedMinutes;
		[DatabaseField("registered")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
		/// <summary>
		/// ownerTable is a UInt16 field declared NUMERIC and ownerRecord an Int32 field declared
		/// INTEGER; the index helpers below filter on ownerRecord but never on ownerTable, so their
		/// restrictions match rows with that record number whatever their ownerTable.
		/// </summary>
		[DatabaseField("ownerTable")] private readonly ZenreTix.Data.SQL.UInt16FieldInfo _ownerTable;
		[DatabaseField("ownerRecord")] private readonly ZenreTix.Data.SQL.Int32FieldInfo _ownerRecord;
		
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public int DictionaryTableNumber
		{
			get { return this.Definition.TableNumber;}
		}
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)] 
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get {
				// The lookup is keyed by DictionaryTableName, "time_keeping"; the result is stored
				// in _definition and returned as is on every later read.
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
		private object _defLock = new object();
		
		#region Constructors
		/// <summary>
		/// Column name strings here must match the DatabaseField attributes above. start_time is
		/// declared DATE while registered and updated are TIMESTAMP, and state_id and
		/// accumulated_minutes both use FieldDataType.STATE.
		/// </summary>
		internal TimeKeepingTableInfo():base(@"time_keeping")
		{
			_timeKeepingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"time_keeping_id");
			_timeKeepingType = new ZenreTix.Data.SQL.TimeKeepingTypeFieldInfo(this, ZenreTix.Data.FieldDataType.SMALLINT,"time_keeping_type");
			_stateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.STATE,"state_id");
			_startTime = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DATE,"start_time");
			_accumulatedMinutes = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.STATE,"accumulated_minutes");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.TIMESTAMP,"registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.TIMESTAMP,"updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SMALLINT,"updatedCount");
			_ownerTable = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.NUMERIC,"ownerTable");
			_ownerRecord = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.INTEGER,"ownerRecord");
			
			// Registers the twelve fields in declaration order; a column added only as a field,
			// without an entry here, would not be registered with the base class.
			this.RegisterFields(new FieldInfo[]{_timeKeepingId, _timeKeepingType, _stateId, _startTime, _accumulatedMinutes, _registered, _registeredAssociateId,  _updated, _updatedAssociateId,  _updatedCount,  _ownerTable,  _ownerRecord,  }
			);

		}
		#endregion Constructors
	
		#region Fields

        /// <summary>
        /// TimeKeepingTableInfo___TimeKeepingId(time_keeping_id);
        /// </summary>
        public Int32FieldInfo TimeKeepingId => _timeKeepingId;
        /// <summary>
        /// TimeKeepingTableInfo___TimeKeepingType(time_keeping_type);
        /// </summary>
        public TimeKeepingTypeFieldInfo TimeKeepingType => _timeKeepingType;
        /// <summary>
        /// TimeKeepingTableInfo___StateId(state_id);
        /// </summary>
        public Int32FieldInfo StateId => _stateId;
        /// <summary>
        /// TimeKeepingTableInfo___StartTime(start_time);
        /// </summary>
        public DateTimeFieldInfo StartTime => _startTime;
        /// <summary>
        /// TimeKeepingTableInfo___AccumulatedMinutes(accumulated_minutes);
        /// </summary>
        public Int32FieldInfo AccumulatedMinutes => _accumulatedMinutes;
        /// <summary>
        /// TimeKeepingTableInfo___Registered(registered);
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        /// TimeKeepingTableInfo___RegisteredAssociateId(registered_associate_id);
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        /// TimeKeepingTableInfo___Updated(updated);
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        /// TimeKeepingTableInfo___UpdatedAssociateId(updated_associate_id);
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        /// TimeKeepingTableInfo___UpdatedCount(updatedCount);
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        /// <summary>
        /// TimeKeepingTableInfo___OwnerTable(ownerTable);
        /// </summary>
        public UInt16FieldInfo OwnerTable => _ownerTable;
        /// <summary>
        /// TimeKeepingTableInfo___OwnerRecord(ownerRecord);
        /// </summary>
        public Int32FieldInfo OwnerRecord => _ownerRecord;
     
        #endregion Fields

		#region Join sugar  
		/// <summary>
		/// Each read creates a new join whose condition is registered_associate_id equal to
		/// AssociateId of the table info from TablesInfo.GetAssociateTableInfo().
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
				return join;
			}
		}
		/// <summary>
		/// Same target type as the join above, but compares updated_associate_id, so the two joins
		/// differ only in which audit column they follow.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				var join = new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
				return join;
			}
		}
      #endregion Join sugar

        #region Index sugar  
        
        /// <summary>
        /// Builds a single equality restriction on ownerRecord, with the value passed through
        /// S.Parameter; for example IdxOwnerRecord(42) compares OwnerRecord against 42, and no
        /// other column is constrained.
        /// </summary>
        public Restriction IdxOwnerRecord(int ownerRecord)
        {
            return OwnerRecord
                .Equal(ZenreTix.Data.S.Parameter(ownerRecord));
        }
        
        /// <summary>
        /// Combines two equality conditions with And, so both must hold: IdxOwnerRecordStateId(42,
        /// 3) matches rows whose ownerRecord is 42 and whose state_id is 3. The terms follow the
        /// order of the method name, ownerRecord first.
        /// </summary>
        public Restriction IdxOwnerRecordStateId(int ownerRecord, int stateId)
        {
            return OwnerRecord
                .Equal(ZenreTix.Data.S.Parameter(ownerRecord))
             .And(StateId.Equal(ZenreTix.Data.S.Parameter(stateId)));
        } 
        #endregion Index sugar

    } // close class
}
