using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Configurators;
using ZenreTix.CRM.Data;
using ZenreTix.ExtensionMethods;
using ZenreTix.ObjectBrowser;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Text;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class DiaryViewRow : TableRowBase
    {
        #region Update row

        /// <summary>
        /// Abstract class used to update diaryView rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class DiaryViewRowIdxBase : IdxBase<DiaryViewTableInfo>
        {
            public static implicit operator DiaryViewRow(DiaryViewRowIdxBase pThis)
            {
                return pThis.ToDiaryViewRow();
            }

            public static implicit operator DiaryViewRows(DiaryViewRowIdxBase pThis)
            {
                return pThis.ToDiaryViewRows();
            }

            /// <summary>
            /// Protected constructor.
            /// </summary>
            protected DiaryViewRowIdxBase() : base(TablesInfo.GetDiaryViewTableInfo()) { }

            /// <summary>
            /// Gets TableInfo specific for this table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public DiaryViewTableInfo DiaryViewTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Returns a DiaryViewRow with dimensions: Id.
            /// The row contains all fields including all extension fields.
            /// </summary>
            /// <returns>the DiaryViewRow.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DiaryViewRow> ToDiaryViewRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToDiaryViewRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a DiaryViewRow with dimensions: Id.
            /// The row contains all fields including all extension fields.
            /// </summary>
            /// <param name="handler">handler to interpret the buffer.</param>
            /// <returns>the DiaryViewRow.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DiaryViewRow> ToDiaryViewRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created through the class factory with this idx, so its table info
                // and restriction come from this idx.
                DiaryViewRow row = (DiaryViewRow)ClassFactory.Create(typeof(DiaryViewRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Returns a DiaryViewRows entity that comply the restriction of this idx with dimensions: Id.
            /// The rows contains all fields including all extension fields.
            /// </summary>
            /// <returns>the DiaryViewRows.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DiaryViewRows> ToDiaryViewRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDiaryViewRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a DiaryViewRows entity that comply the restriction of this idx with dimensions: Id.
            /// The rows contains all fields including all extension fields.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory creating handlers capable of interpreting a specific buffer.</param>
            /// <returns>the DiaryViewRows.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DiaryViewRows> ToDiaryViewRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this idx and applies its restriction and sort order when
                // loading.
                DiaryViewRows rows = new DiaryViewRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Returns a DiaryViewRow with dimensions: Id.
            /// The row contains all fields including all extension fields.
            /// </summary>
            /// <returns>the DiaryViewRow.</returns>
            public DiaryViewRow ToDiaryViewRow()
            {
                return ToDiaryViewRow(null);
            }

            /// <summary>
            /// Returns a DiaryViewRow with dimensions: Id.
            /// The row contains all fields including all extension fields.
            /// </summary>
            /// <param name="handler">handler to interpret the buffer.</param>
            /// <returns>the DiaryViewRow.</returns>
            public DiaryViewRow ToDiaryViewRow(ITableRowLoadHandler handler)
            {
                DiaryViewRow row = (DiaryViewRow)ClassFactory.Create(typeof(DiaryViewRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Returns a DiaryViewRows entity that comply the restriction of this idx with dimensions: Id.
            /// The rows contains all fields including all extension fields.
            /// </summary>
            /// <returns>the DiaryViewRows.</returns>
            public DiaryViewRows ToDiaryViewRows()
            {
                return ToDiaryViewRows(null);
            }

            /// <summary>
            /// Returns a DiaryViewRows entity that comply the restriction of this idx with dimensions: Id.
            /// The rows contains all fields including all extension fields.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory creating handlers capable of interpreting a specific buffer.</param>
            /// <returns>the DiaryViewRows.</returns>
            public DiaryViewRows ToDiaryViewRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                DiaryViewRows rows = new DiaryViewRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion

        #region Abstract Idx

        /// <summary>
        /// Abstract class with restrictions for the DiaryView table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DiaryViewRowIdx : DiaryViewRow.DiaryViewRowIdxBase
        {
            /// <summary>
            /// Protected constructor.
            /// </summary>
            protected DiaryViewRowIdx()
            {
            }
        }
        #endregion

        #region Concrete Idx

        #region IdxDiaryViewId

        /// <summary>
        /// Restricts the result to a single dimension with the following fields: DiaryViewId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxDiaryViewId : DiaryViewRow.DiaryViewRowIdx
        {
            private int _diaryViewId;

            /// <summary>
            /// Entry point for the constructing a restriction.
            /// </summary>
            /// <param name="diaryViewId">the value to be used for this dimension.</param>
            public IdxDiaryViewId(int diaryViewId)
            {
                _diaryViewId = diaryViewId;
            }

            /// <summary>
            /// Updates the row of this built in restriction with the values from the restriction.
            /// </summary>
            /// <param name="baseRow">the row this restriction is to be used as a restriction for.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                DiaryViewRow row = (DiaryViewRow)baseRow;
                // Copies the searched id into the row's current id so the row matches the
                // restriction before it is loaded.
                row._currentDiaryViewId = _diaryViewId;
            }

            /// <summary>
            /// Returns the restriction.
            /// <returns>the restriction object.</returns>
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is sent as a query parameter, not written into the SQL text.
                    return base.TableInfo.DiaryViewId.Equal(S.Parameter(_diaryViewId));
                }
            }
        }
        #endregion

        #region CustomSearch

        /// <summary>
        /// Concrete Idx that also holds an order by.
        /// </summary>
        /// <example>
        /// DiaryViewRow selectRow = new DiaryViewRow.CustomSearch();
        /// selectRow.Restriction = selectRow.A.Equal(a);
        /// selectRow.OrderBy.Add(selectRow.B, OrderBy.Asc);
        /// contactRow.LoadFromIdx(selectRow);
        /// </example>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DiaryViewRow.DiaryViewRowIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            /// <summary>
            /// Entry point for the concrete Idx.
            /// </summary>
            public CustomSearch()
            {
                // OrderBy starts as an empty object, never null, so callers can add sort fields
                // straight away.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the row of this built in restriction with the values from the restriction.
            /// </summary>
            /// <param name="row">the row this restriction is to be used as a restriction for.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Returns the restriction.
            /// </summary>
            /// <returns>the restriction object.</returns>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until a restriction is set or added, so a search with no
                    // restriction adds no filter of its own.
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns the order by.
            /// </summary>
            /// <returns>the order by object.</returns>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets and sets the restriction for this instance.
            /// If the restriction has been assigned a value once, it will keep that value.
            /// </summary>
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

            /// <summary>
            /// Gets the order by from this instance.
            /// If the sorting of the result is to be specified, this is done by adding fields
            /// with the <see cref="ZenreTix.Data.SQL.OrderBy.Add"/> method on this.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Extents this restriction by adding another restriction to this with the AND operator.
            /// If no restriction has been made prior to this call, use only the "rightHandSide".
            /// </summary>
            /// <param name="rightHandSide">the restriction to extend this restriction with.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added is used as it is; later ones are combined with it,
                // so the order of calls decides the nesting, for example A, then And B, then Or C
                // gives (A and B) or C.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Extents this restriction by adding another restriction to this with the OR operator.
            /// If no restriction has been made prior to this call, use only the "rightHandSide".
            /// </summary>
            /// <param name="rightHandSide">the restriction to extend this restriction with.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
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
        #endregion

        #endregion

        #region Data access methods

        /// <summary>
        /// Returns an initialized DiaryViewRow.
        /// All system defined default values have been set.
        /// </summary>
        /// <returns>the row instance.</returns>
        public static DiaryViewRow CreateNew()
        {
            return (DiaryViewRow)ClassFactory.Create(typeof(DiaryViewRow));
        }

        /// <summary>
        /// Returns a DiaryViewRow based on the information in the SimpleSelects DataReader.
        /// </summary>
        /// <param name="reader">The SimpleSelects data reader.</param>
        /// <param name="tableInfo">The table info for the DiaryView table.</param>
        /// <returns>A DiaryViewRow based on the information in the SimpleSelects DataReader.</returns>
        public static DiaryViewRow GetFromReader(SoDataReader reader, DiaryViewTableInfo tableInfo)
        {
            DiaryViewRow row = CreateNew();
            // A reader row with no DiaryViewId value is treated as no match; the caller then gets
            // a fresh, unloaded row rather than null.
            if (reader[tableInfo.DiaryViewId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Finds one or more rows by combining a set of criteria with And and Or. The first no value element
        /// of a set of criteria specifies the first Term for the combination of remaining criteria.
        /// </summary>
        /// <example>
        /// <code>
        /// DiaryViewRow row = DiaryViewRow.GetFromCustomSearch(query => new DiaryViewRow.CustomSearch{query.RestrictionOr(new DiaryViewRow.IdxA().UnLoad().A.Equal(a))});
        /// </code>
        /// </example>
        /// <param name="query">search query based on  built in Idx.</param>
        /// <returns>one DiaryViewRow that comply the search query.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DiaryViewRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDiaryViewRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a DiaryViewRow based on the primary key Id.
        /// </summary>
        /// <param name="diaryViewId">Primary key.</param>
        /// <returns>A DiaryViewRow based on the primary key Id.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DiaryViewRow> GetFromIdxDiaryViewIdAsync(int diaryViewId, CancellationToken cancellationToken = default)
        {
            // Returns a row even when no view has this id; check IsNew to tell whether one was
            // found.
            IdxDiaryViewId idx = new IdxDiaryViewId(diaryViewId);
            return await idx.ToDiaryViewRowAsync(cancellationToken);
        }
        #endregion

        #region Features

        /// <summary>
        /// Gets and sets the table info associated with this row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        #endregion

        #region Features (hand-written)

        /// <summary>
        /// Gets TableInfo specific for this table.
        /// </summary>
        public DiaryViewTableInfo DiaryViewTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }


        /// <summary>
        /// Sets default values to all fields with <see cref="SystemDefaultNumberFieldInformation"/>
        /// or <see cref="SystemDefaultTextFieldInformation"/> set.
        /// </summary>
        /// <param name="strategy">default value strategy</param>
        /// <param name="cancellationToken">cancellationToken</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region ToString

        /// <summary>
        /// Returns a human readable version, containing primary key, dimension, properties and extensions.
        /// </summary>
        /// <returns>string that represents the DiaryViewRow.</returns>
        public override string ToString()
        {
            string s = "DiaryView ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            s += "(" + DiaryViewId.ToString() + ") ";
            // Empty text fields are left out of the output; a null name would still be appended,
            // since null is not equal to String.Empty.
            if (_currentName != String.Empty)
            {
                s += _currentName + ", ";
            }
            if (_currentTooltip != String.Empty)
            {
                s += _currentTooltip + ", ";
            }
            if (_currentExtraInfo != String.Empty)
            {
                s += _currentExtraInfo + ", ";
            }
            // The returned text always ends with a separator, either a space or ", ".
            return s;
        }
        #endregion

        #endregion

        #region Implementation

        #region Fields
        private DiaryViewTableInfo _tableInfo;

        //properties
        protected int _persistedDiaryViewId;

        protected int _persistedAssocId;

        protected string _persistedName = String.Empty;

        protected short _persistedRank;

        protected string _persistedTooltip = String.Empty;

        protected short _persistedVisibleColumns;

        protected string _persistedExtraInfo = String.Empty;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        protected int _persistedTzLocationId;


        //current values(properties)

        protected int _currentDiaryViewId;

        protected int _currentAssocId;

        protected string _currentName = String.Empty;

        protected short _currentRank;

        protected string _currentTooltip = String.Empty;

        protected short _currentVisibleColumns;

        protected string _currentExtraInfo = String.Empty;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        protected int _currentTzLocationId;
        #endregion

        /// <summary>
        /// Protected constructor.
        /// </summary>
        /// <param name="idx">idx to enforce restrictions.</param>
        protected internal DiaryViewRow(DiaryViewRowIdxBase idx) : base(idx)
        {
            // With no idx the shared table info is used, which is the case for rows made by
            // CreateNew.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetDiaryViewTableInfo();
            }
        }

        /// <summary>
        /// This indexer gives the value of any field based on name.
        /// </summary>
        /// <example>
        /// Here is a snip to show how get the name field out of a tableRow, by accessing it's primary key property, using the indexer
        /// <code>
        /// /// The primary key value is the id
        /// int id = 1;
        /// /// Tablerow is the row (can be any disamiguation) where the id is assigned to the primary key
        /// IdxId inx = new IdxId(id);
        /// /// Gets the row from the database
        /// TableRow tableRow = person.ToRow(inx);
        /// string  name = (string)tableRow["name"];
        /// </code>
        /// </example>
        /// <param name="fieldName">the non-case-sensitive name of field.</param>
        /// <exception cref="ArgumentException">Occurs if the fieldName has no corresponding fieldInfo.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match without regard to case or underscores, so "Diary_View_Id" and
                // "diaryviewid" select the same field; a null name throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewid":
                        return DiaryViewId;
                    case "associd":
                        return AssocId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "visiblecolumns":
                        return VisibleColumns;
                    case "extrainfo":
                        return ExtraInfo;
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
                    case "tzlocationid":
                        return TzLocationId;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only through the indexer; only SetPrimaryKey,
                    // SetRowAsNew and Reset change it.
                    case "diaryviewid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associd":
                        // Each cast unboxes to the exact type, so a boxed int for Rank or a long
                        // for AssocId throws InvalidCastException.
                        AssocId = (int)value;
                        break;
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "visiblecolumns":
                        VisibleColumns = (short)value;
                        break;
                    case "extrainfo":
                        ExtraInfo = (string)value;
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
                    case "tzlocationid":
                        TzLocationId = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a value directly from the TableRowBase with completely minimal overhead.
        /// A callee of this method must ensure that the fieldName is not primary key or trusted.
        /// </summary>
        /// <param name="fieldName">the non-case-sensitive name of field to set.</param>
        /// <param name="value">the value to be assigned to the field.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This repeats the indexer setter case for case, so a field added to one switch must
            // be added to the other.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "diaryviewid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associd":
                    AssocId = (int)value;
                    break;
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "visiblecolumns":
                    VisibleColumns = (short)value;
                    break;
                case "extrainfo":
                    ExtraInfo = (string)value;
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
                case "tzlocationid":
                    TzLocationId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value of the field specified as it last read from database.
        /// This property can not be used if the row is brand new(IsNew).
        /// If the value is unknown null is returned.
        /// </summary>
        /// <param name="field">FieldInfo that should provide an index from this rows tableInfo.</param>
        /// <returns>the field</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are returned only for a field of this exact table instance on a
            // loaded row, or of the same table on a new row; any other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewid":
                        // Without Get rights on a field the type's default value is returned in
                        // place of the persisted one, so 0, an empty string or DateTime.MinValue
                        // may mean "not readable" as well as a stored value.
                        return _sentries.FieldRight(_tableInfo.DiaryViewId).CanDo(EFieldRight.Read) ? _persistedDiaryViewId : 0;
                    case "associd":
                        return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read) ? _persistedAssocId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "visiblecolumns":
                        return _sentries.FieldRight(_tableInfo.VisibleColumns).CanDo(EFieldRight.Read) ? _persistedVisibleColumns : (short)0;
                    case "extrainfo":
                        return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "tzlocationid":
                        return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read) ? _persistedTzLocationId : 0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Determines weather the persisted value of a field is known.
        /// A field is known if it it was not loaded by the Idx (partial load) or else the row was not succesfully updated.
        /// </summary>
        /// <param name="field">FieldInfo that should provide an index from this rows tableInfo.</param>
        /// <returns>the value of the field.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue, so a value counts as known
            // only when that method would return the real persisted value rather than null or a
            // default.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "diaryviewid":
                        return _sentries.FieldRight(_tableInfo.DiaryViewId).CanDo(EFieldRight.Read);
                    case "associd":
                        return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "visiblecolumns":
                        return _sentries.FieldRight(_tableInfo.VisibleColumns).CanDo(EFieldRight.Read);
                    case "extrainfo":
                        return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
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
                    case "tzlocationid":
                        return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
                    default:
                        // An unknown field name gives false here, while GetPersistedFieldValue
                        // throws for the same name.
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the primary key value of this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The id is already an int, so this conversion always passes it through unchanged.
                return S.Parameter(Convert.ToInt32(_currentDiaryViewId));
            }
        }

        /// <summary>
        /// Returns the primary key of this row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.DiaryViewId;
            }
        }

        /// <summary>
        /// Returns true if the row is new. A row is new if it has never been saved.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new exactly while its persisted id is 0, so any code that zeroes
                // _persistedDiaryViewId turns the next save into an insert with every column sent.
                return _persistedDiaryViewId == 0;
            }
        }

        /// <summary>
        /// Sets the row as new. Calling this method on a loaded row will 
        /// result in changes upon update.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedDiaryViewId = 0;
            // The current id becomes -1 while the persisted id becomes 0, so IsDirty is true after
            // this call even if no other field differs.
            _currentDiaryViewId = -1;

        }

        /// <summary>
        /// Detects weather the row has unsaved changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field is compared with its persisted copy, so setting a field back to its
                // loaded value makes the row clean again.
                return _currentDiaryViewId != _persistedDiaryViewId ||
                       _currentAssocId != _persistedAssocId ||
                       _currentName != _persistedName ||
                       _currentRank != _persistedRank ||
                       _currentTooltip != _persistedTooltip ||
                       _currentVisibleColumns != _persistedVisibleColumns ||
                       _currentExtraInfo != _persistedExtraInfo ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount ||
                       _currentTzLocationId != _persistedTzLocationId;
            }
        }

        /// <summary>
        /// Returns a collection of field values for inserting and updating the row.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValueCollection = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // A new row sends all thirteen columns, including the current id, whether or
                    // not each value was changed.
                    fieldValueCollection[_tableInfo.DiaryViewId] = S.Parameter(_currentDiaryViewId);
                    fieldValueCollection[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                    fieldValueCollection[_tableInfo.Name] = S.Parameter(_currentName);
                    // Rank, VisibleColumns and UpdatedCount are the only values passed with the
                    // extra true argument, both here and in the update branch; keep the three in
                    // step if one changes.
                    fieldValueCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fieldValueCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fieldValueCollection[_tableInfo.VisibleColumns] = S.Parameter(_currentVisibleColumns, true);
                    fieldValueCollection[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    fieldValueCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValueCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValueCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValueCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValueCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValueCollection[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);

                }
                else
                {
                    // An update is addressed by the persisted key, so a row whose current id has
                    // drifted from it cannot be updated; this throws rather than send an update
                    // for a key that no longer matches.
                    if (_currentDiaryViewId != _persistedDiaryViewId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DiaryView.DiaryViewId) should be the same for an SQL UPDATE command!", true);
                    }
                    // On an update only columns whose current value differs from the persisted
                    // value are sent; a row with no changes yields an empty collection.
                    if (_currentAssocId != _persistedAssocId)
                    {
                        fieldValueCollection[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                    }
                    if (_currentName != _persistedName)
                    {
                        fieldValueCollection[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValueCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        fieldValueCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentVisibleColumns != _persistedVisibleColumns)
                    {
                        fieldValueCollection[_tableInfo.VisibleColumns] = S.Parameter(_currentVisibleColumns, true);
                    }
                    if (_currentExtraInfo != _persistedExtraInfo)
                    {
                        fieldValueCollection[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValueCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValueCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValueCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValueCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValueCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentTzLocationId != _persistedTzLocationId)
                    {
                        fieldValueCollection[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
                    }
                }
                return fieldValueCollection;
            }
        }

        #region Properties


        /// <summary>
        /// Gets the property DiaryViewId.
        /// </summary>
        public virtual int DiaryViewId
        {
            get
            {

                return _currentDiaryViewId;
            }
        }

        /// <summary>
        /// Gets and sets the property AssocId.
        /// </summary>
        public virtual int AssocId
        {
            get
            {
                return _currentAssocId;
            }
            set
            {
                if (_currentAssocId != value)
                {
                    _currentAssocId = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property Rank.
        /// </summary>
        public virtual short Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property Tooltip.
        /// </summary>
        public virtual string Tooltip
        {
            get
            {
                return _currentTooltip;
            }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property VisibleColumns.
        /// </summary>
        public virtual short VisibleColumns
        {
            get
            {
                return _currentVisibleColumns;
            }
            set
            {
                if (_currentVisibleColumns != value)
                {
                    _currentVisibleColumns = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property ExtraInfo.
        /// </summary>
        public virtual string ExtraInfo
        {
            get
            {
                return _currentExtraInfo;
            }
            set
            {
                if (_currentExtraInfo != value)
                {
                    _currentExtraInfo = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property Registered.
        /// </summary>
        public virtual DateTime Registered
        {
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

        /// <summary>
        /// Gets and sets the property RegisteredAssociateId.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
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

        /// <summary>
        /// Gets and sets the property Updated.
        /// </summary>
        public virtual DateTime Updated
        {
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

        /// <summary>
        /// Gets and sets the property UpdatedAssociateId.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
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

        /// <summary>
        /// Gets and sets the property UpdatedCount.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the property TzLocationId.
        /// </summary>
        public virtual int TzLocationId
        {
            get
            {
                return _currentTzLocationId;
            }
            set
            {
                if (_currentTzLocationId != value)
                {
                    _currentTzLocationId = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the row to the persisted state.
        /// </summary>
        protected override void Reset()
        {

            _currentDiaryViewId = _persistedDiaryViewId;

            _currentAssocId = _persistedAssocId;

            _currentName = _persistedName;

            _currentRank = _persistedRank;

            _currentTooltip = _persistedTooltip;

            _currentVisibleColumns = _persistedVisibleColumns;

            _currentExtraInfo = _persistedExtraInfo;

            _currentRegistered = _persistedRegistered;

            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;

            _currentUpdated = _persistedUpdated;

            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;

            _currentUpdatedCount = _persistedUpdatedCount;

            _currentTzLocationId = _persistedTzLocationId;
        }

        /// <summary>
        /// Update this row given a bunch of values.
        /// </summary>
        /// <param name="reader">data provider should provide required fields based on restrictions.</param>
        /// <param name="tableInfo">metadata info provides reader with index support.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one chosen in the constructor, so later
            // lookups use the instance the reader was indexed with.
            _tableInfo = (DiaryViewTableInfo)tableInfo;
            // Each cast assumes the reader returns the exact boxed type; a DBNull or a value of
            // another width, such as an int for a short column, throws InvalidCastException here.
            _persistedDiaryViewId = (int)reader[_tableInfo.DiaryViewId];
            _persistedAssocId = (int)reader[_tableInfo.AssocId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedVisibleColumns = (short)reader[_tableInfo.VisibleColumns];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedTzLocationId = (int)reader[_tableInfo.TzLocationId];
            // Reset copies every persisted value into the current field, so a freshly loaded row
            // is not dirty and IsNew depends only on the loaded id.
            Reset();
        }

        /// <summary>
        /// Sets the primary key value.
        /// </summary>
        /// <param name="primaryKey">primary key value.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDiaryViewId = primaryKey;
        }

        /// <summary>
        /// Adds this row to the batch save.
        /// </summary>
        /// <param name="batchSave">the batch save to add the row to.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Set members members upon successful commit.
        /// </summary>
        /// <param name="bSucceeded">indicates successful commit.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are copied only after a successful insert or update; on failure
                // they keep the old values, so the row stays dirty and the same changes are sent
                // on the next save.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {

                    // For an insert this copies the id set through SetPrimaryKey, which is what
                    // makes IsNew false afterwards.
                    _persistedDiaryViewId = _currentDiaryViewId;

                    _persistedAssocId = _currentAssocId;

                    _persistedName = _currentName;

                    _persistedRank = _currentRank;

                    _persistedTooltip = _currentTooltip;

                    _persistedVisibleColumns = _currentVisibleColumns;

                    _persistedExtraInfo = _currentExtraInfo;

                    _persistedRegistered = _currentRegistered;

                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;

                    _persistedUpdated = _currentUpdated;

                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;

                    _persistedUpdatedCount = _currentUpdatedCount;

                    _persistedTzLocationId = _currentTzLocationId;
                }
            }
            // The base call runs after the persisted fields are updated, so anything it triggers
            // already sees the row as saved and clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates input to the row (database-friendly).
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The validator receives each current field by reference, so it may change the value
            // as well as check it; IsDirty and the values saved afterwards reflect any such
            // change.
            rowValidator.ValidateField(ref _currentDiaryViewId, _tableInfo.DiaryViewId);
            rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentVisibleColumns, _tableInfo.VisibleColumns);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
        }


        /// <summary>
        /// Finds one or more rows by combining a set of criteria with And and Or. The first no value element
        /// of a set of criteria specifies the first Term for the combination of remaining criteria.
        /// </summary>
        /// <example>
        /// <code>
        /// DiaryViewRow row = DiaryViewRow.GetFromCustomSearch(query => new DiaryViewRow.CustomSearch{query.RestrictionOr(new DiaryViewRow.IdxA().UnLoad().A.Equal(a))});
        /// </code>
        /// </example>
        /// <param name="query">search query based on  built in Idx.</param>
        /// <returns>one DiaryViewRow that comply the search query.</returns>
        public static DiaryViewRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToDiaryViewRow();
        }
        #endregion
    }
}
