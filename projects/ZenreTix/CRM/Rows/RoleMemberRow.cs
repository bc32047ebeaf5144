/*
 * Represents one RoleMember record as a row object that keeps two copies of each column: the
 * values last read from or saved to the database, and the values currently being edited. The
 * nested index classes describe which record to fetch. Each index creates the row through
 * ClassFactory with itself as the constructor argument, so the row takes the index's table info
 * before loading. Saving compares the two copies: an insert sends every column, an update sends
 * only the changed columns, and a successful insert or update copies the current values into the
 * persisted ones. Persisted RoleMemberId 0 marks a row as new.
 */
#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class RoleMemberRow : TableRowBase
    {
        /// <summary>
        /// Taken from the index when one is given, otherwise the default RoleMember table info;
        /// OnLoad replaces it with the table info the reader was read against.
        /// </summary>
        private RoleMemberTableInfo _tableInfo;

        //The persisted version of the fields
        protected int _persistedRoleMemberId;
        /// <summary>
        /// Persisted copies default to -1 for Role and Ejuser and to 0 for the id; IsNew tests the
        /// persisted id against 0.
        /// </summary>
        protected int _persistedRole = -1;
        protected int _persistedEjuser = -1;

        //The current version of the fields.
        protected int _currentRoleMemberId;
        /// <summary>
        /// Current copies start equal to the persisted defaults, so a freshly created row is not
        /// dirty until a field is set.
        /// </summary>
        protected int _currentRole = -1;
        protected int _currentEjuser = -1;

        /// <summary>
        /// A null idx is accepted, so a row can exist without an index and still has usable table
        /// info.
        /// </summary>
        protected internal RoleMemberRow(RoleMemberRow.RoleMemberRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetRoleMemberTableInfo();
        }

        /// <summary>
        /// Built through ClassFactory rather than new, so whatever type the factory is configured
        /// to produce for RoleMemberRow is what callers receive.
        /// </summary>
        public static RoleMemberRow CreateNew()
        {
            return (RoleMemberRow) ClassFactory.Create(typeof(RoleMemberRow));
        }

        /// <summary>
        /// If the id column in the reader is null, nothing is loaded and the caller gets an
        /// unloaded new row instead of an exception.
        /// </summary>
        public static RoleMemberRow GetFromReader(SoDataReader reader, RoleMemberTableInfo tableInfo)
        {
            RoleMemberRow row = CreateNew();
            if (reader[tableInfo.RoleMemberId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Loading is delegated to the search's own conversion; the attribute asks the generator
        /// for a matching synchronous method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RoleMemberRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToRoleMemberRowAsync(cancellationToken);

        public static RoleMemberRow GetFromCustomSearch(CustomSearch query) => query.ToRoleMemberRow();

        /// <summary>
        /// Wraps the id in an IdxRoleMemberId and loads through it, so the row's restriction is
        /// RoleMemberId = roleMemberId.
        /// </summary>
        public static async Task<RoleMemberRow> GetFromIdxRoleMemberIdAsync(int roleMemberId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxRoleMemberId(roleMemberId);
            return await idx.ToRoleMemberRowAsync(cancellationToken);
        }

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and underscores are removed before matching, so
                // "Role_Member_Id", "ROLEMEMBERID" and "Id" all resolve to RoleMemberId.
                return fieldName.ToLowerInvariant().Replace("_", "") switch
                {
                    ("id" or "rolememberid") => RoleMemberId,
                    "role" => Role,
                    "ejuser" => Ejuser,
                    _ => throw new ArgumentException("Unknown field: " + fieldName),
                };
            }
            set
            {
                // The value is unboxed with an (int) cast, so a boxed long or a string throws
                // InvalidCastException and null throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The primary key is set only by loading, SetPrimaryKey or an index, never by
                    // name.
                    case "rolememberid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "role": Role = (int) value; break;
                    case "ejuser": Ejuser = (int) value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name normalization and the same primary key refusal as the indexer's
        /// setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "rolememberid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "role": Role = (int) value; break;
                case "ejuser": Ejuser = (int) value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object? GetPersistedFieldValue(FieldInfo field)
        {
            // A persisted row only answers for fields of this exact TableInfo instance; a new row
            // accepts any TableInfo of the same table; every other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Without read rights the stored value is hidden and the column default is
                // returned instead (0 for the id, -1 for the others).
                return field.Name.ToLowerInvariant().Replace("_", "") switch
                {
                    "id" => _sentries.FieldRight(_tableInfo.RoleMemberId).CanDo(EFieldRight.Read) ? _persistedRoleMemberId : 0,
                    "role" => _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read) ? _persistedRole : -1,
                    "ejuser" => _sentries.FieldRight(_tableInfo.Ejuser).CanDo(EFieldRight.Read) ? _persistedEjuser : -1,
                    _ => throw new ArgumentException("Unknown field: " + field.Name),
                };
            }
            else
                return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, but returns false for an unknown
            // name instead of throwing.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                return field.Name.ToLowerInvariant().Replace("_", "") switch
                {
                    "id" => _sentries.FieldRight(_tableInfo.RoleMemberId).CanDo(EFieldRight.Read),
                    "role" => _sentries.FieldRight(_tableInfo.Role).CanDo(EFieldRight.Read),
                    "ejuser" => _sentries.FieldRight(_tableInfo.Ejuser).CanDo(EFieldRight.Read),
                    _ => false
                };
            }
            return false;
        }

        public override TableInfo TableInfo { get { return _tableInfo; } }
        public RoleMemberTableInfo RoleMemberTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Defaulting is fully handed to RowDefaulter using the given strategy.
        /// </summary>
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) => await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

        /// <summary>
        /// For example, a row after SetRowAsNew gives "RoleMember [New] [Dirty] (-1) ".
        /// </summary>
        public override string ToString()
        {
            string retVal = "RoleMember ";
            if (IsNew)
                retVal += "[New] ";
            if (IsDirty)
                retVal += "[Dirty] ";
            retVal += $"({RoleMemberId}) ";
            return retVal;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Built from the current id, so a key given by an index or by SetPrimaryKey is
                // used before it has been persisted.
                return S.Parameter(Convert.ToInt32(_currentRoleMemberId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.RoleMemberId;
            }
        }

        // Special setters and getters
        public override bool IsNew { get { return _persistedRoleMemberId == 0; } }
        /// <summary>
        /// Persisted id 0 makes IsNew true, and current id -1 differs from it, so IsDirty is also
        /// true and an insert sends -1 as the id.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedRoleMemberId = 0;
            _currentRoleMemberId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Compares each current value with its persisted copy; a field set back to its
                // original value counts as clean again.
                return _currentRoleMemberId != _persistedRoleMemberId
                || _currentRole != _persistedRole
                || _currentEjuser != _persistedEjuser
                ;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // An insert lists every column, including the id, while an update lists only the
                // columns whose value changed.
                ArgumentParameterCollection nested = new();
                if (IsNew)
                {
                    nested[_tableInfo.RoleMemberId] = S.Parameter(_currentRoleMemberId);
                    nested[_tableInfo.Role] = S.Parameter(_currentRole);
                    nested[_tableInfo.Ejuser] = S.Parameter(_currentEjuser);
                }
                else
                {
                    // An update is keyed on the persisted id, so a changed current id would target
                    // a different record than intended.
                    if (_currentRoleMemberId != _persistedRoleMemberId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. RoleMember.RoleMemberId) should be the same for an SQL UPDATE command!", true);
                    if (_currentRole != _persistedRole)
                        nested[_tableInfo.Role] = S.Parameter(_currentRole);
                    if (_currentEjuser != _persistedEjuser)
                        nested[_tableInfo.Ejuser] = S.Parameter(_currentEjuser);
                }
                return nested;
            }
        }

        /// <summary>
        /// Read-only here; it changes only through OnLoad, Reset, SetPrimaryKey, SetRowAsNew or
        /// IdxRoleMemberId.UpdateRow.
        /// </summary>
        public virtual int RoleMemberId{ get { return _currentRoleMemberId; }  }

        public virtual int Role
        {
            get { return _currentRole; }
            set
            {
                // Only the current copy changes; dirtiness is worked out later by IsDirty rather
                // than recorded here.
                if (_currentRole != value)
                {
                    _currentRole = (int)value;
                }
            }
        }
        public virtual int Ejuser
        {
            get { return _currentEjuser; }
            set
            {
                if (_currentEjuser != value)
                {
                    _currentEjuser = (int)value;
                }
            }
        }
        protected override void Reset()
        {
            // Discards unsaved edits by copying every persisted value back over its current value.
            _currentRoleMemberId = _persistedRoleMemberId;
            _currentRole = _persistedRole;
            _currentEjuser = _persistedEjuser;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The casts require an int in each column; a DBNull value would throw. Persisted
            // values are read first and Reset then makes the current values match.
            _tableInfo = (RoleMemberTableInfo)tableInfo;
            _persistedRoleMemberId = (int)reader[_tableInfo.RoleMemberId];
            _persistedRole = (int)reader[_tableInfo.Role];
            _persistedEjuser = (int)reader[_tableInfo.Ejuser];
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current id; the persisted id catches up in OnSavedAsync after a
            // successful save.
            _currentRoleMemberId = primaryKey;
        }

        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, or for any save type other than insert or update, the persisted copies
            // stay as they are, so the row remains dirty and can be saved again.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedRoleMemberId = _currentRoleMemberId;
                    _persistedRole = _currentRole;
                    _persistedEjuser = _currentEjuser;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Passed by ref so the validator can correct the current values in place; persisted
            // values are not touched.
            rowValidator.ValidateField(ref _currentRoleMemberId, _tableInfo.RoleMemberId);
            rowValidator.ValidateField(ref _currentRole, _tableInfo.Role);
            rowValidator.ValidateField(ref _currentEjuser, _tableInfo.Ejuser);
        }

        /// <summary>
        /// Base for every RoleMember index: it supplies the default table info and the ways to turn
        /// an index into a loaded row or row collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RoleMemberRowIdxBase : ZenreTix.CRM.Rows.IdxBase<RoleMemberTableInfo>
        {
            /// <summary>
            /// The implicit conversions load synchronously, so assigning an index to a
            /// RoleMemberRow variable runs a database read.
            /// </summary>
            public static implicit operator RoleMemberRow(RoleMemberRowIdxBase pThis)
            {
                return pThis.ToRoleMemberRow();
            }

            public static implicit operator RoleMemberRows(RoleMemberRowIdxBase pThis)
            {
                return pThis.ToRoleMemberRows();
            }

            protected RoleMemberRowIdxBase() : base(TablesInfo.GetRoleMemberTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public RoleMemberTableInfo RoleMemberTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleMemberRow> ToRoleMemberRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToRoleMemberRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleMemberRow> ToRoleMemberRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // Passing this to the factory selects the constructor that takes an index, which
                // copies the index's TableInfo before RowLoadAsync runs.
                var retVal = (RoleMemberRow) ClassFactory.Create(typeof(RoleMemberRow), new object[] { this });
                await retVal.RowLoadAsync(handler, cancellationToken);
                return retVal;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleMemberRows> ToRoleMemberRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToRoleMemberRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RoleMemberRows> ToRoleMemberRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory,
                CancellationToken cancellationToken = default)
            {
                // The collection is given the index as its source before RowsLoadAsync fills it.
                RoleMemberRows retVal = new RoleMemberRows(this);
                await retVal.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return retVal;
            }

            public RoleMemberRow ToRoleMemberRow()
            {
                return ToRoleMemberRow(null);
            }
            public RoleMemberRow ToRoleMemberRow(ITableRowLoadHandler? handler)
            {
                // The synchronous twin of ToRoleMemberRowAsync: the same factory call followed by
                // the blocking RowLoad.
                var retVal = (RoleMemberRow) ClassFactory.Create(typeof(RoleMemberRow), new object[] { this });
                retVal.RowLoad(handler);
                return retVal;
            }

            public RoleMemberRows ToRoleMemberRows()
            {
                return ToRoleMemberRows(null);
            }
            public RoleMemberRows ToRoleMemberRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                RoleMemberRows retVal = new RoleMemberRows(this);
                retVal.RowsLoad(tableRowHandlerFactory);
                return retVal;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class RoleMemberRowIdx : RoleMemberRowIdxBase
        {
            protected RoleMemberRowIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public class IdxRoleMemberId : RoleMemberRowIdx
        {
            private int _roleMemberId;
            public IdxRoleMemberId(int roleMemberId)
            {
                _roleMemberId = roleMemberId;
            }

            /// <summary>
            /// Writes the private current id directly, which is possible because this class is
            /// nested inside RoleMemberRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RoleMemberRow) baseRow)._currentRoleMemberId = _roleMemberId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects the single record whose RoleMemberId equals the stored value.
                    return TableInfo.RoleMemberId.Equal(S.Parameter(_roleMemberId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RoleMemberRowIdx
        {
            Restriction? _restriction = null;
            OrderBy _orderBy = PrivateSelect.CreateOrderBy();

            public CustomSearch()
            {
            }

            /// <summary>
            /// Does nothing, because a custom search has no key to copy into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction? InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy { get { return _orderBy; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores its operand. For example, RestrictionAnd(a), then
                // RestrictionAnd(b), then RestrictionOr(c) builds a.And(b).Or(c), combined left to
                // right in call order.
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
