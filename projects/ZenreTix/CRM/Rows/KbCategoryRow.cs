/*
 * Holds one record of the table described by KbCategoryTableInfo as pairs of persisted and current
 * values for fourteen columns, with columns whose names start with "x_" handed to an
 * ExtraFieldsHelper, and exposes them through typed properties and a name-based indexer. Loading
 * from a reader fills the persisted values, and Reset then copies them into the current ones.
 * Edits change only current values, so IsDirty and InnerFieldValuePairs work by comparing the two
 * sets. After a successful insert or update, OnSavedAsync copies current into persisted, so IsNew
 * turns false once a non-zero id has been saved. The nested index classes describe a search,
 * either by id or by a caller-built restriction and order, and turn it into a loaded KbCategoryRow
 * or KbCategoryRows.
 */
namespace ZenreTix.CRM.Rows
{
   using System;
   using System.Data;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;
   using System.Threading;
   using System.Threading.Tasks;
   using ZenreTix;
   using ZenreTix.Data;
   using ZenreTix.Data.SQL;
   using ZenreTix.Exceptions;
   using ZenreTix.Util;
   using ZenreTix.Text.Core;
   using ZenreTix.Factory;
   using Zomp.SyncMethodGenerator;

   using ZenreTix.CRM.Data;

   
    ///<summary>
    /// Class KbCategoryRow.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public partial class KbCategoryRow : TableRowBase, IExtraFieldsHelper
    {
        /// <summary>
        /// Set in the constructor from the index or the default table info, and replaced in OnLoad
        /// by whatever table info the reader was loaded with; every field lookup in this class goes
        /// through it.
        /// </summary>
        private KbCategoryTableInfo _tableInfo;
        /// <summary>
        /// Created once in the constructor with this row as owner, and never reassigned, so every
        /// "x_" field call and every lifecycle step (load, reset, save, validate, dirty check)
        /// reaches the same helper.
        /// </summary>
        private ExtraFieldsHelper _extraFields;

        /// <summary>
        /// Returns the helper built in the constructor, so callers and this row share one set of
        /// extra-field state.
        /// </summary>
        public ExtraFieldsHelper GetExtraFieldsHelper()
        {
            return _extraFields;
        }

        // *************  Members  *************
        // *************************************
        // Members Persistent field values
        protected Int32 _persistedKbCategoryId = 0;
        /// <summary>
        /// ParentId and DbiAgentId start at -1 while the other integers start at 0;
        /// GetPersistedFieldValue falls back to the same values when read is denied. Because the
        /// persisted id starts at 0, a freshly built row counts as new.
        /// </summary>
        protected Int32 _persistedParentId = -1;
        protected String _persistedName = String.Empty;
        protected String _persistedFullname = String.Empty;
        protected String _persistedDescription = String.Empty;
        protected Int32 _persistedSortOrder = 0;
        protected Int16 _persistedAccessLevel = 0;
        protected Int16 _persistedInheritedAccessLevel = 0;
        protected Int32 _persistedCreatedBy = 0;
        protected String _persistedAccessCheck = String.Empty;
        protected Int32 _persistedDbiAgentId = -1;
        protected String _persistedDbiKey = String.Empty;
        protected DateTime _persistedDbiLastSyncronized = System.DateTime.MinValue;
        protected DateTime _persistedDbiLastModified = System.DateTime.MinValue;
        // Members Current field values
        protected Int32 _currentKbCategoryId = 0;
        /// <summary>
        /// Current values start equal to their persisted partners, so a freshly built row is new
        /// but not dirty until a property is changed.
        /// </summary>
        protected Int32 _currentParentId = -1;
        protected String _currentName = String.Empty;
        protected String _currentFullname = String.Empty;
        protected String _currentDescription = String.Empty;
        protected Int32 _currentSortOrder = 0;
        protected Int16 _currentAccessLevel = 0;
        protected Int16 _currentInheritedAccessLevel = 0;
        protected Int32 _currentCreatedBy = 0;
        protected String _currentAccessCheck = String.Empty;
        protected Int32 _currentDbiAgentId = -1;
        protected String _currentDbiKey = String.Empty;
        protected DateTime _currentDbiLastSyncronized = System.DateTime.MinValue;
        protected DateTime _currentDbiLastModified = System.DateTime.MinValue;


        // ************** Public API **************
        // Properties
        override public object this[ string fieldName]
        {
            // Matching ignores case and underscores, so "Sort_Order", "SORTORDER" and "sortorder"
            // all reach SortOrder. A name whose lowercased form starts with "x_" goes to the extra
            // fields helper with its original spelling, before any underscore is removed.
            get
            {
                string fieldName_LC = fieldName.ToLowerInvariant();
                if (fieldName_LC.StartsWith("x_"))
                    return _extraFields.GetValue(fieldName);

                // "id" and "kbcategoryid" both return the current key. Any other name, including
                // one that only differs by a typo, throws ArgumentException rather than returning
                // null.
                switch (fieldName_LC.Replace("_", ""))
                {
                  case "id":
                  case "kbcategoryid":
                    return KbCategoryId;
                  case "parentid":
                    return ParentId;
                  case "name":
                    return Name;
                  case "fullname":
                    return Fullname;
                  case "description":
                    return Description;
                  case "sortorder":
                    return SortOrder;
                  case "accesslevel":
                    return AccessLevel;
                  case "inheritedaccesslevel":
                    return InheritedAccessLevel;
                  case "createdby":
                    return CreatedBy;
                  case "accesscheck":
                    return AccessCheck;
                  case "dbiagentid":
                    return DbiAgentId;
                  case "dbikey":
                    return DbiKey;
                  case "dbilastsyncronized":
                    return DbiLastSyncronized;
                  case "dbilastmodified":
                    return DbiLastModified;
                   default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            } 
            // Each cast is an unboxing, so the value must be boxed as exactly the field's type: a
            // boxed long for SortOrder or a boxed int for AccessLevel throws InvalidCastException.
            // Null for a numeric or DateTime field throws NullReferenceException, while null for a
            // string field is stored as is.
            set
            {
                string fieldName_LC = fieldName.ToLowerInvariant();
                if (fieldName_LC.StartsWith("x_"))
                {
                    _extraFields.SetValue(fieldName, value);
                    return;
                }

                switch (fieldName_LC.Replace("_", ""))
                {
                  case "id":
                  case "kbcategoryid":
                    // The key can only change through loading, SetPrimaryKey or
                    // IdxKbCategoryId.UpdateRow, never through the name-based setter.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                  case "parentid":
                    ParentId = (Int32)value;
                    break;
                  case "name":
                    Name = (String)value;
                    break;
                  case "fullname":
                    Fullname = (String)value;
                    break;
                  case "description":
                    Description = (String)value;
                    break;
                  case "sortorder":
                    SortOrder = (Int32)value;
                    break;
                  case "accesslevel":
                    AccessLevel = (Int16)value;
                    break;
                  case "inheritedaccesslevel":
                    InheritedAccessLevel = (Int16)value;
                    break;
                  case "createdby":
                    CreatedBy = (Int32)value;
                    break;
                  case "accesscheck":
                    AccessCheck = (String)value;
                    break;
                  case "dbiagentid":
                    DbiAgentId = (Int32)value;
                    break;
                  case "dbikey":
                    DbiKey = (String)value;
                    break;
                  case "dbilastsyncronized":
                    DbiLastSyncronized = (DateTime)value;
                    break;
                  case "dbilastmodified":
                    DbiLastModified = (DateTime)value;
                    break;
                   default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter, so a column added to one
        /// must be added to the other, and to the getter and InnerFieldValuePairs, to keep them in
        /// step.
        /// </summary>
        override protected void InternalSetValue(string fieldName, object value)
        {
            string fieldName_LC = fieldName.ToLowerInvariant();
            if (fieldName_LC.StartsWith("x_"))
            {
                _extraFields.SetValue(fieldName, value);
                return;
            }

            switch (fieldName_LC.Replace("_", ""))
            {
              case "id":
              case "kbcategoryid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
              case "parentid":
                ParentId = (Int32)value;
                break;
              case "name":
                Name = (String)value;
                break;
              case "fullname":
                Fullname = (String)value;
                break;
              case "description":
                Description = (String)value;
                break;
              case "sortorder":
                SortOrder = (Int32)value;
                break;
              case "accesslevel":
                AccessLevel = (Int16)value;
                break;
              case "inheritedaccesslevel":
                InheritedAccessLevel = (Int16)value;
                break;
              case "createdby":
                CreatedBy = (Int32)value;
                break;
              case "accesscheck":
                AccessCheck = (String)value;
                break;
              case "dbiagentid":
                DbiAgentId = (Int32)value;
                break;
              case "dbikey":
                DbiKey = (String)value;
                break;
              case "dbilastsyncronized":
                DbiLastSyncronized = (DateTime)value;
                break;
              case "dbilastmodified":
                DbiLastModified = (DateTime)value;
                break;
               default:
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// For a loaded row the field's table must be this row's own TableInfo, compared with ==.
        /// For a new row it is enough that IsSameTable matches. Fields from any other table fall
        /// through to null instead of throwing.
        /// </summary>
        override public object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Only the name "id" is matched for the key here, unlike the indexer. Each branch
                // returns the persisted value when the sentries grant read, and otherwise the same
                // default the persisted field starts with, such as -1 for ParentId.
                string fieldName_LC = field.Name.ToLowerInvariant();
                if (fieldName_LC.StartsWith("x_"))
                    return _extraFields.GetPersistedFieldValue(field);
                
                switch (fieldName_LC.Replace("_", ""))
                {
                  case "id":
                    return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read) ? _persistedKbCategoryId : (int)0;
                  case "parentid":
                    return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : (int)-1;
                  case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                  case "fullname":
                    return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read) ? _persistedFullname : String.Empty;
                  case "description":
                    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
                  case "sortorder":
                    return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : (int)0;
                  case "accesslevel":
                    return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read) ? _persistedAccessLevel : (short)0;
                  case "inheritedaccesslevel":
                    return _sentries.FieldRight(_tableInfo.InheritedAccessLevel).CanDo(EFieldRight.Read) ? _persistedInheritedAccessLevel : (short)0;
                  case "createdby":
                    return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : (int)0;
                  case "accesscheck":
                    return _sentries.FieldRight(_tableInfo.AccessCheck).CanDo(EFieldRight.Read) ? _persistedAccessCheck : String.Empty;
                  case "dbiagentid":
                    return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : (int)-1;
                  case "dbikey":
                    return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey : String.Empty;
                  case "dbilastsyncronized":
                    return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : System.DateTime.MinValue;
                  case "dbilastmodified":
                    return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : System.DateTime.MinValue;
                   default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null marks a field that does not belong to this row's table; it is distinct from the
            // type defaults returned for a known field without read right.
            return null;
        }

        /// <summary>
        /// Applies the same table test and name mapping as GetPersistedFieldValue, but answers only
        /// whether read is allowed. An unknown field name, or a field from another table, gives
        /// false rather than an exception.
        /// </summary>
        override public bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                string fieldName_LC = field.Name.ToLowerInvariant();
                if (fieldName_LC.StartsWith("x_"))
                    return _extraFields.IsPersistedFieldValueKnown(field); ;

                switch (fieldName_LC.Replace("_", ""))
                {
                  case "id":
                    return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read);
                  case "parentid":
                    return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                  case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                  case "fullname":
                    return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read);
                  case "description":
                    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                  case "sortorder":
                    return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
                  case "accesslevel":
                    return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read);
                  case "inheritedaccesslevel":
                    return _sentries.FieldRight(_tableInfo.InheritedAccessLevel).CanDo(EFieldRight.Read);
                  case "createdby":
                    return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
                  case "accesscheck":
                    return _sentries.FieldRight(_tableInfo.AccessCheck).CanDo(EFieldRight.Read);
                  case "dbiagentid":
                    return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
                  case "dbikey":
                    return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
                  case "dbilastsyncronized":
                    return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
                  case "dbilastmodified":
                    return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }



        /// <summary>
        /// With no index the row uses the default table info. The extra fields helper is built
        /// last, after _tableInfo is set.
        /// </summary>
        protected internal KbCategoryRow(KbCategoryRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetKbCategoryTableInfo();
            
            _extraFields = new ExtraFieldsHelper(this);
        }


        // ************* Public API - functions *************
        // Static functions (The factory uses these)
        public static new KbCategoryRow CreateNew()
        {
            // Hides the base CreateNew and asks the class factory for an instance without an
            // index, so the constructor falls back to the default table info.
            return (KbCategoryRow) ClassFactory.Create(typeof (KbCategoryRow));
        }

        /// <summary>
        /// A null key value in the reader yields an empty new row rather than a cast failure in
        /// OnLoad. Otherwise Load fills the row using the table info given here, not the default
        /// one.
        /// </summary>
        static public KbCategoryRow GetFromReader(SoDataReader reader, KbCategoryTableInfo tableInfo)
        {
            KbCategoryRow row = CreateNew();
            // Only implicitly call RowLoaded if we're reading actual row data
            if (reader[tableInfo.KbCategoryId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// The attribute has the Zomp source generator emit a synchronous twin of this method; the
        /// query itself creates and loads the row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        static public async Task<KbCategoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToKbCategoryRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        static public async Task<KbCategoryRow> GetFromIdxKbCategoryIdAsync(int  kbCategoryId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds an index restricted to this key and loads through it; what comes back when no
            // row matches depends on RowLoadAsync and the index's UpdateRow.
            IdxKbCategoryId query = new IdxKbCategoryId(kbCategoryId);
            return await query.ToKbCategoryRowAsync(cancellationToken);
        }

        
        // Public functions
        override public TableInfo TableInfo
        {
            // Returns the same object as KbCategoryTableInfo, typed as the base TableInfo for the
            // framework.
            get
            {
                return _tableInfo;
            }
        }


        /// <summary>
        /// Typed access to the table info, so callers can reach the column FieldInfo members
        /// without a cast.
        /// </summary>
        public KbCategoryTableInfo KbCategoryTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        

        /// <summary>
        /// Framework defaults are applied first and the extra fields second, so defaults for extra
        /// fields run after the base defaulting has finished.
        /// </summary>
        override public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
            _extraFields.SetDefaults(strategy);
        }

        /// <summary>
        /// Shows the flags, the current id and each non-empty current string field, each followed
        /// by ", ", then the extra fields text. A new row whose Name is set to "Faq" gives
        /// "KbCategory [New] [Dirty] (0) Faq, " with the helper's text after it; numeric and date
        /// fields other than the id never appear.
        /// </summary>
        override public string ToString()
        {
            string str;
            str = "KbCategory ";
            if (IsNew)
                str += "[New] ";
            if (IsDirty)
                str += "[Dirty] ";
            str += "(" + KbCategoryId.ToString() + ") ";
            if(_currentName != String.Empty )
                str += _currentName + ", ";
            if(_currentFullname != String.Empty )
                str += _currentFullname + ", ";
            if(_currentDescription != String.Empty )
                str += _currentDescription + ", ";
            if(_currentAccessCheck != String.Empty )
                str += _currentAccessCheck + ", ";
            if(_currentDbiKey != String.Empty )
                str += _currentDbiKey + ", ";
            
          
            str += _extraFields.ToString();

            return str;
        }


        // ************* Data access properties and functions - abstraction of tables, joins and relations *************

        // Fields in current table
        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current id, so a key set by SetPrimaryKey or UpdateRow is what the
            // save uses even before the persisted id changes.
            get
            {
                return S.Parameter(Convert.ToInt32(_currentKbCategoryId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // Names the key column from the row's own table info, which can be the one taken
                // from a reader in OnLoad.
                return _tableInfo.KbCategoryId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Depends only on the persisted key: 0 means not saved yet, whatever the current
                // values are.
                return _persistedKbCategoryId == 0;
            }
        }
        
        public override void SetRowAsNew()
        {
            // Leaves all other fields as they are. With persisted 0 and current -1 the row is both
            // new and dirty, so the next save sends an insert with every current value and a key
            // of -1.
            _persistedKbCategoryId = 0;
            _currentKbCategoryId = -1;
        }



        // Tables in relations other than current table
        
        public override bool IsDirty
        {
            get
            {
                // Compares every column pair and then asks the helper; one changed field,
                // including an extra one, makes the whole row dirty. Setting a field back to its
                // persisted value makes it clean again.
                return (
                        _currentKbCategoryId != _persistedKbCategoryId ||
                        _currentParentId != _persistedParentId ||
                        _currentName != _persistedName ||
                        _currentFullname != _persistedFullname ||
                        _currentDescription != _persistedDescription ||
                        _currentSortOrder != _persistedSortOrder ||
                        _currentAccessLevel != _persistedAccessLevel ||
                        _currentInheritedAccessLevel != _persistedInheritedAccessLevel ||
                        _currentCreatedBy != _persistedCreatedBy ||
                        _currentAccessCheck != _persistedAccessCheck ||
                        _currentDbiAgentId != _persistedDbiAgentId ||
                        _currentDbiKey != _persistedDbiKey ||
                        _currentDbiLastSyncronized != _persistedDbiLastSyncronized ||
                        _currentDbiLastModified != _persistedDbiLastModified ||
                        _extraFields.IsDirty()
                       );
            }
        }


        // Fields in current table
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new row sends every column, including the current key, for an insert. A loaded
                // row sends only columns whose current value differs from the persisted one, so an
                // update touches just the edited columns and may send none.
                ArgumentParameterCollection args = new ArgumentParameterCollection();
                
                if (IsNew)
                {
                    args[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
                    args[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    args[_tableInfo.Name] = S.Parameter(_currentName);
                    args[_tableInfo.Fullname] = S.Parameter(_currentFullname);
                    args[_tableInfo.Description] = S.Parameter(_currentDescription);
                    args[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    // The two short access-level columns are the only ones passed with the extra
                    // true argument, in the insert branch and in the update branch alike; keep
                    // both branches matching.
                    args[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
                    args[_tableInfo.InheritedAccessLevel] = S.Parameter(_currentInheritedAccessLevel, true);
                    args[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    args[_tableInfo.AccessCheck] = S.Parameter(_currentAccessCheck);
                    args[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
                    args[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
                    args[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
                    args[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
                }
                else
                {
                    // An update is refused when the current key no longer matches the persisted
                    // one, since the update is built around the persisted key.
                    if (_currentKbCategoryId != _persistedKbCategoryId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbCategory.KbCategoryId) should be the same for an SQL UPDATE command!", true);
                    if (_currentParentId != _persistedParentId)
                        args[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    if (_currentName != _persistedName)
                        args[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentFullname != _persistedFullname)
                        args[_tableInfo.Fullname] = S.Parameter(_currentFullname);
                    if (_currentDescription != _persistedDescription)
                        args[_tableInfo.Description] = S.Parameter(_currentDescription);
                    if (_currentSortOrder != _persistedSortOrder)
                        args[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    if (_currentAccessLevel != _persistedAccessLevel)
                        args[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
                    if (_currentInheritedAccessLevel != _persistedInheritedAccessLevel)
                        args[_tableInfo.InheritedAccessLevel] = S.Parameter(_currentInheritedAccessLevel, true);
                    if (_currentCreatedBy != _persistedCreatedBy)
                        args[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    if (_currentAccessCheck != _persistedAccessCheck)
                        args[_tableInfo.AccessCheck] = S.Parameter(_currentAccessCheck);
                    if (_currentDbiAgentId != _persistedDbiAgentId)
                        args[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
                    if (_currentDbiKey != _persistedDbiKey)
                        args[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
                    if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
                        args[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
                    if (_currentDbiLastModified != _persistedDbiLastModified)
                        args[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
                }

                // Extra fields are added after the table's own columns in both branches, into the
                // same collection.
                _extraFields.AddInnerFieldValuePairs(args);
                return args;
            }
        }

        /// <summary>
        /// Gets Primary Key field.
        /// <para>Type: int</para>
        /// </summary>
        virtual public int KbCategoryId
        {
            get
            {
                // Read-only; the key changes only through loading, SetPrimaryKey or an index's
                // UpdateRow.
                return _currentKbCategoryId;
            }
        }

        /// <summary>
        /// Gets or sets ParentId field.
        /// <para>Type: int</para>
        /// </summary>
        virtual public int ParentId
        {
            get
            {
                return _currentParentId;
            }

            // Setters write only the current value, never the persisted one; dirtiness comes
            // purely from comparing the two, not from any flag set here.
            set
            {
                if (_currentParentId != value)
                    _currentParentId = value;
            }
        }

        /// <summary>
        /// Gets or sets Name field.
        /// <para>Type: string</para>
        /// </summary>
        virtual public string Name
        {
            get
            {
                return _currentName;
            }

            // No null check is made, so assigning null stores null, which then differs from an
            // empty persisted string and marks the row dirty.
            set
            {
                if (_currentName != value)
                    _currentName = value;
            }
        }

        /// <summary>
        /// Gets or sets Fullname field.
        /// <para>Type: string</para>
        /// </summary>
        virtual public string Fullname
        {
            get
            {
                return _currentFullname;
            }

            set
            {
                if (_currentFullname != value)
                    _currentFullname = value;
            }
        }

        /// <summary>
        /// Gets or sets Description field.
        /// <para>Type: string</para>
        /// </summary>
        virtual public string Description
        {
            get
            {
                return _currentDescription;
            }

            set
            {
                if (_currentDescription != value)
                    _currentDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets SortOrder field.
        /// <para>Type: int</para>
        /// </summary>
        virtual public int SortOrder
        {
            get
            {
                return _currentSortOrder;
            }

            set
            {
                if (_currentSortOrder != value)
                    _currentSortOrder = value;
            }
        }

        /// <summary>
        /// Gets or sets AccessLevel field.
        /// <para>Type: short</para>
        /// </summary>
        virtual public short AccessLevel
        {
            get
            {
                return _currentAccessLevel;
            }

            // Any short value is accepted here; limits, if any, come from Validate.
            set
            {
                if (_currentAccessLevel != value)
                    _currentAccessLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets InheritedAccessLevel field.
        /// <para>Type: short</para>
        /// </summary>
        virtual public short InheritedAccessLevel
        {
            get
            {
                return _currentInheritedAccessLevel;
            }

            set
            {
                if (_currentInheritedAccessLevel != value)
                    _currentInheritedAccessLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets CreatedBy field.
        /// <para>Type: int</para>
        /// </summary>
        virtual public int CreatedBy
        {
            get
            {
                return _currentCreatedBy;
            }

            set
            {
                if (_currentCreatedBy != value)
                    _currentCreatedBy = value;
            }
        }

        /// <summary>
        /// Gets or sets AccessCheck field.
        /// <para>Type: string</para>
        /// </summary>
        virtual public string AccessCheck
        {
            get
            {
                return _currentAccessCheck;
            }

            set
            {
                if (_currentAccessCheck != value)
                    _currentAccessCheck = value;
            }
        }

        /// <summary>
        /// Gets or sets DbiAgentId field.
        /// <para>Type: int</para>
        /// <para>DefaultValue: -1</para>
        /// </summary>
        virtual public int DbiAgentId
        {
            get
            {
                return _currentDbiAgentId;
            }

            // The persisted default is -1, so setting -1 on a fresh row leaves it clean.
            set
            {
                if (_currentDbiAgentId != value)
                    _currentDbiAgentId = value;
            }
        }

        /// <summary>
        /// Gets or sets DbiKey field.
        /// <para>Type: string</para>
        /// </summary>
        virtual public string DbiKey
        {
            get
            {
                return _currentDbiKey;
            }

            set
            {
                if (_currentDbiKey != value)
                    _currentDbiKey = value;
            }
        }

        /// <summary>
        /// Gets or sets DbiLastSyncronized field.
        /// <para>Type: DateTime</para>
        /// </summary>
        virtual public DateTime DbiLastSyncronized
        {
            get
            {
                return _currentDbiLastSyncronized;
            }

            // DateTime values are compared with !=, which compares ticks only, so two values with
            // the same ticks and different Kind count as equal and leave the row clean.
            set
            {
                if (_currentDbiLastSyncronized != value)
                    _currentDbiLastSyncronized = value;
            }
        }

        /// <summary>
        /// Gets or sets DbiLastModified field.
        /// <para>Type: DateTime</para>
        /// </summary>
        virtual public DateTime DbiLastModified
        {
            get
            {
                return _currentDbiLastModified;
            }

            set
            {
                if (_currentDbiLastModified != value)
                    _currentDbiLastModified = value;
            }
        }



        // ************* Load, Reset, Refresh, Save, SetPrimaryKey and Delete *************
        /// <summary>
        /// Reset all fields.
        /// </summary>
        override protected void Reset()
        {
            // Throws away unsaved edits by copying every persisted value over its current partner,
            // then resets the extra fields, so IsDirty is false afterwards.
            _currentKbCategoryId = _persistedKbCategoryId;
            _currentParentId = _persistedParentId;
            _currentName = _persistedName;
            _currentFullname = _persistedFullname;
            _currentDescription = _persistedDescription;
            _currentSortOrder = _persistedSortOrder;
            _currentAccessLevel = _persistedAccessLevel;
            _currentInheritedAccessLevel = _persistedInheritedAccessLevel;
            _currentCreatedBy = _persistedCreatedBy;
            _currentAccessCheck = _persistedAccessCheck;
            _currentDbiAgentId = _persistedDbiAgentId;
            _currentDbiKey = _persistedDbiKey;
            _currentDbiLastSyncronized = _persistedDbiLastSyncronized;
            _currentDbiLastModified = _persistedDbiLastModified;

            _extraFields.Reset();
        }


        override protected void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires the caller to pass a KbCategoryTableInfo; from then on every
            // lookup, including IsPersistedFieldValueKnown, uses this instance.
            _tableInfo = (KbCategoryTableInfo) tableInfo;

            // Direct casts need the reader to return exactly the column's CLR type; a null or a
            // differently typed value throws here, before any later field is read.
            _persistedKbCategoryId = (int) reader[_tableInfo.KbCategoryId];
            _persistedParentId = (int) reader[_tableInfo.ParentId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedFullname = (string) reader[_tableInfo.Fullname];
            _persistedDescription = (string) reader[_tableInfo.Description];
            _persistedSortOrder = (int) reader[_tableInfo.SortOrder];
            _persistedAccessLevel = (short) reader[_tableInfo.AccessLevel];
            _persistedInheritedAccessLevel = (short) reader[_tableInfo.InheritedAccessLevel];
            _persistedCreatedBy = (int) reader[_tableInfo.CreatedBy];
            _persistedAccessCheck = (string) reader[_tableInfo.AccessCheck];
            _persistedDbiAgentId = (int) reader[_tableInfo.DbiAgentId];
            _persistedDbiKey = (string) reader[_tableInfo.DbiKey];
            _persistedDbiLastSyncronized = (DateTime) reader[_tableInfo.DbiLastSyncronized];
            _persistedDbiLastModified = (DateTime) reader[_tableInfo.DbiLastModified];
 
            // Extra fields are loaded before Reset, because Reset also resets the helper and
            // copies the freshly loaded values into the current ones.
            _extraFields.OnLoad(reader, tableInfo);

            Reset();
        }

        
        override protected void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. IsNew stays true until OnSavedAsync copies it into the
            // persisted key after a successful insert.
            _currentKbCategoryId = primaryKey;
        }


        override protected async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save, so the column values that are written come from
            // InnerFieldValuePairs.
            await base.OnSaveAsync(batchSave);
        } 


        override protected async Task OnSavedAsync(bool bSucceeded)
        {
            // Copies happen only after a successful insert or update. On failure, or for any other
            // SQL type, the persisted values stay as they were, so the row keeps its dirty state
            // and can be saved again.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedKbCategoryId = _currentKbCategoryId;
                _persistedParentId = _currentParentId;
                _persistedName = _currentName;
                _persistedFullname = _currentFullname;
                _persistedDescription = _currentDescription;
                _persistedSortOrder = _currentSortOrder;
                _persistedAccessLevel = _currentAccessLevel;
                _persistedInheritedAccessLevel = _currentInheritedAccessLevel;
                _persistedCreatedBy = _currentCreatedBy;
                _persistedAccessCheck = _currentAccessCheck;
                _persistedDbiAgentId = _currentDbiAgentId;
                _persistedDbiKey = _currentDbiKey;
                _persistedDbiLastSyncronized = _currentDbiLastSyncronized;
                _persistedDbiLastModified = _currentDbiLastModified;

                // Extra fields are marked saved after the table's own columns, and the base
                // handler runs last in all cases, so it sees the updated persisted state.
                await _extraFields.OnSavedAsync();
            }
            
            await base.OnSavedAsync(bSucceeded);
        }



        // Validates this row is ok - otherwise throws an appropriate exception
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can change the value in place
            // as well as throw. Fields are checked in column order, then the extra fields.
            rowValidator.ValidateField(ref _currentKbCategoryId, _tableInfo.KbCategoryId);
            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentFullname, _tableInfo.Fullname);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
            rowValidator.ValidateField(ref _currentInheritedAccessLevel, _tableInfo.InheritedAccessLevel);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
            rowValidator.ValidateField(ref _currentAccessCheck, _tableInfo.AccessCheck);
            rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
            rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
            rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
            rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
            
            _extraFields.Validate(rowValidator);
        }


        // ************* Index and Search *************
        [ExcludeFromCodeCoverage]
        public abstract class KbCategoryRowIdxBase : IdxBase<KbCategoryTableInfo>
        {
            /// <summary>
            /// Assigning an index to a KbCategoryRow variable runs the synchronous load at once,
            /// with no load handler.
            /// </summary>
            public static implicit operator KbCategoryRow(KbCategoryRowIdxBase pThis)
            {
                return pThis.ToKbCategoryRow();
            }

            /// <summary>
            /// Likewise, assigning an index to a KbCategoryRows variable loads the whole result set
            /// synchronously.
            /// </summary>
            public static implicit operator KbCategoryRows(KbCategoryRowIdxBase pThis)
            {
                return pThis.ToKbCategoryRows();
            }

            
            /// <summary>
            /// Every index starts from the default table info, so rows built through an index use
            /// it unless OnLoad later replaces it.
            /// </summary>
            protected KbCategoryRowIdxBase() : base(TablesInfo.GetKbCategoryTableInfo())
            {
                
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public KbCategoryTableInfo KbCategoryTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbCategoryRow> ToKbCategoryRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing a null handler gives the plain load.
                return await ToKbCategoryRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbCategoryRow> ToKbCategoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The factory gets this index along with the type; the row constructor then takes
                // the index's table info, and the load runs against this index.
                KbCategoryRow row = (KbCategoryRow)ClassFactory.Create(typeof(KbCategoryRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }



            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbCategoryRows> ToKbCategoryRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToKbCategoryRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbCategoryRows> ToKbCategoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection keeps this index and loads every matching row, using the handler
                // factory when one is given.
                KbCategoryRows rows = new KbCategoryRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            




            /// <summary>
            /// Hand-written synchronous counterpart of the async loader; it uses the same factory
            /// call with RowLoad in place of RowLoadAsync.
            /// </summary>
            public KbCategoryRow ToKbCategoryRow()
            {
                return ToKbCategoryRow(null);
            }

            public KbCategoryRow ToKbCategoryRow(ITableRowLoadHandler handler)
            {
                KbCategoryRow row = (KbCategoryRow)ClassFactory.Create(typeof(KbCategoryRow), this);
                row.RowLoad(handler);
                return row;
            }



            public KbCategoryRows ToKbCategoryRows()
            {
                return ToKbCategoryRows(null);
            }

            public KbCategoryRows ToKbCategoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of ToKbCategoryRowsAsync, using RowsLoad on the same
                // kind of collection.
                KbCategoryRows rows = new KbCategoryRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            


        }
    
        // ********************************
        [ExcludeFromCodeCoverage]
        abstract public class KbCategoryRowIdx : KbCategoryRowIdxBase
        {
          
            /// <summary>
            /// Adds nothing to the base; IdxKbCategoryId and CustomSearch derive from it.
            /// </summary>
            protected KbCategoryRowIdx() : base()
            {
            }
        }

        // ********************************
        
        [ExcludeFromCodeCoverage]
        public class IdxKbCategoryId : KbCategoryRowIdx
        {
            /// <summary>
            /// Fixed at construction, so one index object always searches for the same key.
            /// </summary>
            private readonly int _kbCategoryId;

            public IdxKbCategoryId(int kbCategoryId)
            {
                _kbCategoryId = kbCategoryId;
            }

            /// <summary>
            /// Writes the searched key into the row's current id only; the persisted id is
            /// untouched, so this call does not change IsNew.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                KbCategoryRow row = (KbCategoryRow) baseRow;
                row._currentKbCategoryId = _kbCategoryId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one key value, passed as a parameter built from the stored
                    // id.
                    return TableInfo.KbCategoryId.Equal(S.Parameter(_kbCategoryId));
                }
            }
        }

        // ********************************
        
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbCategoryRowIdx
        {
            /// <summary>
            /// Starts null, meaning no restriction has been added; it stays null until Restriction
            /// is set or a combine method is called.
            /// </summary>
            private Restriction _restriction = null;
            private readonly OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // Created once and never replaced; callers change the sort order by adding to the
                // object returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so a row loaded through a custom search gets no key from the index
            /// itself.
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
                    // Replaces any restriction built so far; setting null starts the combining
                    // over.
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

            // The following functions are used rather than overloaded operators to avoid incorrect compiler warnings (CS0660, CS0661).
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the argument. Later calls nest to the left, so
                // RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c
                // rather than a Or (b And c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            // The following functions are used rather than overloaded operators to avoid incorrect compiler warnings (CS0660, CS0661).
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd: with no restriction yet, the argument simply
                // becomes the restriction; otherwise it is joined to everything combined so far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }
}
