/*
 * Represents one record of the ScriptTrace table as an object that keeps two copies of every
 * column: the values last read from or saved to the database, and the values the caller is
 * editing. OnLoad fills the persisted copy from a reader, and Reset then copies it into the
 * current copy. Property setters and the string indexer change only the current copy. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an INSERT or UPDATE must send, and
 * OnSavedAsync copies current back to persisted after a successful insert or update. Nested index
 * classes turn a key or a free restriction and ordering into a loaded row or row collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;

using ZenreTix.Factory;
using ZenreTix.Collections;

using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the default generated row class for the ScriptTrace table. 
    /// This class inherits from the the generated row baseclass.
    /// <para>This class should be created with the ZenreTix.Factory.ClassFactory.Create method.
    /// Usually this is done in a row idx class: MyTableNameRow.MyIdx,
    /// in the ToExactRow() method and the ToRows() method.
    /// However, calling ClassFactory.Create is also a completely legal use.
    /// DO NOT call the constructor directly.</para>
    /// <para>Do not hardcode the names of the tables and fields, <BR />
    /// instead use the strongly typed methods in the member class.</para>
    /// <para>You may extend the generated class with your own properties and methods.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ScriptTraceRow : TableRowBase
        {
        /// <summary>
        /// Column metadata for this row's table. The constructor sets it and OnLoad replaces it
        /// with the table info the reader was read against. Every column lookup, field-right check
        /// and parameter key in this class goes through it.
        /// </summary>
        private ScriptTraceTableInfo _tableInfo;

        #region Span

        /// <summary>
        /// <para>Gets or sets a column from the database.<br />
        /// The column is from the ScriptTrace table.
        /// </para>
        /// <para>Use FieldName.DbName to specify a field.</para>
        /// </summary>
        public override object this[string fieldName]
            {
            // Returns the current, possibly edited, value boxed as object, never the persisted
            // one.
            get
                {
                // Names are lowered with the invariant culture and stripped of underscores, so
                // "ScriptTraceId", "script_trace_id" and "SCRIPTTRACEID" all reach the same case.
                // A null name throws NullReferenceException here, and any other unknown name
                // throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                    {
                    case "scripttraceid": return this.ScriptTraceId;
                    case "name": return this.Name;
                    case "location": return this.Location;
                    case "skipframes": return this.SkipFrames;
                    case "enabled": return this.Enabled;
                    case "ttl": return this.Ttl;
                    case "associateid": return this.AssociateId;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    case "notificationemail": return this.NotificationEmail;
                    case "notify": return this.Notify;
                    case "numnotifications": return this.NumNotifications;
                    case "exceptiononly": return this.ExceptionOnly;
                    case "sumruns": return this.SumRuns;
                    case "sumsize": return this.SumSize;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                    }
                }
            // Each value is unboxed with a direct cast, so its runtime type must match the column
            // exactly. For example, this["Enabled"] = 1 throws InvalidCastException because a
            // boxed int cannot be unboxed as short, while (short)1 works. Null is accepted for the
            // three string columns but throws for the value-type columns.
            set
                {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                    {
                    // The key has no public setter. Only SetPrimaryKey, Reset, Validate and
                    // IdxScriptTraceId.UpdateRow change it, so a write through the indexer is
                    // refused with SoException.
                    case "scripttraceid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": this.Name = (string)value; break;
                    case "location": this.Location = (string)value; break;
                    case "skipframes": this.SkipFrames = (int)value; break;
                    case "enabled": this.Enabled = (short)value; break;
                    case "ttl": this.Ttl = (int)value; break;
                    case "associateid": this.AssociateId = (int)value; break;
                    case "registered": this.Registered = (DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    case "notificationemail": this.NotificationEmail = (string)value; break;
                    case "notify": this.Notify = (short)value; break;
                    case "numnotifications": this.NumNotifications = (int)value; break;
                    case "exceptiononly": this.ExceptionOnly = (short)value; break;
                    case "sumruns": this.SumRuns = (int)value; break;
                    case "sumsize": this.SumSize = (int)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                    }
                }
            }

        /// <summary>
        /// For internal only.
        /// Use this[<i>fieldname</i>] from the outside!
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
            {
            // Uses the same name matching, casts and key refusal as the indexer setter, so both
            // switch statements must be kept in step when a column is added or retyped.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                case "scripttraceid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": this.Name = (string)value; break;
                case "location": this.Location = (string)value; break;
                case "skipframes": this.SkipFrames = (int)value; break;
                case "enabled": this.Enabled = (short)value; break;
                case "ttl": this.Ttl = (int)value; break;
                case "associateid": this.AssociateId = (int)value; break;
                case "registered": this.Registered = (DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                case "notificationemail": this.NotificationEmail = (string)value; break;
                case "notify": this.Notify = (short)value; break;
                case "numnotifications": this.NumNotifications = (int)value; break;
                case "exceptiononly": this.ExceptionOnly = (short)value; break;
                case "sumruns": this.SumRuns = (int)value; break;
                case "sumsize": this.SumSize = (int)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

        /// <summary>
        /// This method returns the value last seen or expected for the specified field in the ScriptTrace table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
            {
            // A loaded row accepts only a field whose Parent equals this row's TableInfo under ==.
            // A new row accepts any field whose table IsSameTable reports as equal. A field from
            // another table skips the switch, so the method returns null instead of throwing.
            if( (field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew) )
                {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                    {
                    // Each column's persisted value is returned only if the row's field rights
                    // allow Read. Otherwise the type's default is returned: 0 for int, (short)0
                    // for short, string.Empty for text and DateTime.MinValue for dates. The short
                    // defaults are cast so the boxed result keeps the column's type.
                    case "scripttraceid": return this._sentries.FieldRight(this._tableInfo.ScriptTraceId).CanDo(EFieldRight.Read) ? this._persistedScriptTraceId : 0;
                    case "name": return this._sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read) ? this._persistedName : string.Empty;
                    case "location": return this._sentries.FieldRight(this._tableInfo.Location).CanDo(EFieldRight.Read) ? this._persistedLocation : string.Empty;
                    case "skipframes": return this._sentries.FieldRight(this._tableInfo.SkipFrames).CanDo(EFieldRight.Read) ? this._persistedSkipFrames : 0;
                    case "enabled": return this._sentries.FieldRight(this._tableInfo.Enabled).CanDo(EFieldRight.Read) ? this._persistedEnabled : (short)0;
                    case "ttl": return this._sentries.FieldRight(this._tableInfo.Ttl).CanDo(EFieldRight.Read) ? this._persistedTtl : 0;
                    case "associateid": return this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : 0;
                    case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
                    case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
                    case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
                    case "notificationemail": return this._sentries.FieldRight(this._tableInfo.NotificationEmail).CanDo(EFieldRight.Read) ? this._persistedNotificationEmail : string.Empty;
                    case "notify": return this._sentries.FieldRight(this._tableInfo.Notify).CanDo(EFieldRight.Read) ? this._persistedNotify : (short)0;
                    case "numnotifications": return this._sentries.FieldRight(this._tableInfo.NumNotifications).CanDo(EFieldRight.Read) ? this._persistedNumNotifications : 0;
                    case "exceptiononly": return this._sentries.FieldRight(this._tableInfo.ExceptionOnly).CanDo(EFieldRight.Read) ? this._persistedExceptionOnly : (short)0;
                    case "sumruns": return this._sentries.FieldRight(this._tableInfo.SumRuns).CanDo(EFieldRight.Read) ? this._persistedSumRuns : 0;
                    case "sumsize": return this._sentries.FieldRight(this._tableInfo.SumSize).CanDo(EFieldRight.Read) ? this._persistedSumSize : 0;
                    // Reached only for a field of this table whose name has no case above. It
                    // throws here, whereas IsPersistedFieldValueKnown returns false for the same
                    // input.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                    }
                }
            return null;
            
            }

        /// <summary>
        /// This method returns whether the value last seen or expected for the specified field in the ScriptTrace table is known.<br />
        /// Typical reasons why the value might not be known could be because it wasn't loaded from the database in the first place,
        /// because of field rights, concurrency violations, a new row updated to a persisted state etc. 
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
            {
            // Uses the same table test as GetPersistedFieldValue. A field reported as known here
            // is therefore one that method returns a real persisted value for, rather than a
            // default or null.
            if( (field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew) )
                {
                // Known means readable under the row's field rights; nothing else is checked for
                // each column.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                    {
                    case "scripttraceid": return this._sentries.FieldRight(this._tableInfo.ScriptTraceId).CanDo(EFieldRight.Read);
                    case "name": return this._sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read);
                    case "location": return this._sentries.FieldRight(this._tableInfo.Location).CanDo(EFieldRight.Read);
                    case "skipframes": return this._sentries.FieldRight(this._tableInfo.SkipFrames).CanDo(EFieldRight.Read);
                    case "enabled": return this._sentries.FieldRight(this._tableInfo.Enabled).CanDo(EFieldRight.Read);
                    case "ttl": return this._sentries.FieldRight(this._tableInfo.Ttl).CanDo(EFieldRight.Read);
                    case "associateid": return this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "notificationemail": return this._sentries.FieldRight(this._tableInfo.NotificationEmail).CanDo(EFieldRight.Read);
                    case "notify": return this._sentries.FieldRight(this._tableInfo.Notify).CanDo(EFieldRight.Read);
                    case "numnotifications": return this._sentries.FieldRight(this._tableInfo.NumNotifications).CanDo(EFieldRight.Read);
                    case "exceptiononly": return this._sentries.FieldRight(this._tableInfo.ExceptionOnly).CanDo(EFieldRight.Read);
                    case "sumruns": return this._sentries.FieldRight(this._tableInfo.SumRuns).CanDo(EFieldRight.Read);
                    case "sumsize": return this._sentries.FieldRight(this._tableInfo.SumSize).CanDo(EFieldRight.Read);
                    }
                }
            // Returned both for a field of another table and for an unrecognised name in this
            // table, because the switch has no default case.
            return false;
            
            }
        #endregion

        #region Members
        #region Fields fetched from the database.
        /// <summary>
        /// Values as last loaded by OnLoad or confirmed by OnSavedAsync. They are the baseline that
        /// IsDirty and InnerFieldValuePairs compare against, and a zero in _persistedScriptTraceId
        /// is what makes the row new.
        /// </summary>
        protected int _persistedScriptTraceId;
        /// <summary>
        /// Text and date columns start at string.Empty and DateTime.MinValue rather than null.
        /// Their current counterparts start the same way, so a freshly created row compares equal
        /// to itself and is not dirty until a field changes.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedLocation = string.Empty;
        protected int _persistedSkipFrames;
        protected short _persistedEnabled;
        protected int _persistedTtl;
        protected int _persistedAssociateId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected string _persistedNotificationEmail = string.Empty;
        protected short _persistedNotify;
        protected int _persistedNumNotifications;
        protected short _persistedExceptionOnly;
        protected int _persistedSumRuns;
        protected int _persistedSumSize;
        #endregion

        #region Current values
        /// <summary>
        /// Values edited through the properties and the indexer. They start equal to the persisted
        /// defaults and are overwritten by Reset. They are what INSERT and UPDATE parameters,
        /// ToString and Validate use.
        /// </summary>
        protected int _currentScriptTraceId;
        protected string _currentName = string.Empty;
        protected string _currentLocation = string.Empty;
        protected int _currentSkipFrames;
        protected short _currentEnabled;
        protected int _currentTtl;
        protected int _currentAssociateId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected string _currentNotificationEmail = string.Empty;
        protected short _currentNotify;
        protected int _currentNumNotifications;
        protected short _currentExceptionOnly;
        protected int _currentSumRuns;
        protected int _currentSumSize;

        #endregion

        #region Initialization
        /// <summary>
        /// Protected internal, so outside code gets rows through ClassFactory, via CreateNew or an
        /// idx's ToScriptTraceRowAsync. The idx may be null; then the table info comes from the
        /// TablesInfo registry instead of from the idx.
        /// </summary>
        protected internal ScriptTraceRow(ScriptTraceRowIdxBase idx) 
            : base(idx) 
            {
            
            if (idx != null)
                {
                // The row shares the idx's table info, so field lookups use the same metadata the
                // idx was built with.
                this._tableInfo = idx.TableInfo;
                }
            else
                {
                this._tableInfo = TablesInfo.GetScriptTraceTableInfo();
                }
            
            }

        /// <summary>
        /// Used by ClassFactory to create an instance of this class
        /// </summary>
        public static ScriptTraceRow CreateNew()
            {
            // The cast requires ClassFactory to return a ScriptTraceRow or a subclass; any other
            // type throws InvalidCastException.
            return (ScriptTraceRow)ClassFactory.Create(typeof(ScriptTraceRow));
            }

        /// <summary>
        /// Optimization: Get (and keep) an reader from OnLoad(IDataReader reader).
        /// </summary>
        public static ScriptTraceRow GetFromReader(SoDataReader reader, ScriptTraceTableInfo tableInfo)
            {
            ScriptTraceRow row = CreateNew();
            // If the reader's key column is null, an unloaded row is returned. That row stays new
            // because its persisted key is still 0.
            if(reader[tableInfo.ScriptTraceId] != null)
                {
                // Load receives the caller's tableInfo, so the columns are read with the same
                // metadata the reader was built from.
                row.Load(reader, tableInfo);
                }
            return row;
            }
        
        /// <summary>
        /// The attribute makes the sync-method source generator emit a synchronous counterpart.
        /// This method only forwards to the query, which does the load.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ScriptTraceRow> GetFromCustomSearchAsync(ScriptTraceRow.CustomSearch query, CancellationToken cancellationToken = default)
            {
            // The returned row comes from the query's own ToScriptTraceRowAsync, so it is created
            // with the query as its idx.
            return await query.ToScriptTraceRowAsync(cancellationToken);
            }
        
        /// <summary>
        /// Builds a key index for the given id and loads through it. An id of 0 matches the value
        /// that marks a row as new.
        /// </summary>
        public static async Task<ScriptTraceRow> GetFromIdxScriptTraceIdAsync(int scriptTraceId, CancellationToken cancellationToken = default)
            {
            IdxScriptTraceId q = new IdxScriptTraceId(scriptTraceId);
            return await q.ToScriptTraceRowAsync(cancellationToken);
            }


        /// <summary>
        /// Gets information about the ScriptTrace table.
        /// </summary>
        public override TableInfo TableInfo { get { return this._tableInfo; } }

        /// <summary>
        /// <para>Gets information about the ScriptTrace table.</para>
        /// </summary>

        public ScriptTraceTableInfo ScriptTraceTableInfo { get { return this._tableInfo; } }

        /// <summary>SetDefaultsAsync
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
            {
            // Defaulting is delegated to RowDefaulter, which receives this row and the chosen
            // strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
            }
        #endregion
        /// <summary>
        /// Builds a short label from the state flags, the current key and any non-empty text
        /// columns, in a fixed order, each followed by ", ". For a new row whose Name was set to
        /// "Trace1" the result is "ScriptTrace [New] [Dirty] (0) Trace1, ". A loaded, unchanged row
        /// with key 42 and empty text gives "ScriptTrace (42) ".
        /// </summary>
        public override string ToString()
            {
            string retVal;
            
            #region Build the return string BEGIN ( 6731c971-70e8-4390-aee0-4deb2b7717c6 )
            
            retVal = "ScriptTrace ";
            if(this.IsNew)
                retVal += "[New] ";
            if(this.IsDirty)
                retVal += "[Dirty] ";
            // The key shown is the current one, which differs from the persisted key after
            // SetPrimaryKey or SetRowAsNew. For example, SetRowAsNew makes it "(-1)".
            retVal += "(" +                this.ScriptTraceId.ToString() 
                    + ") ";


            // Only the current text values are used, and each appears only when it is not
            // string.Empty, in the order Name, Location, NotificationEmail.
            if ( this._currentName != string.Empty) retVal += this._currentName + ", ";
            if ( this._currentLocation != string.Empty) retVal += this._currentLocation + ", ";
            if ( this._currentNotificationEmail != string.Empty) retVal += this._currentNotificationEmail + ", ";

            #endregion Build the return string END
            
            return retVal;
            }

        /// <summary>
        /// Supplies the key value to the base class as a parameter built from the current key. For
        /// an existing row, InnerFieldValuePairs already requires that key to equal the persisted
        /// one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
            {
            get
                {
                // Convert.ToInt32 on an int returns it unchanged.
                return S.Parameter(Convert.ToInt32(this._currentScriptTraceId));
                }
            }

        /// <summary>
        /// Supplies the key column's metadata to the base class.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
            {
            get
                {
                return this._tableInfo.ScriptTraceId;
                }
            }

        public override bool IsNew
            {
            get
                {
                // A row is new exactly when its persisted key is 0: freshly created, reset by
                // SetRowAsNew, or built from a reader whose key was null. After a successful
                // insert, OnSavedAsync copies the current key over, so the row stops being new
                // once that key is nonzero.
                return this._persistedScriptTraceId == 0;
                }
            }

        /// <summary>
        /// Allows you to set a newly created row as persisted.
        /// </summary>
        public override void SetRowAsNew()
            {
            // Zeroing the persisted key makes the row new again. The current key becomes -1, which
            // differs from 0, so IsDirty is true even if nothing else changed. An insert built
            // from InnerFieldValuePairs then sends -1 as the key unless SetPrimaryKey replaces it
            // first.
            this._persistedScriptTraceId = 0;
            this._currentScriptTraceId = -1;
            }

        /// <summary>
        /// Indicates whether the current field values are different from 
        /// the persisted state and the DataRow, so that they need to be saved.
        /// <para>This value is computed each time you access this property.</para>
        /// </summary>
        public override bool IsDirty
            {
            get
                {
                // Compares every column of the two copies each time it is read, with no caching.
                // Strings compare by value, so assigning an equal string does not make the row
                // dirty. For example, a loaded SumRuns of 5 set to 6 makes the row dirty, and
                // setting it back to 5 makes it clean again.
                return  
                    this._currentScriptTraceId != this._persistedScriptTraceId ||
                    this._currentName != this._persistedName ||
                    this._currentLocation != this._persistedLocation ||
                    this._currentSkipFrames != this._persistedSkipFrames ||
                    this._currentEnabled != this._persistedEnabled ||
                    this._currentTtl != this._persistedTtl ||
                    this._currentAssociateId != this._persistedAssociateId ||
                    this._currentRegistered != this._persistedRegistered ||
                    this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
                    this._currentUpdated != this._persistedUpdated ||
                    this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
                    this._currentUpdatedCount != this._persistedUpdatedCount ||
                    this._currentNotificationEmail != this._persistedNotificationEmail ||
                    this._currentNotify != this._persistedNotify ||
                    this._currentNumNotifications != this._persistedNumNotifications ||
                    this._currentExceptionOnly != this._persistedExceptionOnly ||
                    this._currentSumRuns != this._persistedSumRuns ||
                    this._currentSumSize != this._persistedSumSize ||
                    false;
                }
            }

        protected override ArgumentParameterCollection InnerFieldValuePairs
            {
            get
                {
                // The column-to-parameter pairs are built fresh on each read from the current
                // copy.
                ArgumentParameterCollection retVal = new ArgumentParameterCollection();
        
                // A new row sends all 18 columns, including the current key, whether or not they
                // changed. A plain new row therefore inserts key 0, and a row after SetRowAsNew
                // inserts -1, unless SetPrimaryKey set another value.
                if (this.IsNew)
                    {
                    retVal[this._tableInfo.ScriptTraceId] = S.Parameter(this._currentScriptTraceId);
                    retVal[this._tableInfo.Name] = S.Parameter(this._currentName);
                    retVal[this._tableInfo.Location] = S.Parameter(this._currentLocation);
                    retVal[this._tableInfo.SkipFrames] = S.Parameter(this._currentSkipFrames);
                    retVal[this._tableInfo.Enabled] = S.Parameter(this._currentEnabled, true);
                    retVal[this._tableInfo.Ttl] = S.Parameter(this._currentTtl);
                    retVal[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    retVal[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    retVal[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    retVal[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    retVal[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    retVal[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                    retVal[this._tableInfo.NotificationEmail] = S.Parameter(this._currentNotificationEmail);
                    retVal[this._tableInfo.Notify] = S.Parameter(this._currentNotify, true);
                    retVal[this._tableInfo.NumNotifications] = S.Parameter(this._currentNumNotifications);
                    retVal[this._tableInfo.ExceptionOnly] = S.Parameter(this._currentExceptionOnly, true);
                    retVal[this._tableInfo.SumRuns] = S.Parameter(this._currentSumRuns);
                    retVal[this._tableInfo.SumSize] = S.Parameter(this._currentSumSize);
                    }
                else
                    {

                    #region Exceptions & Primary Keys 
                    // For an existing row the key must not have changed. A mismatch, for example
                    // after SetPrimaryKey or IdxScriptTraceId.UpdateRow wrote a different id,
                    // throws SoIllegalOperationException before any column is collected.
                    if(this._currentScriptTraceId != this._persistedScriptTraceId)
                        {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScriptTrace.ScriptTraceId) should be the same for an SQL UPDATE command!", true);
                        }
                    #endregion

                    // Only changed columns are added, and the key is never among them. An
                    // unchanged row yields an empty collection. A loaded row whose SumRuns went
                    // from 5 to 6 yields exactly one pair, SumRuns = 6.
                    if(this._currentName != this._persistedName)
                        retVal[this._tableInfo.Name] = S.Parameter(this._currentName);

                    if(this._currentLocation != this._persistedLocation)
                        retVal[this._tableInfo.Location] = S.Parameter(this._currentLocation);

                    if(this._currentSkipFrames != this._persistedSkipFrames)
                        retVal[this._tableInfo.SkipFrames] = S.Parameter(this._currentSkipFrames);

                    if(this._currentEnabled != this._persistedEnabled)
                        retVal[this._tableInfo.Enabled] = S.Parameter(this._currentEnabled, true);

                    if(this._currentTtl != this._persistedTtl)
                        retVal[this._tableInfo.Ttl] = S.Parameter(this._currentTtl);

                    if(this._currentAssociateId != this._persistedAssociateId)
                        retVal[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);

                    if(this._currentRegistered != this._persistedRegistered)
                        retVal[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);

                    if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                        retVal[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);

                    if(this._currentUpdated != this._persistedUpdated)
                        retVal[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);

                    if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                        retVal[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);

                    if(this._currentUpdatedCount != this._persistedUpdatedCount)
                        retVal[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);

                    if(this._currentNotificationEmail != this._persistedNotificationEmail)
                        retVal[this._tableInfo.NotificationEmail] = S.Parameter(this._currentNotificationEmail);

                    if(this._currentNotify != this._persistedNotify)
                        retVal[this._tableInfo.Notify] = S.Parameter(this._currentNotify, true);

                    if(this._currentNumNotifications != this._persistedNumNotifications)
                        retVal[this._tableInfo.NumNotifications] = S.Parameter(this._currentNumNotifications);

                    if(this._currentExceptionOnly != this._persistedExceptionOnly)
                        retVal[this._tableInfo.ExceptionOnly] = S.Parameter(this._currentExceptionOnly, true);

                    if(this._currentSumRuns != this._persistedSumRuns)
                        retVal[this._tableInfo.SumRuns] = S.Parameter(this._currentSumRuns);

                    if(this._currentSumSize != this._persistedSumSize)
                        retVal[this._tableInfo.SumSize] = S.Parameter(this._currentSumSize);

                    }
                // The collection is new on every read, so changes a caller makes to it do not
                // affect the row.
                return retVal;
                }
            }

        #region Field properties
        /// <summary>
        /// Read-only. SetPrimaryKey, Reset, Validate and IdxScriptTraceId.UpdateRow change the key
        /// by writing the field directly.
        /// </summary>
        public virtual int ScriptTraceId 
            {
            get 
                {
                return this._currentScriptTraceId;
                }
            }
        /// <summary>
        /// Like every setter below, this changes only the current copy. The equality guard means
        /// assigning the same value leaves the row as it was, and nothing reaches the database
        /// until the row is saved.
        /// </summary>
        public virtual string Name 
            {
            get 
                {
                return this._currentName;
                }
            set 
                {
                if(!(this._currentName == value)) 
                    {
                    this._currentName = value;
                    }
                }
            }
        public virtual string Location 
            {
            get 
                {
                return this._currentLocation;
                }
            set 
                {
                if(!(this._currentLocation == value)) 
                    {
                    this._currentLocation = value;
                    }
                }
            }
        public virtual int SkipFrames 
            {
            get 
                {
                return this._currentSkipFrames;
                }
            set 
                {
                if(!(this._currentSkipFrames == value)) 
                    {
                    this._currentSkipFrames = value;
                    }
                }
            }
        /// <summary>
        /// Enabled, UpdatedCount, Notify and ExceptionOnly are short columns. This setter stores
        /// any short value without a range check; checks, if any, belong to Validate.
        /// </summary>
        public virtual short Enabled 
            {
            get 
                {
                return this._currentEnabled;
                }
            set 
                {
                if(!(this._currentEnabled == value)) 
                    {
                    this._currentEnabled = value;
                    }
                }
            }
        public virtual int Ttl 
            {
            get 
                {
                return this._currentTtl;
                }
            set 
                {
                if(!(this._currentTtl == value)) 
                    {
                    this._currentTtl = value;
                    }
                }
            }
        public virtual int AssociateId 
            {
            get 
                {
                return this._currentAssociateId;
                }
            set 
                {
                if(!(this._currentAssociateId == value)) 
                    {
                    this._currentAssociateId = value;
                    }
                }
            }
        /// <summary>
        /// Dates are stored exactly as given. A row that has never been loaded holds
        /// DateTime.MinValue in both copies.
        /// </summary>
        public virtual DateTime Registered 
            {
            get 
                {
                return this._currentRegistered;
                }
            set 
                {
                if(!(this._currentRegistered == value)) 
                    {
                    this._currentRegistered = value;
                    }
                }
            }
        public virtual int RegisteredAssociateId 
            {
            get 
                {
                return this._currentRegisteredAssociateId;
                }
            set 
                {
                if(!(this._currentRegisteredAssociateId == value)) 
                    {
                    this._currentRegisteredAssociateId = value;
                    }
                }
            }
        public virtual DateTime Updated 
            {
            get 
                {
                return this._currentUpdated;
                }
            set 
                {
                if(!(this._currentUpdated == value)) 
                    {
                    this._currentUpdated = value;
                    }
                }
            }
        public virtual int UpdatedAssociateId 
            {
            get 
                {
                return this._currentUpdatedAssociateId;
                }
            set 
                {
                if(!(this._currentUpdatedAssociateId == value)) 
                    {
                    this._currentUpdatedAssociateId = value;
                    }
                }
            }
        /// <summary>
        /// The setter does not change UpdatedCount automatically; the value only changes when code
        /// assigns it.
        /// </summary>
        public virtual short UpdatedCount 
            {
            get 
                {
                return this._currentUpdatedCount;
                }
            set 
                {
                if(!(this._currentUpdatedCount == value)) 
                    {
                    this._currentUpdatedCount = value;
                    }
                }
            }
        public virtual string NotificationEmail 
            {
            get 
                {
                return this._currentNotificationEmail;
                }
            set 
                {
                if(!(this._currentNotificationEmail == value)) 
                    {
                    this._currentNotificationEmail = value;
                    }
                }
            }
        public virtual short Notify 
            {
            get 
                {
                return this._currentNotify;
                }
            set 
                {
                if(!(this._currentNotify == value)) 
                    {
                    this._currentNotify = value;
                    }
                }
            }
        public virtual int NumNotifications 
            {
            get 
                {
                return this._currentNumNotifications;
                }
            set 
                {
                if(!(this._currentNumNotifications == value)) 
                    {
                    this._currentNumNotifications = value;
                    }
                }
            }
        public virtual short ExceptionOnly 
            {
            get 
                {
                return this._currentExceptionOnly;
                }
            set 
                {
                if(!(this._currentExceptionOnly == value)) 
                    {
                    this._currentExceptionOnly = value;
                    }
                }
            }
        public virtual int SumRuns 
            {
            get 
                {
                return this._currentSumRuns;
                }
            set 
                {
                if(!(this._currentSumRuns == value)) 
                    {
                    this._currentSumRuns = value;
                    }
                }
            }
        public virtual int SumSize 
            {
            get 
                {
                return this._currentSumSize;
                }
            set 
                {
                if(!(this._currentSumSize == value)) 
                    {
                    this._currentSumSize = value;
                    }
                }
            }
        #endregion

        /// <summary>
        /// Resets the row state so that it matches the persistent state.
        /// </summary>
        protected override void Reset()
            {
            // Copies every persisted value into the current copy and discards edits, so IsDirty is
            // false afterwards. OnLoad calls it last so a freshly read row starts clean.
            this._currentScriptTraceId = this._persistedScriptTraceId;
            this._currentName = this._persistedName;
            this._currentLocation = this._persistedLocation;
            this._currentSkipFrames = this._persistedSkipFrames;
            this._currentEnabled = this._persistedEnabled;
            this._currentTtl = this._persistedTtl;
            this._currentAssociateId = this._persistedAssociateId;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentNotificationEmail = this._persistedNotificationEmail;
            this._currentNotify = this._persistedNotify;
            this._currentNumNotifications = this._persistedNumNotifications;
            this._currentExceptionOnly = this._persistedExceptionOnly;
            this._currentSumRuns = this._persistedSumRuns;
            this._currentSumSize = this._persistedSumSize;
            }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
            {
            // The table info is replaced first because every column lookup below goes through it.
            // A tableInfo that is not a ScriptTraceTableInfo throws InvalidCastException here.
            this._tableInfo = (ScriptTraceTableInfo)tableInfo;
            
            // Each reader value is unboxed with a direct cast, so the column's runtime type must
            // match exactly; the short columns must come back as short, not int. Only the
            // persisted copy is filled here.
            this._persistedScriptTraceId = (int)reader[this._tableInfo.ScriptTraceId];
            this._persistedName = (string)reader[this._tableInfo.Name];
            this._persistedLocation = (string)reader[this._tableInfo.Location];
            this._persistedSkipFrames = (int)reader[this._tableInfo.SkipFrames];
            this._persistedEnabled = (short)reader[this._tableInfo.Enabled];
            this._persistedTtl = (int)reader[this._tableInfo.Ttl];
            this._persistedAssociateId = (int)reader[this._tableInfo.AssociateId];
            this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
            this._persistedNotificationEmail = (string)reader[this._tableInfo.NotificationEmail];
            this._persistedNotify = (short)reader[this._tableInfo.Notify];
            this._persistedNumNotifications = (int)reader[this._tableInfo.NumNotifications];
            this._persistedExceptionOnly = (short)reader[this._tableInfo.ExceptionOnly];
            this._persistedSumRuns = (int)reader[this._tableInfo.SumRuns];
            this._persistedSumSize = (int)reader[this._tableInfo.SumSize];

            // Without this call the current copy would keep its old values, and the loaded row
            // would look dirty.
            this.Reset();
            }

        
        protected override void SetPrimaryKey(int primaryKey)
            {
            
            // Only the current key changes. The persisted key, and therefore IsNew, stays as it
            // was until OnSavedAsync copies it after a successful insert or update.
            this._currentScriptTraceId = primaryKey;
            
            }

        protected override async Task OnSaveAsync(BatchSave batchSave)
            {
            // Adds no behaviour of its own; saving is done by the base class.
            await base.OnSaveAsync(batchSave);
            }

        protected override async Task OnSavedAsync(bool bSucceeded)
            {
            // After a successful insert or update, the current values become the persisted ones,
            // so IsDirty turns false and, with a nonzero key, IsNew turns false. A failed save or
            // any other SqlType leaves the persisted copy untouched, and the edits stay pending.
            if (bSucceeded) 
                {
                if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                    {
                    this._persistedScriptTraceId = this._currentScriptTraceId;
                    this._persistedName = this._currentName;
                    this._persistedLocation = this._currentLocation;
                    this._persistedSkipFrames = this._currentSkipFrames;
                    this._persistedEnabled = this._currentEnabled;
                    this._persistedTtl = this._currentTtl;
                    this._persistedAssociateId = this._currentAssociateId;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                    this._persistedNotificationEmail = this._currentNotificationEmail;
                    this._persistedNotify = this._currentNotify;
                    this._persistedNumNotifications = this._currentNumNotifications;
                    this._persistedExceptionOnly = this._currentExceptionOnly;
                    this._persistedSumRuns = this._currentSumRuns;
                    this._persistedSumSize = this._currentSumSize;
                    }
                }

            // The base class is notified in every case, including failure, and only after the copy
            // above.
            await base.OnSavedAsync(bSucceeded);

            }

        public override void Validate(RowValidator rowValidator)
            {

            // Each current field is passed by reference, so the validator can replace values in
            // place, including the key. The persisted copy is not touched, so any value changed
            // here shows up in IsDirty and in the next save.
            rowValidator.ValidateField(ref this._currentScriptTraceId, this._tableInfo.ScriptTraceId);
            rowValidator.ValidateField(ref this._currentName, this._tableInfo.Name);
            rowValidator.ValidateField(ref this._currentLocation, this._tableInfo.Location);
            rowValidator.ValidateField(ref this._currentSkipFrames, this._tableInfo.SkipFrames);
            rowValidator.ValidateField(ref this._currentEnabled, this._tableInfo.Enabled);
            rowValidator.ValidateField(ref this._currentTtl, this._tableInfo.Ttl);
            rowValidator.ValidateField(ref this._currentAssociateId, this._tableInfo.AssociateId);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref this._currentNotificationEmail, this._tableInfo.NotificationEmail);
            rowValidator.ValidateField(ref this._currentNotify, this._tableInfo.Notify);
            rowValidator.ValidateField(ref this._currentNumNotifications, this._tableInfo.NumNotifications);
            rowValidator.ValidateField(ref this._currentExceptionOnly, this._tableInfo.ExceptionOnly);
            rowValidator.ValidateField(ref this._currentSumRuns, this._tableInfo.SumRuns);
            rowValidator.ValidateField(ref this._currentSumSize, this._tableInfo.SumSize);
            }

        /// <summary>
        /// Base for every ScriptTrace index. It ties an index to the ScriptTrace table info and
        /// turns it into a loaded row or row collection, through async methods that each get a
        /// generated synchronous twin.
        /// </summary>
        [ExcludeFromCodeCoverage]
        #region Base class for ScriptTrace Idx's
        public abstract partial class ScriptTraceRowIdxBase : IdxBase<ScriptTraceTableInfo>
            {
            /// <summary>
            /// The implicit conversions call the synchronous loads. Assigning an idx to a
            /// ScriptTraceRow or ScriptTraceRows variable therefore runs the load at that point and
            /// blocks until it ends.
            /// </summary>
            public static implicit operator ScriptTraceRow(ScriptTraceRowIdxBase pThis)
            {
                return pThis.ToScriptTraceRow();
            }

            public static implicit operator ScriptTraceRows(ScriptTraceRowIdxBase pThis)
            {
                return pThis.ToScriptTraceRows();
            }

            /// <summary>
            /// Every idx takes its table info from the TablesInfo registry; a row constructed with
            /// the idx copies that table info.
            /// </summary>
            protected ScriptTraceRowIdxBase() : base(TablesInfo.GetScriptTraceTableInfo()) {}

            /// <summary>
            /// <para>Gets information about the ScriptTrace table.</para>
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ScriptTraceTableInfo ScriptTraceTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScriptTraceRow> ToScriptTraceRowAsync(CancellationToken cancellationToken = default)
                {
                // The handler-less overloads pass null, so the handler parameters accept null.
                return await ToScriptTraceRowAsync(null, cancellationToken);
                }


            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScriptTraceRow> ToScriptTraceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
                {
                // The row is created through ClassFactory with this idx as an argument, then loads
                // itself through RowLoadAsync before being returned.
                ScriptTraceRow row = (ScriptTraceRow)ClassFactory.Create(typeof(ScriptTraceRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
                }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScriptTraceRows> ToScriptTraceRowsAsync(CancellationToken cancellationToken = default)
                {
                // Passes a null handler factory to the overload below.
                return await ToScriptTraceRowsAsync(null, cancellationToken);
                }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScriptTraceRows> ToScriptTraceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
                {
                // The collection is built around this idx and loads through it.
                var rows = new ScriptTraceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
                }
            }
        #endregion

        #region Abstract ScriptTrace Idx base class
        /// <summary>
        /// Abstract layer between the idx base and the concrete searches. It adds nothing beyond
        /// the table info set by the base constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScriptTraceRowIdx : ScriptTraceRow.ScriptTraceRowIdxBase
            {
            protected ScriptTraceRowIdx() {}
            }
        #endregion
	
        #region ScriptTrace Idx Classes
        [ExcludeFromCodeCoverage]
        public class IdxScriptTraceId : ScriptTraceRow.ScriptTraceRowIdx
            {
            /// <summary>
            /// The key this index matches; it is fixed at construction.
            /// </summary>
            int _scriptTraceId;
                
            public IdxScriptTraceId(int scriptTraceId)
                {
                this._scriptTraceId = scriptTraceId;
                }

			/// <summary>
			/// Writes the searched id straight into the row's current key field, bypassing the
			/// read-only ScriptTraceId property. InnerFieldValuePairs requires current and
			/// persisted keys to match for an existing row, so this id must equal the loaded key
			/// before that row is updated.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
                {
                ((ScriptTraceRow)baseRow)._currentScriptTraceId = this._scriptTraceId;
                }

            protected override Restriction InnerRestriction 
                { 
                get
                    {
                    // Restricts ScriptTraceId to the constructor's id. For example, new
                    // IdxScriptTraceId(42) selects the row whose key is 42.
                    return TableInfo.ScriptTraceId.Equal(S.Parameter(this._scriptTraceId));
                    }
                }
            }
        #endregion

        /// <summary>
        /// This custom search object can be used to create simple and complicated search queries without writing actual SQL.
        /// This object can be used to add a restriction and ordering to the query.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScriptTraceRow.ScriptTraceRowIdx
            {
            /// <summary>
            /// Starts null, meaning no restriction has been set. RestrictionAnd and RestrictionOr
            /// treat null as the starting point.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;
                
            public CustomSearch()
                {
                // The order-by object is created once here and exposed read-only, so callers add
                // ordering to it rather than replace it.
                this._orderBy = PrivateSelect.CreateOrderBy();
                }

            /// <summary>
            /// Copies nothing into the row, unlike IdxScriptTraceId, because a free search has no
            /// single key value to copy.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
                {
                }

            protected override Restriction InnerRestriction 
                { 
                get
                    {
                    // Returns the restriction built so far, which is null if nothing has been set.
                    return this._restriction;
                    }
                }

            protected override OrderBy InnerOrderBy 
                { 
                get
                    {
                    return this._orderBy;
                    }
                }

            public Restriction Restriction
                {
                get { return this._restriction; }
                // Assigning replaces any restriction built by earlier RestrictionAnd or
                // RestrictionOr calls, and null clears it.
                set { this._restriction = value; }
                }

            public OrderBy OrderBy
                {
                // Returns the same object on every read, so ordering added through it is what
                // InnerOrderBy reports.
                get { return this._orderBy; }
                }

            /// <summary>
            /// The first call adopts the argument as the whole restriction, and later calls wrap
            /// the existing one, so grouping follows call order. RestrictionAnd(a), then
            /// RestrictionAnd(b), then RestrictionOr(c) gives (a AND b) OR c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
                {
                if( this._restriction == null )
                    {
                    this._restriction = rightHandSide;
                    }
                else
                    {
                    this._restriction = this._restriction.And(rightHandSide);
                    }
                }

            /// <summary>
            /// Uses the same null handling as RestrictionAnd. RestrictionOr(a) on an empty search
            /// simply sets a, and a later RestrictionAnd(b) gives a AND b.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
                {
                if( this._restriction == null )
                    {
                    this._restriction = rightHandSide;
                    }
                else
                    {
                    this._restriction = this._restriction.Or(rightHandSide);
                    }
                }
            }
        #endregion
        }
    }
