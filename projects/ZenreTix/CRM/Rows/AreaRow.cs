/*
 * Maps one row of the Area table to an object that keeps two copies of every column: the value
 * last read or saved, and the current edited value. IsNew and IsDirty are worked out by comparing
 * these copies, not by keeping flags. Query classes nested in AreaRow, a key lookup and a
 * free-form search, build a restriction and then create a row or row collection bound to
 * themselves, which loads from the query result. Loading fills the persisted fields from a data
 * reader and copies them to the current ones; saving sends every column on insert or only changed
 * columns on update, and a successful insert or update copies current values back to persisted.
 * Name-based field access, persisted-value reads gated by read rights, validation and defaulting
 * plug into the base row class by overriding its members.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Errors;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;

using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Flat holder with one public field per Area column, using the same types and starting values
    /// as the row's fields (empty name, DateTime.MinValue dates, zero numbers); it has no change
    /// tracking and no table metadata.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AreaRecordData
    {
        /// <summary>
        /// Numeric fields start at zero; for AreaId that is the same value AreaRow uses to mark a
        /// row as not yet persisted.
        /// </summary>
        public int AreaId;
        public string Name = string.Empty;
        public int ParentAreaId;
        public short AllData;
        public short DbType;
        public short FilterType;
        public short EncryptedComm;
        public short MaxDataAge;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
} // end of ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the Area table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class AreaRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        abstract new public class AreaRowIdxBase : IdxBase<AreaTableInfo>
        {
            /// <summary> Constructor</summary>
            protected AreaRowIdxBase()
                : base(TablesInfo.GetAreaTableInfo())
            {
            }

            /// <summary>The TableInfo of the table accessed by this 'Idx'.</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public AreaTableInfo AreaTableInfo => TableInfo;

            /// <summary>Converts the result of the query to an AreaRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public new async Task<AreaRow> ToAreaRowAsync(CancellationToken cancellationToken = default)
            {
                // Forwards with a null handler so both async single-row overloads share one
                // creation-and-load path.
                return await ToAreaRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an AreaRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaRow> ToAreaRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The row is built through ClassFactory with this query as the only constructor
                // argument, so the new row takes its table metadata from this query's TableInfo;
                // the cast throws InvalidCastException if the factory returns anything other than
                // an AreaRow.
                AreaRow rowElement = (AreaRow)ClassFactory.Create(typeof(AreaRow), new object[]{this});
                // Loading is awaited before returning, so the caller receives the row already
                // filled from this query's result, with the cancellation token passed on.
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an AreaRows object (a collection).<br/><br/>
            /// Warnings: The whole dataset can be loaded into memory - possible performance implications.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public new async Task<AreaRows> ToAreaRowsAsync(CancellationToken cancellationToken = default)
            {
                // Same pattern as the single-row overload: a null factory is forwarded to the
                // overload that does the work.
                return await ToAreaRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an AreaRows object (a collection).<br/><br/>
            /// Warnings: The whole dataset can be loaded into memory - possible performance implications.</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaRows> ToAreaRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this query directly with new, unlike single rows,
                // which go through ClassFactory.
                AreaRows rowsElements =new AreaRows(this);
                // The collection is filled before it is returned; the factory, when given, is
                // passed on to supply handlers for the loaded rows.
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }

            /// <summary>Converts the result of the query to an AreaRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            public AreaRow ToAreaRow()
            {
                // Blocking counterpart of the async overload; it delegates with a null handler in
                // the same way.
                return ToAreaRow(null);
            }

            /// <summary>Converts the result of the query to an AreaRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            public AreaRow ToAreaRow(ITableRowLoadHandler? handler)
            {
                // Same construction as the async version, with the blocking RowLoad in place of
                // RowLoadAsync; any change to how rows are created has to be made in both places.
                AreaRow rowElement = (AreaRow)ClassFactory.Create(typeof(AreaRow), new object[] { this });
                rowElement.RowLoad(handler);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an AreaRows object (a collection).<br/><br/>
            /// Warnings: The whole dataset can be loaded into memory - possible performance implications.</summary>
            public AreaRows ToAreaRows()
            {
                // Blocking counterpart that forwards a null factory.
                return ToAreaRows(null);
            }

            /// <summary>Converts the result of the query to an AreaRows object (a collection).<br/><br/>
            /// Warnings: The whole dataset can be loaded into memory - possible performance implications.</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            public AreaRows ToAreaRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                // Same as the async collection overload, but fills the collection with the
                // blocking RowsLoad.
                AreaRows rowsElements = new AreaRows(this);
                rowsElements.RowsLoad(tableRowHandlerFactory);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the Area table.</summary>
        [ExcludeFromCodeCoverage]
        abstract new public class AreaRowIdx : AreaRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected AreaRowIdx()
            {
            }
        }

        /// <summary>Query upon the Area table.<br/><br/>
        /// The query searches on primary key: AreaId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxAreaId : AreaRowIdx
        {
            /// <summary>
            /// Key captured at construction; it both restricts the query and is written onto rows
            /// passed to UpdateRow.
            /// </summary>
            private readonly int _areaId;

            /// <summary> Constructor</summary>
            public IdxAreaId(int areaId)
            {
                _areaId = areaId;
            }

            /// <summary>Called by the base class when updating a row.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast assumes only AreaRow instances are passed in; any other row type throws
                // InvalidCastException.
                AreaRow row = (AreaRow)baseRow;

                // Writes the current key directly, bypassing the read-only AreaId property. If
                // this differs from the row's persisted key, the update branch of
                // InnerFieldValuePairs throws: a query for 7 applied to a row loaded with key 5
                // leaves current 7 against persisted 5.
                row._currentAreaId = _areaId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.AreaId.Equal(S.Parameter(_areaId));
        }

        /// <summary>Query upon the Area table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AreaRowIdx
        {
            /// <summary>
            /// Starts null and stays null until set through Restriction, RestrictionAnd or
            /// RestrictionOr; InnerRestriction hands it to the base class as it is, null included.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once; callers add sort terms to this same instance through the OrderBy
            /// property, since no setter replaces it.
            /// </summary>
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                // Built from this query's own select, so the ordering belongs to this search and
                // no other.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>Called by the base class when updating a row.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction=> _restriction;

            /// <summary>Called by the base class to get the query OrderBy</summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>The restriction of the query</summary>
            public Restriction Restriction
            {
                get => _restriction;
                // Assigning replaces the whole restriction, discarding anything built up with
                // RestrictionAnd or RestrictionOr.
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Terms are combined left to right in call order. Example: RestrictionAnd(a) on an
                // empty search gives a, then RestrictionAnd(b) gives a AND b, and a later
                // RestrictionOr(c) gives (a AND b) OR c, with the earlier terms grouped.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // On an empty search the first OR term becomes the whole restriction, with no seed
                // value to combine with; later calls put the existing restriction on the left
                // side.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the AreaRow class.</summary>
        protected internal AreaRow(AreaRowIdxBase idx) : base(idx)
        {
            // A null idx is accepted; the row then uses the Area table info from TablesInfo. With
            // an idx, the query's own TableInfo instance is kept, which matters for the reference
            // comparison in GetPersistedFieldValue.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetAreaTableInfo();
        }

        /// <summary>Create a new AreaRow and sets it as a New row.</summary>
        public static AreaRow CreateNew()
        {
            // No constructor arguments are passed to the factory; the result is cast to AreaRow.
            return (AreaRow)ClassFactory.Create(typeof(AreaRow));
        }

        /// <summary>Load a persisted AreaRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static AreaRow GetFromReader(SoDataReader reader, AreaTableInfo tableInfo)
        {
            // Starts from a fresh row so that the method never returns null.
            AreaRow area = CreateNew();
            // The AreaId column decides whether anything is loaded; when it is null, the caller
            // gets the unloaded row, whose persisted key is still 0 and which therefore reports
            // IsNew.
            if (reader[tableInfo.AreaId] != null)
            {
                // The caller's tableInfo is passed on with the reader, so the columns are looked
                // up with the same metadata the reader was built from.
                area.Load(reader, tableInfo);
            }

            return area;
        }

        /// <summary>
        /// Load a persisted AreaRow from a CustomSearch query.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AreaRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The result is the row object ToAreaRowAsync created, not null, even though the
            // signature allows null; a failure while loading surfaces as an exception instead.
            return await query.ToAreaRowAsync(cancellationToken);
        }

        /// <summary>
        /// Load a persisted AreaRow from a IdxAreaId query.
        /// </summary>
        /// <param name="areaId"></param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AreaRow?> GetFromIdxAreaIdAsync(int areaId, CancellationToken cancellationToken = default)
        {
            // A key lookup built per call; it restricts on AreaId equal to the given value.
            IdxAreaId query = new IdxAreaId(areaId);
            return await query.ToAreaRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as AreaTableInfo.</summary>
        public AreaTableInfo AreaTableInfo => _tableInfo;

        /// <summary>
        /// Set by the constructor and replaced in OnLoad by the metadata the row was loaded with;
        /// every column lookup in this class goes through it.
        /// </summary>
        private AreaTableInfo _tableInfo;

        #region Defaulting
        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is left entirely to RowDefaulter, given this row and the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion Defaulting

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            // Builds text such as "Area [New] [Dirty] (-1) " for a row after SetRowAsNew with no
            // name, or "Area (5) Sales, " for a clean loaded row with key 5 named Sales; the
            // trailing comma and space are kept.
            string txt = "Area ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + AreaId.ToString() + ") ";
            // Only an empty name is skipped; a null name is not equal to string.Empty, so it is
            // appended as nothing followed by ", ".
            if (_currentName != string.Empty) txt += _currentName + ", ";

            return txt;
        }

        /// <summary>
        /// Persisted fields hold the values last read from or saved to the database; IsNew, IsDirty
        /// and the update parameter list all compare against them.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// Zero here marks a row that has not been saved yet (see IsNew).
        /// </summary>
        protected int _persistedAreaId;
        protected int _persistedParentAreaId;
        protected short _persistedAllData;
        protected short _persistedDbType;
        protected short _persistedFilterType;
        protected short _persistedEncryptedComm;
        protected short _persistedMaxDataAge;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current fields hold the edited values; the public properties read and write them, and
        /// Reset copies the persisted values over them.
        /// </summary>
        protected string _currentName = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// Has no public setter; it changes through SetPrimaryKey, SetRowAsNew, Reset (also via
        /// OnLoad), IdxAreaId.UpdateRow and the by-reference call in Validate.
        /// </summary>
        protected int _currentAreaId;
        protected int _currentParentAreaId;
        protected short _currentAllData;
        protected short _currentDbType;
        protected short _currentFilterType;
        protected short _currentEncryptedComm;
        protected short _currentMaxDataAge;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentAreaId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.AreaId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedAreaId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            // Persisted key 0 makes IsNew true, and current key -1 differs from it, so the row
            // also reads as dirty and the insert branch sends -1 as AreaId. The other persisted
            // fields keep their values.
            _persistedAreaId = 0;
            _currentAreaId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                     // Recomputed on every read from the thirteen current/persisted pairs instead
                     // of a stored flag, so setting a property back to its persisted value makes
                     // the row clean again.
                     return
                        _currentAreaId != _persistedAreaId ||
                        _currentName != _persistedName ||
                        _currentParentAreaId != _persistedParentAreaId ||
                        _currentAllData != _persistedAllData ||
                        _currentDbType != _persistedDbType ||
                        _currentFilterType != _persistedFilterType ||
                        _currentEncryptedComm != _persistedEncryptedComm ||
                        _currentMaxDataAge != _persistedMaxDataAge ||
                        _currentRegistered != _persistedRegistered ||
                        _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                        _currentUpdated != _persistedUpdated ||
                        _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                        _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read, holding the values at that moment.
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();

                // For a new row every column is sent whether changed or not, including the current
                // key (-1 after SetRowAsNew).
                if (IsNew)
                {
                    fvps[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    fvps[_tableInfo.Name] = S.Parameter(_currentName);
                    fvps[_tableInfo.ParentAreaId] = S.Parameter(_currentParentAreaId);
                    fvps[_tableInfo.AllData] = S.Parameter(_currentAllData, true);
                    fvps[_tableInfo.DbType] = S.Parameter(_currentDbType, true);
                    fvps[_tableInfo.FilterType] = S.Parameter(_currentFilterType, true);
                    fvps[_tableInfo.EncryptedComm] = S.Parameter(_currentEncryptedComm, true);
                    fvps[_tableInfo.MaxDataAge] = S.Parameter(_currentMaxDataAge, true);
                    fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else // just add changed fields
                {
                    // An update must target the row's persisted key, so a changed current key is
                    // refused here instead of being written as a column change.
                    if (_currentAreaId != _persistedAreaId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Area.AreaId) should be the same for an SQL UPDATE command!", true);

                    // Only columns whose current value differs are added: a loaded row with just
                    // Name changed from "A" to "B" yields a single Name pair, and an unchanged row
                    // yields an empty collection.
                    if (_currentName != _persistedName) fvps[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentParentAreaId != _persistedParentAreaId) fvps[_tableInfo.ParentAreaId] = S.Parameter(_currentParentAreaId);
                    if (_currentAllData != _persistedAllData) fvps[_tableInfo.AllData] = S.Parameter(_currentAllData, true);
                    if (_currentDbType != _persistedDbType) fvps[_tableInfo.DbType] = S.Parameter(_currentDbType, true);
                    if (_currentFilterType != _persistedFilterType) fvps[_tableInfo.FilterType] = S.Parameter(_currentFilterType, true);
                    if (_currentEncryptedComm != _persistedEncryptedComm) fvps[_tableInfo.EncryptedComm] = S.Parameter(_currentEncryptedComm, true);
                    if (_currentMaxDataAge != _persistedMaxDataAge) fvps[_tableInfo.MaxDataAge] = S.Parameter(_currentMaxDataAge, true);
                    if (_currentRegistered != _persistedRegistered) fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fvps;
            }
        }

        /// <summary>
        /// Reads go through the public virtual properties, so a subclass override of a property is
        /// honoured here too.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalising first means "Parent_Area_Id", "PARENTAREAID" and "parentAreaId" all
                // reach the same case; a null fieldName throws NullReferenceException before the
                // switch.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "areaid": return AreaId;
                    case "name": return Name;
                    case "parentareaid": return ParentAreaId;
                    case "alldata": return AllData;
                    case "dbtype": return DbType;
                    case "filtertype": return FilterType;
                    case "encryptedcomm": return EncryptedComm;
                    case "maxdataage": return MaxDataAge;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                    {
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                    }
                }
            }
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can be read by name but never assigned through it, whatever value is
                    // given.
                    case "areaid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Values are unboxed with a direct cast, so the boxed type must match exactly:
                    // a boxed int for a short column such as AllData throws InvalidCastException,
                    // and null for any column other than Name throws NullReferenceException.
                    case "name": Name = (string) value; break;
                    case "parentareaid": ParentAreaId = (int) value; break;
                    case "alldata": AllData = (short) value; break;
                    case "dbtype": DbType = (short) value; break;
                    case "filtertype": FilterType = (short) value; break;
                    case "encryptedcomm": EncryptedComm = (short) value; break;
                    case "maxdataage": MaxDataAge = (short) value; break;
                    case "registered": Registered = (DateTime) value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                    case "updated": Updated = (DateTime) value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                    case "updatedcount": UpdatedCount = (short) value; break;
                    default:
                    {
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                    }
                }
            }
        }

        /// <summary>
        /// Same name handling and casts as the indexer setter, in a separate switch; a change to
        /// the column list must be made in the getter, the setter and here.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "areaid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string) value; break;
                case "parentareaid": ParentAreaId = (int) value; break;
                case "alldata": AllData = (short) value; break;
                case "dbtype": DbType = (short) value; break;
                case "filtertype": FilterType = (short) value; break;
                case "encryptedcomm": EncryptedComm = (short) value; break;
                case "maxdataage": MaxDataAge = (short) value; break;
                case "registered": Registered = (DateTime) value; break;
                case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                case "updated": Updated = (DateTime) value; break;
                case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                case "updatedcount": UpdatedCount = (short) value; break;
                default:
                {
                    throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Returns a column's last loaded or saved value, a zero or empty value of the same type
        /// when the caller lacks read right on it, and null when the field does not belong to this
        /// row's table.
        /// </summary>
        public override object? GetPersistedFieldValue(FieldInfo field)
        {
            // For a persisted row the field's parent must be the very TableInfo instance this row
            // holds (reference equality); for a new row any parent for which IsSameTable returns
            // true is accepted.
            if ((((((field.Parent == TableInfo) && !IsNew)))) ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When reading is denied the key comes back as 0, the same as an unsaved row's
                    // key; IsPersistedFieldValueKnown tells the two cases apart.
                    case "areaid": return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read) ? _persistedAreaId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "parentareaid": return _sentries.FieldRight(_tableInfo.ParentAreaId).CanDo(EFieldRight.Read) ? _persistedParentAreaId : 0;
                    case "alldata": return _sentries.FieldRight(_tableInfo.AllData).CanDo(EFieldRight.Read) ? _persistedAllData : (short)0;
                    case "dbtype": return _sentries.FieldRight(_tableInfo.DbType).CanDo(EFieldRight.Read) ? _persistedDbType : (short)0;
                    case "filtertype": return _sentries.FieldRight(_tableInfo.FilterType).CanDo(EFieldRight.Read) ? _persistedFilterType : (short)0;
                    case "encryptedcomm": return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read) ? _persistedEncryptedComm : (short)0;
                    case "maxdataage": return _sentries.FieldRight(_tableInfo.MaxDataAge).CanDo(EFieldRight.Read) ? _persistedMaxDataAge : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                    {
                        // The switch is on field.Name, so a field of this table with a name not
                        // listed here throws instead of returning null.
                        throw new ArgumentException("Unknown field: " + field.Name);
                    }
                }
            }
            // A field from another table is not an error; it simply gives null.
            return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return a real value: true only for a listed
        /// field of this table that the caller may read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table test as GetPersistedFieldValue, so both methods agree on which fields
            // belong to this row.
            if ((((((field.Parent == TableInfo) && !IsNew)))) ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "areaid": return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "parentareaid": return _sentries.FieldRight(_tableInfo.ParentAreaId).CanDo(EFieldRight.Read);
                    case "alldata": return _sentries.FieldRight(_tableInfo.AllData).CanDo(EFieldRight.Read);
                    case "dbtype": return _sentries.FieldRight(_tableInfo.DbType).CanDo(EFieldRight.Read);
                    case "filtertype": return _sentries.FieldRight(_tableInfo.FilterType).CanDo(EFieldRight.Read);
                    case "encryptedcomm": return _sentries.FieldRight(_tableInfo.EncryptedComm).CanDo(EFieldRight.Read);
                    case "maxdataage": return _sentries.FieldRight(_tableInfo.MaxDataAge).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // Unlike GetPersistedFieldValue, an unrecognised column name falls through to false
            // instead of throwing.
            return false;
        }

        
        /// <summary>AreaId</summary>
        public virtual int AreaId => _currentAreaId;

        /// <summary>Name</summary>
        public virtual string Name {
            get
            {
                return _currentName;
            } 
            set
            {
                // The comparison only avoids rewriting an equal value; no notice or flag is
                // raised, since IsDirty compares the values directly.
                if (_currentName != value)
                {
                    _currentName = value; 
                }
            }
        }

        /// <summary>ParentAreaId</summary>
        public virtual int ParentAreaId {
            get
            {
                return _currentParentAreaId;
            } 
            set
            {
                if (_currentParentAreaId != value)
                {
                    _currentParentAreaId = value; 
                }
            }
        }

        /// <summary>AllData</summary>
        public virtual short AllData {
            get
            {
                return _currentAllData;
            } 
            set
            {
                if (_currentAllData != value)
                {
                    _currentAllData = value; 
                }
            }
        }

        /// <summary>DbType</summary>
        public virtual short DbType {
            get
            {
                return _currentDbType;
            } 
            set
            {
                if (_currentDbType != value)
                {
                    _currentDbType = value; 
                }
            }
        }

        /// <summary>FilterType</summary>
        public virtual short FilterType {
            get
            {
                return _currentFilterType;
            } 
            set
            {
                if (_currentFilterType != value)
                {
                    _currentFilterType = value; 
                }
            }
        }

        /// <summary>EncryptedComm</summary>
        public virtual short EncryptedComm {
            get
            {
                return _currentEncryptedComm;
            } 
            set
            {
                if (_currentEncryptedComm != value)
                {
                    _currentEncryptedComm = value; 
                }
            }
        }

        /// <summary>MaxDataAge</summary>
        public virtual short MaxDataAge {
            get
            {
                return _currentMaxDataAge;
            } 
            set
            {
                if (_currentMaxDataAge != value)
                {
                    _currentMaxDataAge = value; 
                }
            }
        }

        /// <summary>Registered</summary>
        public virtual DateTime Registered {
            get
            {
                return _currentRegistered;
            } 
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value; 
                }
            }
        }

        /// <summary>RegisteredAssociateId</summary>
        public virtual int RegisteredAssociateId {
            get
            {
                return _currentRegisteredAssociateId;
            } 
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value; 
                }
            }
        }

        /// <summary>Updated</summary>
        public virtual DateTime Updated {
            get
            {
                return _currentUpdated;
            } 
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value; 
                }
            }
        }

        /// <summary>UpdatedAssociateId</summary>
        public virtual int UpdatedAssociateId {
            get
            {
                return _currentUpdatedAssociateId;
            } 
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value; 
                }
            }
        }

        /// <summary>UpdatedCount</summary>
        public virtual short UpdatedCount {
            get
            {
                return _currentUpdatedCount;
            } 
            set
            {
                // Nothing in this class increments this counter on save; it changes only through
                // this setter, the indexers, loading and Validate.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value; 
                }
            }
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            // Copies every persisted value over the current one, key included, which clears
            // IsDirty and discards unsaved edits.
            _currentAreaId = _persistedAreaId;
            _currentName = _persistedName;
            _currentParentAreaId = _persistedParentAreaId;
            _currentAllData = _persistedAllData;
            _currentDbType = _persistedDbType;
            _currentFilterType = _persistedFilterType;
            _currentEncryptedComm = _persistedEncryptedComm;
            _currentMaxDataAge = _persistedMaxDataAge;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads all thirteen columns into the persisted fields and then mirrors them into the
        /// current ones, so a freshly loaded row is clean, and is not new unless its key is 0.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the caller's metadata; the cast throws InvalidCastException when a
            // TableInfo of another type is passed.
            _tableInfo = (AreaTableInfo)tableInfo;

            // Each value is unboxed to the exact column type, so the reader must supply int,
            // string, short or DateTime as listed; a value of any other type throws
            // InvalidCastException.
            _persistedAreaId = (int) reader[_tableInfo.AreaId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedParentAreaId = (int) reader[_tableInfo.ParentAreaId];
            _persistedAllData = (short) reader[_tableInfo.AllData];
            _persistedDbType = (short) reader[_tableInfo.DbType];
            _persistedFilterType = (short) reader[_tableInfo.FilterType];
            _persistedEncryptedComm = (short) reader[_tableInfo.EncryptedComm];
            _persistedMaxDataAge = (short) reader[_tableInfo.MaxDataAge];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Without this call the current fields would keep their earlier values and the row
            // could look dirty right after loading.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key; the persisted key stays 0 until OnSavedAsync copies it,
            // so a new row keeps reporting IsNew until the save succeeds.
            _currentAreaId = (int) primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own to the base save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // If the save succeded then we transfer current values to persisted store.
            if (bSucceeded)
            {
                // Only a successful insert or update copies current values to persisted. After a
                // failed save the edits stay in place and the row is still dirty, and other
                // statement kinds leave the persisted values alone. Example: an insert whose key
                // was set to 42 ends with persisted key 42, so IsNew and IsDirty are both false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedAreaId = _currentAreaId;
                    _persistedName = _currentName;
                    _persistedParentAreaId = _currentParentAreaId;
                    _persistedAllData = _currentAllData;
                    _persistedDbType = _currentDbType;
                    _persistedFilterType = _currentFilterType;
                    _persistedEncryptedComm = _currentEncryptedComm;
                    _persistedMaxDataAge = _currentMaxDataAge;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base class is called after the copy, on success and failure alike, so it sees
            // the row in its post-save state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator can both check it against
        /// the column metadata and replace the value in place; persisted values are never passed.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentParentAreaId, _tableInfo.ParentAreaId);
            rowValidator.ValidateField(ref _currentAllData, _tableInfo.AllData);
            rowValidator.ValidateField(ref _currentDbType, _tableInfo.DbType);
            rowValidator.ValidateField(ref _currentFilterType, _tableInfo.FilterType);
            rowValidator.ValidateField(ref _currentEncryptedComm, _tableInfo.EncryptedComm);
            rowValidator.ValidateField(ref _currentMaxDataAge, _tableInfo.MaxDataAge);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Load a persisted AreaRow from a CustomSearch query.
        /// </summary>
        public static AreaRow? GetFromCustomSearch(CustomSearch query)
        {
            // Blocking counterpart of GetFromCustomSearchAsync; like it, this returns the created
            // row object and not null.
            return query.ToAreaRow();
        }
    } // end of ZenreTix.CRM.Rows.AreaRow
} // end of ZenreTix.CRM.Rows
