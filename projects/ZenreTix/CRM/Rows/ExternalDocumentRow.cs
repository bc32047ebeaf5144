/*
 * Holds one ExternalDocument table row as two parallel sets of column values: the values last read
 * from or saved to the database, and the current values callers edit. Loading fills the persisted
 * set and copies it into the current set. Comparing the two sets tells whether the row is dirty
 * and, on save, whether it is inserted with every column or updated with only the changed columns.
 * After a successful insert or update, the current values are copied back into the persisted set.
 * Nested index classes build the query that the factory methods run to create and load a row or a
 * collection of rows.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{    
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;    
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Data;

    /// <summary>Represents a row from the <c>ExternalDocument</c> table in the database. This is an auto-generated class. Add custom functionality to the inherited class.</summary>
    [ExcludeFromCodeCoverage]
    public class ExternalDocumentRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to address every field in readers, parameters, restrictions and
        /// rights checks. It comes from the index object that created the row, or from the shared
        /// table info, and OnLoad replaces it with the reader's table info.
        /// </summary>
        private ExternalDocumentTableInfo _tableInfo;
 
        /// <summary>
        /// Values as last loaded or saved. They start equal to the current values below, so a
        /// freshly created row is new and not dirty. A persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedExternalDocumentId;
        protected int _persistedHierarchyId = -1;
        protected int _persistedAttachmentId = -1;
        protected string _persistedTitle = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected System.DateTime _persistedCreatedAt = System.DateTime.MinValue;
        protected int _persistedCreatedBy = -1;
        protected System.DateTime _persistedLastChanged = System.DateTime.MinValue;
        protected int _persistedChangedBy;
        protected short _persistedDeleted;
        protected int _persistedSMessage = -1;
 
        /// <summary>
        /// Values as edited through the properties. The save logic compares them column by column
        /// with the persisted values above.
        /// </summary>
        protected int _currentExternalDocumentId;
        protected int _currentHierarchyId = -1;
        protected int _currentAttachmentId = -1;
        protected string _currentTitle = string.Empty;
        protected string _currentDescription = string.Empty;
        protected System.DateTime _currentCreatedAt = System.DateTime.MinValue;
        protected int _currentCreatedBy = -1;
        protected System.DateTime _currentLastChanged = System.DateTime.MinValue;
        protected int _currentChangedBy;
        protected short _currentDeleted;
        protected int _currentSMessage = -1;

        /// <summary>
        /// Name-based access to the current values. Names are matched case-insensitively and with
        /// underscores ignored.
        /// </summary>
        public override object this[ string fieldName]
        {
            get
            {
                // The name is folded before matching, so "External_Document_Id",
                // "ExternalDocumentID" and "id" all reach the primary key case.
                switch ( fieldName.ToLowerInvariant().Replace( "_", "") )
                {
                    case "id":
                    case "externaldocumentid":
                        return ExternalDocumentId;
                    case "hierarchyid":
                        return HierarchyId;
                    case "attachmentid":
                        return AttachmentId;
                    case "title":
                        return Title;
                    case "description":
                        return Description;
                    case "createdat":
                        return CreatedAt;
                    case "createdby":
                        return CreatedBy;
                    case "lastchanged":
                        return LastChanged;
                    case "changedby":
                        return ChangedBy;
                    case "deleted":
                        return Deleted;
                    case "smessage":
                        return SMessage;
                    default:
                        // Names that match no column throw instead of returning null, so a caller
                        // cannot mistake a typo for an empty value.
                        throw new ArgumentException("Unknown field: " +  fieldName);
                }
            }
            set
            {
                // The setter folds names the same way as the getter, but refuses the primary key,
                // which only loading, SetPrimaryKey or an index object may set.
                switch ( fieldName.ToLowerInvariant().Replace( "_", "") )
                {
                    case "id":
                    case "externaldocumentid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "hierarchyid":
                        // These are unboxing casts, so the value must be boxed as exactly the
                        // column type. A boxed long for an int column, or a null for a value-type
                        // column, throws.
                        HierarchyId = (int)value;
                        break;
                    case "attachmentid":
                        AttachmentId = (int)value;
                        break;
                    case "title":
                        Title = (string)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "createdat":
                        CreatedAt = (System.DateTime)value;
                        break;
                    case "createdby":
                        CreatedBy = (int)value;
                        break;
                    case "lastchanged":
                        LastChanged = (System.DateTime)value;
                        break;
                    case "changedby":
                        ChangedBy = (int)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "smessage":
                        SMessage = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " +  fieldName);
                }
            }
        }
        /// <summary>
        /// Same mapping and casts as the indexer setter, routed through the properties so a value
        /// equal to the current one leaves the field untouched.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "externaldocumentid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "hierarchyid":
                    HierarchyId = (int)value;
                    break;
                case "attachmentid":
                    AttachmentId = (int)value;
                    break;
                case "title":
                    Title = (string)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "createdat":
                    CreatedAt = (System.DateTime)value;
                    break;
                case "createdby":
                    CreatedBy = (int)value;
                    break;
                case "lastchanged":
                    LastChanged = (System.DateTime)value;
                    break;
                case "changedby":
                    ChangedBy = (int)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "smessage":
                    SMessage = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a column when the field belongs to this row's table,
        /// masked by the read right for that column.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row needs the exact table info object it was loaded with, which is compared
            // with ==. A new row accepts any table info for the same table through IsSameTable.
            // Any other field gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When the read right is missing, the placeholder returned matches the
                        // column's initial value, for example 0 for the id and -1 for HierarchyId,
                        // instead of the real stored value.
                        return _sentries.FieldRight(_tableInfo.ExternalDocumentId).CanDo(EFieldRight.Read) ? _persistedExternalDocumentId : 0;
           	    
                    case "hierarchyid":
                        return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? _persistedHierarchyId : -1;
           	    
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read) ? _persistedAttachmentId : -1;
           	    
                    case "title":
                        return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? _persistedTitle : string.Empty;
           	    
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
           	    
                    case "createdat":
                        return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : System.DateTime.MinValue;
           	    
                    case "createdby":
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : -1;
           	    
                    case "lastchanged":
                        return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read) ? _persistedLastChanged : System.DateTime.MinValue;
           	    
                    case "changedby":
                        return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read) ? _persistedChangedBy : 0;
           	    
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
           	    
                    case "smessage":
                        return _sentries.FieldRight(_tableInfo.SMessage).CanDo(EFieldRight.Read) ? _persistedSMessage : -1;
           	     
                    // A field from the right table but with a name not listed here is an error,
                    // unlike the table mismatch above, which just yields null.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue, but reports only whether reading is
        /// allowed. Unknown names give false rather than throwing, so it can be used to test a
        /// field before calling GetPersistedFieldValue.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ExternalDocumentId).CanDo(EFieldRight.Read);
           	    
                    case "hierarchyid":
                        return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read);
           	    
                    case "attachmentid":
                        return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
           	    
                    case "title":
                        return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
           	    
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
           	    
                    case "createdat":
                        return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
           	    
                    case "createdby":
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
           	    
                    case "lastchanged":
                        return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read);
           	    
                    case "changedby":
                        return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read);
           	    
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
           	    
                    case "smessage":
                        return _sentries.FieldRight(_tableInfo.SMessage).CanDo(EFieldRight.Read);
           	     
                    default:
                        return false;
                }
            }

            return false;
        }
 
        /// <summary>
        /// The index object that creates a row through the class factory passes itself in, so the
        /// row shares that query's table info. Without one, the shared table info for the table is
        /// used.
        /// </summary>
        protected internal ExternalDocumentRow(ExternalDocumentRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetExternalDocumentTableInfo();
            }
        }

        /// <summary>Factory method for creating new instance of this class. Use this instead of the new operator.</summary>
        public static ExternalDocumentRow CreateNew()
        {
            // The instance is created through the class factory instead of new, so a registered
            // subclass can be returned. The cast fails if the factory returns an unrelated type.
            return (ExternalDocumentRow)ClassFactory.Create(typeof(ExternalDocumentRow));
        }    

        /// <summary>Creates new object instance and loads a row from a reader.</summary>
        public static ExternalDocumentRow GetFromReader(SoDataReader reader, ExternalDocumentTableInfo tableInfo)
        {
            // A row is returned even when the reader holds no ExternalDocument data, in which case
            // it stays new with default values.
            ExternalDocumentRow externalDocumentRow = CreateNew();
            
            // A null id column is the sign that the reader row has no ExternalDocument part, for
            // example from an outer join. Load is skipped then, so the direct casts in OnLoad are
            // not reached.
            if (reader[tableInfo.ExternalDocumentId] != null)
            {
                externalDocumentRow.Load(reader, tableInfo);
            }     
            
            return externalDocumentRow;
        }

        /// <summary>Create a new instance and load a row using a custom query.</summary>
        public static async Task<ExternalDocumentRow> GetFromCustomSearchAsync(ExternalDocumentRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search's restriction and order are turned into a query, and the first matching
            // row is loaded.
            return await query.ToExternalDocumentRowAsync(cancellationToken);
        }

        /// <summary>Create a new instance and load it with the values from the database that matches the provided external document id.</summary>
        public static async Task<ExternalDocumentRow> GetFromIdxExternalDocumentIdAsync(int externalDocumentId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key restriction, so at most one row matches. If none does, the
            // returned row is left as loaded by RowLoadAsync.
            ExternalDocumentRow.IdxExternalDocumentId query = new ExternalDocumentRow.IdxExternalDocumentId(externalDocumentId);

            return await query.ToExternalDocumentRowAsync(cancellationToken);
        }

        /// <summary>Gets the table info for this row.</summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>Legacy property for backwards compatibility.</summary>
        public ExternalDocumentTableInfo ExternalDocumentTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>Sets default values for columns. See GetDefaultStrategyColumns method in IRowDefaulter class for the prefered column defaults.</summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // The column defaults are chosen by the shared defaulter for the given strategy, not
            // by this class.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>Returns a string describing this row.</summary>
        public override string ToString()
        {
             // Produces text such as "ExternalDocument [Dirty] (12) Report, Notes, " for row 12
             // with an edited title "Report" and description "Notes". Empty title or description
             // parts are omitted.
             string s = "ExternalDocument ";
            
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";
            s += "("
 +  ExternalDocumentId.ToString()
              + ") ";
            if (_currentTitle != string.Empty) s += _currentTitle + ", ";
            if (_currentDescription != string.Empty) s += _currentDescription + ", ";

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current id, which holds the key given by SetPrimaryKey or by an index
                // object even while the persisted id is still 0.
                return S.Parameter(Convert.ToInt32(_currentExternalDocumentId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ExternalDocumentId; }
        }

        /// <summary>Determines if this row is new. New rows will be inserted when Save is called while persisted rows will be updated on save.</summary>
        public override bool IsNew { get { return (_persistedExternalDocumentId == 0) ; }}

        /// <summary>Converts this row to be a new row. A new row is stored using INSERT when saved (the database will give it a new primary key).</summary>
        public override void SetRowAsNew()
        {
            // After this call the current id is -1 and the persisted id is 0. IsNew becomes true,
            // and IsDirty is true because the two ids differ.
            _persistedExternalDocumentId = 0;           
            _currentExternalDocumentId = -1;
        }    

        /// <summary>Determines whether any of the properties in this class have been changed.</summary>
        public override bool IsDirty
        {
            // A field-by-field comparison of current and persisted values. Strings compare by
            // content, so assigning an equal string does not mark the row dirty.
            get { return 
                    _currentExternalDocumentId != _persistedExternalDocumentId ||
                    _currentHierarchyId != _persistedHierarchyId ||
                    _currentAttachmentId != _persistedAttachmentId ||
                    _currentTitle != _persistedTitle ||
                    _currentDescription != _persistedDescription ||
                    _currentCreatedAt != _persistedCreatedAt ||
                    _currentCreatedBy != _persistedCreatedBy ||
                    _currentLastChanged != _persistedLastChanged ||
                    _currentChangedBy != _persistedChangedBy ||
                    _currentDeleted != _persistedDeleted ||
                    _currentSMessage!= _persistedSMessage;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for the next SQL command, choosing insert or update
        /// from IsNew.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // Inserting a row.
                    pairs[_tableInfo.ExternalDocumentId] = S.Parameter(_currentExternalDocumentId);
                    // For an insert, every column is sent, including the current id, whether or
                    // not it was edited.
                    pairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
                    pairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    pairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    pairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    pairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    pairs[_tableInfo.LastChanged] = S.Parameter(_currentLastChanged);
                    pairs[_tableInfo.ChangedBy] = S.Parameter(_currentChangedBy);
                    // Deleted is the only column passed with the extra true argument to
                    // S.Parameter, in both the insert and the update branch.
                    pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    pairs[_tableInfo.SMessage] = S.Parameter(_currentSMessage);
                }
                else
                {
                    // Updating a row.
                    if (_currentExternalDocumentId != _persistedExternalDocumentId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExternalDocument.ExternalDocumentId) should be the same for an SQL UPDATE command!", true);
                    // For an update, only columns whose current value differs from the persisted
                    // one are sent. If just Title went from "A" to "B", the collection holds one
                    // pair. An unchanged row yields an empty collection.
                    if (_currentHierarchyId != _persistedHierarchyId) pairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
                    if (_currentAttachmentId != _persistedAttachmentId) pairs[_tableInfo.AttachmentId] = S.Parameter(_currentAttachmentId);
                    if (_currentTitle != _persistedTitle) pairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    if (_currentDescription != _persistedDescription) pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    if (_currentCreatedAt != _persistedCreatedAt) pairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    if (_currentCreatedBy != _persistedCreatedBy) pairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    if (_currentLastChanged != _persistedLastChanged) pairs[_tableInfo.LastChanged] = S.Parameter(_currentLastChanged);
                    if (_currentChangedBy != _persistedChangedBy) pairs[_tableInfo.ChangedBy] = S.Parameter(_currentChangedBy);
                    if (_currentDeleted != _persistedDeleted) pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentSMessage!= _persistedSMessage) pairs[_tableInfo.SMessage] = S.Parameter(_currentSMessage);
                }
                    
                // The primary key is never part of an update's pairs; the update branch throws
                // before that if the current and persisted ids differ.
                return pairs;
            }
        }
        
        
        /// <summary>Unique identifier for an external document (Primary key)</summary>
        public virtual int ExternalDocumentId
        {
            // Read-only from outside. The id changes only through loading, SetPrimaryKey,
            // SetRowAsNew or an index object's UpdateRow.
            get { return _currentExternalDocumentId; }
        }        
        
        /// <summary>Specifies to which hierarchy the row belongs</summary>
        public virtual int HierarchyId
        {
            get { return _currentHierarchyId; }
            set
            {
                    // Each setter writes only when the value differs. There is no change
                    // notification, so dirtiness is found later by IsDirty rather than recorded
                    // here.
                    if (_currentHierarchyId != value)
                    {
                        _currentHierarchyId = value;
                    }
            }
        }        
        
        /// <summary>Reference to the actual blob data it represents</summary>
        public virtual int AttachmentId
        {
            get { return _currentAttachmentId; }
            set
            {
                    if (_currentAttachmentId != value)
                    {
                        _currentAttachmentId = value;
                    }
            }
        }        
        
        /// <summary>The Title of the external document, Useful when a large amount of data is handled together with office integration</summary>
        public virtual string Title
        {
            get { return _currentTitle; }
            set
            {
                    // String setters accept null. A null title then differs from a persisted empty
                    // string, so the row counts as dirty.
                    if (_currentTitle != value)
                    {
                        _currentTitle = value;
                    }
            }
        }        
        
        /// <summary>Description of the file, especially useful when mass data is handled with the office integration.</summary>
        public virtual string Description
        {
            get { return _currentDescription; }
            set
            {
                    if (_currentDescription != value)
                    {
                        _currentDescription = value;
                    }
            }
        }        
        
        /// <summary>When was this external document created?</summary>
        public virtual System.DateTime CreatedAt
        {
            get { return _currentCreatedAt; }
            set
            {
                    if (_currentCreatedAt != value)
                    {
                        _currentCreatedAt = value;
                    }
            }
        }        
        
        /// <summary>Which associate archived the document?</summary>
        public virtual int CreatedBy
        {
            get { return _currentCreatedBy; }
            set
            {
                    if (_currentCreatedBy != value)
                    {
                        _currentCreatedBy = value;
                    }
            }
        }        
        
        /// <summary>The date the document was last edited.</summary>
        public virtual System.DateTime LastChanged
        {
            get { return _currentLastChanged; }
            set
            {
                    if (_currentLastChanged != value)
                    {
                        _currentLastChanged = value;
                    }
            }
        }        
        
        /// <summary>Changed by</summary>
        public virtual int ChangedBy
        {
            get { return _currentChangedBy; }
            set
            {
                    if (_currentChangedBy != value)
                    {
                        _currentChangedBy = value;
                    }
            }
        }        
        
        /// <summary>Whether the row is deleted or undeleted.</summary>
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                    // Deleted is stored as a short flag. The setter applies no range check, so any
                    // short value is kept and sent on save.
                    if (_currentDeleted != value)
                    {
                        _currentDeleted = value;
                    }
            }
        }        
        
        /// <summary>SMessage</summary>
        public virtual int SMessage
        {
            get { return _currentSMessage; }
            set
            {
                    if (_currentSMessage != value)
                    {
                        _currentSMessage = value;
                    }
            }
        }        

        /// <summary>
        /// Discards edits by copying every persisted value over the current one. Afterwards IsDirty
        /// is false.
        /// </summary>
        protected override void Reset()
        {
            _currentExternalDocumentId = _persistedExternalDocumentId;
            _currentHierarchyId = _persistedHierarchyId;
            _currentAttachmentId = _persistedAttachmentId;
            _currentTitle = _persistedTitle;
            _currentDescription = _persistedDescription;
            _currentCreatedAt = _persistedCreatedAt;
            _currentCreatedBy = _persistedCreatedBy;
            _currentLastChanged = _persistedLastChanged;
            _currentChangedBy = _persistedChangedBy;
            _currentDeleted = _persistedDeleted;
            _currentSMessage = _persistedSMessage;
        }

        /// <summary>
        /// Fills the persisted set from the reader and then calls Reset, so the current values
        /// match and the loaded row is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Legacy: keep direct access to table info in addition to base class property TableInfo.
            _tableInfo = (ExternalDocumentTableInfo)tableInfo;
            // These are direct unboxing casts, so every column must hold a non-null value of
            // exactly the C# type used here. A DBNull or a differently typed number throws
            // InvalidCastException.
            _persistedExternalDocumentId = (int)(reader[_tableInfo.ExternalDocumentId]);
            _persistedHierarchyId = (int)(reader[_tableInfo.HierarchyId]);
            _persistedAttachmentId = (int)(reader[_tableInfo.AttachmentId]);
            _persistedTitle = (string)(reader[_tableInfo.Title]);
            _persistedDescription = (string)(reader[_tableInfo.Description]);
            _persistedCreatedAt = (System.DateTime)(reader[_tableInfo.CreatedAt]);
            _persistedCreatedBy = (int)(reader[_tableInfo.CreatedBy]);
            _persistedLastChanged = (System.DateTime)(reader[_tableInfo.LastChanged]);
            _persistedChangedBy = (int)(reader[_tableInfo.ChangedBy]);
            _persistedDeleted = (short)(reader[_tableInfo.Deleted]);
            _persistedSMessage = (int)(reader[_tableInfo.SMessage]);
            
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set. The persisted id stays 0, and the row still reports as
            // new, until OnSavedAsync copies the values across.
            _currentExternalDocumentId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step; it exists only as an override point for subclasses.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The current values are taken as the stored state only after a successful insert
                // or update. After an insert this copies the new key into the persisted id, which
                // turns IsNew false. Other SQL types and failed saves leave both sets unchanged.
                if (SqlType == SqlType.IsUpdate || SqlType == SqlType.IsInsert)
                {
                    _persistedExternalDocumentId = _currentExternalDocumentId;
                    _persistedHierarchyId = _currentHierarchyId;
                    _persistedAttachmentId = _currentAttachmentId;
                    _persistedTitle = _currentTitle;
                    _persistedDescription = _currentDescription;
                    _persistedCreatedAt = _currentCreatedAt;
                    _persistedCreatedBy = _currentCreatedBy;
                    _persistedLastChanged = _currentLastChanged;
                    _persistedChangedBy = _currentChangedBy;
                    _persistedDeleted = _currentDeleted;
                    _persistedSMessage= _currentSMessage;
                }
            }
            // The base handler runs whether or not the save succeeded, and after the persisted
            // values have been updated.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator can change the value as well
        /// as check it against the column's metadata.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentExternalDocumentId, _tableInfo.ExternalDocumentId);
            rowValidator.ValidateField(ref _currentHierarchyId, _tableInfo.HierarchyId);
            rowValidator.ValidateField(ref _currentAttachmentId, _tableInfo.AttachmentId);
            rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
            rowValidator.ValidateField(ref _currentLastChanged, _tableInfo.LastChanged);
            rowValidator.ValidateField(ref _currentChangedBy, _tableInfo.ChangedBy);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentSMessage, _tableInfo.SMessage);
        }

        /// <summary>Create a new instance and load it using a custom query.</summary>
        public static ExternalDocumentRow GetFromCustomSearch(ExternalDocumentRow.CustomSearch query)
        {
            // The synchronous counterpart of GetFromCustomSearchAsync; it blocks while the query
            // runs.
            return query.ToExternalDocumentRow();
        }


        /// <summary>Custom xSearch class for ExternalDocument.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ExternalDocumentRowIdxBase : IdxBase<ExternalDocumentTableInfo>
        {
            /// <summary>
            /// Allows an index object to be assigned straight to a row variable. The conversion
            /// runs the query synchronously at the point of assignment.
            /// </summary>
            public static implicit operator ExternalDocumentRow(ExternalDocumentRowIdxBase pThis)
            {
                return pThis.ToExternalDocumentRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads every matching row into a collection.
            /// </summary>
            public static implicit operator ExternalDocumentRows(ExternalDocumentRowIdxBase pThis)
            {
                return pThis.ToExternalDocumentRows();
            }

            /// <summary>
            /// Every index starts from the shared ExternalDocument table info, which rows created
            /// from it then adopt through the row constructor.
            /// </summary>
            protected ExternalDocumentRowIdxBase() : base(TablesInfo.GetExternalDocumentTableInfo())
            {
            }

            /// <summary>Obsoleted. Use TableInfo property instead.</summary>
            [Obsolete( "Use the inherited TableInfo property instead.")]
            public ExternalDocumentTableInfo ExternalDocumentTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>Executes a query to load a Row.</summary>

            public async Task<ExternalDocumentRow> ToExternalDocumentRowAsync(CancellationToken cancellationToken = default)
            {
                // The index passes itself to the factory, so the new row takes this index's table
                // info before RowLoadAsync runs the query.
                ExternalDocumentRow externalDocumentRow = (ExternalDocumentRow)ClassFactory.Create(typeof(ExternalDocumentRow), this);
            
                await externalDocumentRow.RowLoadAsync(null, cancellationToken);
                return externalDocumentRow;
            }
        
            /// <summary>Executes a query to load a Row using a table row load handler.</summary>
            public async Task<ExternalDocumentRow> ToExternalDocumentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // As above, but the handler is given to RowLoadAsync, which may use it while the
                // row is loaded.
                ExternalDocumentRow externalDocumentRow = (ExternalDocumentRow)ClassFactory.Create(typeof(ExternalDocumentRow), this);

                await externalDocumentRow.RowLoadAsync(handler, cancellationToken);
                return externalDocumentRow;
            }
        
            /// <summary>Executes a query to load Rows.</summary>
            public async Task<ExternalDocumentRows> ToExternalDocumentRowsAsync(CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its restriction and order define
                // which rows RowsLoadAsync fetches.
                ExternalDocumentRows externalDocumentRows = new ExternalDocumentRows(this);

                await externalDocumentRows.RowsLoadAsync(null, cancellationToken);
                return externalDocumentRows;
            }

            /// <summary>Executes a query to load Rows.</summary>
            public async Task<ExternalDocumentRows> ToExternalDocumentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The handler factory is passed to RowsLoadAsync, which may use it to provide
                // handlers for the loaded rows.
                ExternalDocumentRows externalDocumentRows = new ExternalDocumentRows(this);

                await externalDocumentRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return externalDocumentRows;
            }
        
            /// <summary>Executes a query to load a Row.</summary>
            public ExternalDocumentRow ToExternalDocumentRow()
            {
                // Passing null gives the same load as a call with no handler.
                return ToExternalDocumentRow(null);
            }
        
            /// <summary>Executes a query to load a Row.</summary>
            public ExternalDocumentRow ToExternalDocumentRow(ITableRowLoadHandler handler)
            {
                // Synchronous path: the row is created the same way as in the async methods, and
                // RowLoad blocks until loading finishes.
                ExternalDocumentRow externalDocumentRow = (ExternalDocumentRow)ClassFactory.Create(typeof(ExternalDocumentRow), this);

                externalDocumentRow.RowLoad(handler);
                return externalDocumentRow;
            }
        
            /// <summary>Executes a query to load Rows.</summary>
            public ExternalDocumentRows ToExternalDocumentRows()
            {
                return ToExternalDocumentRows(null);
            }
        
            /// <summary>Executes a query to load Rows.</summary>
            public ExternalDocumentRows ToExternalDocumentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous collection load, built around this index like the async version.
                ExternalDocumentRows externalDocumentRows = new ExternalDocumentRows(this);

                externalDocumentRows.RowsLoad(tableRowHandlerFactory);
                return externalDocumentRows;
            }
        }

        /// <summary>Base class for custom IDX classes.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ExternalDocumentRowIdx : ExternalDocumentRowIdxBase {}
    
        /// <summary>Externaldocument_Pk.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxExternalDocumentId : ExternalDocumentRowIdx
        {
            /// <summary>
            /// The key value to search for, fixed at construction.
            /// </summary>
            private int _externalDocumentId;
        
            public IdxExternalDocumentId(int externalDocumentId)
            {
                _externalDocumentId = externalDocumentId;
            }

            /// <summary>
            /// Writes the searched key into the row's current id. The persisted id is left as it
            /// is.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExternalDocumentRow row = (ExternalDocumentRow)baseRow;

                row._currentExternalDocumentId = _externalDocumentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the row whose primary key equals the given id, passed
                    // as a SQL parameter.
                    return TableInfo.ExternalDocumentId.Equal(S.Parameter(_externalDocumentId));
                }
            }
        }
    
        /// <summary>Custom search for ExternalDocument in the database.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExternalDocumentRowIdx
        {
            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order object is created once here. Callers add sort fields to it through the
                // getter-only OrderBy property, which cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows loaded by a custom search keep exactly the values read from
            /// the database.
            /// </summary>
            public override void UpdateRow( TableRowBase row) { }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Returns whatever restriction the caller built, including null when none was
                    // set.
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

            /// <summary>The where clause used for the SQL query inside this custom search.</summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Replaces any restriction built so far, including one combined by
                    // RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }
            
            /// <summary>The sort fields and sort direction for the SQL query inside this custom search.</summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
        
            /// <summary>AND to the Restriction using the &amp; (and operator).</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as it is, because there is nothing yet to
                // combine it with. Restrictions combine left to right: RestrictionAnd(a), then
                // RestrictionAnd(b), then RestrictionOr(c) gives (a AND b) OR c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>OR to the Restriction using the | (or operator).</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Uses the same null handling as RestrictionAnd, so the first call through either
                // method just stores its argument.
                if (_restriction == null)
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

    /// <summary>Data structure which contains the data in a single ExternalDocument row record.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ExternalDocumentRecordData
    {
        /// <summary>
        /// Plain public fields whose starting values match the row's defaults. A record built with
        /// no changes has id 0, which the row class treats as the id of a new row.
        /// </summary>
        public int ExternalDocumentId = 0;
        public int HierarchyId = -1;
        public int AttachmentId = -1;
        public string Title = string.Empty;
        public string Description = string.Empty;
        public DateTime CreatedAt = DateTime.MinValue;
        public int CreatedBy = -1;
        public DateTime LastChanged = DateTime.MinValue;
        public int ChangedBy = 0;
        public short Deleted = 0;
        public int SMessage = -1;

    }   
}
#pragma warning restore 1591
