/*
 * Maps one row of the DiaryViewRow table and keeps each column twice: the persisted value from the
 * last load or successful save, and the current value that callers edit. OnLoad fills the
 * persisted copy from a reader, then Reset copies it into the current one. IsDirty and the SQL
 * field list compare the two copies, and a successful save copies current back into persisted. A
 * row counts as new while its persisted key is zero. The nested index classes describe which rows
 * to select and create and load rows through ClassFactory, passing themselves to the row
 * constructor so that the row takes the index's table info.
 */
using System;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataBase;
using ZenreTix.CD.DSL.Rows;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the DiaryViewRow SQL table. This class is automatically 
    /// generated and should never be edited manually.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DiaryViewRowRow : TableRowBase
    {

        /// <summary>
        /// Table description used for every column lookup in this class. The constructor sets it
        /// first, and OnLoad replaces it with the table info it receives, so later lookups follow
        /// the table info the row was loaded with.
        /// </summary>
        private ZenreTix.CRM.Data.DiaryViewRowTableInfo _tableInfo;

        /// <summary>
        /// Persisted values are what the database held at the last load or successful save. A
        /// persisted key of zero is what makes IsNew true, and the persisted DateTime columns start
        /// at MinValue.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected int _persistedDiaryViewRowId;
        protected int _persistedDiaryViewId;
        protected int _persistedAssocId;
        protected short _persistedRank;
        protected int _persistedRegisteredAssociateId;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current values are what the property setters, the indexer, Reset and Validate change.
        /// IsDirty is a plain field-by-field comparison against the persisted twins; there are no
        /// separate changed flags.
        /// </summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected int _currentDiaryViewRowId;
        protected int _currentDiaryViewId;
        protected int _currentAssocId;
        protected short _currentRank;
        protected int _currentRegisteredAssociateId;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Column access by name for generic callers. The name is lowercased and stripped of
        /// underscores before matching, so "Diary_View_Id", "DIARYVIEWID" and "diaryViewId" all
        /// reach DiaryViewId. A name that matches nothing throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Getters return the current values, boxed. Reading the key through
                // "Diary_View_Row_Id" works, even though writing it throws.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewrowid":
                        return this.DiaryViewRowId;
                    case "diaryviewid":
                        return this.DiaryViewId;
                    case "associd":
                        return this.AssocId;
                    case "rank":
                        return this.Rank;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each value is unboxed with a direct cast, so it must be boxed as the exact column
            // type: a boxed long for an int column, or a boxed int for Rank, throws
            // InvalidCastException. Writing the key always throws SoException; the current key is
            // written instead by SetPrimaryKey, SetRowAsNew, Reset and
            // IdxDiaryViewRowId.UpdateRow.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewrowid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "diaryviewid":
                        DiaryViewId = (int)value;
                        break;
                    case "associd":
                        AssocId = (int)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, the same exact-type casts and the same refusal to
        /// write the key as the indexer setter, so the two paths accept and reject the same inputs.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "diaryviewrowid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "diaryviewid":
                    DiaryViewId = (int)value;
                    break;
                case "associd":
                    AssocId = (int)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a column, not the current one. The field must belong to
        /// this row's table: for a loaded row its Parent must equal this table info under ==, and
        /// for a new row IsSameTable is enough. Any other field yields null. If the Read right is
        /// missing, the type's empty value (0 or DateTime.MinValue) comes back instead of the
        /// stored value; IsPersistedFieldValueKnown tells a hidden value from a real zero.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewrowid":
                        // The right is looked up through this row's own _tableInfo column, not
                        // through the field argument, so a field from another table info that
                        // passes IsSameTable is checked against this row's column.
                        return (_sentries.FieldRight(_tableInfo.DiaryViewRowId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedDiaryViewRowId : (int)0;
                    case "diaryviewid":
                        return (_sentries.FieldRight(_tableInfo.DiaryViewId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedDiaryViewId : (int)0;
                    case "associd":
                        return (_sentries.FieldRight(_tableInfo.AssocId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedAssocId : (int)0;
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedRank : (short)0;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? this._persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would give a real value: true for a column of
        /// this table (same ownership test) whose Read right is granted. Unlike that method, an
        /// unknown column name falls through the switch and yields false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewrowid":
                        return (_sentries.FieldRight(_tableInfo.DiaryViewRowId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "diaryviewid":
                        return (_sentries.FieldRight(_tableInfo.DiaryViewId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "associd":
                        return (_sentries.FieldRight(_tableInfo.AssocId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                }
            }
            return false;
        }

        /// <summary>
        /// The index passed in is the one about to load the row (see ToDiaryViewRowRowAsync), and
        /// the row takes its table info from it. Without an index the row uses the shared
        /// DiaryViewRow table info.
        /// </summary>
        protected internal DiaryViewRowRow(DiaryViewRowRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetDiaryViewRowTableInfo();
        }		
		
        /// <summary>
        /// Creates an unloaded row through ClassFactory. Its persisted key is zero, so IsNew is
        /// true and every column holds its default until something is assigned or loaded.
        /// </summary>
        public static DiaryViewRowRow CreateNew()
        {
            return (DiaryViewRowRow)ClassFactory.Create(typeof(DiaryViewRowRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. When the reader gives null for the key
        /// column, the row is returned unloaded and still new rather than being passed to Load.
        /// </summary>
        public static DiaryViewRowRow GetFromReader(SoDataReader reader, DiaryViewRowTableInfo tableInfo)
        {
            DiaryViewRowRow _diaryViewRowRow = CreateNew();
            if (reader[tableInfo.DiaryViewRowId] != null)
            {
                _diaryViewRowRow.Load(reader, tableInfo);
            }
            return _diaryViewRowRow;
        }

        /// <summary>
        /// Loads a row for the search's restriction and ordering through the search's own loader.
        /// The attribute asks the sync method generator to emit a blocking counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<DiaryViewRowRow> GetFromCustomSearchAsync(DiaryViewRowRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToDiaryViewRowRowAsync(cancellationToken);
        }

        /// <summary>
        /// Fetches by primary key. The index restricts on DiaryViewRowId, and its UpdateRow writes
        /// the requested key into a row's current key.
        /// </summary>
        public static async System.Threading.Tasks.Task<DiaryViewRowRow> GetFromIdxDiaryViewRowIdAsync(int diaryViewRowId, System.Threading.CancellationToken cancellationToken = default)
        {
            DiaryViewRowRow.IdxDiaryViewRowId idx = new DiaryViewRowRow.IdxDiaryViewRowId(diaryViewRowId);
            return await idx.ToDiaryViewRowRowAsync(cancellationToken);
        }

        /// <summary>
        /// This property and DiaryViewRowTableInfo return the same object; the typed one spares
        /// callers a cast when they need DiaryViewRow-specific fields.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return this._tableInfo; } }

        public DiaryViewRowTableInfo DiaryViewRowTableInfo { get { return this._tableInfo; } }

        /// <summary>
        /// Defaulting is handed entirely to RowDefaulter with the given strategy. This row adds
        /// nothing of its own.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Debug text built from the flags and the current key. For a row just passed to
        /// SetRowAsNew (persisted 0, current -1) the result is "DiaryViewRow [New] [Dirty] (-1) ",
        /// trailing space included. A clean loaded row with key 42 gives "DiaryViewRow (42) ".
        /// </summary>
        public override string ToString()
        {
            string asString = "DiaryViewRow ";
            if (this.IsNew)
                asString += "[New] ";
            if (this.IsDirty)
                asString += "[Dirty] ";
            asString += "(" + this.DiaryViewRowId + ") ";
            return asString;
        }

        /// <summary>
        /// The key parameter is built from the current key, not the persisted one. Convert.ToInt32
        /// of an int returns the same number.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentDiaryViewRowId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.DiaryViewRowId;
            }
        }

        /// <summary>
        /// A row is new exactly while its persisted key is zero. Within this class it stops being
        /// new when OnLoad or a successful save in OnSavedAsync stores a non-zero key.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedDiaryViewRowId == 0;
            }
        }

        /// <summary>
        /// Makes a loaded row look new again. A persisted key of zero turns IsNew on, and the
        /// current key of -1 differs from it, so IsDirty is true even if nothing else changed. The
        /// other persisted columns keep their old values.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedDiaryViewRowId = 0;
            _currentDiaryViewRowId = -1;
		}

        /// <summary>
        /// Compares all nine column pairs, the key included. Because the setters only assign,
        /// putting an old value back makes the row clean again: with persisted Rank 3, setting 5
        /// and then 3 leaves IsDirty false.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
            return _currentDiaryViewRowId != _persistedDiaryViewRowId ||
                _currentDiaryViewId != _persistedDiaryViewId ||
                _currentAssocId != _persistedAssocId ||
                _currentRank != _persistedRank ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
 
		/// <summary>
		/// Builds the column/parameter pairs for the next SQL write. A new row lists every column
		/// with its current value, the key included (so -1 after SetRowAsNew). An existing row
		/// lists only the columns whose current value differs from the persisted one, so an
		/// unchanged row yields an empty collection.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                if (IsNew)
                {	
                    fieldValuePairs[_tableInfo.DiaryViewRowId] = S.Parameter(_currentDiaryViewRowId);
				
                    fieldValuePairs[_tableInfo.DiaryViewId] = S.Parameter(_currentDiaryViewId);
				
                    fieldValuePairs[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
				
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				
                }
                else
                {
                    // Changing the key of an existing row is refused. If SetPrimaryKey, UpdateRow
                    // or Validate left the current key different from the persisted one, building
                    // the update throws SoIllegalOperationException before any column is listed.
                    if (_currentDiaryViewRowId != _persistedDiaryViewRowId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. DiaryViewRow.DiaryViewRowId) should be the same for an SQL UPDATE command!", true);

                    if (_currentDiaryViewId != _persistedDiaryViewId)
                    {
                        fieldValuePairs[_tableInfo.DiaryViewId] = S.Parameter(_currentDiaryViewId);
					
				    }
				    if (_currentAssocId != _persistedAssocId)
                    {
                        fieldValuePairs[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
					
				    }
				    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					
				    }
				    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					
				    }
				    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					
				    }
				    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					
				    }
				    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					
				    }
				    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					
				    }
				}

                return fieldValuePairs;
            }
        }

		/// <summary>
		/// Has no setter. See the indexer setter for the methods that write the current key.
		/// </summary>
		public virtual int DiaryViewRowId
        {
            get
            {
                return this._currentDiaryViewRowId;
            }
        }
		
        /// <summary>
        /// This setter and the ones below only store the value. The equality guard skips a
        /// redundant write but raises no notification, and dirtiness is worked out later by
        /// IsDirty.
        /// </summary>
        public virtual int DiaryViewId
        {
            get
            {
                return this._currentDiaryViewId;
            }
            set
            {                    
                if (this._currentDiaryViewId != value)
                {
		            this._currentDiaryViewId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column AssocId in database table DiaryViewRow.
        /// </summary>
        public virtual int AssocId
        {
            get
            {
                return this._currentAssocId;
            }
            set
            {                    
                if (this._currentAssocId != value)
                {
		            this._currentAssocId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column Rank in database table DiaryViewRow.
        /// </summary>
        public virtual short Rank
        {
            get
            {
                return this._currentRank;
            }
            set
            {                    
                if (this._currentRank != value)
                {
		            this._currentRank = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column Registered in database table DiaryViewRow.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get
            {
                return this._currentRegistered;
            }
            set
            {                    
                if (this._currentRegistered != value)
                {
		            this._currentRegistered = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column RegisteredAssociateId in database table DiaryViewRow.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return this._currentRegisteredAssociateId;
            }
            set
            {                    
                if (this._currentRegisteredAssociateId != value)
                {
		            this._currentRegisteredAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column Updated in database table DiaryViewRow.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get
            {
                return this._currentUpdated;
            }
            set
            {                    
                if (this._currentUpdated != value)
                {
		            this._currentUpdated = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column UpdatedAssociateId in database table DiaryViewRow.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return this._currentUpdatedAssociateId;
            }
            set
            {                    
                if (this._currentUpdatedAssociateId != value)
                {
		            this._currentUpdatedAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for column UpdatedCount in database table DiaryViewRow.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return this._currentUpdatedCount;
            }
            set
            {                    
                if (this._currentUpdatedCount != value)
                {
		            this._currentUpdatedCount = value;
                }
            }
        }
        /// <summary>
        /// Resets the current values to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Copies all nine columns back, the key included, so pending edits are discarded and
            // IsDirty becomes false. A key set through SetPrimaryKey is lost, and after
            // SetRowAsNew the current key returns from -1 to 0.
            this._currentDiaryViewRowId = this._persistedDiaryViewRowId;
            this._currentDiaryViewId = this._persistedDiaryViewId;
            this._currentAssocId = this._persistedAssocId;
            this._currentRank = this._persistedRank;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }

        /// <summary>
        /// Assigns row object with values from a SoDataReader object.
        /// </summary>
        /// <param name="reader">SoDataReader object to load values from.</param>
        /// <param name="tableInfo">TableInfo used when loading all columns (fields) in table (DiaryViewRow).</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the table info it is loaded with, replacing the one chosen in the
            // constructor; every reader lookup below uses it.
            this._tableInfo = (DiaryViewRowTableInfo)tableInfo;

            // Each reader value is unboxed with a cast, so the reader must supply exactly int,
            // short or DateTime for the matching column.
            this._persistedDiaryViewRowId =
				(int)reader[_tableInfo.DiaryViewRowId];

            this._persistedDiaryViewId =
				(int)reader[_tableInfo.DiaryViewId];

            this._persistedAssocId =
				(int)reader[_tableInfo.AssocId];

            this._persistedRank =
				(short)reader[_tableInfo.Rank];

            this._persistedRegistered =
				(DateTime)reader[_tableInfo.Registered];

            this._persistedRegisteredAssociateId =
				(int)reader[_tableInfo.RegisteredAssociateId];

            this._persistedUpdated =
				(DateTime)reader[_tableInfo.Updated];

            this._persistedUpdatedAssociateId =
				(int)reader[_tableInfo.UpdatedAssociateId];

            this._persistedUpdatedCount =
				(short)reader[_tableInfo.UpdatedCount];

            // Copying the freshly loaded values into the current fields leaves the row clean and,
            // for a non-zero key, not new.
            this.Reset();
        }

        /// <summary>
        /// Sets the primary key.
        /// </summary>
        /// <param name="primaryKey">The primary key to set.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Writes only the current key. The persisted key follows in OnSavedAsync after a
            // successful save, so a row being inserted stays IsNew until then.
            this._currentDiaryViewRowId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // No additional row processing.
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// Called after the row has been saved.
        /// </summary>
        /// <param name="bSucceeded">True if the save succeeded.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On success the current values become the persisted ones, so the row reads as clean
            // and, with a non-zero key, no longer new. The copy happens only when SqlType is 0 or
            // IsUpdate; other SqlType values leave the persisted fields as they were.
            if (bSucceeded)
            {
                if (this.SqlType == 0 ||
                    this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    this._persistedDiaryViewRowId = _currentDiaryViewRowId;
                    this._persistedDiaryViewId = _currentDiaryViewId;
                    this._persistedAssocId = _currentAssocId;
                    this._persistedRank = _currentRank;
                    this._persistedRegistered = _currentRegistered;
                    this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    this._persistedUpdated = _currentUpdated;
                    this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    this._persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base class is notified whether or not the save succeeded, after this row has
            // updated its persisted values.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Enables validation of the individual row's columns, e.g. minimum and
        /// maximum values for numeric/DateTime columns and minimum and maximum
        /// length for string columns.
        /// Override Validate in a partial class (extending this class) to
        /// implement specific behavior.
        /// </summary>
        /// <param name="rowValidator">The RowValidator object that is used for this row.</param>
        public override void Validate(RowValidator rowValidator)
        {
			// Each current field is passed by ref, so the validator may replace a value as well as
			// check it against the column's field info; the key is included.
			rowValidator.ValidateField(ref _currentDiaryViewRowId, _tableInfo.DiaryViewRowId);
			rowValidator.ValidateField(ref _currentDiaryViewId, _tableInfo.DiaryViewId);
			rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

        /// <summary>
        /// Blocking counterpart of GetFromCustomSearchAsync, using the search's synchronous loader.
        /// </summary>
        public static DiaryViewRowRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToDiaryViewRowRow();
        }

        /// <summary>
        /// Represents an index for the DiaryViewRowRow. An index is a fast way to get
        /// indexed subsets of query results from the database.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DiaryViewRowRowIdxBase : IdxBase<ZenreTix.CRM.Data.DiaryViewRowTableInfo>
        {
            /// <summary>
            /// Converting an index to a row or a row collection runs a synchronous database load. A
            /// plain assignment such as DiaryViewRowRow r = new IdxDiaryViewRowId(5); therefore
            /// queries the database.
            /// </summary>
            public static implicit operator DiaryViewRowRow(DiaryViewRowRowIdxBase pThis)
            {
                return pThis.ToDiaryViewRowRow();
            }

            public static implicit operator DiaryViewRowRows(DiaryViewRowRowIdxBase pThis)
            {
                return pThis.ToDiaryViewRowRows();
            }

            /// <summary>
            /// Every index starts from the shared DiaryViewRow table info, and the rows it creates
            /// adopt that table info through their constructor.
            /// </summary>
            protected DiaryViewRowRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetDiaryViewRowTableInfo())
            {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.DiaryViewRowTableInfo DiaryViewRowTableInfo { get { return this.TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DiaryViewRowRow> ToDiaryViewRowRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Shorthand that loads without a load handler, passing null to the handler
                // overload.
                return await ToDiaryViewRowRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DiaryViewRowRow> ToDiaryViewRowRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The row is created with this index as its constructor argument, so it takes this
                // index's table info before loading. RowLoadAsync then does the load, with handler
                // allowed to be null.
                DiaryViewRowRow row = (DiaryViewRowRow)ClassFactory.Create(typeof(DiaryViewRowRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DiaryViewRowRows> ToDiaryViewRowRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToDiaryViewRowRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<DiaryViewRowRows> ToDiaryViewRowRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // Collection counterpart: the rows object is given this index and loads the rows
                // it selects, with an optional factory supplying a handler.
                DiaryViewRowRows rows = new DiaryViewRowRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public DiaryViewRowRow ToDiaryViewRowRow()
            {
                return ToDiaryViewRowRow(null);
            }

            public DiaryViewRowRow ToDiaryViewRowRow(ITableRowLoadHandler handler)
            {
                // Blocking version of the handler overload, with the same create-then-load order.
                DiaryViewRowRow row = (DiaryViewRowRow)ClassFactory.Create(typeof(DiaryViewRowRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public DiaryViewRowRows ToDiaryViewRowRows()
            {
                return ToDiaryViewRowRows(null);
            }

            public DiaryViewRowRows ToDiaryViewRowRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Blocking version of the collection load, building the rows object from this
                // index just as the async path does.
                DiaryViewRowRows rows = new DiaryViewRowRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        /// <summary>
        /// Represents an index for the DiaryViewRowRow. An index is a fast way to get
        /// indexed subsets of query results from the database.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DiaryViewRowRowIdx : DiaryViewRowRow.DiaryViewRowRowIdxBase
        {
            protected DiaryViewRowRowIdx()
            {
            }
        }

        /// <summary>
        /// Represents a fast or indexed way of getting DiaryViewRow data from the DiaryViewRow table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDiaryViewRowId : DiaryViewRowRow.DiaryViewRowRowIdx
        {
            /// <summary>
            /// The key being searched for. It is used both in the SQL restriction and to pre-fill a
            /// row's current key in UpdateRow.
            /// </summary>
            private int _diaryViewRowId;

            public IdxDiaryViewRowId(int diaryViewRowId)
            {
                _diaryViewRowId = diaryViewRowId;
            }

            /// <summary>
            /// Writes straight into the protected current-key field, bypassing the indexer's
            /// refusal. A row that is not a DiaryViewRowRow makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DiaryViewRowRow)baseRow)._currentDiaryViewRowId = _diaryViewRowId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Selects the row whose DiaryViewRowId equals the searched key, passed as an
                    // SQL parameter built from the stored int.
                    return TableInfo.DiaryViewRowId.Equal(S.Parameter(_diaryViewRowId));
                }
            }
        }

        /// <summary>
        /// Represents a custom way of getting DiaryViewRow data from the DiaryViewRow table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DiaryViewRowRow.DiaryViewRowRowIdx
        {
            /// <summary>
            /// A custom search has no single key to copy, so rows are left exactly as loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Starts null and stays null until Restriction is set or RestrictionAnd or
            /// RestrictionOr is called.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// The order-by is created here because OrderBy has no setter: callers add to this
            /// object rather than replace it.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The setter replaces the whole restriction built so far, including anything combined
            /// through RestrictionAnd or RestrictionOr; assigning null clears it.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction 
            {
                get { return _restriction; } 
                set { _restriction = value; }
            }
        
            public ZenreTix.Data.SQL.OrderBy OrderBy 
            { 
                get { return _orderBy; }  
            }

            /// <summary>
            /// Combines with AND, and the first condition is simply stored. Calls combine strictly
            /// in call order, with no precedence: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) builds a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// OR counterpart with the same rule for the first call: when nothing is stored yet,
            /// the condition is kept as is rather than combined.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
