/*
 * Holds one row of the target revision table as two parallel sets of the same nine values:
 * persisted (as last read or saved) and current (as edited). Loading from a reader fills the
 * persisted set and then copies it into the current set through Reset. IsDirty compares the two
 * sets, and InnerFieldValuePairs turns them into every field for an insert or only the changed
 * fields for an update. After a successful insert or update, OnSavedAsync copies current into
 * persisted. Nested index classes describe which rows to select, by primary key or by a custom
 * restriction, and create and load row instances through ClassFactory.
 */
using System;
using ZenreTix;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetRevisionRow : TableRowBase
    {
        /// <summary>
        /// Table description used to look up every FieldInfo this row reads or writes. The
        /// constructor sets it from the index or from TablesInfo, and OnLoad replaces it with the
        /// table info the reader was interpreted with.
        /// </summary>
        private ZenreTix.CRM.Data.TargetRevisionTableInfo _tableInfo;
        
        // Persisted field values:
        protected int _persistedTargetRevisionId;
        protected int _persistedTargetRevisionHistoryId;
        protected int _persistedAssignmentInfoId;
        protected LogEvent _persistedLogEvent;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        
        // Current field values:
        protected int _currentTargetRevisionId;
        protected int _currentTargetRevisionHistoryId;
        protected int _currentAssignmentInfoId;
        protected LogEvent _currentLogEvent;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        
        #region Indexer

        ///<summary>
        /// Gets or sets a value stored in a field or projected value of the row.<br/><br/>
        /// Supported fields:<br/>
        ///  - TargetRevisionId (get only)<br/>
        ///  - TargetRevisionHistoryId<br/>
        ///  - AssignmentInfoId<br/>
        ///  - LogEvent<br/>
        ///  - Registered<br/>
        ///  - RegisteredAssociateId<br/>
        ///  - Updated<br/>
        ///  - UpdatedAssociateId<br/>
        ///  - UpdatedCount<br/>
        /// </summary>
        /// <param name="fieldName">Specifies the value to return.</param>
        /// <returns>Gets or sets a value stored in a field or projected value of the row.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively with underscores removed, so
                // "Target_Revision_Id", "TARGETREVISIONID" and "targetRevisionId" all hit the same
                // case. The getter goes through the public properties and therefore returns
                // current values, boxed. Unknown names throw ArgumentException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "targetrevisionid": return TargetRevisionId;
                    case "targetrevisionhistoryid": return TargetRevisionHistoryId;
                    case "assignmentinfoid": return AssignmentInfoId;
                    case "logevent": return LogEvent;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: "+fieldName);
                }
            }
            set
            {
                // Values are unboxed with a direct cast, so each must be boxed as exactly the
                // property's type. For example, a boxed long given for AssignmentInfoId throws
                // InvalidCastException, and null for any of these value-type fields throws. The
                // primary key is rejected because it is changed only through SetPrimaryKey, the
                // index and loading.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "targetrevisionid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "targetrevisionhistoryid": TargetRevisionHistoryId=(int)value; break;
                    case "assignmentinfoid": AssignmentInfoId=(int)value; break;
                    case "logevent": LogEvent=(LogEvent)value; break;
                    case "registered": Registered=(System.DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId=(int)value; break;
                    case "updated": Updated=(System.DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId=(int)value; break;
                    case "updatedcount": UpdatedCount=(short)value; break;
                    default: throw new ArgumentException("Unknown field: "+fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a <see cref="TableRow"/> value from a db field.
        /// </summary>
        /// <param name="fieldName">Specifies the field to modify.</param>
        /// <param name="value">Specifies the value.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation and mapping as the indexer setter, including the
            // refusal to set the primary key and the ArgumentException for unknown names.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "targetrevisionid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "targetrevisionhistoryid": TargetRevisionHistoryId=(int)value; break;
                case "assignmentinfoid": AssignmentInfoId=(int)value; break;
                case "logevent": LogEvent=(LogEvent)value; break;
                case "registered": Registered=(System.DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId=(int)value; break;
                case "updated": Updated=(System.DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId=(int)value; break;
                case "updatedcount": UpdatedCount=(short)value; break;
                default: throw new ArgumentException("Unknown field: "+fieldName);
            }
        }
        
        /// <summary>
        /// Gets the persisted value of a field of the row.
        /// </summary>
        /// <param name="field">Specifies the field to retrieve.</param>
        /// <returns>The persisted value of the field.</returns>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // The field must belong to this row's table. A loaded row accepts only a field whose
            // parent is the very same table info object. A new row accepts any table info that
            // IsSameTable reports as the same table. For any other field, null is returned before
            // the name is even looked at.
            if(!((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                return null;
            }
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // Each case returns the persisted value only when the field rights allow Read.
                // Otherwise it returns the type's default: 0 for ints and short, the zero
                // LogEvent, and DateTime.MinValue for dates, which is indistinguishable from a
                // real MinValue; IsPersistedFieldValueKnown tells them apart.
                case "targetrevisionid": return (_sentries.FieldRight(_tableInfo.TargetRevisionId).CanDo(EFieldRight.Read))?_persistedTargetRevisionId:default(int);
                case "targetrevisionhistoryid": return (_sentries.FieldRight(_tableInfo.TargetRevisionHistoryId).CanDo(EFieldRight.Read))?_persistedTargetRevisionHistoryId:default(int);
                case "assignmentinfoid": return (_sentries.FieldRight(_tableInfo.AssignmentInfoId).CanDo(EFieldRight.Read))?_persistedAssignmentInfoId:default(int);
                case "logevent": return (_sentries.FieldRight(_tableInfo.LogEvent).CanDo(EFieldRight.Read))?_persistedLogEvent:default(LogEvent);
                case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))?_persistedRegistered:default(System.DateTime);
                case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))?_persistedRegisteredAssociateId:default(int);
                case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))?_persistedUpdated:default(System.DateTime);
                case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))?_persistedUpdatedAssociateId:default(int);
                case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))?_persistedUpdatedCount:default(short);
                default: throw new ArgumentException("Unknown field: "+field.Name);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the persisted value of a field of the row is known.
        /// </summary>
        /// <param name="field">Specifies the field to check.</param>
        /// <returns><code>false</code> if the value is unknown.</returns>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table ownership check as GetPersistedFieldValue. The answer is true
            // exactly when that method would return the real persisted value rather than a
            // rights-masked default. An unknown field name returns false here instead of throwing.
            if(!((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                return false;
            }
            switch(field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "targetrevisionid": return _sentries.FieldRight(_tableInfo.TargetRevisionId).CanDo(EFieldRight.Read);
                case "targetrevisionhistoryid": return _sentries.FieldRight(_tableInfo.TargetRevisionHistoryId).CanDo(EFieldRight.Read);
                case "assignmentinfoid": return _sentries.FieldRight(_tableInfo.AssignmentInfoId).CanDo(EFieldRight.Read);
                case "logevent": return _sentries.FieldRight(_tableInfo.LogEvent).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                default: return false;
            }
        }

        #endregion
        
        #region Constructors
        
        ///<summary>
        ///Creates a new instance.
        /// </summary>
        protected internal TargetRevisionRow(TargetRevisionRowIdxBase idx) : base(idx)
        {
            // With an index, the row takes the index's table info, so restrictions built by the
            // index and fields read by the row use the same object. Without an index, the table
            // info comes from TablesInfo.
            if(idx!=null)
            {
                _tableInfo=idx.TableInfo;
            }
            else
            {
                _tableInfo=TablesInfo.GetTargetRevisionTableInfo();
            }
        }
        #endregion
        
        #region Create and load an instance

        /// <summary>
        /// Creates a new instance of the <see cref="TargetRevisionRow"/> class.
        /// </summary>
        public static TargetRevisionRow CreateNew()
        {
            // Built through ClassFactory rather than with new, and the result is cast to
            // TargetRevisionRow. A fresh instance has both id fields at 0, so it is new and not
            // dirty.
            return (TargetRevisionRow)ClassFactory.Create(typeof(TargetRevisionRow));
        }

        /// <summary>
        /// Sets the values in a <see cref="TargetRevisionRow"/> instance.
        /// </summary>
        /// <param name="reader">A reader containing the values to load the instance with.</param>
        /// <param name="tableInfo">Describes how to interpret the values in the <paramref name="reader"/>.</param>
        /// <returns>
        /// The new instance; it is loaded only if the interpretation
        /// of the <paramref name="reader"/> based on <paramref name="tableInfo"/>
        /// does not indicate <code>null</code>.
        /// </returns>
        public static TargetRevisionRow GetFromReader(SoDataReader reader, TargetRevisionTableInfo tableInfo)
        {
            // The primary key column decides whether the reader holds a row. When that column is
            // null, the instance is returned unloaded, with IsNew true and every value at its
            // default. Otherwise Load fills it from the reader using tableInfo.
            TargetRevisionRow instance = CreateNew();
            if(reader[tableInfo.TargetRevisionId]!=null)
            {
                instance.Load(reader, tableInfo);
            }
            return instance;
        }

        /// <summary>
        /// Delegates to the query, which creates a row with the query as its index and loads it
        /// synchronously.
        /// </summary>
        public static TargetRevisionRow GetFromCustomSearch(TargetRevisionRow.CustomSearch query)
        {
            return query.ToTargetRevisionRow();
        }

        /// <summary>
        /// Asynchronous counterpart of GetFromCustomSearch. The attribute asks a generator to
        /// produce a synchronous version.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<TargetRevisionRow> GetFromCustomSearchAsync(TargetRevisionRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            return await query.ToTargetRevisionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxTargetRevisionId, whose restriction is TargetRevisionId = key.
        /// For example, 42 selects the row whose TargetRevisionId is 42, and the loaded instance
        /// comes back through the index.
        /// </summary>
        public static async System.Threading.Tasks.Task<TargetRevisionRow> GetFromIdxTargetRevisionIdAsync(int targetRevisionId, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            var idx=new ZenreTix.CRM.Rows.TargetRevisionRow.IdxTargetRevisionId(targetRevisionId);
            return await idx.ToTargetRevisionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both this property and TargetRevisionTableInfo return the same _tableInfo. This one is
        /// typed as the base TableInfo for the overridden member; the other keeps the specific type
        /// for callers that need its named fields.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get{return _tableInfo;}
        }

        public TargetRevisionTableInfo TargetRevisionTableInfo
        {
            get{return _tableInfo;}
        }

        /// <summary>
        /// Default values are chosen entirely by RowDefaulter according to the given strategy; this
        /// row adds no defaults of its own.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Shows the state flags before the current key. A row loaded with id 42 and one edited
        /// field gives "TargetRevision [Dirty] (42) ". A row after SetRowAsNew gives
        /// "TargetRevision [New] [Dirty] (-1) ", because current -1 differs from persisted 0. An
        /// untouched CreateNew row gives "TargetRevision [New] (0) ".
        /// </summary>
        public override string ToString()
        {
            string result="TargetRevision ";
            if(IsNew)
            {
                result+="[New] ";
            }
            if(IsDirty)
            {
                result+="[Dirty] ";
            }
            result+="("+TargetRevisionId.ToString()+") ";
            return result;
        }
        
        #endregion
        
        #region Primary Key Info

        /// <summary>
        /// Uses the current key, not the persisted one. InnerFieldValuePairs refuses an update when
        /// the two differ, so for an update they agree.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get {return S.Parameter(Convert.ToInt32(_currentTargetRevisionId));}
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get{return _tableInfo.TargetRevisionId;}
        }

        
        #endregion
        
        #region Dirty Handling

        /// <summary>
        /// Gets a value indicating whether the instance is new.
        /// </summary>
        /// <value>
        /// <code>true</code> if state of the instance corresponds to a new row iff new row must be
        /// inserted in the database when <see cref="TableRow.SaveAsync(CancellationToken)"/> is called;
        /// otherwise <code>false</code>.
        /// </value>
        public override bool IsNew
        {
            // A persisted key of 0 is the marker for "not yet in the database". It stays 0 until
            // OnLoad or a successful save copies a key in, so a stored row whose key really is 0
            // would also count as new.
            get{return _persistedTargetRevisionId==0;}
        }
        
        
        /// <summary>
        /// Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
        /// differ from 0, so IsDirty is true as well. The other persisted values are left as they
        /// were; since IsNew is true, InnerFieldValuePairs will still send every current value for
        /// an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTargetRevisionId=0;
            _currentTargetRevisionId=-1;
        }
         
        /// <summary>
        /// Gets a value indicating whether the instance is dirty.
        /// </summary>
        /// <value>
        /// <code>true</code> if the state of the row differs from persisted state; otherwise <code>false</code>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Every current value is compared with its persisted value, so any single
                // difference, including in the key, marks the row dirty. DateTime values compare
                // by ticks only, so changing just the Kind of Registered or Updated does not make
                // the row dirty.
                return _currentTargetRevisionId != _persistedTargetRevisionId ||
                    _currentTargetRevisionHistoryId != _persistedTargetRevisionHistoryId ||
                    _currentAssignmentInfoId != _persistedAssignmentInfoId ||
                    _currentLogEvent != _persistedLogEvent ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        
        #endregion
        
        #region Field/Value Pair Info

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For a new row, every field including the primary key is sent, whatever its
                // value, because an insert has to supply each column.
                ArgumentParameterCollection fieldValuePairs=new ArgumentParameterCollection();
                if(IsNew)
                {
                    fieldValuePairs[_tableInfo.TargetRevisionId]=S.Parameter(_currentTargetRevisionId);
                    fieldValuePairs[_tableInfo.TargetRevisionHistoryId]=S.Parameter(_currentTargetRevisionHistoryId);
                    fieldValuePairs[_tableInfo.AssignmentInfoId]=S.Parameter(_currentAssignmentInfoId);
                    // LogEvent is sent as a short, matching the short that OnLoad unboxes from the
                    // reader before converting it to the enum.
                    fieldValuePairs[_tableInfo.LogEvent]=S.Parameter((short)_currentLogEvent, true);
                    fieldValuePairs[_tableInfo.Registered]=S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated]=S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount, true);
                    return fieldValuePairs;
                }
                // An update is identified by the persisted key, so the current key must not have
                // moved. For example, persisted 42 with current 43 throws
                // SoIllegalOperationException instead of producing an update.
                if(_currentTargetRevisionId!=_persistedTargetRevisionId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetRevision.TargetRevisionId) should be the same for an SQL UPDATE command!", true);
                }
                // From here on, only fields whose current value differs from the persisted value
                // are added. An unchanged loaded row yields an empty collection.
                if(_currentTargetRevisionHistoryId!=_persistedTargetRevisionHistoryId)
                {
                    fieldValuePairs[_tableInfo.TargetRevisionHistoryId]=S.Parameter(_currentTargetRevisionHistoryId);
                }
                if(_currentAssignmentInfoId!=_persistedAssignmentInfoId)
                {
                    fieldValuePairs[_tableInfo.AssignmentInfoId]=S.Parameter(_currentAssignmentInfoId);
                }
                if(_currentLogEvent!=_persistedLogEvent)
                {
                    fieldValuePairs[_tableInfo.LogEvent]=S.Parameter((short)_currentLogEvent, true);
                }
                if(_currentRegistered!=_persistedRegistered)
                {
                    fieldValuePairs[_tableInfo.Registered]=S.Parameter(_currentRegistered);
                }
                if(_currentRegisteredAssociateId!=_persistedRegisteredAssociateId)
                {
                    fieldValuePairs[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);
                }
                if(_currentUpdated!=_persistedUpdated)
                {
                    fieldValuePairs[_tableInfo.Updated]=S.Parameter(_currentUpdated);
                }
                if(_currentUpdatedAssociateId!=_persistedUpdatedAssociateId)
                {
                    fieldValuePairs[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);
                }
                if(_currentUpdatedCount!=_persistedUpdatedCount)
                {
                    fieldValuePairs[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount, true);
                }
                return fieldValuePairs;
            }
        }
        
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// The key is read-only here. Its current value changes only through SetPrimaryKey,
        /// SetRowAsNew, IdxTargetRevisionId.UpdateRow and Reset.
        /// </summary>
        public virtual int TargetRevisionId
        {
            get{return _currentTargetRevisionId;}
        }

        public virtual int TargetRevisionHistoryId
        {
            get{return _currentTargetRevisionHistoryId;} 
            // This setter and the ones below only store the new value when it differs. No change
            // is recorded at this point; dirtiness is worked out later by IsDirty comparing
            // against the persisted value, so setting a field back to its persisted value makes it
            // clean again.
            set
            {
                if(_currentTargetRevisionHistoryId!=value)
                {
                    _currentTargetRevisionHistoryId = value;
                }
            }
        }
        public virtual int AssignmentInfoId
        {
            get{return _currentAssignmentInfoId;} 
            set
            {
                if(_currentAssignmentInfoId!=value)
                {
                    _currentAssignmentInfoId = value;
                }
            }
        }
        public virtual LogEvent LogEvent
        {
            get{return _currentLogEvent;} 
            set
            {
                if(_currentLogEvent!=value)
                {
                    _currentLogEvent = value;
                }
            }
        }
        public virtual System.DateTime Registered
        {
            get{return _currentRegistered;} 
            set
            {
                if(_currentRegistered!=value)
                {
                    _currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId
        {
            get{return _currentRegisteredAssociateId;} 
            set
            {
                if(_currentRegisteredAssociateId!=value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual System.DateTime Updated
        {
            get{return _currentUpdated;} 
            set
            {
                if(_currentUpdated!=value)
                {
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId
        {
            get{return _currentUpdatedAssociateId;} 
            set
            {
                if(_currentUpdatedAssociateId!=value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount
        {
            get{return _currentUpdatedCount;} 
            set
            {
                if(_currentUpdatedCount!=value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion
        
        #region Protected methods

        /// <summary>
        /// Resets the instance.
        /// </summary>
        protected override void Reset()
        {
            // Discards all edits by copying every persisted value over its current value,
            // including the key. Afterwards IsDirty is false.
            _currentTargetRevisionId=_persistedTargetRevisionId;
            _currentTargetRevisionHistoryId=_persistedTargetRevisionHistoryId;
            _currentAssignmentInfoId=_persistedAssignmentInfoId;
            _currentLogEvent=_persistedLogEvent;
            _currentRegistered=_persistedRegistered;
            _currentRegisteredAssociateId=_persistedRegisteredAssociateId;
            _currentUpdated=_persistedUpdated;
            _currentUpdatedAssociateId=_persistedUpdatedAssociateId;
            _currentUpdatedCount=_persistedUpdatedCount;
        }

        /// <summary>
        /// This method is invoked when a new non-null row is loaded from a <see cref="SoDataReader"/>.
        /// </summary>
        /// <param name="reader">The reader from where the data is read.</param>
        /// <param name="tableInfo">The table info object for the table to read from.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row switches to the table info the reader was interpreted with, and all
            // following reads use it. Each value is unboxed with a direct cast, so each column
            // must come back as exactly that type. For example, an int column returned as long
            // throws InvalidCastException. LogEvent is read as short and then converted to the
            // enum.
            _tableInfo=(TargetRevisionTableInfo)tableInfo;
            _persistedTargetRevisionId=(int)reader[_tableInfo.TargetRevisionId];
            _persistedTargetRevisionHistoryId=(int)reader[_tableInfo.TargetRevisionHistoryId];
            _persistedAssignmentInfoId=(int)reader[_tableInfo.AssignmentInfoId];
            _persistedLogEvent=(LogEvent)(short)reader[_tableInfo.LogEvent];
            _persistedRegistered=(System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId=(int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated=(System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId=(int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount=(short)reader[_tableInfo.UpdatedCount];
            // Reset runs last so the current values match what was just read, leaving the row not
            // new (unless the key read was 0) and not dirty.
            Reset();
        }
        
        /// <summary>
        /// Sets the value of the primary key.
        /// </summary>
        /// <param name="primaryKey">Specifies the new value.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key stays 0 for a new row until
            // OnSavedAsync copies the saved values across, so the row counts as new until its save
            // succeeds.
            _currentTargetRevisionId=primaryKey;
        }
        
        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Only a successful insert or update copies current into persisted. After that,
                // IsDirty is false, and IsNew is false whenever the saved key is nonzero. A failed
                // save leaves both sets untouched, so the same changes are still pending, and
                // other SqlType values leave the persisted set as it was. The copy happens before
                // the base call runs.
                if(SqlType==SqlType.IsInsert || SqlType==SqlType.IsUpdate)
                {
                    _persistedTargetRevisionId=_currentTargetRevisionId;
                    _persistedTargetRevisionHistoryId=_currentTargetRevisionHistoryId;
                    _persistedAssignmentInfoId=_currentAssignmentInfoId;
                    _persistedLogEvent=_currentLogEvent;
                    _persistedRegistered=_currentRegistered;
                    _persistedRegisteredAssociateId=_currentRegisteredAssociateId;
                    _persistedUpdated=_currentUpdated;
                    _persistedUpdatedAssociateId=_currentUpdatedAssociateId;
                    _persistedUpdatedCount=_currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can replace it in place before
            // it is saved. This includes the primary key.
            rowValidator.ValidateField(ref _currentTargetRevisionId, _tableInfo.TargetRevisionId);
            rowValidator.ValidateField(ref _currentTargetRevisionHistoryId, _tableInfo.TargetRevisionHistoryId);
            rowValidator.ValidateField(ref _currentAssignmentInfoId, _tableInfo.AssignmentInfoId);
            rowValidator.ValidateField(ref _currentLogEvent, _tableInfo.LogEvent);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        #endregion

        #region EIdxBase & Idx

        /// <summary>
        /// Describes a selection of target revision rows over the table info from TablesInfo. Its
        /// members create a single row or a collection and load it, with asynchronous and
        /// synchronous variants.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TargetRevisionRowIdxBase : IdxBase<TargetRevisionTableInfo>
        {
            /// <summary>
            /// The conversion performs a synchronous load, so assigning an index to a
            /// TargetRevisionRow variable runs the query at that point.
            /// </summary>
            public static implicit operator TargetRevisionRow(TargetRevisionRowIdxBase pThis)
            {
                return pThis.ToTargetRevisionRow();
            }

            /// <summary>
            /// Assigning an index to a TargetRevisionRows variable likewise loads the whole
            /// collection synchronously.
            /// </summary>
            public static implicit operator TargetRevisionRows(TargetRevisionRowIdxBase pThis)
            {
                return pThis.ToTargetRevisionRows();
            }

            /// <summary>
            /// Every index uses the table info returned by TablesInfo, which rows built from the
            /// index then adopt in their constructor.
            /// </summary>
            protected TargetRevisionRowIdxBase() : base(TablesInfo.GetTargetRevisionTableInfo())
            {
            }

            /// <summary>
            /// Returns the <see cref="TargetRevisionTableInfo"/> object of this <see cref="Idx"/> instance.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TargetRevisionTableInfo TargetRevisionTableInfo
            {
                get{return TableInfo;}
            }

            /// <summary>
            /// Loads without a load handler.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TargetRevisionRow> ToTargetRevisionRowAsync(System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
            {
                return await ToTargetRevisionRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TargetRevisionRow> ToTargetRevisionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
            {
                // The index is passed as the constructor argument, so the row takes the index's
                // table info, and RowLoadAsync loads it with the given handler.
                TargetRevisionRow instance=(TargetRevisionRow)ClassFactory.Create(typeof(TargetRevisionRow), new object[]{this});
                await instance.RowLoadAsync(handler, cancellationToken);
                return instance;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TargetRevisionRows> ToTargetRevisionRowsAsync(System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
            {
                // Loads the collection without a handler factory.
                return await ToTargetRevisionRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TargetRevisionRows> ToTargetRevisionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken))
            {
                // The collection is built with new, not through ClassFactory, with this index as
                // its selection, and is then loaded with the given handler factory.
                TargetRevisionRows instance=new TargetRevisionRows(this);
                await instance.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return instance;
            }

            /// <summary>
            /// Synchronous load without a handler.
            /// </summary>
            public TargetRevisionRow ToTargetRevisionRow()
            {
                return ToTargetRevisionRow(null);
            }

            public TargetRevisionRow ToTargetRevisionRow(ITableRowLoadHandler handler)
            {
                // Same steps as ToTargetRevisionRowAsync, loading through RowLoad instead.
                TargetRevisionRow instance=(TargetRevisionRow)ClassFactory.Create(typeof(TargetRevisionRow), new object[]{this});
                instance.RowLoad(handler);
                return instance;
            }

            public TargetRevisionRows ToTargetRevisionRows()
            {
                return ToTargetRevisionRows(null);
            }

            public TargetRevisionRows ToTargetRevisionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same steps as ToTargetRevisionRowsAsync, loading through RowsLoad instead.
                TargetRevisionRows instance=new TargetRevisionRows(this);
                instance.RowsLoad(tableRowHandlerFactory);
                return instance;
            }
        }

        /// <summary>
        /// Declares no members; the concrete indexes below derive from it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TargetRevisionRowIdx : TargetRevisionRowIdxBase
        {
        }

        /// <summary>
        /// Selects TargetRevision rows, where TargetRevision.TargetRevisionId = 'value'.<br/><br/>
        /// Target revision row ID<br/><br/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxTargetRevisionId : TargetRevisionRowIdx
        {
            /// <summary>
            /// The key this index selects on, set once in the constructor.
            /// </summary>
            private int _targetRevisionId;

            public IdxTargetRevisionId(int targetRevisionId)
            {
                _targetRevisionId=targetRevisionId;
            }

            /// <summary>
            /// Writes the index's key into the row's current key only. The persisted key is
            /// untouched, so whether the row is new does not change here.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TargetRevisionRow row=(TargetRevisionRow)baseRow;
                row._currentTargetRevisionId=_targetRevisionId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Builds the restriction TargetRevisionId = key, passing the key as a parameter.
                get{return TableInfo.TargetRevisionId.Equal(S.Parameter(_targetRevisionId));}
            }
        }
        
        /// <summary>
        /// Selects TargetRevision rows using a custom search query.<br/><br/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TargetRevisionRowIdx
        {
            /// <summary>
            /// The restriction starts null and is built up through the Restriction setter,
            /// RestrictionAnd or RestrictionOr. The order-by object is created in the constructor
            /// and exposed read-only, so callers fill that existing instance.
            /// </summary>
            private Restriction _restriction=null;
            private OrderBy _orderBy=null;

            public CustomSearch()
            {
                _orderBy=PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom restriction does not fix any field value that could
            /// be copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get{return _restriction;}
            }

            protected override OrderBy InnerOrderBy
            {
                get{return _orderBy;}
            }

            public Restriction Restriction
            {
                get{return _restriction;}
                set{_restriction=value;}
            }

            public OrderBy OrderBy
            {
                get{return _orderBy;}
            }

            /// <summary>
            /// The first call adopts the argument as the whole restriction, and later calls combine
            /// with And. For example, RestrictionAnd(a) then RestrictionAnd(b) gives a And b. A
            /// following RestrictionOr(c) wraps that as (a And b) Or c, since calls fold left to
            /// right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction==null)
                {
                    _restriction=rightHandSide;
                }
                else
                {
                    _restriction=_restriction.And(rightHandSide);
                }
            }
        
            /// <summary>
            /// Same folding as RestrictionAnd but with Or. Mixing the two never regroups earlier
            /// terms.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction==null)
                {
                    _restriction=rightHandSide;
                }
                else
                {
                    _restriction=_restriction.Or(rightHandSide);
                }
            }
        }

        #endregion
    }

 
    /// <summary>
    /// Carries the same nine values as plain public fields, without the persisted/current split,
    /// field rights or dirty tracking of TargetRevisionRow. The two date fields start at
    /// DateTime.MinValue, which is also their default value.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetRevisionRecordData
    {
        public int TargetRevisionId;
        public int TargetRevisionHistoryId;
        public int AssignmentInfoId;
        public LogEvent LogEvent;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
