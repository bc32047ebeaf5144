using System;
using System.IO;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Applications;
using ZenreTix.CentralServices;
using ZenreTix.CentralServices.Profiles;
using ZenreTix.Communication;
using ZenreTix.Contracts;
using ZenreTix.Data;
using ZenreTix.Data.Events;
using ZenreTix.Exceptions;
using ZenreTix.Exceptions.CODeF;
using ZenreTix.Exceptions.Support;
using ZenreTix.Units;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.Util.WaitDialog;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.SOP;
using ZenreTix.Web;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    #region DbiAgentScheduleRow
    /// <summary>
    /// Data-access row for one DbiAgentSchedule record. Each field is held twice, as the value last
    /// read from or written to the database and as the current value. IsDirty compares the two
    /// pairs, and an update writes only the fields whose pairs differ.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class DbiAgentScheduleRow : TableRowBase
    {
        /// <summary>
        ///  Represents the table information associated with a <see cref="DbiAgentScheduleRow"/>.
        /// </summary>
        private ZenreTix.CRM.Data.DbiAgentScheduleTableInfo _tableInfo;

        /// <summary>
        /// Represents the actual value (from the database) of the primary key field <see cref="DbiAgentScheduleId"/>
        /// </summary>
        protected int _persistedDbiAgentScheduleId;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="AgentId"/>
        /// </summary>
        protected int _persistedAgentId;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="ScriptId"/>
        /// </summary>
        protected int _persistedScriptId;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="ScheduleId"/>
        /// </summary>
        protected int _persistedScheduleId;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="SentObjects"/>
        /// </summary>
        protected int _persistedSentObjects;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="ReceivedObjects"/>
        /// </summary>
        protected int _persistedReceivedObjects;

        /// <summary>
        /// Represents the actual value (from the database) of the field <see cref="IdString"/>
        /// </summary>
        protected string _persistedIdString = string.Empty;

        /// <summary>
        /// Represents the primary key value <see cref="DbiAgentScheduleId"/> which can be overwritten during save
        /// </summary>
        protected int _currentDbiAgentScheduleId;

        /// <summary>
        /// Represents the current value <see cref="AgentId"/> which can be overwritten with <see cref="AgentId_set"/>
        /// </summary>
        protected int _currentAgentId;

        /// <summary>
        /// Represents the current value <see cref="ScriptId"/> which can be overwritten with <see cref="ScriptId_set"/>
        /// </summary>
        protected int _currentScriptId;

        /// <summary>
        /// Represents the current value <see cref="ScheduleId"/> which can be overwritten with <see cref="ScheduleId_set"/>
        /// </summary>
        protected int _currentScheduleId;

        /// <summary>
        /// Represents the current value <see cref="SentObjects"/> which can be overwritten with <see cref="SentObjects_set"/>
        /// </summary>
        protected int _currentSentObjects;

        /// <summary>
        /// Represents the current value <see cref="ReceivedObjects"/> which can be overwritten with <see cref="ReceivedObjects_set"/>
        /// </summary>
        protected int _currentReceivedObjects;

        /// <summary>
        /// Represents the current value <see cref="IdString"/> which can be overwritten with <see cref="IdString_set"/>
        /// </summary>
        protected string _currentIdString = string.Empty;


        /// <summary>
        /// This indexer provides quick access to specific fields on this row.
        /// It by-passes permission sentry restrictions, so beware!
        /// </summary>
        /// <example>
        /// var value = row["AgentId"];
        /// row["AgentId"] = 5;
        /// </example>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively and with underscores removed, so
                // "Agent_Id", "AGENTID" and "agentid" all reach the same field. "id" is an alias
                // for the primary key. A null fieldName throws before the switch is reached.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "dbiagentscheduleid":
                        return DbiAgentScheduleId;

                    case "agentid":
                        return AgentId;

                    case "scriptid":
                        return ScriptId;

                    case "scheduleid":
                        return ScheduleId;

                    case "sentobjects":
                        return SentObjects;

                    case "receivedobjects":
                        return ReceivedObjects;

                    case "idstring":
                        return IdString;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The casts are unchecked unboxing. A boxed long or short throws InvalidCastException
            // even when its number would fit in an int, and a null value throws for the int
            // fields.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "dbiagentscheduleid":
                        // The primary key can only change through SetPrimaryKey during save or
                        // through an index's UpdateRow. Allowing it here would break the check
                        // that the current and persisted keys match before an UPDATE.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "agentid":
                        this.AgentId = (int)value;
                        break;

                    case "scriptid":
                        this.ScriptId = (int)value;
                        break;

                    case "scheduleid":
                        this.ScheduleId = (int)value;
                        break;

                    case "sentobjects":
                        this.SentObjects = (int)value;
                        break;

                    case "receivedobjects":
                        this.ReceivedObjects = (int)value;
                        break;

                    case "idstring":
                        this.IdString = (string)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Sets the value of a field given by name.
        /// The primary key cannot be assigned this way; it points to a new record to be created or an old record to be updated.
        /// The value must be of the field's type.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This mirrors the indexer setter and has the same name normalisation and cast rules.
            // Keep the two switches in step when a field is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "dbiagentscheduleid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "agentid":
                    this.AgentId = (int)value;
                    break;

                case "scriptid":
                    this.ScriptId = (int)value;
                    break;

                case "scheduleid":
                    this.ScheduleId = (int)value;
                    break;

                case "sentobjects":
                    this.SentObjects = (int)value;
                    break;

                case "receivedobjects":
                    this.ReceivedObjects = (int)value;
                    break;

                case "idstring":
                    this.IdString = (string)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Can be overridden to supply values other than those in the current Published
        /// properties
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for its own TableInfo instance, compared by reference. A
            // new row accepts any TableInfo that IsSameTable says is the same table. Any other
            // table yields null, not an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights the field reports the type default, 0 for ints and
                        // an empty string for IdString, rather than throwing. A caller cannot tell
                        // an unreadable field from a real zero here; IsPersistedFieldValueKnown
                        // tells them apart.
                        return _sentries.FieldRight(_tableInfo.DbiAgentScheduleId).CanDo(EFieldRight.Read) ? _persistedDbiAgentScheduleId : 0;

                    case "agentid":
                        return _sentries.FieldRight(_tableInfo.AgentId).CanDo(EFieldRight.Read) ? _persistedAgentId : 0;

                    case "scriptid":
                        return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read) ? _persistedScriptId : 0;

                    case "scheduleid":
                        return _sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read) ? _persistedScheduleId : 0;

                    case "sentobjects":
                        return _sentries.FieldRight(_tableInfo.SentObjects).CanDo(EFieldRight.Read) ? _persistedSentObjects : 0;

                    case "receivedobjects":
                        return _sentries.FieldRight(_tableInfo.ReceivedObjects).CanDo(EFieldRight.Read) ? _persistedReceivedObjects : 0;

                    case "idstring":
                        return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read) ? _persistedIdString : string.Empty;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Can be overridden to supply values other than those in the current Published
        /// properties
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This gives the same table test as GetPersistedFieldValue. An unknown field name
            // returns false here instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.DbiAgentScheduleId).CanDo(EFieldRight.Read);

                    case "agentid":
                        return _sentries.FieldRight(_tableInfo.AgentId).CanDo(EFieldRight.Read);

                    case "scriptid":
                        return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read);

                    case "scheduleid":
                        return _sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read);

                    case "sentobjects":
                        return _sentries.FieldRight(_tableInfo.SentObjects).CanDo(EFieldRight.Read);

                    case "receivedobjects":
                        return _sentries.FieldRight(_tableInfo.ReceivedObjects).CanDo(EFieldRight.Read);

                    case "idstring":
                        return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read);

                    default:
                        break;
                }
            }

            return false; // need to return false to be fail-safe on higher-up inheritance levels
        }

        /// <summary>
        /// With an index the row shares that index's TableInfo, so loaded fields line up with the
        /// query's columns. Without one it takes the table's shared default TableInfo.
        /// </summary>
        protected internal DbiAgentScheduleRow(DbiAgentScheduleRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo as ZenreTix.CRM.Data.DbiAgentScheduleTableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetDbiAgentScheduleTableInfo();
            }
        }

        /// <summary>
        /// Creates a new instance for a DbiAgentSchedule.
        /// Add fields to the returned instance to create a new DbiAgentSchedule record.
        /// </summary>
        /// <example>
        /// DbiAgentScheduleRow dbiAgentSchedule = DbiAgentScheduleRow.CreateNew();
        /// dbiAgentSchedule.AgentId = value;
        /// dbiAgentSchedule.ScriptId = value;
        /// dbiAgentSchedule.ScheduleId = value;
        /// dbiAgentSchedule.SentObjects = value;
        /// dbiAgentSchedule.ReceivedObjects = value;
        /// dbiAgentSchedule.IdString = value;
        /// dbiAgentSchedule.Save();
        /// </example>
        public static DbiAgentScheduleRow CreateNew()
        {
            return ClassFactory.Create(typeof(DbiAgentScheduleRow)) as DbiAgentScheduleRow;
        }

        /// <summary>
        /// Create a DbiAgentScheduleRow instance from a SoDataReader.
        /// </summary>
        /// <param name="reader">An instance of SoDataReader.</param>
        /// <param name="tableInfo">Table information associated with reader to access the correct fields</param>
        public static DbiAgentScheduleRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.DbiAgentScheduleTableInfo tableInfo)
        {
            // If the key column is null, the reader row is treated as having no record and a fresh
            // row is returned. The caller gets a row with IsNew true, never null.
            var row = CreateNew();
            if (reader[tableInfo.DbiAgentScheduleId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Query custom search.
        /// </summary>
        /// <param name="query">Query to execute. Must be created with CustomSearch" template. For details see <see cref="DbiAgentScheduleRow.CustomSearch"/></param>
        /// <returns>DbiAgentScheduleRow which corresponds to the custom search or null if no row was found</returns>
        /// <example>
        /// DbiAgentScheduleRow.CustomSearch query = new DbiAgentScheduleRow.CustomSearch();
        /// query.RestrictionAnd(query.TableInfo.PropertyName.Equal(value));
        /// DbiAgentScheduleRow row = await DbiAgentScheduleRow.GetFromCustomSearchAsync(query);
        /// </example>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DbiAgentScheduleRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToDbiAgentScheduleRowAsync(cancellationToken);
        }

        /// <summary>
        /// Query index IdxDbiAgentScheduleId.
        /// </summary>
        /// <example>
        /// DbiAgentScheduleRow dbiAgentSchedule = await DbiAgentScheduleRow.GetFromIdxDbiAgentScheduleIdAsync(key, cancellationToken);
        /// </example>
        public static async Task<DbiAgentScheduleRow> GetFromIdxDbiAgentScheduleIdAsync(int dbiAgentScheduleId, System.Threading.CancellationToken cancellationToken = default)
        {
            // This builds a key-equality index and loads through it. The returned row always
            // exists; when no record matches, its IsNew state reflects that rather than the method
            // returning null.
            IdxDbiAgentScheduleId idx = new IdxDbiAgentScheduleId(dbiAgentScheduleId);
            return await idx.ToDbiAgentScheduleRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        public ZenreTix.CRM.Data.DbiAgentScheduleTableInfo DbiAgentScheduleTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Logging-friendly string that helps identify this specific instance of DbiAgentScheduleRow.
        /// </summary>
        public override string ToString()
        {
            string result = "DbiAgentSchedule ";
            if (this.IsNew)
                result += "[New] ";
            if (this.IsDirty)
                result += "[Dirty] ";

            result += "(" + this.DbiAgentScheduleId.ToString() + ") ";

            // IdString is appended only when it is not empty. For example a saved, unchanged row
            // with key 12 and IdString "x" gives "DbiAgentSchedule (12) x, ". A new edited row
            // without one gives "DbiAgentSchedule [New] [Dirty] (-1) " after SetRowAsNew.
            if (this._currentIdString != string.Empty)
                result += this._currentIdString + ", ";

            return result;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(this._currentDbiAgentScheduleId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.DbiAgentScheduleId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is the only marker for "not in the database". A real record
                // must therefore never have key 0.
                return this._persistedDbiAgentScheduleId == 0;
            }
        }

        /// <summary>
        /// The current key of -1 differs from the persisted 0, so the row also counts as dirty and
        /// a save is triggered even when no other field changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedDbiAgentScheduleId = 0;
            this._currentDbiAgentScheduleId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Every field is compared, including the key. After SetRowAsNew the -1 and 0 keys
                // alone make the row dirty.
                return this._currentDbiAgentScheduleId != this._persistedDbiAgentScheduleId
                    || this._currentAgentId != this._persistedAgentId
                    || this._currentScriptId != this._persistedScriptId
                    || this._currentScheduleId != this._persistedScheduleId
                    || this._currentSentObjects != this._persistedSentObjects
                    || this._currentReceivedObjects != this._persistedReceivedObjects
                    || this._currentIdString != this._persistedIdString;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection sqlArgs = new ArgumentParameterCollection();
                // An insert sends every field, including the current key, which may be -1 or 0
                // here. An update sends only the changed fields.
                if (this.IsNew)
                {
                    sqlArgs[this._tableInfo.DbiAgentScheduleId] = S.Parameter(this._currentDbiAgentScheduleId);
                    sqlArgs[this._tableInfo.AgentId] = S.Parameter(this._currentAgentId);
                    sqlArgs[this._tableInfo.ScriptId] = S.Parameter(this._currentScriptId);
                    sqlArgs[this._tableInfo.ScheduleId] = S.Parameter(this._currentScheduleId);
                    sqlArgs[this._tableInfo.SentObjects] = S.Parameter(this._currentSentObjects);
                    sqlArgs[this._tableInfo.ReceivedObjects] = S.Parameter(this._currentReceivedObjects);
                    sqlArgs[this._tableInfo.IdString] = S.Parameter(this._currentIdString);

                }
                else
                {
                    // An UPDATE is keyed on the primary key, so a current key that has drifted
                    // from the persisted one would target another record. It is refused instead.
                    if (this._currentDbiAgentScheduleId != this._persistedDbiAgentScheduleId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DbiAgentSchedule.DbiAgentScheduleId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only changed fields go into the UPDATE. A row that is loaded but unchanged
                    // yields an empty collection.
                    if (this._currentAgentId != this._persistedAgentId)
                        sqlArgs[this._tableInfo.AgentId] = S.Parameter(this._currentAgentId);

                    if (this._currentScriptId != this._persistedScriptId)
                        sqlArgs[this._tableInfo.ScriptId] = S.Parameter(this._currentScriptId);

                    if (this._currentScheduleId != this._persistedScheduleId)
                        sqlArgs[this._tableInfo.ScheduleId] = S.Parameter(this._currentScheduleId);

                    if (this._currentSentObjects != this._persistedSentObjects)
                        sqlArgs[this._tableInfo.SentObjects] = S.Parameter(this._currentSentObjects);

                    if (this._currentReceivedObjects != this._persistedReceivedObjects)
                        sqlArgs[this._tableInfo.ReceivedObjects] = S.Parameter(this._currentReceivedObjects);

                    if (this._currentIdString != this._persistedIdString)
                        sqlArgs[this._tableInfo.IdString] = S.Parameter(this._currentIdString);

                }
                return sqlArgs;
            }
        }

        /// <summary>
        /// Corresponds to database field "DbiAgentScheduleID" of type int (Int32).
        /// %Area   :
        /// %default_desctription : ID
        /// %default_description_plural : IDs
        /// %isidentity : Yes
        /// %pkfield : Yes
        /// </summary>
        public virtual int DbiAgentScheduleId
        {
            get
            {
                return this._currentDbiAgentScheduleId;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="AgentId"/> for this row instance.
        /// Corresponds to database field "AgentID" of type int (Int32).
        /// %Area   :
        /// %default_desctription : Agent no.
        /// %default_description_plural : Agent nos.
        /// </summary>
        public virtual int AgentId
        {
            get
            {
                return this._currentAgentId;
            }
            set
            {
                // The equality guard has no effect beyond a plain assignment. Dirtiness comes only
                // from comparing current and persisted values, not from setter calls.
                if (this._currentAgentId != value)
                    this._currentAgentId = value;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="ScriptId"/> for this row instance.
        /// Corresponds to database field "ScriptID" of type int (Int32).
        /// %Area   :
        /// %default_desctription : Script no.
        /// %default_description_plural : Script nos.
        /// </summary>
        public virtual int ScriptId
        {
            get
            {
                return this._currentScriptId;
            }
            set
            {
                if (this._currentScriptId != value)
                    this._currentScriptId = value;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="ScheduleId"/> for this row instance.
        /// Corresponds to database field "ScheduleID" of type int (Int32).
        /// %Area   :
        /// %default_desctription : Schedule no.
        /// %default_description_plural : Schedule nos.
        /// </summary>
        public virtual int ScheduleId
        {
            get
            {
                return this._currentScheduleId;
            }
            set
            {
                if (this._currentScheduleId != value)
                    this._currentScheduleId = value;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="SentObjects"/> for this row instance.
        /// Corresponds to database field "SentObjects" of type int (Int32).
        /// %Area   :
        /// %default_desctription : SentObjects
        /// %default_description_plural : SentObjects
        /// </summary>
        public virtual int SentObjects
        {
            get
            {
                return this._currentSentObjects;
            }
            set
            {
                if (this._currentSentObjects != value)
                    this._currentSentObjects = value;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="ReceivedObjects"/> for this row instance.
        /// Corresponds to database field "ReceivedObjects" of type int (Int32).
        /// %Area   :
        /// %default_desctription : ReceivedObjects
        /// %default_description_plural : ReceivedObjects
        /// </summary>
        public virtual int ReceivedObjects
        {
            get
            {
                return this._currentReceivedObjects;
            }
            set
            {
                if (this._currentReceivedObjects != value)
                    this._currentReceivedObjects = value;
            }
        }

        /// <summary>
        /// Get or set the current value for <see cref="IdString"/> for this row instance.
        /// Corresponds to database field "IDstring" of type string (String).
        /// </summary>
        public virtual string IdString
        {
            get
            {
                return this._currentIdString;
            }
            set
            {
                if (this._currentIdString != value)
                    this._currentIdString = value;
            }
        }

        /// <summary>
        /// This discards unsaved edits, the key included, by copying persisted values back over
        /// current ones.
        /// </summary>
        protected override void Reset()
        {
            this._currentDbiAgentScheduleId = this._persistedDbiAgentScheduleId;
            this._currentAgentId = this._persistedAgentId;
            this._currentScriptId = this._persistedScriptId;
            this._currentScheduleId = this._persistedScheduleId;
            this._currentSentObjects = this._persistedSentObjects;
            this._currentReceivedObjects = this._persistedReceivedObjects;
            this._currentIdString = this._persistedIdString;
        }

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            // The reader's TableInfo replaces the row's own, so later lookups use the same column
            // aliases as the query that produced this reader.
            this._tableInfo = (ZenreTix.CRM.Data.DbiAgentScheduleTableInfo)tableInfo;
            // These are direct casts of the reader values. A NULL database value in any column
            // throws, because IdString is cast to string and the ints are unboxed. Reset runs last
            // so that the loaded row is not dirty.
            this._persistedDbiAgentScheduleId = (int)reader[this._tableInfo.DbiAgentScheduleId];
            this._persistedAgentId = (int)reader[this._tableInfo.AgentId];
            this._persistedScriptId = (int)reader[this._tableInfo.ScriptId];
            this._persistedScheduleId = (int)reader[this._tableInfo.ScheduleId];
            this._persistedSentObjects = (int)reader[this._tableInfo.SentObjects];
            this._persistedReceivedObjects = (int)reader[this._tableInfo.ReceivedObjects];
            this._persistedIdString = (string)reader[this._tableInfo.IdString];
            this.Reset();
        }

        /// <summary>
        /// This is called during save, for an insert presumably with the identity value the
        /// database produced. OnSavedAsync then copies it into the persisted key, which ends IsNew.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentDbiAgentScheduleId = primaryKey;
        }

        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are refreshed only after a successful insert or update. On
                // failure, or for any other SqlType, the row stays dirty and the same save can be
                // retried.
                if (this.SqlType == SqlType.IsInsert ||this.SqlType == SqlType.IsUpdate )
                {
                    this._persistedDbiAgentScheduleId = this._currentDbiAgentScheduleId;
                    this._persistedAgentId = this._currentAgentId;
                    this._persistedScriptId = this._currentScriptId;
                    this._persistedScheduleId = this._currentScheduleId;
                    this._persistedSentObjects = this._currentSentObjects;
                    this._persistedReceivedObjects = this._currentReceivedObjects;
                    this._persistedIdString = this._currentIdString;
                }
            }

            // The base method runs after the persisted values are updated, so anything it triggers
            // sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates every field of this row with the given row validator.
        /// </summary>
        /// <exception cref="SoValidationException">Validation was not successfull</exception>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may replace current values, not just
            // check them. This can make a row dirty.
            rowValidator.ValidateField<int>(ref this._currentDbiAgentScheduleId, this._tableInfo.DbiAgentScheduleId);

            rowValidator.ValidateField<int>(ref this._currentAgentId, this._tableInfo.AgentId);

            rowValidator.ValidateField<int>(ref this._currentScriptId, this._tableInfo.ScriptId);

            rowValidator.ValidateField<int>(ref this._currentScheduleId, this._tableInfo.ScheduleId);

            rowValidator.ValidateField<int>(ref this._currentSentObjects, this._tableInfo.SentObjects);

            rowValidator.ValidateField<int>(ref this._currentReceivedObjects, this._tableInfo.ReceivedObjects);

            rowValidator.ValidateField<string>(ref this._currentIdString, this._tableInfo.IdString);
        }

        /// <summary>
        /// Query custom search.
        /// </summary>
        /// <param name="query">Query to execute. Must be created with CustomSearch" template. For details see <see cref="DbiAgentScheduleRow.CustomSearch"/></param>
        /// <returns>DbiAgentScheduleRow which corresponds to the custom search or null if no row was found</returns>
        /// <example>
        /// DbiAgentScheduleRow.CustomSearch query = new DbiAgentScheduleRow.CustomSearch();
        /// query.RestrictionAnd(query.TableInfo.PropertyName.Equal(value));
        /// DbiAgentScheduleRow row = DbiAgentScheduleRow.GetFromCustomSearch(query);
        /// </example>
        public static DbiAgentScheduleRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToDbiAgentScheduleRow();
        }

        #region public class DbiAgentScheduleRowIdxBase : IdxBase<DbiAgentScheduleTableInfo>

        /// <summary>
        /// Base class of every query against this table. Each subclass supplies a restriction, and
        /// the To... methods build rows through the class factory with this index passed in, so the
        /// row uses the index's TableInfo.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DbiAgentScheduleRowIdxBase : IdxBase<ZenreTix.CRM.Data.DbiAgentScheduleTableInfo>
        {
            public static implicit operator DbiAgentScheduleRow(DbiAgentScheduleRowIdxBase pThis)
            {
                return pThis.ToDbiAgentScheduleRow();
            }

            public static implicit operator DbiAgentScheduleRows(DbiAgentScheduleRowIdxBase pThis)
            {
                return pThis.ToDbiAgentScheduleRows();
            }

            protected DbiAgentScheduleRowIdxBase()
                : base(TablesInfo.GetDbiAgentScheduleTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public new ZenreTix.CRM.Data.DbiAgentScheduleTableInfo DbiAgentScheduleTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Retrieves a new row of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            public async Task<DbiAgentScheduleRow> ToDbiAgentScheduleRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDbiAgentScheduleRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Retrieves a new row of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <param name="handler">TableRowHandler to hook before/after normal row loading</param>
            public async Task<DbiAgentScheduleRow> ToDbiAgentScheduleRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The row is created through ClassFactory rather than new, so a registered
                // subclass of DbiAgentScheduleRow is returned, cast back to this type.
                DbiAgentScheduleRow row = ClassFactory.Create(typeof(DbiAgentScheduleRow), new object[] { this }) as DbiAgentScheduleRow;
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Retrieves a collection of rows of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <returns>A row collection</returns>
            public async Task<DbiAgentScheduleRows> ToDbiAgentScheduleRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDbiAgentScheduleRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Retrieves a collection of rows of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A table row handler factory</param>
            /// <returns>A row collection</returns>
            public async Task<DbiAgentScheduleRows> ToDbiAgentScheduleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                DbiAgentScheduleRows rows = new DbiAgentScheduleRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Retrieves a new row of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            public DbiAgentScheduleRow ToDbiAgentScheduleRow()
            {
                return ToDbiAgentScheduleRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Retrieves a new row of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <param name="handler">TableRowHandler to hook before/after normal row loading</param>
            public DbiAgentScheduleRow ToDbiAgentScheduleRow(ITableRowLoadHandler handler)
            {
                DbiAgentScheduleRow row = ClassFactory.Create(typeof(DbiAgentScheduleRow), new object[] { this }) as DbiAgentScheduleRow;
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Retrieves a collection of rows of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <returns>A row collection</returns>
            public DbiAgentScheduleRows ToDbiAgentScheduleRows()
            {
                return ToDbiAgentScheduleRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Retrieves a collection of rows of type DbiAgentScheduleRow with the current filter clauses.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A table row handler factory</param>
            /// <returns>A row collection</returns>
            public DbiAgentScheduleRows ToDbiAgentScheduleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                DbiAgentScheduleRows rows = new DbiAgentScheduleRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        #endregion

        #region public abstract class DbiAgentScheduleRowIdx : DbiAgentScheduleRowIdxBase

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DbiAgentScheduleRowIdx : DbiAgentScheduleRowIdxBase
        {
            protected DbiAgentScheduleRowIdx()
            {
            }
        }

        #endregion

        #region public class IdxDbiAgentScheduleId : DbiAgentScheduleRowIdx

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDbiAgentScheduleId : DbiAgentScheduleRowIdx
        {
            private int _dbiAgentScheduleId;

            public IdxDbiAgentScheduleId(int dbiAgentScheduleId)
            {
                this._dbiAgentScheduleId = dbiAgentScheduleId;
            }

            /// <summary>
            /// This seeds the current key with the searched value before the load, presumably so
            /// that the searched id is kept even when no record matches. The persisted key stays 0,
            /// so the row remains new.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                DbiAgentScheduleRow row = (DbiAgentScheduleRow)baseRow;
                row._currentDbiAgentScheduleId = this._dbiAgentScheduleId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a parameter, not inlined into the SQL.
                    return this.TableInfo.DbiAgentScheduleId.Equal(S.Parameter(this._dbiAgentScheduleId));
                }
            }
        }

        #endregion

        #region public sealed class CustomSearch : DbiAgentScheduleRowIdx

        /// <summary>
        /// This class allows for custom searches using the fields defined in the DbiAgentScheduleTableInfo.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DbiAgentScheduleRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method has no meaning in CustomSearch and does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Logically 'Ands' a given restriction with any existing restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // This reassigns the field to what And returns; it does not rely on the old
                // restriction being changed in place.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logically 'Ors' a given restriction with any existing restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion
    }
    #endregion
}
