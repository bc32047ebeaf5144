using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Common;
using ZenreTix.App;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a logical rowclass. 
    /// 
    /// A row (record) in the Help table (table) , model name 'Help'.
    /// <para>
    /// Do not call:<br/>
    /// <c>Row Constructor</c>. Instead use the<br/>
    /// <c>Row Factory method CreateNew()</c>. This method is the only correct way to<br/>
    /// create instances of a rowclass. For example call<br/>
    /// <c>HelpRow helpRow = HelpRow.CreateNew();</c>
    /// </para>
    /// <h1>Row Instantiation Functions</h1>
    /// <p>Instantiate using:
    /// <br/>IdxHelpId with these specific keys:
    /// <c>HelpId</c>
    /// </p>
    /// <p>
    /// Instantiate using the method 
    /// <c>GetFromCustomSearch</c>. Example using the automatic 
    /// reverse engineered solution (ForInitialProtoBuf.cs):
    /// <code> 
    /// AssociateCustom query = new AssociateCustom();
    /// query.Restriction = query.AssociateProgId.Equal(Parameter.From("NAVISION"));
    /// query.RestrictionAnd(query.DefinesExtraFields.Equal(Parameter.From(1)));
    /// query.RestrictionAnd(query.AssociateName.Equal(Parameter.From("SomeName")));
    /// AssociateRow associateRow = AssociateRow.GetFromCustomSearch(query);
    /// </code> 
    /// </p> 
    /// <p>
    /// The actual data access is deferred, so the instantiated row may or may not 
    /// have access to the actual field values when the OnLoad methods run. 
    /// 
    /// <br/>
    /// A row can be saved (created new, updated, deleted from the database) like
    /// this:
    /// 
    /// <c>currentRow.Save(ITransaction, null);</c>
    /// 
    /// <br/>
    /// To persist changes to a row, do this
    /// <code>currentRow.Save(Itransaction, Null);</code>
    /// 
    /// A logical row must implement the function
    /// <code> public override object this[string fieldName]
    ///{
    ///     set
    ///     {
    ///         switch (fieldName)
    ///         {
    ///             case "PrimaryKeyFieldName":
    ///                 throw new SoException("It is not possible to change the primary key once the row is persisted.");
    ///             case "FieldName":
    ///                 FieldName = (string)value;
    ///             break;
    ///         }
    ///     }
    /// 
    ///     get
    ///     {
    ///         switch (fieldName)
    ///         {
    ///             case "FieldName": return FieldName;
    ///         }
    ///     }
    ///}
    ///</code>
    /// 
    ///<h6>Remarks</h6>
    /// Logical rows should NEVER access the database within the Set/Get field value
    /// accessors. For large rows it is typical to implement field value caching, to avoid
    /// repeated dat ainstantiation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class HelpRow : TableRowBase
    {
        /// <summary>
        /// Set once in the constructor and replaced in OnLoad by the table info of the reader that
        /// filled the row. Every field lookup below goes through it.
        /// </summary>
        private ZenreTix.CRM.Data.HelpTableInfo _tableInfo;

        // Persisted fields
        protected int _persistedHelpId;
        protected string _persistedName = string.Empty;
        protected string _persistedTitle = string.Empty;
        protected int _persistedParentId;
        protected string _persistedLanguage = string.Empty;
        protected int _persistedSortOrder;
        /// <summary>
        /// Module, application area and screen default to -1 on both the persisted and the current
        /// side. A fresh row therefore compares equal field by field and does not count as dirty
        /// from these defaults alone.
        /// </summary>
        protected int _persistedModuleId = -1;
        protected int _persistedApplicationAreaId = -1;
        protected int _persistedScreenId = -1;
        protected string _persistedBody = string.Empty;
        // Current fields
        protected int _currentHelpId;
        protected string _currentName = string.Empty;
        protected string _currentTitle = string.Empty;
        protected int _currentParentId;
        protected string _currentLanguage = string.Empty;
        protected int _currentSortOrder;
        /// <summary>
        /// These current defaults must stay equal to the persisted defaults above, or IsDirty would
        /// report an untouched row as changed.
        /// </summary>
        protected int _currentModuleId = -1;
        protected int _currentApplicationAreaId = -1;
        protected int _currentScreenId = -1;
        protected string _currentBody = string.Empty;

        /// <summary>
        /// This method is the implementation of FieldValueAccessor this[string fieldName].
        /// It is implementedin a virtual method because not all rows are logical ones,
        /// and because you in some cases wish to prevent calls to the logical interface
        /// in favour of specific calls onto the row.
        /// </summary>
        /// <param name="fieldName">
        /// The logical business name of the filed to access.
        /// Do not pass a db field name. This is not a V3 database access layer, but a
        /// mapping layer for business objects.
        /// </param>
        /// <returns></returns>
        public override object this[string fieldName]
        {
            set
            {
                // The field name is lower-cased and its underscores are removed before matching,
                // so "Sort_Order", "SORTORDER" and "sortorder" all reach the same case. A null
                // name throws here before any case is tried.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Both spellings of the key are refused. The key changes only through
                    // SetPrimaryKey, IdxHelpId.UpdateRow, Reset, OnLoad and SetRowAsNew, never
                    // through the logical interface.
                    case "id":
                    case "helpid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": 
                        Name = (string)value;
                        break;
                    case "title": 
                        Title = (string)value;
                        break;
                    case "parentid": 
                        // This is an unboxing cast, so the value must be a boxed int. A boxed
                        // long, short or null throws InvalidCastException or
                        // NullReferenceException. The string cases accept null and store it as
                        // null.
                        ParentId = (int)value;
                        break;
                    case "language": 
                        Language = (string)value;
                        break;
                    case "sortorder": 
                        SortOrder = (int)value;
                        break;
                    case "moduleid": 
                        ModuleId = (int)value;
                        break;
                    case "applicationareaid": 
                        ApplicationAreaId = (int)value;
                        break;
                    case "screenid": 
                        ScreenId = (int)value;
                        break;
                    case "body": 
                        Body = (string)value;
                        break;
                    // Unknown names throw rather than being ignored, so a misspelt field fails
                    // loudly.
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            get
            {
                // Uses the same name normalisation as the setter, so any spelling the setter
                // accepts is readable here.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "helpid":
                        return HelpId;
                    case "name":
                        return Name;
                    case "title":
                        return Title;
                    case "parentid":
                        return ParentId;
                    case "language":
                        return Language;
                    case "sortorder":
                        return SortOrder;
                    case "moduleid":
                        return ModuleId;
                    case "applicationareaid":
                        return ApplicationAreaId;
                    case "screenid":
                        return ScreenId;
                    case "body":
                        return Body;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This method actually sets the cached value.
        /// 
        /// Warning: It is an implementation of an internal interface. 
        /// Do not use it if you are not sure about what you are doing. 
        /// Some values are private to business rules and the database layer. 
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Mirrors the indexer setter case for case. A field added to one switch must be added
            // to the other.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "helpid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": 
                    Name = (string)value;
                    break;
                case "title": 
                    Title = (string)value;
                    break;
                case "parentid": 
                    ParentId = (int)value;
                    break;
                case "language": 
                    Language = (string)value;
                    break;
                case "sortorder": 
                    SortOrder = (int)value;
                    break;
                case "moduleid": 
                    ModuleId = (int)value;
                    break;
                case "applicationareaid": 
                    ApplicationAreaId = (int)value;
                    break;
                case "screenid": 
                    ScreenId = (int)value;
                    break;
                case "body": 
                    Body = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Implements a value accessor for the feature called Optimistic Save.
        /// If we do not know what the primary key is at this point, then another transaction
        /// optimized out the SELECT statement in a INSERT INTO...SELECT construct, assuming
        /// that the values would be equal. Hence, we try to return current fields where this is
        /// applicable.
        /// The rowclass elects what values are dependant on the current and which on the
        /// persisted fields.
        /// </summary>
        /// <param name="field"></param>
        /// <returns>an assumed cached value for the field, given it's on this table, null if it's not.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for its own table info instance. A new row answers for any
            // table info describing the same table. Any other field gets null, meaning the field
            // is not on this row.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                // Here only "id" matches the key. Every other name must match a field name after
                // lower-casing and removing underscores.
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights the field's initial default is returned instead of
                        // the stored value: 0 for ints, an empty string for strings, and -1 for
                        // module, application area and screen.
                        return (_sentries.FieldRight(_tableInfo.HelpId).CanDo(EFieldRight.Read) ? _persistedHelpId : 0);
                    case "name": 
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    case "title": 
                        return (_sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? _persistedTitle : string.Empty);
                    case "parentid": 
                        return (_sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : 0);
                    case "language": 
                        return (_sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read) ? _persistedLanguage : string.Empty);
                    case "sortorder": 
                        return (_sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : 0);
                    case "moduleid": 
                        return (_sentries.FieldRight(_tableInfo.ModuleId).CanDo(EFieldRight.Read) ? _persistedModuleId : -1);
                    case "applicationareaid": 
                        return (_sentries.FieldRight(_tableInfo.ApplicationAreaId).CanDo(EFieldRight.Read) ? _persistedApplicationAreaId : -1);
                    case "screenid": 
                        return (_sentries.FieldRight(_tableInfo.ScreenId).CanDo(EFieldRight.Read) ? _persistedScreenId : -1);
                    case "body": 
                        return (_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? _persistedBody : string.Empty);
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null, not a default value, tells the caller the field belongs to another table.
            return null;
        }

        /// <summary>
        /// tells the caller if a persisted value is known for a filed.
        /// this method is called in updatable queries, to determine if a field is re-loaded before an update, or not.
        /// if it is not known, and the row is an updatable view, it is loaded from the basetable before the update.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // returns true if we know the value upon insertion, and false if we don't know the value until the insert is sent.
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                // Unlike GetPersistedFieldValue, an unmatched name falls through and yields false
                // instead of throwing.
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": 
                        // A value counts as known exactly when the user may read it. This matches
                        // the cases where GetPersistedFieldValue returns the stored value rather
                        // than a default.
                        return _sentries.FieldRight(_tableInfo.HelpId).CanDo(EFieldRight.Read);
                    case "name": 
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "title": 
                        return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
                    case "parentid": 
                        return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                    case "language": 
                        return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read);
                    case "sortorder": 
                        return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
                    case "moduleid": 
                        return _sentries.FieldRight(_tableInfo.ModuleId).CanDo(EFieldRight.Read);
                    case "applicationareaid": 
                        return _sentries.FieldRight(_tableInfo.ApplicationAreaId).CanDo(EFieldRight.Read);
                    case "screenid": 
                        return _sentries.FieldRight(_tableInfo.ScreenId).CanDo(EFieldRight.Read);
                    case "body": 
                        return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// This constructor will determine it's own tableInfo if the idx is null.
        /// (This construct is used by row constructors that uses the Rows Model version).
        /// </summary>
        /// <param name="idx"></param>
        protected internal HelpRow(HelpRowIdxBase idx) : base(idx)
        {
            // A null idx happens when the row is built through the class factory without a key.
            // The table info is then fetched directly so that _tableInfo is never null.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetHelpTableInfo();
        }

        /// <summary>
        /// Class Factory method that instantiates an HelpRow using
        /// ZenreTix.Factory.ClassFactory
        /// </summary>
        /// <returns></returns>
        public static HelpRow CreateNew()
        {
            // The row is made by the class factory with no arguments, which reaches the
            // constructor with a null idx.
            return (HelpRow)ZenreTix.Factory.ClassFactory.Create(typeof(HelpRow));
        }
        public static HelpRow GetFromReader(SoDataReader reader, HelpTableInfo tableInfo)
        {
            HelpRow helpRow = CreateNew();
            // The row is filled only when the key column is not null. Otherwise the caller gets a
            // blank row with the default values and IsNew true.
            if (reader[tableInfo.HelpId] != null)
            {
                helpRow.Load(reader, tableInfo);
            }
            return helpRow;
        }




        /// <summary>
        /// Instantiate using the method 
        /// <c>GetFromCustomSearch</c>. Example using the automatic 
        /// reverse engineered solution (ForInitialProtoBuf.cs):
        /// <code> 
        /// Table.CustomSearch query = new Table.CustomSearch();
        /// query.Restriction = query.Field.Equal(Parameter.From(any));
        /// query.RestrictionAnd(query.Field.Equal(Parameter.From(any)));
        /// query.RestrictionAnd(query.Field.Equal(Parameter.From(any)));
        /// TableRow tableRow = TableRow.GetFromCustomSearch(query);
        /// </code> 
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<HelpRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loads the first matching row through the search's own restriction and order.
            return await query.ToHelpRowAsync(cancellationToken);
        }






        /// <summary>
        /// Instantiate using the idx method 
        /// <c>IdxHelpId</c>. Example:
        /// <code> 
        /// IdxHelpId query = new IdxHelpId(helpId);
        /// TableRow tableRow = query.ToTableRow();
        /// </code> 
        /// </summary>
        /// <param name="helpId"></param>
        /// <returns></returns>
        public static async Task<HelpRow> GetFromIdxHelpIdAsync(int helpId, CancellationToken cancellationToken = default)
        {
            // Builds a key-equality search. UpdateRow copies helpId into the row's current key
            // before loading.
            IdxHelpId query = new IdxHelpId(helpId);
            return await query.ToHelpRowAsync(cancellationToken);
        }

        #region Trivial Property Accessors...
        /// <summary>
        /// This accessor is abstracted to the rowclass that also can report the type of the row
        /// upon demand at all times. (In .net 1.0 you cannot accessor-override a type.).
        /// </summary>
        public override TableInfo TableInfo
        {
            // Returns the same object as HelpTableInfo, only typed as the base class.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Accessor for row class params that are schema-specific.
        /// </summary>
        public HelpTableInfo HelpTableInfo
        {
            get { return _tableInfo; }
        }

        
        /// <summary>
        /// Implement this to handle code to be called when defaults are being calculated for new rows,
        /// and only new rows.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaults are applied by RowDefaulter using the strategy given by the caller.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// This is a base implementation that can only make a tostring for the primary key (if you have one).
        /// If you have a larger candidate key, that is bound to be much more useful than the primary key
        /// <code>
        /// return this.TableName+ "(" + this.MyCandidateKey + ").";
        /// </code>
        /// If the candidate key is writable by the end user, remember to expose it as a public field in the logical row.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For example, a loaded, unchanged row with key 12, name "Intro" and language "en"
            // gives "Help (12) Intro, en, ". The body is appended in full, and the trailing ", "
            // is kept.
            string res = "Help ";
            if (IsNew)
                res += "[New] ";
            if (IsDirty)
                res += "[Dirty] ";
            res += ("(" + HelpId.ToString() + ") ");
            // A null string is not equal to string.Empty, so a null field adds "null" text as
            // empty followed by ", ".
            if (_currentName != string.Empty)
                res += _currentName + ", ";
            if (_currentTitle != string.Empty)
                res += _currentTitle + ", ";
            if (_currentLanguage != string.Empty)
                res += _currentLanguage + ", ";
            if (_currentBody != string.Empty)
                res += _currentBody + ", ";
            return res;
        }
        #endregion



        #region Primary Key and IsNew Field Handling (shouldn't matter)...
        /// <summary>
        /// this memeber is abstracted to the rowclass instances, so they can tell what's the current
        /// primary key (of the current primary key column in the current table - override as necessary. sample:
        /// override protected Parameter PrimaryKeyValue{ get{ return Parameter.From(currentPrimaryKey); } } or
        /// override protected Parameter PrimaryKeyValue{ get{ return Parameter.From(currentNodeId); } }).
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentHelpId)); } }

        /// <summary>
        /// The key column used in UPDATE and DELETE restrictions, paired with InnerPrimaryKeyValue
        /// above.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.HelpId; } }

        /// <summary>
        /// IsNew field for logical or undestructive rows. We assume isNew if the PrimaryKey
        /// of the persisted record is empty (has the value 0).
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // The row stays new until OnSavedAsync copies a non-zero current key into the
                // persisted key. Setting the current key alone does not change this.
                return (_persistedHelpId == 0);
            }
        }

        /// <summary>
        /// Implement persisted-value-changed handling for row classes supporting 
        /// implicit key generation.
        /// 
        /// Note: you will NEED to call this base function before your own logic, in order for
        /// our Save and de-cache logic to work - in other words a logical row rowclass must override this and do this:
        /// public override void SetRowAsNew()
        ///{
        ///    //assert PrimaryKeyValue is [0 or is null]
        ///    base.SetRowAsNew();
        ///    this.YourPrimaryKey = -1; // for example
        ///    _persistedFoo = String.Empty; // for example
        ///}
        /// 
        /// </summary>
        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true.
            _persistedHelpId = 0;
            // Because -1 differs from the persisted 0, the row is dirty right after this call even
            // when no other field changed.
            _currentHelpId = -1;
        }

        #endregion


        #region IsDirty and FieldValuePairs Handling (very important to get right)...
        /// <summary>
        /// Implement this to calculate if the current row is dirty, or if we can avoid saving it to the db.
        /// Example from AssociateRow:
        /// <code>
        /// return(this._currentAssociateId != this._persistedAssociateId ||
        ///  this._currentAssociateName != this._persistedAssociateName ||
        ///  this._currentContactId != this._persistedContactId ||
        ///  this._currentPersonId != this._persistedPersonId ||
        ///  this._currentFunctionId != this._persistedFunctionId ||
        ///  this._currentUserId != this._persistedUserId);
        /// </code>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any single field that differs makes the row dirty. Strings are compared by
                // value, so assigning a field back to its persisted value clears that field's part
                // of the result.
                return(_currentHelpId != _persistedHelpId || _currentName != _persistedName || _currentTitle != _persistedTitle || _currentParentId != _persistedParentId || _currentLanguage != _persistedLanguage || _currentSortOrder != _persistedSortOrder || _currentModuleId != _persistedModuleId || _currentApplicationAreaId != _persistedApplicationAreaId || _currentScreenId != _persistedScreenId || _currentBody != _persistedBody  );
            }
        }



        /// <summary>
        /// This method is called from the internalSave(ITransaction) override in the
        /// logical or undestructive row. The purpose of this is to provide a FieldValuePairs
        /// indexer for this row to be persisted. If isNew is false then it is crucial that only
        /// the dirty values are included in this collection.
        /// Example row implementation:
        /// <code>
        /// if (IsNew)
        /// {
        ///    argFieldValPairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
        ///    argFieldValPairs[_tableInfo.AssociateName] = S.Parameter(_currentAssociateName);
        ///    argFieldValPairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
        ///    argFieldValPairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
        ///    argFieldValPairs[_tableInfo.FunctionId] = S.Parameter(_currentFunctionId);
        ///    argFieldValPairs[_tableInfo.UserId] = S.Parameter(_currentUserId);
        /// }
        /// else
        ///{
        ///    if (_currentAssociateId != _persistedAssociateId)
        ///       throw new SoIllegalOperationException(
        ///       "The persisted and current primary key (e.g. Associate.AssociateId) should be the same for an SQL UPDATE command!");
        ///    if (_currentAssociateName != _persistedAssociateName)
        ///       argFieldValPairs[_tableInfo.AssociateName] = S.Parameter(_currentAssociateName);
        ///    if (_currentContactId != _persistedContactId)
        ///       argFieldValPairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
        ///    if (_currentPersonId != _persistedPersonId)
        ///       argFieldValPairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
        ///    if (_currentFunctionId != _persistedFunctionId)
        ///       argFieldValPairs[_tableInfo.FunctionId] = S.Parameter(_currentFunctionId);
        ///    if (_currentUserId != _persistedUserId)
        ///       argFieldValPairs[_tableInfo.UserId] = S.Parameter(_currentUserId);
        /// }
        /// </code>
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argFieldValPairs = new ArgumentParameterCollection();
                // An insert sends every column, the key included, whether or not it changed.
                if (IsNew)
                {
                    argFieldValPairs[_tableInfo.HelpId] = S.Parameter(_currentHelpId);
                    argFieldValPairs[_tableInfo.Name] = S.Parameter(_currentName);
                    argFieldValPairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    argFieldValPairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    argFieldValPairs[_tableInfo.Language] = S.Parameter(_currentLanguage);
                    argFieldValPairs[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    argFieldValPairs[_tableInfo.ModuleId] = S.Parameter(_currentModuleId);
                    argFieldValPairs[_tableInfo.ApplicationAreaId] = S.Parameter(_currentApplicationAreaId);
                    argFieldValPairs[_tableInfo.ScreenId] = S.Parameter(_currentScreenId);
                    argFieldValPairs[_tableInfo.Body] = S.Parameter(_currentBody);
                }
                else
                {
                    // On update the key must not have moved, since it forms the WHERE clause. Only
                    // changed columns follow, so an unchanged row yields an empty collection.
                    if (_currentHelpId != _persistedHelpId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Help.HelpId) should be the same for an SQL UPDATE command!", true);
                    if (_currentName != _persistedName)
                        argFieldValPairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentTitle != _persistedTitle)
                        argFieldValPairs[_tableInfo.Title] = S.Parameter(_currentTitle);
                    if (_currentParentId != _persistedParentId)
                        argFieldValPairs[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    if (_currentLanguage != _persistedLanguage)
                        argFieldValPairs[_tableInfo.Language] = S.Parameter(_currentLanguage);
                    if (_currentSortOrder != _persistedSortOrder)
                        argFieldValPairs[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    if (_currentModuleId != _persistedModuleId)
                        argFieldValPairs[_tableInfo.ModuleId] = S.Parameter(_currentModuleId);
                    if (_currentApplicationAreaId != _persistedApplicationAreaId)
                        argFieldValPairs[_tableInfo.ApplicationAreaId] = S.Parameter(_currentApplicationAreaId);
                    if (_currentScreenId != _persistedScreenId)
                        argFieldValPairs[_tableInfo.ScreenId] = S.Parameter(_currentScreenId);
                    if (_currentBody != _persistedBody)
                        argFieldValPairs[_tableInfo.Body] = S.Parameter(_currentBody);
                }
                return argFieldValPairs;
            }
        }
        #endregion


        #region Logical Interface

		#region HelpId accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// Unique index of the help entry.
        /// </para>
		/// </summary>
		public virtual int HelpId { get { return _currentHelpId; } }
		#endregion



		#region Name accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// Name of the Help entry.
        /// </para>
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// The value is stored only when it differs. Dirtiness is worked out later by
				// comparing against the persisted value, not recorded here.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}
		#endregion



		#region Title accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// Title of help entry.
        /// </para>
		/// </summary>
		public virtual string Title
		{
			get
			{
				return _currentTitle;
			}
			set
			{
				if (_currentTitle != value)
				{
					_currentTitle = value;
				}
			}
		}
		#endregion



		#region ParentId accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// uniqure index for the parent of this help category. 0 = top level
        /// </para>
		/// </summary>
		public virtual int ParentId
		{
			get
			{
				return _currentParentId;
			}
			set
			{
				if (_currentParentId != value)
				{
					_currentParentId = value;
				}
			}
		}
		#endregion



		#region Language accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// language of the help entry.
        /// </para>
		/// </summary>
		public virtual string Language
		{
			get
			{
				return _currentLanguage;
			}
			set
			{
				if (_currentLanguage != value)
				{
					_currentLanguage = value;
				}
			}
		}
		#endregion



		#region SortOrder accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// Sort order the the help entries.
        /// </para>
		/// </summary>
		public virtual int SortOrder
		{
			get
			{
				return _currentSortOrder;
			}
			set
			{
				if (_currentSortOrder != value)
				{
					_currentSortOrder = value;
				}
			}
		}
		#endregion



		#region ModuleId accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// the module that the help entry relates to.
        /// </para>
		/// </summary>
		public virtual int ModuleId
		{
			get
			{
				return _currentModuleId;
			}
			set
			{
				if (_currentModuleId != value)
				{
					_currentModuleId = value;
				}
			}
		}
		#endregion



		#region ApplicationAreaId accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// The relates application area to the help entry.
        /// </para>
		/// </summary>
		public virtual int ApplicationAreaId
		{
			get
			{
				return _currentApplicationAreaId;
			}
			set
			{
				if (_currentApplicationAreaId != value)
				{
					_currentApplicationAreaId = value;
				}
			}
		}
		#endregion



		#region ScreenId accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// the screen the entry relates to.
        /// </para>
		/// </summary>
		public virtual int ScreenId
		{
			get
			{
				return _currentScreenId;
			}
			set
			{
				if (_currentScreenId != value)
				{
					_currentScreenId = value;
				}
			}
		}
		#endregion



		#region Body accessors
		/// <summary>
		/// Field accessor.
        /// <para>
		/// <em>Description:</em><br/>
		/// Help body text.
        /// </para>
		/// </summary>
		public virtual string Body
		{
			get
			{
				return _currentBody;
			}
			set
			{
				if (_currentBody != value)
				{
					_currentBody = value;
				}
			}
		}
		#endregion

        #endregion

        protected override void Reset ()
        {
            // Discards every unsaved change, which makes IsDirty false and restores IsNew to
            // whatever the persisted key implies.
            _currentHelpId = _persistedHelpId;
            _currentName = _persistedName;
            _currentTitle = _persistedTitle;
            _currentParentId = _persistedParentId;
            _currentLanguage = _persistedLanguage;
            _currentSortOrder = _persistedSortOrder;
            _currentModuleId = _persistedModuleId;
            _currentApplicationAreaId = _persistedApplicationAreaId;
            _currentScreenId = _persistedScreenId;
            _currentBody = _persistedBody;
        }

        /// <summary>
        /// Overrides the OnLoad-method for a logical row.
        /// 
        /// We are base in a DataReader.
        /// 
        /// You should really use the "PrivateSelect" construct to get a DataReader to a
        /// logical row.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the loader passes table info that is not a HelpTableInfo. The
            // instance is kept so that later field lookups use the same aliases as the reader.
            _tableInfo = (ZenreTix.CRM.Data.HelpTableInfo)tableInfo;
            // These casts require non-null column values. A database null in any column makes the
            // load throw.
            _persistedHelpId = (int) reader[_tableInfo.HelpId]; 
    		_persistedName = (string) reader[_tableInfo.Name]; 
    		_persistedTitle = (string) reader[_tableInfo.Title]; 
    		_persistedParentId = (int) reader[_tableInfo.ParentId]; 
    		_persistedLanguage = (string) reader[_tableInfo.Language]; 
    		_persistedSortOrder = (int) reader[_tableInfo.SortOrder]; 
    		_persistedModuleId = (int) reader[_tableInfo.ModuleId]; 
    		_persistedApplicationAreaId = (int) reader[_tableInfo.ApplicationAreaId]; 
    		_persistedScreenId = (int) reader[_tableInfo.ScreenId]; 
    		_persistedBody = (string) reader[_tableInfo.Body]; 
            // Current values are copied from persisted values last, so a freshly loaded row starts
            // clean.
            Reset();
        }

        /// <summary>
        /// Use the PrimaryKeySequenceCache to allocate new primary keys so we know what value to return 
        /// from GetPersistedFieldValue (the "optimized" SELECT) - This method is usually never called 
        /// for rows that uses identity keys (which is typically our most common case), but it's called 
        /// here just to be safe.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key follows after a successful save,
            // which also ends IsNew.
            _currentHelpId = primaryKey;
        }

        /// <summary>
        /// Implements ZenreTix.Data.ITableRowEvents.onSave for a logical row.
        /// This method is a place to put the Write method's element used to getting batch/transaction handles.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Implements ZenreTix.Data.ITableRowEvents.onSaved for a logical row.
        /// Note that you should probably call the base function at the end of your overriding member.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
              
            // On a failed save the persisted values stay as they were, so the row remains dirty
            // and a retry sends the same changes.
            if (bSucceeded == true)
            {
                // Persisted values are copied from current values only for these two statement
                // types. Any other statement type leaves them unchanged.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) 
                {
                        // Copying every field makes IsDirty false. A non-zero key also makes IsNew
                        // false from here on.
                        _persistedHelpId = _currentHelpId;
                        _persistedName = _currentName;
                        _persistedTitle = _currentTitle;
                        _persistedParentId = _currentParentId;
                        _persistedLanguage = _currentLanguage;
                        _persistedSortOrder = _currentSortOrder;
                        _persistedModuleId = _currentModuleId;
                        _persistedApplicationAreaId = _currentApplicationAreaId;
                        _persistedScreenId = _currentScreenId;
                        _persistedBody = _currentBody;

                }
            }
            // The base is called after the persisted values are updated, so its handling sees the
            // row in its saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// The purpose of this override is to provide an injection mechanism for validation code and making
        /// sure that fields are never NULL that should not be null, etc. NotNull constraints are ensured at this point.
        /// (not too happy?).
        /// 
        /// Validation semantics:
        /// 
        /// ValidateField(ref someField, field);
        /// - if the field is null, return false
        /// - if the field is empty
        /// - if the field is within allowed element count
        /// - if the field is long enough
        /// - if the Field.MaxAllowedIndex is reached
        /// 
        /// Return true if OK, but with the modifications it allows in order to try to fix it.
        /// </summary>
        /// <param name="rowValidator"></param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may change the current value. This can
            // alter IsDirty and what gets saved.
            rowValidator.ValidateField(ref _currentHelpId, _tableInfo.HelpId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
            rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentModuleId, _tableInfo.ModuleId);
            rowValidator.ValidateField(ref _currentApplicationAreaId, _tableInfo.ApplicationAreaId);
            rowValidator.ValidateField(ref _currentScreenId, _tableInfo.ScreenId);
            rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
        }
    }

    /// <summary>
    /// Contains the field values of a Help record.
    /// Please note that this is NOT a representant for a DAO.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HelpRecordData
    {
        /// <summary>
        /// The defaults mirror the row's initial values, including -1 for module, application area
        /// and screen.
        /// </summary>
        public int HelpId = 0;
        public string Name = string.Empty;
        public string Title = string.Empty;
        public int ParentId = 0;
        public string Language = string.Empty;
        public int SortOrder = 0;
        public int ModuleId = -1;
        public int ApplicationAreaId = -1;
        public int ScreenId = -1;
        public string Body = string.Empty;
    }


}
