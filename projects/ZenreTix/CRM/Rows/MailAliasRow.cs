using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A data row implementation for the MailAlias table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MailAliasRow : TableRowBase
    {
        #region Index Bases

        /// <summary>
        /// Defines the index base on the MailAlias table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MailAliasRowIdxBase : IdxBase<MailAliasTableInfo>
        {
            /// <summary>
            /// Do not instantiate classes directly from this base class.
            /// Use one of the deriving index classes instead.
            /// </summary>
            protected MailAliasRowIdxBase()
                : base(TablesInfo.GetMailAliasTableInfo())
            {
            }

            #region TableInfo Property

            /// <summary>
            /// This property contains the fully inflated TableInfo meta-model.
            /// Use this property any time you need to call methods on TableInfo, FieldInfo or Restriction objects.
            /// This property is an alias to MailAliasTableInfo (see constructor).
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public MailAliasTableInfo MailAliasTableInfo => TableInfo;

            #endregion TableInfo Property

            #region GetRow Methods

            /// <summary>
            /// Takes an index in particular and returns a MailAlias row.
            /// </summary>
            /// <returns>null if there is no matching row.</returns>
            public async Task<MailAliasRow?> ToMailAliasRowAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with no handler, so the row loads with the base class's default
                // behaviour.
                return await ToMailAliasRowAsync(handler: null, cancellationToken);
            }

            /// <summary>
            /// Takes an index in particular and returns a MailAlias row.
            /// </summary>
            /// <param name="handler">
            /// An <see cref="ITableRowLoadHandler" /> that gives you more control over the loading process,
            /// allowing you to set the current user and make changes after the row is loaded. Loading can also
            /// be cancelled by returning LoadResult.DontLoad from this callback.
            /// </param>
            /// <returns>null if there is no matching row.</returns>
            public async Task<MailAliasRow?> ToMailAliasRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The row is created through ClassFactory rather than new, so a registered
                // subclass can stand in for MailAliasRow. The index is passed to the constructor
                // so the row takes its TableInfo from it.
                MailAliasRow row = (MailAliasRow)ClassFactory.Create(typeof(MailAliasRow), this);
                await row.RowLoadAsync(handler, cancellationToken);

                // Always returns a row object, never null, even though the signature allows null;
                // callers check IsNew to see whether anything matched.
                return row;
            }

            /// <summary>
            /// Takes an index in particular and returns a MailAlias row.
            /// </summary>
            /// <returns>An empty collection if there is no matching rows.</returns>
            public async Task<MailAliasRows?> ToMailAliasRowsAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with no handler factory, so every row in the collection loads with
                // default behaviour.
                return await ToMailAliasRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            }

            /// <summary>
            /// Takes an index in particular and returns a MailAlias row.
            /// </summary>
            /// <param name="tableRowHandlerFactory">
            /// An <see cref="ITableRowLoadHandlerFactory" /> that gives you more control over the loading process,
            /// allowing you to create a handler for each row as it is loaded.
            /// </param>
            /// <returns>An empty collection if there is no matching rows.</returns>
            public async Task<MailAliasRows?> ToMailAliasRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built from this index, so its restriction and ordering drive
                // the query.
                MailAliasRows rows = new MailAliasRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            /// <summary>
            /// Synchronous counterpart of ToMailAliasRowAsync; it also returns a row object rather
            /// than null when nothing matches.
            /// </summary>
            public MailAliasRow? ToMailAliasRow() => ToMailAliasRow(null);
            public MailAliasRow? ToMailAliasRow(ITableRowLoadHandler? handler)
            {
                // Created through ClassFactory with this index, the same as the async path, so
                // both paths yield the same row type.
                MailAliasRow row = (MailAliasRow)ClassFactory.Create(typeof(MailAliasRow), this);
                row.RowLoad(handler);

                return row;
            }
            public MailAliasRows? ToMailAliasRows() => ToMailAliasRows(null);
            /// <summary>
            /// Synchronous counterpart of ToMailAliasRowsAsync, with the same restriction and
            /// ordering.
            /// </summary>
            public MailAliasRows? ToMailAliasRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                MailAliasRows rows = new MailAliasRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }

            #endregion GetRow Methods
        }

        #endregion Index Bases

        #region MailAliasRowIdx (user code speciality indexes class)

        /// <summary>
        /// MailAliasRowIdx: Calling methods on this class allows instantiation of a specialized MailAlias row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MailAliasRowIdx : MailAliasRowIdxBase
        {
            protected MailAliasRowIdx()
            {
            }
        }

        /// <summary>
        /// An idx typed to meet the demands of the MailAliasId primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxMailAliasId : MailAliasRowIdx
        {
            private int _mailAliasId;

            public IdxMailAliasId(int mailAliasId)
            {
                _mailAliasId = mailAliasId;
            }

            /// <summary>
            /// Copies the key into the current value only, not the persisted one. The row therefore
            /// still counts as new until a load sets the persisted key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                MailAliasRow row = (MailAliasRow)baseRow;

                row._currentMailAliasId = _mailAliasId;
            }

            /// <summary>
            /// The key goes in as a parameter rather than as literal text, so each lookup is a
            /// single equality match on the primary key.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.MailAliasId.Equal(S.Parameter(_mailAliasId));
        }

        #endregion MailAliasRowIdx (user code speciality indexes class)

        #region MailAliasRowIdx (Performance Hack Index)

        /// <summary>
        /// CustomSearch: Calling methods on this class allows instantiation of a specialized MailAlias row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MailAliasRowIdx
        {
            private Restriction? _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #region Overrides

            /// <summary>
            /// A custom search has no single key, so nothing is written into the row before
            /// loading.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Nothing to do for now...
            }

            /// <summary>
            /// A null restriction means no filter is added by this index.
            /// </summary>
            protected override Restriction? InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;


            public Restriction? Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }
            public OrderBy OrderBy => _orderBy;

            // Convenience methods

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction. Later calls combine with
                // whatever is already there.
                if (_restriction is null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Conditions are combined in call order. After RestrictionOr, a following
                    // RestrictionAnd wraps the earlier OR as its left-hand side.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same start rule as RestrictionAnd: an empty restriction simply takes the
                // right-hand side.
                if (_restriction is null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            #endregion Overrides
        }

        #endregion MailAliasRowIdx (Performance Hack Index)

        #region Private Members

        private MailAliasTableInfo _tableInfo;

        /// <summary>The value as it is in the database or NULL to symbolize that the MailAlias has never been persisted.</summary>
        protected int _persistedMailAliasId = 0;
        /// <summary>
        /// -1 and string.Empty mark fields with no stored value. The current fields start equal to
        /// them, so a fresh row is not dirty on these two.
        /// </summary>
        protected int _persistedFilterId = -1;
        protected string _persistedAlias = string.Empty;

        /// <summary>Internal field for MailAliasId</summary>
        protected int _currentMailAliasId;
        /// <summary>Internal field for FilterId</summary>
        protected int _currentFilterId = -1;
        /// <summary>Internal field for Alias</summary>
        protected string _currentAlias = string.Empty;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// This constructor creates a new MailAlias row based on a specific index.
        /// It is called by instances of specialized idx classes (e.g. MailAliasRowIdxCompanyNumber),
        /// which is generated for you, and you will need to instantiate a row using code like this:
        ///
        /// <code>
        ///     MailAliasRow myMailAliasRow = (new MailAliasRow.IdxCompanyNumber(myCompanyNumber)).ToMailAliasRow();
        ///     if (myMailAliasRow != null)
        ///     {
        ///         // Work with the row here.
        ///     }
        /// </code>
        ///
        /// If you are in doubt as to what specialized idx is available, just browse the instances
        /// in the region titled Specialized Index.
        /// </summary>
        /// <param name="idx">
        /// The idx that defines which row the generated instance should represent. This parameter is
        /// automatically cast to the type needed before being used to initalize the row.
        ///
        /// May be left null for no automatic row loading, which is mostly useful for specialized
        /// methods that need the find methods on TablesInfo to create special search queries.
        /// </param>
        protected internal MailAliasRow(MailAliasRowIdxBase? idx)
            : base(idx)
        {
            // Without an index, the row falls back to the shared table info so that it always has
            // a non-null table to work on.
            if (idx is not null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMailAliasTableInfo();
            }
        }

        #region Factory

        /// <summary>
        /// Use this method to create a completely new MailAlias that has not been
        /// persisted yet. Keep in mind that a row created this way is an object in its own
        /// right and is not part of the general cache.
        ///
        /// NB: The code that provides the automatic row is generated based on the Factory
        /// loadhint called RowFactory.MailAliasRow.
        /// </summary>
        /// <returns>Returns a new MailAlias representative.</returns>
        public static MailAliasRow CreateNew()
        {
            // Built without an index, so nothing is loaded. The persisted key stays 0, which makes
            // the row new.
            return (MailAliasRow)ClassFactory.Create(typeof(MailAliasRow));
        }

        #region Stream Deserialization

        /// <summary>
        /// Use this method to instansiate a specialized MailAlias from
        /// an SoDataReader. This is very useful for performance situations
        /// where you'll want to use custom statements to get at the very heart
        /// of the bottles neck.
        /// </summary>
        /// <returns>Returns a specialized MailAlias row.</returns>
        public static MailAliasRow GetFromReader(SoDataReader reader, MailAliasTableInfo tableInfo)
        {
            MailAliasRow row = MailAliasRow.CreateNew();

            // A null key column means nothing matched, for example in an outer join, so the new,
            // empty row is returned instead of loading from the reader.
            if (reader[tableInfo.MailAliasId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        #endregion Stream Deserialization

        /// <summary>
        /// Returns a specialized MailAlias row found by a custom search.
        /// </summary>
        /// <param name="query">
        /// An instance of the MailAliasRow.CustomSearch class, which has APIs as if it were a normal Restriction class.
        /// </param>
        /// <returns>Use this method to create an instance of a specialized MailAlias Row</returns>
        public static async Task<MailAliasRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToMailAliasRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a specialized MailAlias Row.
        /// </summary>
        /// <param name="mailAliasId">(See MailAliasId in MailAliasRow)</param>
        public static async Task<MailAliasRow?> GetFromIdxMailAliasIdAsync(int mailAliasId, CancellationToken cancellationToken = default)
        {
            // Looks up by primary key only. A missing row comes back as a new row object, not
            // null.
            IdxMailAliasId idx = new IdxMailAliasId(mailAliasId);
            return await idx.ToMailAliasRowAsync(cancellationToken);
        }

        public static MailAliasRow? GetFromCustomSearch(CustomSearch query)
        {
            return query.ToMailAliasRow();
        }
        #endregion Factory

        #endregion Constructors

        #region Virtual Property Getters and Setters

        public virtual int MailAliasId => _currentMailAliasId;

        public virtual int FilterId
        {
            get => _currentFilterId;
            set
            {
                // A plain assignment; no change event is raised here. Dirtiness is worked out
                // later by comparing against the persisted value.
                if (_currentFilterId != value)
                {
                    _currentFilterId = value;
                }
            }
        }

        public virtual string Alias
        {
            get => _currentAlias;
            set
            {
                if (_currentAlias != value)
                {
                    _currentAlias = value;
                }
            }
        }

        #endregion Virtual Property Getters and Setters

        #region Property Getters and Setters

        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively with underscores ignored, so
                // "Mail_Alias_Id", "MAILALIASID" and "id" all select the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "mailaliasid":
                        return MailAliasId;
                    case "filterid":
                        return FilterId;
                    case "alias":
                        return Alias;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "mailaliasid":
                        // The key is read-only through the indexer. It can only change through a
                        // load, SetPrimaryKey or SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "filterid":
                        // A direct cast, so a value that is not a boxed int, such as a long or a
                        // string, throws InvalidCastException.
                        FilterId = (int)value;
                        return;
                    case "alias":
                        Alias = (string)value;
                        return;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name matching and key rule as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "mailaliasid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "filterid":
                    FilterId = (int)value;
                    return;
                case "alias":
                    Alias = (string)value;
                    return;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value that is currently stored in the database for the field, or NULL if it is not known.
        /// </summary>
        /// <param name="field">The field for which the persisted value should be returned.</param>
        /// <returns>The value found in the database, or NULL if it is not known.</returns>
        public override object? GetPersistedFieldValue(FieldInfo field)
        {
            // The persisted field value is only well defined if inspected on the table over which the row itself is defined.
            // Special cases for tables with inheritance where a row may have a superrow (such as PersonRow, inheriting ContactRow)
            // is only valid when NOT inserted, due to the limitations of getting the result from IDENTITY.
            if ((field.Parent == TableInfo && !IsNew) || field.Parent!.IsSameTable(TableInfo) && IsNew)
            {
                // This branch is taken for the row's own table when loaded, or for the same table
                // when the row is new.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // The "id" case serves the MailAliasId field. If the user lacks view
                        // rights, 0 is returned in place of the stored value, the same as for a
                        // never-saved row.
                        return
        _sentries.FieldRight(_tableInfo.MailAliasId).CanDo(EFieldRight.Read)
        ? (_persistedMailAliasId as int?)
        : 0;
                    case "filterid":
                        // Hidden values come back as the field's default, -1 here, so a caller
                        // cannot tell a hidden value from an unset one.
                        return
        _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read)
        ? (_persistedFilterId as int?)
        : -1;
                    case "alias":
                        return
        _sentries.FieldRight(_tableInfo.Alias).CanDo(EFieldRight.Read)
        ? (_persistedAlias as string)
        : string.Empty;


                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Fields from other tables have no persisted value on this row.
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so "known" means both that the
            // field belongs to this row and that the user may view it.
            if ((field.Parent == TableInfo && !IsNew) || field.Parent!.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return
            _sentries.FieldRight(_tableInfo.MailAliasId).CanDo(EFieldRight.Read);
                    case "filterid":
                        return
            _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read);
                    case "alias":
                        return
            _sentries.FieldRight(_tableInfo.Alias).CanDo(EFieldRight.Read);
                }
            }

            // Reached for fields from other tables, and also for field names the switch does not
            // list, which give false rather than an exception.
            return false;
        }

        public override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// This property is an alias to TableInfo. Declared as a MailAliasTableInfo.
        /// </summary>
        public MailAliasTableInfo MailAliasTableInfo => _tableInfo;

        /// <summary>
        /// Sets the fields of the MailAlias row which
        /// have default values.
        /// </summary>
        /// <param name="strategy">
        /// Whether to suppress update events on the manager when setting.
        /// </param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Gives output such as "MailAlias [Dirty] (12) sales, ". The alias part is left out
            // when the alias is empty.
            string ret = "MailAlias ";

            if (IsNew)
            {
                ret += "[New] ";
            }

            if (IsDirty)
            {
                ret += "[Dirty] ";
            }

            ret += "(" + MailAliasId + ") ";
            if (_currentAlias != string.Empty)
            {
                ret += _currentAlias + ", ";
            }

            return ret;
        }

        /// <summary>
        /// A parameter representing the value of the primary key to be used in
        /// an SQL statement.
        /// </summary>
        protected override Parameter? InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentMailAliasId));

        /// <summary>
        /// The primary key field that is used together with InnerPrimaryKeyValue to target UPDATE
        /// statements.
        /// </summary>
        protected override FieldInfo? InnerPrimaryKey => _tableInfo.MailAliasId;

        /// <summary>
        /// Determines if the current row is in the database.
        /// </summary>
        /// <returns>True if the row is new.</returns>
        public override bool IsNew => _persistedMailAliasId == 0;

        /// <summary>
        /// Resets the persisted key to 0 so IsNew turns true. Setting the current key to -1 makes
        /// the two differ, which keeps the row dirty, so the next save is an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedMailAliasId = 0;
            _currentMailAliasId = -1;
        }

        /// <summary>
        /// Determines if the current row has changed.
        /// </summary>
        /// <returns>True if any fields have changed.</returns>
        public override bool IsDirty => _currentMailAliasId != _persistedMailAliasId || (_currentFilterId != _persistedFilterId || _currentAlias != _persistedAlias);

        /// <summary>
        /// Converts the dirty row fields to Sql View of Field Value Pairs.
        /// Used to generate INSERT and UPDATE statements in save-commands.
        /// </summary>
        /// <returns>
        ///     An ArgumentParameterCollection with the fields
        ///     and the new or updated values. May be empty.
        /// </returns>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            // A new row writes every column. An existing row writes only the columns whose current
            // value differs from the persisted one.
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    //
                    // Inserting a new row into the database
                    //
                    fieldValuePairs[_tableInfo.MailAliasId] = S.Parameter(_currentMailAliasId);
                    fieldValuePairs[_tableInfo.FilterId] = S.Parameter(_currentFilterId);
                    fieldValuePairs[_tableInfo.Alias] = S.Parameter(_currentAlias);
                }
                else
                {
                    //
                    // Updating a row that already is in the database
                    //
                    if (_currentMailAliasId != _persistedMailAliasId)
                    {
                        // An UPDATE is keyed on the persisted id, so a changed key would aim at
                        // the wrong row.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailAlias.MailAliasId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentFilterId != _persistedFilterId)
                    {
                        fieldValuePairs[_tableInfo.FilterId] = S.Parameter(_currentFilterId);
                    }

                    if (_currentAlias != _persistedAlias)
                    {
                        fieldValuePairs[_tableInfo.Alias] = S.Parameter(_currentAlias);
                    }
                }

                // For an unchanged existing row the collection is empty.
                return fieldValuePairs;
            }
        }

        protected override void Reset()
        {
            // Discards unsaved edits by copying the persisted values back over the current ones.
            _currentMailAliasId = _persistedMailAliasId;
            _currentFilterId = _persistedFilterId;
            _currentAlias = _persistedAlias;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is taken from the load call, so a row read through an aliased table
            // keeps that alias for its later commands.
            _tableInfo = (MailAliasTableInfo)tableInfo;
            // A direct unboxing cast, so a database NULL in any of these three columns throws
            // here.
            _persistedMailAliasId = (int)reader[_tableInfo.MailAliasId]!;
            _persistedFilterId = (int)reader[_tableInfo.FilterId]!;
            _persistedAlias = (string)reader[_tableInfo.Alias]!;


            // Copies the stored values into the current fields, so a freshly loaded row is neither
            // new nor dirty, as long as the key is not 0.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key. The persisted key follows after a successful save in
            // OnSavedAsync.
            _currentMailAliasId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After a save, the current values become the persisted ones, so IsNew and IsDirty
                // both turn false. A failed save leaves the row dirty so it can be retried.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedMailAliasId = _currentMailAliasId;
                    _persistedFilterId = _currentFilterId;
                    _persistedAlias = _currentAlias;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator can adjust the stored values
            // directly.
            rowValidator.ValidateField(ref _currentMailAliasId, _tableInfo.MailAliasId);
            rowValidator.ValidateField(ref _currentFilterId, _tableInfo.FilterId);
            rowValidator.ValidateField(ref _currentAlias, _tableInfo.Alias);
        }

        #endregion Property Getters and Setters
    }
}
