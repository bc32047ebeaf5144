/*
 * Represents one row of the Task table and tracks two copies of each column: the persisted values
 * last read from or written to the database, and the current values that callers edit. OnLoad
 * fills the persisted copy from a data reader and then calls Reset to copy it into the current
 * fields. IsDirty compares the two copies. InnerFieldValuePairs turns the differences into SQL
 * parameters, and OnSavedAsync copies current back to persisted after a successful insert or
 * update. The nested index classes build the query restriction, create a row bound to their table
 * info, and let it load itself. CustomSearch does the same with a restriction and ordering that
 * the caller assembles.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Sal;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.util;





namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Encapsulates a row of various states for work with a row of the entity Task 
	/// </summary>
	/// <remarks>
	/// 
	/// Use this class to get and/or manipulate the State of a loaded
	/// entity task 
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public partial class TaskRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Set by the constructor, from the index's table info or from the default Task table info,
		/// and replaced by OnLoad with the table info the row was read through. Every field lookup
		/// in this class goes through it, so it must be non-null before any field access.
		/// </summary>
		private TaskTableInfo _tableInfo;

        /// <summary>
        /// Provides access to the properties of the row.
        /// You can get and set the value for each of the
        /// fields in the row, using direct string based
        /// mapping.
        /// 
        /// A good practice is always to use the strong-type
        /// properties instead of this indexer-based property.
        /// </summary>
        public override object this[string fieldName]
        {
            get {
                // Field names are matched after lower-casing and removing underscores, so
                // "Task_Id", "TASKID" and "taskId" all reach the same case. Names that differ in
                // any other way fall through to the exception.
                switch( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    case "taskid":
                        return TaskId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
                    case "recordtype":
                        return RecordType;
                    case "direction":
                        return Direction;
                    case "colorindex":
                        return ColorIndex;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    case "defaultalldayevent":
                        return DefaultAlldayEvent;
                    case "defaultfreebusy":
                        return DefaultFreeBusy;
                    case "defaultpublishtype":
                        return DefaultPublishType;
                    case "intentid":
                        return IntentId;
                    case "defaultvideomeetingstatus":
                        return DefaultVideomeetingStatus;

                    // Any name not in the list throws instead of returning null, so a misspelt
                    // column name fails at once rather than reading as an empty value.
                    default :
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
            set {
                switch( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    case "taskid":
						// The primary key cannot be written through the indexer. It changes only
						// through SetPrimaryKey, OnLoad, Reset, SetRowAsNew and the TaskId index's
						// UpdateRow.
						throw new SoException( "It is not possible assign a value to the primary key.", true );

                    case "name":
                        // Each assignment unboxes the value with a direct cast, so the boxed type
                        // must match exactly. For example, setting "rank" with a boxed int 3
                        // instead of a short 3 throws InvalidCastException. Assignments go through
                        // the public properties, so any override of a property also applies here.
                        Name = (string)value;
                        return;
                    case "rank":
                        Rank = (short)value;
                        return;
                    case "tooltip":
                        Tooltip = (string)value;
                        return;
                    case "deleted":
                        Deleted = (short)value;
                        return;
                    case "recordtype":
                        RecordType = (TaskType)value;
                        return;
                    case "direction":
                        Direction = (TaskDirection)value;
                        return;
                    case "colorindex":
                        ColorIndex = (short)value;
                        return;
                    case "registered":
                        Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;
                    case "defaultalldayevent":
                        DefaultAlldayEvent = (AllDayEvent)value;
                        return;
                    case "defaultfreebusy":
                        DefaultFreeBusy = (FreeBusy)value;
                        return;
                    case "defaultpublishtype":
                        DefaultPublishType = (PublishType)value;
                        return;
                    case "intentid":
                        IntentId = (int)value;
                        return;
                    case "defaultvideomeetingstatus":
                        DefaultVideomeetingStatus = (VideoMeetingStatus)value;
                        return;

                    default :
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
			}
		}

        /// <summary>
        /// Uses the same name normalisation and the same casts as the indexer setter, including the
        /// refusal to set the primary key. Both switches must be kept in step when a column is
        /// added.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch( fieldName.ToLowerInvariant().Replace("_", "") )
            {
                case "taskid":
					throw new SoException( "It is not possible assign a value to the primary key.", true );

                case "name":
                    Name = (string)value;
                    return;
                case "rank":
                    Rank = (short)value;
                    return;
                case "tooltip":
                    Tooltip = (string)value;
                    return;
                case "deleted":
                    Deleted = (short)value;
                    return;
                case "recordtype":
                    RecordType = (TaskType)value;
                    return;
                case "direction":
                    Direction = (TaskDirection)value;
                    return;
                case "colorindex":
                    ColorIndex = (short)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;
                case "defaultalldayevent":
                    DefaultAlldayEvent = (AllDayEvent)value;
                    return;
                case "defaultfreebusy":
                    DefaultFreeBusy = (FreeBusy)value;
                    return;
                case "defaultpublishtype":
                    DefaultPublishType = (PublishType)value;
                    return;
                case "intentid":
                    IntentId = (int)value;
                    return;
                case "defaultvideomeetingstatus":
                    DefaultVideomeetingStatus = (VideoMeetingStatus)value;
                    return;

                default :
                    throw new ArgumentException( "Unknown field: " + fieldName );
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for a field whose Parent equals this row's TableInfo under
            // ==. A new row accepts any field whose table IsSameTable reports as matching.
            // Anything else skips the switch and yields null, the marker for an unknown value.
            if ((field.Parent == TableInfo && !IsNew)
                ||
                (field.Parent.IsSameTable(TableInfo) && IsNew)
            )
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskid":
                        // Each field is checked against the row's field rights. Without read
                        // right, the type's neutral value is returned instead of the stored one,
                        // so a caller cannot tell a hidden value from a stored zero.
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read) ? _persistedTaskId : 0;

                    case "name":
                        if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                        {
                            // Hidden text fields come back as an empty string, never null.
                            return string.Empty;
                        }
                        return _persistedName;

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;

                    case "tooltip":
                        if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
                        {
                            return string.Empty;
                        }
                        return _persistedTooltip;

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;

                    case "recordtype":
                        // The literal 0 converts implicitly to the enum, so the conditional has
                        // the enum type. The boxed result is therefore a TaskType in both
                        // branches, not an int.
                        return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read) ? _persistedRecordType : 0;

                    case "direction":
                        return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read) ? _persistedDirection : 0;

                    case "colorindex":
                        return _sentries.FieldRight(_tableInfo.ColorIndex).CanDo(EFieldRight.Read) ? _persistedColorIndex : (short)0;

                    case "registered":
                        // Hidden date fields come back as DateTime.MinValue, which is also the
                        // initial value of the persisted and current date fields.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    case "defaultalldayevent":
                        return _sentries.FieldRight(_tableInfo.DefaultAlldayEvent).CanDo(EFieldRight.Read) ? _persistedDefaultAlldayEvent : 0;

                    case "defaultfreebusy":
                        return _sentries.FieldRight(_tableInfo.DefaultFreeBusy).CanDo(EFieldRight.Read) ? _persistedDefaultFreeBusy : 0;

                    case "defaultpublishtype":
                        return _sentries.FieldRight(_tableInfo.DefaultPublishType).CanDo(EFieldRight.Read) ? _persistedDefaultPublishType : 0;

                    case "intentid":
                        return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read) ? _persistedIntentId : 0;

                    case "defaultvideomeetingstatus":
                        return _sentries.FieldRight(_tableInfo.DefaultVideomeetingStatus).CanDo(EFieldRight.Read) ? _persistedDefaultVideomeetingStatus : 0;

                    default:
                        // An unrecognised name inside a matching table throws here, while
                        // IsPersistedFieldValueKnown simply returns false for the same name.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // If we reach this code, it is not a field whose value we know.
            return null;
        }

        /// <summary>
        /// Uses the same table test and field list as GetPersistedFieldValue and reports only the
        /// read right for the field. True means GetPersistedFieldValue will return the real
        /// persisted value rather than a neutral substitute.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew)
                ||
                (field.Parent.IsSameTable(TableInfo) && IsNew)
            )
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);

                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);

                    case "recordtype":
                        return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read);

                    case "direction":
                        return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read);

                    case "colorindex":
                        return _sentries.FieldRight(_tableInfo.ColorIndex).CanDo(EFieldRight.Read);

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

                    case "defaultalldayevent":
                        return _sentries.FieldRight(_tableInfo.DefaultAlldayEvent).CanDo(EFieldRight.Read);

                    case "defaultfreebusy":
                        return _sentries.FieldRight(_tableInfo.DefaultFreeBusy).CanDo(EFieldRight.Read);

                    case "defaultpublishtype":
                        return _sentries.FieldRight(_tableInfo.DefaultPublishType).CanDo(EFieldRight.Read);

                    case "intentid":
                        return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read);

                    case "defaultvideomeetingstatus":
                        return _sentries.FieldRight(_tableInfo.DefaultVideomeetingStatus).CanDo(EFieldRight.Read);
                }
            }

            // If we reach this code, it is not a field whose value we know.
            return false;
        }

        /// <summary>
        /// The persisted copy holds the values last loaded or saved. Reset copies it to the current
        /// fields, IsDirty compares against it, and for an existing row it decides which columns go
        /// into an UPDATE.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedTooltip = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// Zero here is what makes IsNew true. It stays zero from construction until a load or a
        /// successful insert stores a real key.
        /// </summary>
        protected int _persistedTaskId;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected TaskType _persistedRecordType;
        protected TaskDirection _persistedDirection;
        protected short _persistedColorIndex;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected AllDayEvent _persistedDefaultAlldayEvent;
        protected FreeBusy _persistedDefaultFreeBusy;
        protected PublishType _persistedDefaultPublishType;
        protected int _persistedIntentId;
        protected VideoMeetingStatus _persistedDefaultVideomeetingStatus;

        /// <summary>
        /// Not loaded or saved with the row. It only selects whether Key may return the task id,
        /// and its initial value is the enum's zero value.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Create a row for the given index. Without an index the default
        /// table information for the 'Task' table is used.
        /// </summary>
        protected internal TaskRow(TaskRowIdxBase idx) : base(idx)
        {
            // When an index creates the row, the row adopts that index's table info, so later
            // field lookups and loads use the same table info as the query.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTaskTableInfo();
            }
        }

        /// <summary>
        /// Create a new row.
        /// </summary>
        /// <returns>An empty row</returns>
		public static TaskRow CreateNew()
		{
			// The instance comes from the class factory rather than new, so a registered subclass
			// of TaskRow can be returned. The caller receives it cast to TaskRow, with every
			// persisted and current field still at its initial value.
			return (TaskRow)ClassFactory.Create( typeof(TaskRow) );
		}

        /// <summary>
        /// Create a new row and load it from the reader, if the reader holds a row.
        /// </summary>
		public static TaskRow GetFromReader(SoDataReader reader, TaskTableInfo tableInfo)
		{
			TaskRow row = CreateNew();
			// A null primary key in the reader is taken to mean there is no row. The caller then
			// gets a fresh row with IsNew true instead of an exception, and must check IsNew to
			// tell the two cases apart.
			if (reader[tableInfo.TaskId] == null)
			{
				// No rows were affected.
				// Return an empty row.
				return row;
			}
			// Load hands the reader to OnLoad, which replaces the table info with the one passed
			// here and fills both value copies.
			row.Load(reader, tableInfo);
			return row;
		}

        /// <summary>
        /// NB: You will loose all settings by calling this method.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="cancellationToken"></param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TaskRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search object supplies the restriction and ordering. The row is created and
            // loaded by the index's ToTaskRowAsync.
            return await query.ToTaskRowAsync(cancellationToken);
        }

		/// <summary>
		/// The attribute makes the source generator emit a synchronous GetFromIdxTaskId with the
		/// same body.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TaskRow> GetFromIdxTaskIdAsync(int taskId, CancellationToken cancellationToken = default)
		{
			// The index stores the id for its equality restriction and for copying into the row's
			// current TaskId.
			IdxTaskId idx = new IdxTaskId(taskId);
            return await idx.ToTaskRowAsync(cancellationToken);
		} //GetFromIdxTaskIdAsync

		/// <summary>
		/// This method has no CreateSyncVersion attribute, so no synchronous counterpart is
		/// generated from it. The lookup is an equality match on Name through IdxName.
		/// </summary>
		public static async Task<TaskRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			IdxName idx = new IdxName(name);
            return await idx.ToTaskRowAsync(cancellationToken);
		} //GetFromIdxNameAsync

        /// <summary>
	    /// Gets the table information for this row.
	    /// </summary>
	    public override TableInfo TableInfo
	    {
		    get {
                // Returns the same instance as TaskTableInfo, typed as the general base class that
                // the base row logic expects.
                return _tableInfo;
            }
	    }

        /// <summary>
        /// Gets the strongly typed table information for this row.
        /// </summary>
        /// <returns>TaskTableInfo</returns>
		public TaskTableInfo TaskTableInfo
		{
			get { return _tableInfo; }
		}

        /// <summary>
        /// Set the default values of the row, using the given defaulter strategy.
        /// </summary>
        /// <param name="strategy"></param>
        /// <param name="cancellationToken"></param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Delegates the whole job to RowDefaulter with this row, so the defaulting logic
            // writes through the row's public members.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Provide an object string representation
        /// </summary>
		public override string ToString()
		{
			// Builds, for example, "Task [New] [Dirty] (0) Call, " for a new row whose Name was
			// set to "Call" and whose Tooltip is empty. A trailing comma and space follow
			// whichever of the two texts was appended last.
			string strReturn = "Task ";
			if (IsNew)
			{
				strReturn += "[New] ";
			}
			if (IsDirty)
			{
				strReturn += "[Dirty] ";
			}
			strReturn += "(" + TaskId.ToString() + ") ";
			// The current values are shown, not the persisted ones, so unsaved edits appear in the
			// text.
			if (_currentName != string.Empty)
			{
				strReturn += _currentName + ", ";
			}
			if (_currentTooltip != string.Empty)
			{
				strReturn += _currentTooltip + ", ";
			}
			return strReturn;
		}

        /// <summary>
        /// Get or set the type of this row instance.
        /// </summary>
        /// <value>A value from the MDOListElementType enum</value>
        public MDOListElementType ElementType
        {
            // Only Key reads this value. Setting it has no effect on loading or saving.
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        /// <summary>
        /// Get the key of this row instance
        /// </summary>
		public int Key
		{
			get
			{
				// Only the Item, Heading and HeadingLink node types yield a key. Any other value,
				// including one never set, throws, so callers must set ElementType before reading
				// Key.
				switch (_nodeType)
				{
				    case MDOListElementType.Item:
				    case MDOListElementType.Heading:
				    case MDOListElementType.HeadingLink:
					    return TaskId;

				    default:
					    throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true );
				} // switch
			} // get
		} // Key

        /// <summary>
        /// Get the value of this row instance
        /// </summary>
        public object Value
        {
            // The list element's value is the row object itself, not a copy of any field.
            get { return this; }
        } // Value

        /// <summary>
        /// Get the primary key value wrapped in a parameter object.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Wraps the current key, not the persisted one. After SetRowAsNew this therefore
            // yields -1.
            get { return S.Parameter( Convert.ToInt32(_currentTaskId) ); }
        }

        /// <summary>
        /// Get a reference to the primary key field information.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            // Paired with InnerPrimaryKeyValue so the base class can build a key restriction for
            // this table.
            get { return _tableInfo.TaskId; }
        }

        /// <summary>
        /// Identify whether the row is new or not. The row is new as long as
        /// it has no persisted primary key, i.e. it was created with the static
        /// <em>CreateNew</em> method, or the <em>SetRowAsNew</em> method was invoked.
        /// A new row is inserted when it is saved; otherwise it is updated.
        /// </summary>
        public override bool IsNew
        {
            // Only the persisted key decides this. A row whose current key was set by an index,
            // but which never loaded a match, still reports IsNew as true.
            get { return (_persistedTaskId == 0); }
        }

        /// <summary>
        /// Set the IsNew property to true. The effect of this method is that the underlying
        /// row will be handled as if it is a new row that hasn't been saved to or
        /// loaded from the database, and it will be saved as a NEW row in the underlying table.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next save builds the full insert
            // parameter list.
            _persistedTaskId = 0;
            // The current key of -1 differs from the persisted 0, which makes IsDirty true and
            // ensures the row is not skipped as unchanged.
            _currentTaskId = -1;
        }

        /// <summary>
        /// Identify whether the row has changed or not, i.e. whether any current
        /// value differs from the persisted value. If the IsDirty property returns false,
        /// there is no need to save the row.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every column is compared, the key included. Strings use value equality, so
                // setting Name to a new string with the same text leaves the row clean.
                return
                ((_currentTaskId != _persistedTaskId)
                    ||
                (_currentName != _persistedName)
                    ||
                (_currentRank != _persistedRank)
                    ||
                (_currentTooltip != _persistedTooltip)
                    ||
                (_currentDeleted != _persistedDeleted)
                    ||
                (_currentRecordType != _persistedRecordType)
                    ||
                (_currentDirection != _persistedDirection)
                    ||
                (_currentColorIndex != _persistedColorIndex)
                    ||
                (_currentRegistered != _persistedRegistered)
                    ||
                (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    ||
                (_currentUpdated != _persistedUpdated)
                    ||
                (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    ||
                (_currentUpdatedCount != _persistedUpdatedCount)
                    ||
                (_currentDefaultAlldayEvent != _persistedDefaultAlldayEvent)
                    ||
                (_currentDefaultFreeBusy != _persistedDefaultFreeBusy)
                    ||
                (_currentDefaultPublishType != _persistedDefaultPublishType)
                    ||
                (_currentIntentId != _persistedIntentId)
                    ||
                (_currentDefaultVideomeetingStatus != _persistedDefaultVideomeetingStatus)
                 );
            }
        }

        /// <summary>
        /// Get the mapping of each field name with the value of the field.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read of this property, so it reflects the
                // values at the moment the SQL is being prepared.
                ArgumentParameterCollection argumentCollection = new ArgumentParameterCollection ();

                // For an insert, every column is sent, including the current key. Enum columns are
                // converted to short, matching how OnLoad reads them back.
                if( IsNew )
                {
                    argumentCollection[_tableInfo.TaskId] = _tableInfo.TaskId.CreateParameter(_currentTaskId);
                    argumentCollection[_tableInfo.Name] = _tableInfo.Name.CreateParameter(_currentName);
                    argumentCollection[_tableInfo.Rank] = _tableInfo.Rank.CreateParameter(_currentRank);
                    argumentCollection[_tableInfo.Tooltip] = _tableInfo.Tooltip.CreateParameter(_currentTooltip);
                    argumentCollection[_tableInfo.Deleted] = _tableInfo.Deleted.CreateParameter(_currentDeleted);
                    // The enum is passed as a short parameter, and OnLoad unboxes the column as a
                    // short before converting it back to TaskType.
                    argumentCollection[_tableInfo.RecordType] = _tableInfo.RecordType.CreateParameter((short)_currentRecordType);
                    argumentCollection[_tableInfo.Direction] = _tableInfo.Direction.CreateParameter((short)_currentDirection);
                    argumentCollection[_tableInfo.ColorIndex] = _tableInfo.ColorIndex.CreateParameter(_currentColorIndex);
                    argumentCollection[_tableInfo.Registered] = _tableInfo.Registered.CreateParameter(_currentRegistered);
                    argumentCollection[_tableInfo.RegisteredAssociateId] = _tableInfo.RegisteredAssociateId.CreateParameter(_currentRegisteredAssociateId);
                    argumentCollection[_tableInfo.Updated] = _tableInfo.Updated.CreateParameter(_currentUpdated);
                    argumentCollection[_tableInfo.UpdatedAssociateId] = _tableInfo.UpdatedAssociateId.CreateParameter(_currentUpdatedAssociateId);
                    argumentCollection[_tableInfo.UpdatedCount] = _tableInfo.UpdatedCount.CreateParameter(_currentUpdatedCount);
                    argumentCollection[_tableInfo.DefaultAlldayEvent] = _tableInfo.DefaultAlldayEvent.CreateParameter((short)_currentDefaultAlldayEvent);
                    argumentCollection[_tableInfo.DefaultFreeBusy] = _tableInfo.DefaultFreeBusy.CreateParameter((short)_currentDefaultFreeBusy);
                    argumentCollection[_tableInfo.DefaultPublishType] = _tableInfo.DefaultPublishType.CreateParameter((short)_currentDefaultPublishType);
                    argumentCollection[_tableInfo.IntentId] = _tableInfo.IntentId.CreateParameter(_currentIntentId);
                    argumentCollection[_tableInfo.DefaultVideomeetingStatus] = _tableInfo.DefaultVideomeetingStatus.CreateParameter((short)_currentDefaultVideomeetingStatus);
                }
                else
                {
                    // An UPDATE targets the row by its persisted key, so a current key that
                    // differs would point the update at an inconsistent row. This throws before
                    // any parameters are built.
                    if (_currentTaskId != _persistedTaskId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Task.TaskId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are added. For example, editing just Tooltip on a
                    // loaded row yields a collection with one entry, and an unchanged row yields
                    // an empty one.
                    if (_currentName != _persistedName)
                    {
                        argumentCollection[_tableInfo.Name] =
                            _tableInfo.Name.CreateParameter(_currentName);
                    }

                    if (_currentRank != _persistedRank)
                    {
                        argumentCollection[_tableInfo.Rank] =
                            _tableInfo.Rank.CreateParameter(_currentRank);
                    }

                    if (_currentTooltip != _persistedTooltip)
                    {
                        argumentCollection[_tableInfo.Tooltip] =
                            _tableInfo.Tooltip.CreateParameter(_currentTooltip);
                    }

                    if (_currentDeleted != _persistedDeleted)
                    {
                        argumentCollection[_tableInfo.Deleted] =
                            _tableInfo.Deleted.CreateParameter(_currentDeleted);
                    }

                    if (_currentRecordType != _persistedRecordType)
                    {
                        argumentCollection[_tableInfo.RecordType] =
                            _tableInfo.RecordType.CreateParameter((short)_currentRecordType);
                    }

                    if (_currentDirection != _persistedDirection)
                    {
                        argumentCollection[_tableInfo.Direction] =
                            _tableInfo.Direction.CreateParameter((short)_currentDirection);
                    }

                    if (_currentColorIndex != _persistedColorIndex)
                    {
                        argumentCollection[_tableInfo.ColorIndex] =
                            _tableInfo.ColorIndex.CreateParameter(_currentColorIndex);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        argumentCollection[_tableInfo.Registered] =
                            _tableInfo.Registered.CreateParameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argumentCollection[_tableInfo.RegisteredAssociateId] =
                            _tableInfo.RegisteredAssociateId.CreateParameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        argumentCollection[_tableInfo.Updated] =
                            _tableInfo.Updated.CreateParameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argumentCollection[_tableInfo.UpdatedAssociateId] =
                            _tableInfo.UpdatedAssociateId.CreateParameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argumentCollection[_tableInfo.UpdatedCount] =
                            _tableInfo.UpdatedCount.CreateParameter(_currentUpdatedCount);
                    }

                    if (_currentDefaultAlldayEvent != _persistedDefaultAlldayEvent)
                    {
                        argumentCollection[_tableInfo.DefaultAlldayEvent] =
                            _tableInfo.DefaultAlldayEvent.CreateParameter((short)_currentDefaultAlldayEvent);
                    }

                    if (_currentDefaultFreeBusy != _persistedDefaultFreeBusy)
                    {
                        argumentCollection[_tableInfo.DefaultFreeBusy] =
                            _tableInfo.DefaultFreeBusy.CreateParameter((short)_currentDefaultFreeBusy);
                    }

                    if (_currentDefaultPublishType != _persistedDefaultPublishType)
                    {
                        argumentCollection[_tableInfo.DefaultPublishType] =
                            _tableInfo.DefaultPublishType.CreateParameter((short)_currentDefaultPublishType);
                    }

                    if (_currentIntentId != _persistedIntentId)
                    {
                        argumentCollection[_tableInfo.IntentId] =
                            _tableInfo.IntentId.CreateParameter(_currentIntentId);
                    }

                    if (_currentDefaultVideomeetingStatus != _persistedDefaultVideomeetingStatus)
                    {
                        argumentCollection[_tableInfo.DefaultVideomeetingStatus] =
                            _tableInfo.DefaultVideomeetingStatus.CreateParameter((short)_currentDefaultVideomeetingStatus);
                    }
                }
                return argumentCollection;
            }
        }

        /// <summary>
        /// The current copy is what callers read and write through the properties. It starts at the
        /// same initial values as the persisted copy, so a freshly created row is not dirty.
        /// </summary>
        protected string _currentName = string.Empty;
        protected string _currentTooltip = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// Written only by SetPrimaryKey, SetRowAsNew, Reset and the TaskId index. Validate also
        /// receives it by reference.
        /// </summary>
        protected int _currentTaskId;
        protected short _currentRank;
        protected short _currentDeleted;
        protected TaskType _currentRecordType;
        protected TaskDirection _currentDirection;
        protected short _currentColorIndex;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected AllDayEvent _currentDefaultAlldayEvent;
        protected FreeBusy _currentDefaultFreeBusy;
        protected PublishType _currentDefaultPublishType;
        protected int _currentIntentId;
        protected VideoMeetingStatus _currentDefaultVideomeetingStatus;

        /// <summary>
        /// Read-only, because the primary key is managed by the storage layer and the index rather
        /// than by callers.
        /// </summary>
        public virtual int TaskId
        {
            get { return _currentTaskId; }
        }

        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // The assignment happens only when the value differs. No change flag is kept,
                // because dirtiness is always recomputed by comparison with the persisted copy.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        public virtual TaskType RecordType
        {
            get { return _currentRecordType; }
            set
            {
                if (_currentRecordType != value)
                {
                    _currentRecordType = value;
                }
            }
        }

        public virtual TaskDirection Direction
        {
            get { return _currentDirection; }
            set
            {
                if (_currentDirection != value)
                {
                    _currentDirection = value;
                }
            }
        }

        public virtual short ColorIndex
        {
            get { return _currentColorIndex; }
            set
            {
                if (_currentColorIndex != value)
                {
                    _currentColorIndex = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        public virtual AllDayEvent DefaultAlldayEvent
        {
            get { return _currentDefaultAlldayEvent; }
            set
            {
                if (_currentDefaultAlldayEvent != value)
                {
                    _currentDefaultAlldayEvent = value;
                }
            }
        }

        public virtual FreeBusy DefaultFreeBusy
        {
            get { return _currentDefaultFreeBusy; }
            set
            {
                if (_currentDefaultFreeBusy != value)
                {
                    _currentDefaultFreeBusy = value;
                }
            }
        }

        public virtual PublishType DefaultPublishType
        {
            get { return _currentDefaultPublishType; }
            set
            {
                if (_currentDefaultPublishType != value)
                {
                    _currentDefaultPublishType = value;
                }
            }
        }

        public virtual int IntentId
        {
            get { return _currentIntentId; }
            set
            {
                if (_currentIntentId != value)
                {
                    _currentIntentId = value;
                }
            }
        }

        public virtual VideoMeetingStatus DefaultVideomeetingStatus
        {
            get { return _currentDefaultVideomeetingStatus; }
            set
            {
                if (_currentDefaultVideomeetingStatus != value)
                {
                    _currentDefaultVideomeetingStatus = value;
                }
            }
        }

        /// <summary>
        /// Reset the row to the persisted state, ie. the current values are set to the
        /// persisted values. The effect is that <em>IsDirty</em> will be false but
        /// <em>IsNew</em> may be true.
        /// </summary>
        protected override void Reset()
        {
            // Copying every persisted value back makes IsDirty false. IsNew is unchanged, since it
            // depends only on the persisted key.
            _currentTaskId = _persistedTaskId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRecordType = _persistedRecordType;
            _currentDirection = _persistedDirection;
            _currentColorIndex = _persistedColorIndex;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentDefaultAlldayEvent = _persistedDefaultAlldayEvent;
            _currentDefaultFreeBusy = _persistedDefaultFreeBusy;
            _currentDefaultPublishType = _persistedDefaultPublishType;
            _currentIntentId = _persistedIntentId;
            _currentDefaultVideomeetingStatus = _persistedDefaultVideomeetingStatus;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast fails for any table info that is not a TaskTableInfo. On success, this
            // table info replaces the one chosen at construction.
            _tableInfo = (TaskTableInfo)tableInfo;

            // Integer and short columns are unboxed directly, so the reader must deliver exactly
            // those CLR types for each column.
            _persistedTaskId = (int)reader[_tableInfo.TaskId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            // Enum columns are read as short and then converted, mirroring the short parameters
            // written by InnerFieldValuePairs.
            _persistedRecordType = (TaskType)(short)reader[_tableInfo.RecordType];
            _persistedDirection = (TaskDirection)(short)reader[_tableInfo.Direction];
            _persistedColorIndex = (short)reader[_tableInfo.ColorIndex];
            // Dates go through Convert.ToDateTime with the invariant culture, so a stored value
            // that is not already a DateTime is converted without depending on the current
            // culture.
            _persistedRegistered = Convert.ToDateTime(reader[_tableInfo.Registered], System.Globalization.CultureInfo.InvariantCulture);
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = Convert.ToDateTime(reader[_tableInfo.Updated], System.Globalization.CultureInfo.InvariantCulture);
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedDefaultAlldayEvent = (AllDayEvent)(short)reader[_tableInfo.DefaultAlldayEvent];
            _persistedDefaultFreeBusy = (FreeBusy)(short)reader[_tableInfo.DefaultFreeBusy];
            _persistedDefaultPublishType = (PublishType)(short)reader[_tableInfo.DefaultPublishType];
            _persistedIntentId = (int)reader[_tableInfo.IntentId];
            _persistedDefaultVideomeetingStatus = (VideoMeetingStatus)(short)reader[_tableInfo.DefaultVideomeetingStatus];
            // Must run last, after every persisted field is filled. Otherwise the current values
            // would keep stale data and IsDirty would be true immediately after a load.
            Reset();
        }

        /// <summary>
        /// Set the primary key of the row.
        /// </summary>
        /// <param name="primaryKey">the primary key</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set, so the row stays dirty until OnSavedAsync copies the
            // key into the persisted field.
            _currentTaskId = primaryKey;
        }

        /// <summary>
        /// Is called by the storage engine when it is ready to save the row to the database.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base behaviour. It exists as the table-specific place to hook
            // the save.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Is called by the storage engine when it has saved the row to the database.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, the persisted values are left alone, so IsDirty stays true and the same
            // changes are sent again on a later save.
            if (bSucceeded)
            {
                // Reset the persisted values, since the
                // row is now synchronized with the Db.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key here is what makes IsNew false after an insert, once
                    // SetPrimaryKey has stored the new id in the current key.
                    _persistedTaskId = _currentTaskId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRecordType = _currentRecordType;
                    _persistedDirection = _currentDirection;
                    _persistedColorIndex = _currentColorIndex;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedDefaultAlldayEvent = _currentDefaultAlldayEvent;
                    _persistedDefaultFreeBusy = _currentDefaultFreeBusy;
                    _persistedDefaultPublishType = _currentDefaultPublishType;
                    _persistedIntentId = _currentIntentId;
                    _persistedDefaultVideomeetingStatus = _currentDefaultVideomeetingStatus;
                }
            }
            // The base handler runs after the copy, so it sees a row whose persisted and current
            // values agree and whose IsDirty is false.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validate the row prior to save, one field at a time, by using
        /// the rowValidator.ValidateField.
        /// </summary>
        /// <param name="rowValidator">
        /// A RowValidator object, provides row-level insight about the row you
        /// are about to validate.
        /// </param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can both check and replace the
            // value that will be saved. The order follows the column list used elsewhere in the
            // class.
            rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRecordType, _tableInfo.RecordType);
            rowValidator.ValidateField(ref _currentDirection, _tableInfo.Direction);
            rowValidator.ValidateField(ref _currentColorIndex, _tableInfo.ColorIndex);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentDefaultAlldayEvent, _tableInfo.DefaultAlldayEvent);
            rowValidator.ValidateField(ref _currentDefaultFreeBusy, _tableInfo.DefaultFreeBusy);
            rowValidator.ValidateField(ref _currentDefaultPublishType, _tableInfo.DefaultPublishType);
            rowValidator.ValidateField(ref _currentIntentId, _tableInfo.IntentId);
            rowValidator.ValidateField(ref _currentDefaultVideomeetingStatus, _tableInfo.DefaultVideomeetingStatus);
        } 

		#region Query

		/// <summary>
		/// Represents an SQL-query on the 'Task' table. This class is the base
		/// class for all indexes on the 'Task' table, and enables the user of
		/// rows to load rows using indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class TaskRowIdxBase : IdxBase<TaskTableInfo>
		{
			/// <summary>
			/// Lets an index be assigned directly to a TaskRow. It calls the synchronous ToTaskRow
			/// that the generator produces from ToTaskRowAsync, so the conversion blocks until the
			/// row has loaded.
			/// </summary>
			public static implicit operator TaskRow(TaskRowIdxBase pThis)
			{
			    return pThis.ToTaskRow();
			}

			/// <summary>
			/// Converts to a row collection in the same way, through the generated synchronous
			/// ToTaskRows.
			/// </summary>
			public static implicit operator TaskRows(TaskRowIdxBase pThis)
			{
			    return pThis.ToTaskRows();
			}

			#region Constructor

			/// <summary>
			/// Every index starts from the default Task table info. Rows created by the index adopt
			/// it through the TaskRow constructor.
			/// </summary>
			protected TaskRowIdxBase() 
			    : base(TablesInfo.GetTaskTableInfo())
			{
			}

			#endregion

			/// <summary>
			/// Returns the same object as the inherited TableInfo and is kept only as an
			/// alternative accessor.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TaskTableInfo TaskTableInfo => TableInfo;

			/// <summary>
			/// This method can be used to instantiate a row from the underlying table 'Task'
			/// using an index.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskRow> ToTaskRowAsync(CancellationToken cancellationToken = default)
			{
				// Passing a null handler selects the overload below without a load handler.
				return await ToTaskRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// This method can be used to instantiate a row from the underlying table 'Task'
			/// using an index.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskRow> ToTaskRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{		
				// The index itself is passed as the constructor argument, so the factory-built row
				// takes this index's table info before loading.
				TaskRow row = (TaskRow)ClassFactory.Create(typeof(TaskRow), new object[]{this});
				// The row loads itself using this index. If nothing matches, the caller receives a
				// row instead of null and should check IsNew.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			} // ToTaskRowAsync


			/// <summary>
			/// This method will instantiate a collection of the rows in the underlying table
			/// 'Task' using an index. The colleciton is able to iterate through the
			/// collection of rows loaded.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskRows> ToTaskRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToTaskRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// This method will instantiate a collection of the rows in the underlying
			/// table 'Task' using an index. The colleciton is able to iterate 
			/// through the collection of rows loaded.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskRows> ToTaskRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is bound to this index, so its restriction and ordering decide
				// which rows it loads.
				TaskRows rows = new TaskRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			} // ToTaskRowsAsync
		}

		/// <summary>
		/// Base class for the indexes on the 'Task' table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TaskRowIdx : TaskRowIdxBase
		{
			/// <summary>
			/// An extra abstract layer between the shared base and the concrete indexes. IdxName,
			/// IdxTaskId and CustomSearch all derive from it.
			/// </summary>
			protected TaskRowIdx()
			{
			}
		}

		#endregion

		#region Query with "Name"
		/// <summary>
		/// Represents an SQL-query on the 'Task' table.
		/// Use this class to search for rows in the table Task having the
		/// value of the Name.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : TaskRowIdx
		{
			/// <summary>
			/// Used both in the equality restriction and when UpdateRow copies the name into a
			/// row's current Name.
			/// </summary>
			private string _name;

			/// <summary>
			/// Constructor taking a "Name"-value to be restricted
			/// with in the SQL command "Query"
			/// </summary>
			public IdxName(string name)
				: base ()
			{
				// The name is stored as given. UpdateRow writes it straight into the row's current
				// field, bypassing the Name property and any override of it.
				_name = name;
			}
			
			/// <summary>
			/// Set the "Name" value of the given row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TaskRow)baseRow)._currentName = _name;
			}

			/// <summary>
			/// Provide a mechanism for restricting the Query
			/// with the condition: 
			/// TaskTableInfo.Name.Equal(this.Name)
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get {
					// Builds a parameterised equality test on the Name column, so the value is
					// passed as a parameter rather than inserted into the SQL text.
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		} // IdxName
		#endregion

		#region Query with "TaskId"
		/// <summary>
		/// Represents an SQL-query on the 'Task' table.
		/// Use this class to search for rows in the table Task having the value of the TaskId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTaskId : TaskRowIdx
		{
			/// <summary>
			/// Used both in the equality restriction and when UpdateRow writes the id into a row's
			/// current TaskId.
			/// </summary>
			private int _taskId;

			/// <summary>
			/// Constructor taking a "TaskId"-value to be restricted
			/// with in the SQL command "Query"
			/// </summary>
			public IdxTaskId(int taskId)
				: base ()
			{
				// UpdateRow writes this id into the row's current key. Because the persisted key
				// stays zero, such a row still counts as new until it is loaded or saved.
				_taskId = taskId;
			}

			/// <summary>
			/// Set the "TaskId" value of the given row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TaskRow)baseRow)._currentTaskId = _taskId;
			}

			/// <summary>
			/// Provide a mechanism for restricting the Query
			/// with the condition: 
			/// TaskTableInfo.TaskId.Equal(this.TaskId)
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get {
					// Builds a parameterised equality restriction on the primary key column, so at
					// most the row with that id matches.
					return TableInfo.TaskId.Equal(S.Parameter(_taskId));
				}
			}
		} // IdxTaskId
		#endregion

		/// <summary>
		/// A query whose restriction and ordering are built by the caller instead of fixed by a
		/// constructor argument.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TaskRowIdx
		{
			/// <summary>
			/// Starts as null and is built up by the Restriction setter or by RestrictionAnd and
			/// RestrictionOr.
			/// </summary>
			private Restriction _restriction;
			/// <summary>
			/// Created once in the constructor and exposed through OrderBy, so callers add sort
			/// terms to this same object.
			/// </summary>
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// Creating the ordering up front means OrderBy never returns null, even if the
				// caller adds nothing to it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Empty on purpose, because a custom search has no single column value to copy into a
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override Restriction InnerRestriction
			{
				// Returns whatever has been built so far, which is null if the caller never added
				// a restriction.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Assigning replaces the whole restriction, discarding anything built earlier with
			/// RestrictionAnd or RestrictionOr.
			/// </summary>
			public Restriction Restriction
			{
				get {return _restriction;}
				set {_restriction = value;}
			}
			

			/// <summary>
			/// Read-only, so the ordering object cannot be swapped, only filled in.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

            /// <summary>
            /// Combines left to right with any existing condition. For example, RestrictionAnd(a),
            /// then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd (Restriction rightHandSide)
            {
                // When nothing has been set yet, the first condition becomes the restriction on
                // its own. This avoids calling And on null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // The new condition always becomes the right-hand side of an And with everything
                // added before it.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or. On an empty search, the first call just
            /// stores the condition.
            /// </summary>
            public void RestrictionOr (Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Because earlier conditions are grouped first, RestrictionAnd(a) followed by
                // RestrictionOr(b) yields a Or b. Any later call then wraps that whole expression.
                _restriction = _restriction.Or(rightHandSide);
            }
		}
	} // Class
	
} // Namespace
