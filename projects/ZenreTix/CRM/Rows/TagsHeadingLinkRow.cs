using System;
using System.Linq;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
  /// <summary>Generated row class for the TagsHeadingLink table</summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public partial class TagsHeadingLinkRow : TableRowBase
  {
    /// <summary>Returns the metadata for TagsHeadingLink. If you want to know more about metadata, have a look at the TableInfo base class.</summary>
    private TagsHeadingLinkTableInfo _tableInfo;
    #region Persisted Row Data Fields
        /// <summary>Store the current value of the TagsHeadingLinkTagsHeadingLinkId database field</summary>
        protected int _persistedTagsHeadingLinkId;
        /// <summary>Store the current value of the TagsId database field</summary>
        protected int _persistedTagsId;
        /// <summary>Store the current value of the HeadingId database field</summary>
        protected int _persistedHeadingId;

        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>Store the current value of the RegisteredAssociateId database field</summary>
        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>Store the current value of the UpdatedAssociateId database field</summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>Store the current value of the UpdatedCount database field</summary>
        protected short _persistedUpdatedCount;
    #endregion
    #region Current Row Data Fields
        /// <summary>Store the current value of the TagsHeadingLinkTagsHeadingLinkId database field</summary>
        protected int _currentTagsHeadingLinkId;
        /// <summary>Store the current value of the TagsId database field</summary>
        protected int _currentTagsId;
        /// <summary>Store the current value of the HeadingId database field</summary>
        protected int _currentHeadingId;

        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>Store the current value of the RegisteredAssociateId database field</summary>
        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>Store the current value of the UpdatedAssociateId database field</summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>Store the current value of the UpdatedCount database field</summary>
        protected short _currentUpdatedCount;
    #endregion
    #region Public Instance Properties

    /// <summary>
        /// [Primary Key] [Identity]
        /// 
        /// </summary>
        public virtual int TagsHeadingLinkId
        {
            get
            {
        	return _currentTagsHeadingLinkId;
            }
        }

    /// <summary>
        /// [Not Null]
        /// [Foreign Key]
        /// 
        /// </summary>
        public virtual int TagsId
        {
            get
            {
        	return _currentTagsId;
            }
            set
            {
                // Only update if the value changed.
                if (_currentTagsId != value)
                {
              _currentTagsId = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// [Foreign Key]
        /// 
        /// </summary>
        public virtual int HeadingId
        {
            get
            {
        	return _currentHeadingId;
            }
            set
            {
                // Only update if the value changed.
                if (_currentHeadingId != value)
                {
              _currentHeadingId = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// 
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
        	return _currentRegistered;
            }
            set
            {
                // Only update if the value changed.
                if (_currentRegistered != value)
                {
              _currentRegistered = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// [Foreign Key]
        /// 
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
        	return _currentRegisteredAssociateId;
            }
            set
            {
                // Only update if the value changed.
                if (_currentRegisteredAssociateId != value)
                {
              _currentRegisteredAssociateId = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// 
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
        	return _currentUpdated;
            }
            set
            {
                // Only update if the value changed.
                if (_currentUpdated != value)
                {
              _currentUpdated = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// [Foreign Key]
        /// 
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
        	return _currentUpdatedAssociateId;
            }
            set
            {
                // Only update if the value changed.
                if (_currentUpdatedAssociateId != value)
                {
              _currentUpdatedAssociateId = value;
                }
            }
        }

    /// <summary>
        /// [Not Null]
        /// 
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
        	return _currentUpdatedCount;
            }
            set
            {
                // Only update if the value changed.
                if (_currentUpdatedCount != value)
                {
              _currentUpdatedCount = value;
                }
            }
        }
    #endregion
    #region Field Access by Name

    /// <summary>
        /// Gets or sets a field on the row by name.
        /// 
        /// The following columns can be accessed by name:
        /// 
        /// TagsHeadingLinkId
        /// TagsId
        /// HeadingId
        /// Registered
        /// RegisteredAssociateId
        /// Updated
        /// UpdatedAssociateId
        /// UpdatedCount
        /// 
        /// </summary>
        /// <param name="fieldName">The name of the field in the database.</param>
        /// <returns>Value of the requested field.</returns>
        /// <exception cref="ZenreTix.Exceptions.SoException">Thrown if the value could not be retrieved</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names match without regard to case or underscores, so "Tags_Id", "TAGSID" and
                // "tagsid" all reach the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "tagsheadinglinkid":
                  return TagsHeadingLinkId;
                    case "tagsid":
                  return TagsId;
                    case "headingid":
                  return HeadingId;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {

                    case "tagsheadinglinkid":
                        // The primary key is read-only through the indexer; it is set only by
                        // loading, by an index lookup or by SetPrimaryKey.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "tagsid":
                        // The value is unboxed with a direct cast, so it must already be a boxed
                        // int; a long or a string throws InvalidCastException, and null throws as
                        // well.
                        TagsId = (int)value;
                    break;

                    case "headingid":
                        HeadingId = (int)value;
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
                        // Must be a boxed short; a boxed int such as 5 fails the cast even though
                        // the number fits.
                        UpdatedCount = (short)value;
                    break;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

    /// <summary>
    /// Follows the same name rules and the same casts as the indexer setter, with the primary key
    /// again refused.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "tagsheadinglinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "tagsid":
                        TagsId = (int)value;
                    break;

                    case "headingid":
                        HeadingId = (int)value;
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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

    public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Saved values are given out only for this row's own table: for a loaded row the field
            // must come from this exact TableInfo, while for a new row any TableInfo describing
            // the same table is accepted. For any other field the result is null, not an
            // exception.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // perform switch on lowercase field.Name
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "tagsheadinglinkid":
                      // Without read right the default for the column type is returned in place of
                      // the saved value, so a 0 here can mean either a stored 0 or a hidden value;
                      // IsPersistedFieldValueKnown tells the two apart.
                      return (!(_sentries.FieldRight(_tableInfo.TagsHeadingLinkId).CanDo(EFieldRight.Read))) ? 0 : _persistedTagsHeadingLinkId;
                    case "tagsid":
                      return (!(_sentries.FieldRight(_tableInfo.TagsId).CanDo(EFieldRight.Read))) ? 0 : _persistedTagsId;
                    case "headingid":
                      return (!(_sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read))) ? 0 : _persistedHeadingId;
                    case "registered":
                      return (!(_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))) ? DateTime.MinValue : _persistedRegistered;
                    case "registeredassociateid":
                      return (!(_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))) ? 0 : _persistedRegisteredAssociateId;
                    case "updated":
                      return (!(_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))) ? DateTime.MinValue : _persistedUpdated;
                    case "updatedassociateid":
                      return (!(_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))) ? 0 : _persistedUpdatedAssociateId;
                    case "updatedcount":
                      // The cast keeps the boxed value a short in both branches; a bare 0 would
                      // box as int and break callers that unbox it as short.
                      return (!(_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))) ? (short) 0 : _persistedUpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

    public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table test as GetPersistedFieldValue, so both methods agree on which fields
            // have a saved value at all.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // perform switch on lowercase field.Name
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "tagsheadinglinkid":
                      return _sentries.FieldRight(_tableInfo.TagsHeadingLinkId).CanDo(EFieldRight.Read);
                    case "tagsid":
                      return _sentries.FieldRight(_tableInfo.TagsId).CanDo(EFieldRight.Read);
                    case "headingid":
                      return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
                }
            }

            // Reached for other tables and also for an unknown field name on this table, where
            // GetPersistedFieldValue would throw instead.
            return false;
        }
        #endregion
        #region Construction

    /// <summary>Recommended constructor.
        /// 
        /// This constructor creates a TagsHeadingLink row with default values for new rows. To fetch a persisted row, 
        /// please see "GetFromIdx&lt;PrimaryKeyColumnName&gt;" methods.
        ///
        /// </summary>
        internal protected TagsHeadingLinkRow(TagsHeadingLinkRowIdxBase idx)
            : base(idx)
        {
            // Rows created through an index take that index's metadata, so the row and the query
            // that loads it share one TableInfo; without an index the shared table metadata is
            // used.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTagsHeadingLinkTableInfo();
            }
        }
        #endregion
        #region Factories for instantiation and retrieval
    /// <summary>
        /// Creates a new instance of the <see cref="TagsHeadingLinkRow"/> class.
        /// 
        /// This constructor calls TagsHeadingLinkRow() to create new instances. Use this method
        /// when you actually want a new row, not when you want a persisted row.
        /// 
        /// </summary>
        public static TagsHeadingLinkRow CreateNew()
        {
            // Goes through the class factory rather than the constructor so a registered subclass
            // can be handed out in place of this type.
            return (TagsHeadingLinkRow)ClassFactory.Create(typeof(TagsHeadingLinkRow));
        }

    ///<summary>Returns a row object of the TagsHeadingLink table, retrieved from the given reader.</summary>
        ///<param name="reader">The reader of a query that has or contains the columns of the TagsHeadingLink table.</param>
        ///<param name="tableInfo">The current TableInfo object describing the TagsHeadingLink table. Keywords: Metadata. The row is loaded from the reader when reader[TagsHeadingLinkTableInfo.TagsHeadingLinkId] is not null.</param>
        ///<returns>TagsHeadingLinkRow</returns>
        public static TagsHeadingLinkRow GetFromReader(SoDataReader reader, TagsHeadingLinkTableInfo tableInfo)
        {
            TagsHeadingLinkRow tagsHeadingLinkRow = CreateNew();

            // When the id column is null, for example from an outer join with no match, the
            // returned row is left unloaded and stays new.
            if (reader[tableInfo.TagsHeadingLinkId] != null)
            {
                tagsHeadingLinkRow.Load(reader, tableInfo);
            }
            return tagsHeadingLinkRow;
        }
        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to a set of criteria.
        /// This method is equal to ToTagsHeadingLinkRow, but swapped for convenience.
        /// 
        /// See <see cref="CustomSearch"/> for additional information.
        /// </summary>
        /// <param name="query">A filled out TagsHeadingLink.CustomSearch instance</param>
        /// <param name="cancellationToken">Cancellation token for async operations</param>
        /// <returns>Task with TagsHeadingLinkRow or null if not found</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TagsHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) => await query.ToTagsHeadingLinkRowAsync(cancellationToken);

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to a TagsHeadingLinkId.
        /// The row will be null if the TagsHeadingLinkId does not exist in the database.
        /// 
        /// See <see cref="IdxBase.ToRow()" /> for more information.
        /// </summary> 
        /// <param name="tagsHeadingLinkId">A Int32 that specifies the value of the TagsHeadingLinkId column in the TagsHeadingLink table that will be used to select the row.</param>
        /// <param name="cancellationToken">Cancellation token for async operations</param>
        /// <returns>Task with TagsHeadingLinkRow or null if not found</returns>
        public static async Task<TagsHeadingLinkRow> GetFromIdxTagsHeadingLinkIdAsync(int tagsHeadingLinkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxTagsHeadingLinkId(tagsHeadingLinkId);
            return await idx.ToTagsHeadingLinkRowAsync(cancellationToken);
        }
        #endregion
        #region TableRowBase implementation

    /// <summary>Returns the metadata for TagsHeadingLink. If you want to know more about metadata, have a look at the TableInfo base class.</summary>
    public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        /// <summary>Returns the metadata for TagsHeadingLink. If you want to know more about metadata, have a look at the TableInfo base class.</summary>
        public TagsHeadingLinkTableInfo TagsHeadingLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
          await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

    // ToString() is overridden
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("TagsHeadingLink ");
            if (IsNew)
            {
                sb.Append("[New] ");
            }
            if (IsDirty)
            {
                sb.Append("[Dirty] ");
            }

            sb.Append("(" + TagsHeadingLinkId.ToString() + ") ");
            return sb.ToString();
        }


    // Primary Key
    /// <summary>Returns the column name and value that identifies the row with its content in the database.</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
              // The current id is used, so after SetRowAsNew the key parameter is -1 until a save
              // assigns a real id.
              return (S.Parameter(Convert.ToInt32(_currentTagsHeadingLinkId)));
            }
        }
        /// <summary>Returns the column name that identifies the row with its content in the database.</summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
              return (_tableInfo.TagsHeadingLinkId);
            }
        }

    /// <summary>Returns true, if this row does not have a primary key value and has not been saved to the database yet.</summary>
        public override bool IsNew
        {
            get
            {
              return (0 == _persistedTagsHeadingLinkId);
            }
        }

    /// <summary>
        /// Forces the row to be a new row.
        /// Can be used for scenarios with identity columns, where rows can be found by natural keys, 
        /// then populated with content and updated by marking the row as new.
        /// When saving, identity colums are not updated.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the saved id makes IsNew true; setting the current id to -1 rather than 0
            // keeps current and saved different, so IsDirty stays true and the row is written on
            // the next save.
            _persistedTagsHeadingLinkId = 0;
            _currentTagsHeadingLinkId = -1;
        }

    /// <summary>Returns true, if the values of the persisted row and the values in the current row look different.</summary>
        public override bool IsDirty
        {
            get
            {

                return _currentTagsHeadingLinkId != _persistedTagsHeadingLinkId
                          || _currentTagsId != _persistedTagsId
                          || _currentHeadingId != _persistedHeadingId
              || _currentRegistered != _persistedRegistered
              || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
              || _currentUpdated != _persistedUpdated
              || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                          || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

    /// <summary>This field-value dictionary is used when this row is saved to the database.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection a = new ArgumentParameterCollection();

               // Add new values only if we are a new row.
               if (IsNew)
               {
                    // The identity id is sent with the other values on insert; which of them the
                    // insert really writes is left to the save code.
                    a[_tableInfo.TagsHeadingLinkId] = S.Parameter(_currentTagsHeadingLinkId);
                    a[_tableInfo.TagsId] = S.Parameter(_currentTagsId);
                    a[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    a[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    a[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    a[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    a[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the one column passed with the extra true flag, both on
                    // insert and on update.
                    a[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
               }
               else
               {
                    // The primary key must be the same in both persisted and updated, or the current business logic is wrong and needs refactoring.
                    if (_currentTagsHeadingLinkId != _persistedTagsHeadingLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TagsHeadingLink.TagsHeadingLinkId) should be the same for an SQL UPDATE command!", true);

                    // Only add modified fields to the update statement.
                    if (_currentTagsId!=_persistedTagsId) { a[_tableInfo.TagsId] = S.Parameter(_currentTagsId); }
                    if (_currentHeadingId!=_persistedHeadingId) { a[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId); }
                    if (_currentRegistered!=_persistedRegistered) { a[_tableInfo.Registered] = S.Parameter(_currentRegistered); }
                    if (_currentRegisteredAssociateId!=_persistedRegisteredAssociateId) { a[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId); }
                    if (_currentUpdated!=_persistedUpdated) { a[_tableInfo.Updated] = S.Parameter(_currentUpdated); }
                    if (_currentUpdatedAssociateId!=_persistedUpdatedAssociateId) { a[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId); }
                    if (_currentUpdatedCount!=_persistedUpdatedCount) { a[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); }
               }

                return a;
            }
        }

    /// <summary>
        /// 
        /// <para>Syncing this row will set the row to contain the same data as the database row.
        /// Whenever values are changed in the row (by assigning, loading or setting its identity), the row will be dirtied.</para>
        /// 
        /// </summary>
        protected override void Reset()
        {

            // Makes every current value equal to its saved value, which leaves IsDirty false.
            _currentTagsHeadingLinkId = _persistedTagsHeadingLinkId;
            _currentTagsId = _persistedTagsId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

    /// <summary>
        /// Called by Load (see TableRowBase) to handle loaded data when a row is loaded from the database.
        /// </summary>
        /// <param name="reader">An open reader from the database to load from.</param>
        /// <param name="tableInfo">TableInfo metadata for the new object that will be loaded.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The metadata passed in replaces the row's own, and it must be a
            // TagsHeadingLinkTableInfo or the cast throws.
            _tableInfo = (TagsHeadingLinkTableInfo)tableInfo;

            // Each column is unboxed with a direct cast, so a null or a column of another type in
            // the reader throws here; every column must be present.
            _persistedTagsHeadingLinkId = (int)reader[_tableInfo.TagsHeadingLinkId];
            _persistedTagsId = (int)reader[_tableInfo.TagsId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Loaded values become the current values as well, so a freshly loaded row is neither
            // new (unless its id is 0) nor dirty.
            Reset();
        }

    /// <summary>
        /// Called by Load (see TableRowBase) to handle the setting of the primary key when loading the row from the database.
        /// </summary>
        /// <param name="primaryKey">The value the row should use as primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes; the saved id stays as it was until a successful save
            // copies it across.
            _currentTagsHeadingLinkId = primaryKey;
        }
    protected override async Task OnSaveAsync(BatchSave batchSave)
        {
          await base.OnSaveAsync(batchSave);
        }
    protected override async Task OnSavedAsync(bool bSucceeded)
        {
          if (bSucceeded)
          {
              // Saved values are copied only for the default SqlType or an update; other kinds of
              // save leave the saved copy as it was, so IsNew and IsDirty are not changed by them.
              if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
              {

                  // Copying the id here is what turns IsNew false after an insert, so this must
                  // run before base.OnSavedAsync, which may look at the row's state.
                  _persistedTagsHeadingLinkId = _currentTagsHeadingLinkId;
                  _persistedTagsId = _currentTagsId;
                  _persistedHeadingId = _currentHeadingId;
                  _persistedRegistered = _currentRegistered;
                  _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                  _persistedUpdated = _currentUpdated;
                  _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                  _persistedUpdatedCount = _currentUpdatedCount;
              }
           }
          // Called whether or not the save succeeded.
          await base.OnSavedAsync(bSucceeded);
        }
        #region ValidateField
    /// <summary>Used when enforcing the ZenreTix database constraints before saving the row.</summary>
        /// <param name="rowValidator">An internal helper class.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may change current values before
            // the save reads them.
            rowValidator.ValidateField(ref _currentTagsHeadingLinkId, _tableInfo.TagsHeadingLinkId);
            rowValidator.ValidateField(ref _currentTagsId, _tableInfo.TagsId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion

    #endregion

    #region Custom search methods
    /// <summary>
    /// Returns a row object of the TagsHeadingLink table, based on the given CustomSearch.
    /// 
    /// If more than one row matches the query, a random one will be returned.
    /// 
    /// Example on how to use GetFromCustomSearch(CustomSearch query) method.
    /// Example: TagsHeadingLinkRow row = TagsHeadingLinkRow.GetFromCustomSearch(TagsHeadingLinkRow.CreateCustomSearch());
    /// 
    /// Please see the CustomSearch class for additional information.
    /// </summary>
    /// <param name="query">A filled out TagsHeadingLink.CustomSearch instance</param>
    /// <returns>TagsHeadingLinkRow</returns>
    public static TagsHeadingLinkRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToTagsHeadingLinkRow();
    }
    #endregion // Custom search methods


    #region Row collection // LOOKUP COLLECTION IDX + FACTORY for ALL AUTGEN'ED TABLES:
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TagsHeadingLinkRowIdxBase : IdxBase<TagsHeadingLinkTableInfo>
    {
        public static implicit operator TagsHeadingLinkRow(TagsHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToTagsHeadingLinkRow();
        }

        public static implicit operator TagsHeadingLinkRows(TagsHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToTagsHeadingLinkRows();
        }


        protected TagsHeadingLinkRowIdxBase()
            : base(TablesInfo.GetTagsHeadingLinkTableInfo())
        {
        }

        /// <summary>
        ///     This property is a synonym for the TableInfo property.
        ///     
        ///     It is obsolete because the TableInfo property has a type TableInfo, while this property has the type TagsHeadingLinkTableInfo; 
        ///     using TagsHeadingLinkTableInfo will therefore cause a compiling option.
        ///     Use TableInfo property instead.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public TagsHeadingLinkTableInfo TagsHeadingLinkTableInfo
        {
            get { return TableInfo; }
        }


        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to an index.
        /// The row will be null if the index cannot find the row.
        /// 
        /// <seealso cref="IdxBase.ToRow()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRow</returns>
        /// <param name="cancellationToken">Cancellation token for long-running operation</param>
        public async Task<TagsHeadingLinkRow> ToTagsHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken)) => await ToTagsHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to an index.
        /// A handler can be specified, which may be used to determine which table rows should actually be loaded.
        /// The row will be null if the index cannot find the row.
        /// 
        /// <seealso cref="IdxBase.ToRow()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRow</returns>
        /// <param name="handler">Load handler</param>
        /// <param name="cancellationToken">Cancellation token for long-running operation</param>
        public async Task<TagsHeadingLinkRow> ToTagsHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The index itself is passed to the row constructor so the row uses the index's
            // TableInfo; UpdateRow and RowLoad then fill it.
            var row = (TagsHeadingLinkRow)ClassFactory.Create(typeof(TagsHeadingLinkRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRows"/> class according to an index.
        /// The rows may contain zero, one or more rows, depending on the number of rows the index matches.
        /// 
        /// <seealso cref="IdxBase.ToRows()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRows</returns>
        /// <param name="cancellationToken">Cancellation token for long-running operation</param>
        public async Task<TagsHeadingLinkRows> ToTagsHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) => await ToTagsHeadingLinkRowsAsync(null, cancellationToken);

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRows"/> class according to an index.
        /// The rows may contain zero, one or more rows, depending on the number of rows the index matches.
        /// A factory can be specified for doing custom loading of the resulting TableRows.
        /// 
        /// <seealso cref="IdxBase.ToRows()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRows</returns>
        /// <param name="tableRowHandlerFactory">Factory which delivers a load handler for each TableRow</param>
        /// <param name="cancellationToken">Cancellation token for long-running operation</param>
        public async Task<TagsHeadingLinkRows> ToTagsHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
        {
            var rows = new TagsHeadingLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to an index.
        /// The row will be null if the index cannot find the row.
        /// 
        /// <seealso cref="IdxBase.ToRow()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRow</returns>
        public TagsHeadingLinkRow ToTagsHeadingLinkRow()
        {
            return ToTagsHeadingLinkRow(null);
        }

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRow"/> class according to an index.
        /// A handler can be specified, which may be used to determine which table rows should actually be loaded.
        /// The row will be null if the index cannot find the row.
        /// 
        /// <seealso cref="IdxBase.ToRow()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRow</returns>
        public TagsHeadingLinkRow ToTagsHeadingLinkRow(ITableRowLoadHandler handler)
        {
            var row = (TagsHeadingLinkRow)ClassFactory.Create(typeof(TagsHeadingLinkRow), new object[] { this });
            row.RowLoad(handler);
            return row;
        }

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRows"/> class according to an index.
        /// The rows may contain zero, one or more rows, depending on the number of rows the index matches.
        /// 
        /// <seealso cref="IdxBase.ToRows()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRows</returns>
        public TagsHeadingLinkRows ToTagsHeadingLinkRows()
        {
            return ToTagsHeadingLinkRows(null);
        }

        /// <summary>
        /// Gets a new instance of the <see cref="TagsHeadingLinkRows"/> class according to an index.
        /// The rows may contain zero, one or more rows, depending on the number of rows the index matches.
        /// A factory can be specified for doing custom loading of the resulting TableRows.
        /// 
        /// <seealso cref="IdxBase.ToRows()" />
        /// </summary>
        /// <returns>TagsHeadingLinkRows</returns>
        public TagsHeadingLinkRows ToTagsHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            var rows = new TagsHeadingLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }
    #endregion

    #region TagsHeadingLinkRowIdx // LOOKUP COLLECTION IDX + FACTORY for ALL AUTGEN'ED TABLES:
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TagsHeadingLinkRowIdx : TagsHeadingLinkRowIdxBase
    {
    protected TagsHeadingLinkRowIdx()
    {
    }
    }
    #endregion
    #region IdxTagsHeadingLinkId
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxTagsHeadingLinkId : TagsHeadingLinkRowIdx
    {
        int _tagsHeadingLinkId;

        public IdxTagsHeadingLinkId(int tagsHeadingLinkId)
        {
            _tagsHeadingLinkId = tagsHeadingLinkId;
        }
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((TagsHeadingLinkRow)baseRow)._currentTagsHeadingLinkId = _tagsHeadingLinkId;
        }
        protected override Restriction InnerRestriction
        {
            get
            {
                // Selects on the identity column alone, so at most one row matches.
                return TableInfo.TagsHeadingLinkId.Equal(S.Parameter(_tagsHeadingLinkId));
            }
        }
    }
    #endregion

    #region CustomSearch
    /// <summary>
    /// CustomSearch uses a fluent C#(ish) interface to dynamically build a consistent TagsHeadingLink.CustomSearch instance.
    ///
    /// CustomSearch instances must be put into a GetFromCustomSearch() method to be applied.
    /// 
    /// Examples:
    /// 
    /// Dynamically building a query, for example on a website where the search options can vary:
    /// <code>
    /// var TagsHeadingLinkQuery = new TagsHeadingLinkRow.CustomSearch();
    /// if(URLQueryString.TagsHeadingLinkName != null)
    /// {
    ///     TagsHeadingLinkQuery.RestrictionAnd(S.Column(TagsHeadingLinkTable.TagsHeadingLinkName).Like(URLQueryString.TagsHeadingLinkName));
    /// }
    /// if(URLQueryString.PostalCode != null)
    /// {
    ///     TagsHeadingLinkQuery.RestrictionAnd(S.Column(TagsHeadingLinkTable.Postalcode).Like(URLQueryString.PostalCode));
    /// }
    /// TagsHeadingLinkRow myTagsHeadingLink = TagsHeadingLinkRow.GetFromCustomSearch(TagsHeadingLinkQuery);
    /// </code>
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TagsHeadingLinkRowIdx
    {
        Restriction _restriction = null;
        OrderBy _orderBy = null;

        public CustomSearch()
        {
            // Starts with an empty order list that callers fill through OrderBy; the restriction
            // starts as null.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a free search has no key value to copy onto the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first restriction is taken as it is; later ones are joined with And to everything
        /// gathered so far.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Or is applied to the whole restriction built so far, so after And(a) then Or(b) the
        /// result is (a and b) or b, not a and (b or c).
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }


    #endregion // CustomSearch
    }

    #region TableRowDataStruct
    /// <summary>
    /// A reduced count of the number of fields on a TagsHeadingLinkRow object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TagsHeadingLinkRecordData
    {
        /// <summary>
        /// Defaults match those of a new row: 0 for numbers and DateTime.MinValue for dates.
        /// </summary>
        public int TagsHeadingLinkId = 0;
        public int TagsId = 0;
        public int HeadingId = 0;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }
    #endregion
}
