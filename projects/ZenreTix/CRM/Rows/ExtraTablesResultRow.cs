/*
 * Row object for the ExtraTablesResult table, keeping a persisted copy and a current copy of each
 * of its five integer fields. OnLoad fills the persisted copies from a reader and Reset copies
 * them to the current ones; properties and the indexers change only the current copies, and
 * OnSavedAsync copies current back to persisted after a successful insert or update. IsNew is true
 * while the persisted id is 0, IsDirty compares every persisted/current pair, and
 * InnerFieldValuePairs turns those pairs into the values sent to the database. The nested index
 * classes describe a restriction, either by primary key or a custom one, and build and load a row
 * or a rows collection from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;
using ZenreTix.Config;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class ExtraTablesResultRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor from the index or from TablesInfo, and replaced in OnLoad by the
        /// reader's table info; it supplies the FieldInfo keys used for field rights, SQL
        /// parameters and validation.
        /// </summary>
        private ExtraTablesResultTableInfo _tableInfo;

        /// <summary>
        /// Values as last loaded or saved; a persisted id of 0 is what makes IsNew true, so it
        /// stays 0 until a load or a successful insert.
        /// </summary>
        protected int _persistedExtraTablesResultId;
        protected int _persistedLoginId = -1;
        protected int _persistedExtraTable = -1;
        protected int _persistedNumEntries;
        protected int _persistedActivePage;

        /// <summary>
        /// Values that properties return and that get written on save; their defaults match the
        /// persisted ones, so a freshly constructed row is neither dirty nor has a key.
        /// </summary>
        protected int _currentExtraTablesResultId;
        protected int _currentLoginId = -1;
        protected int _currentExtraTable = -1;
        protected int _currentNumEntries;
        protected int _currentActivePage;

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores, so "Extra_Tables_Result_Id",
                // "EXTRATABLESRESULTID" and "id" all reach the same case; anything unmatched
                // throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extratablesresultid":
                        return ExtraTablesResultId;
                    case "loginid":
                        return LoginId;
                    case "extratable":
                        return ExtraTable;
                    case "numentries":
                        return NumEntries;
                    case "activepage":
                        return ActivePage;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The (int) cast unboxes, so the value must be a boxed int; a boxed long or a
                // string throws InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extratablesresultid":
                        // The key can change only through SetPrimaryKey, SetRowAsNew, Reset,
                        // OnLoad or an index's UpdateRow, never by field name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "loginid":
                        LoginId = (int) value;
                        return;
                    case "extratable":
                        ExtraTable = (int) value;
                        return;
                    case "numentries":
                        NumEntries = (int) value;
                        return;
                    case "activepage":
                        ActivePage = (int) value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping as the indexer setter; a new field must be added to both switches.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "extratablesresultid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "loginid":
                    LoginId = (int) value;
                    return;
                case "extratable":
                    ExtraTable = (int) value;
                    return;
                case "numentries":
                    NumEntries = (int) value;
                    return;
                case "activepage":
                    ActivePage = (int) value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row the field's table must be this exact TableInfo instance, while for
            // a new row IsSameTable is enough; fields of any other table give null.
            if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                // Unlike the indexer, the key is matched here only under the normalized name "id".
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read right the default value of the field (0 or -1) is returned
                        // in place of the stored one, so callers cannot tell a hidden value from a
                        // default.
                        if (!_sentries.FieldRight(_tableInfo.ExtraTablesResultId).CanDo(EFieldRight.Read))
                            return 0;

                        return _persistedExtraTablesResultId;
                    case "loginid":
                        if (!_sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read))
                            return -1;

                        return _persistedLoginId;
                    case "extratable":
                        if (!_sentries.FieldRight(_tableInfo.ExtraTable).CanDo(EFieldRight.Read))
                            return -1;

                        return _persistedExtraTable;
                    case "numentries":
                        if (!_sentries.FieldRight(_tableInfo.NumEntries).CanDo(EFieldRight.Read))
                            return 0;

                        return _persistedNumEntries;
                    case "activepage":
                        if (!_sentries.FieldRight(_tableInfo.ActivePage).CanDo(EFieldRight.Read))
                            return 0;

                        return _persistedActivePage;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and reports only whether the read
        /// right is granted; unknown names and other tables give false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ExtraTablesResultId).CanDo(EFieldRight.Read);
                    case "loginid":
                        return _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read);
                    case "extratable":
                        return _sentries.FieldRight(_tableInfo.ExtraTable).CanDo(EFieldRight.Read);
                    case "numentries":
                        return _sentries.FieldRight(_tableInfo.NumEntries).CanDo(EFieldRight.Read);
                    case "activepage":
                        return _sentries.FieldRight(_tableInfo.ActivePage).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Called with the index when a row is built through ToExtraTablesResultRowAsync, so the
        /// row uses the index's table info.
        /// </summary>
        protected internal ExtraTablesResultRow(ExtraTablesResultRow.ExtraTablesResultRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Without an index the row falls back to the shared table info from TablesInfo.
                _tableInfo = TablesInfo.GetExtraTablesResultTableInfo();
            }
        }

        public static ExtraTablesResultRow CreateNew()
        {
            // Rows are created through ClassFactory; the constructor itself is protected internal.
            return (ExtraTablesResultRow)ClassFactory.Create(typeof(ExtraTablesResultRow));
        }

        /// <summary>
        /// When the key column read is null the row is returned unloaded and still new, rather than
        /// having OnLoad cast a null to int.
        /// </summary>
        public static ExtraTablesResultRow GetFromReader(SoDataReader reader, ExtraTablesResultTableInfo tableInfo)
        {
            var result = CreateNew();
            if (reader[tableInfo.ExtraTablesResultId] != null)
            {
                result.Load(reader, tableInfo);
            }
            return result;
        }

        /// <summary>
        /// The attribute has a synchronous twin generated from this method; the query's own
        /// restriction decides which row is loaded.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ExtraTablesResultRow> GetFromCustomSearchAsync(ExtraTablesResultRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToExtraTablesResultRowAsync(cancellationToken);
        }

        public static async Task<ExtraTablesResultRow> GetFromIdxExtraTablesResultIdAsync(int extraTablesResultId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and lets it create and load the row.
            var query = new ExtraTablesResultRow.IdxExtraTablesResultId(extraTablesResultId);
            return await query.ToExtraTablesResultRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public ExtraTablesResultTableInfo ExtraTablesResultTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            string text = "ExtraTablesResult ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            text = text + "(" + this.ExtraTablesResultId.ToString() + ") ";

            return text;
        }

        /// <summary>
        /// Built from the current id, so SetPrimaryKey or an index's UpdateRow changes which key
        /// this reports.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(System.Convert.ToInt32(_currentExtraTablesResultId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ExtraTablesResultId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Example: a row from CreateNew has persisted id 0 and is new; after OnLoad reads
                // id 42 it is not.
                return (_persistedExtraTablesResultId == 0);
            }
        }

        /// <summary>
        /// Persisted id 0 makes the row new and current id -1 makes the id pair differ, so it is
        /// also dirty; the other fields keep their current values and all five go into the next
        /// insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedExtraTablesResultId = 0;
            _currentExtraTablesResultId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Example: LoginId loaded as 5 and set to 7 makes the row dirty; setting it back
                // to 5 makes it clean again, since only the pairs are compared.
                return (_currentExtraTablesResultId != _persistedExtraTablesResultId) || (_currentLoginId != _persistedLoginId) || (_currentExtraTable != _persistedExtraTable) || (_currentNumEntries != _persistedNumEntries) || (_currentActivePage != _persistedActivePage);
            }
        }

        /// <exclude/>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var fieldValuePairs = new ArgumentParameterCollection();

                // An insert sends every field including the key; an update sends only fields whose
                // current value differs from the persisted one.
                if (this.IsNew)
                {
                    fieldValuePairs[_tableInfo.ExtraTablesResultId] = S.Parameter(_currentExtraTablesResultId);
                    fieldValuePairs[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
                    fieldValuePairs[_tableInfo.ExtraTable] = S.Parameter(_currentExtraTable);
                    fieldValuePairs[_tableInfo.NumEntries] = S.Parameter(_currentNumEntries);
                    fieldValuePairs[_tableInfo.ActivePage] = S.Parameter(_currentActivePage);
                }
                else
                {
                    // The update identifies its target by the key, so a changed key on a loaded
                    // row is refused before any values are collected.
                    if (_currentExtraTablesResultId != _persistedExtraTablesResultId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtraTablesResult.ExtraTablesResultId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Example: with only LoginId changed from 5 to 7, the collection holds just
                    // LoginId = 7.
                    if (_currentLoginId != _persistedLoginId)
                    {
                        fieldValuePairs[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
                    }
                    if (_currentExtraTable != _persistedExtraTable)
                    {
                        fieldValuePairs[_tableInfo.ExtraTable] = S.Parameter(_currentExtraTable);
                    }
                    if (_currentNumEntries != _persistedNumEntries)
                    {
                        fieldValuePairs[_tableInfo.NumEntries] = S.Parameter(_currentNumEntries);
                    }
                    if (_currentActivePage != _persistedActivePage)
                    {
                        fieldValuePairs[_tableInfo.ActivePage] = S.Parameter(_currentActivePage);
                    }
                }

                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Read-only here; the key is assigned through SetPrimaryKey or an index's UpdateRow.
        /// </summary>
        public virtual int ExtraTablesResultId
        {
            get
            {
                return _currentExtraTablesResultId;
            }
        }

        public virtual int LoginId
        {
            get
            {
                return _currentLoginId;
            }
            set
            {
                // The comparison only skips a redundant write; no change flag is kept, as
                // dirtiness comes from comparing with the persisted value.
                if (_currentLoginId != value)
                {
                    _currentLoginId = value;
                }
            }
        }

        public virtual int ExtraTable
        {
            get
            {
                return _currentExtraTable;
            }
            set
            {
                if (_currentExtraTable != value)
                {
                    _currentExtraTable = value;
                }
            }
        }

        public virtual int NumEntries
        {
            get
            {
                return _currentNumEntries;
            }
            set
            {
                if (_currentNumEntries != value)
                {
                    _currentNumEntries = value;
                }
            }
        }

        public virtual int ActivePage
        {
            get
            {
                return _currentActivePage;
            }
            set
            {
                if (_currentActivePage != value)
                {
                    _currentActivePage = value;
                }
            }
        }

        /// <summary>
        /// Discards every unsaved edit, including a changed key, by copying the persisted values
        /// over the current ones.
        /// </summary>
        protected override void Reset()
        {
            _currentExtraTablesResultId = _persistedExtraTablesResultId;
            _currentLoginId = _persistedLoginId;
            _currentExtraTable = _persistedExtraTable;
            _currentNumEntries = _persistedNumEntries;
            _currentActivePage = _persistedActivePage;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ExtraTablesResultTableInfo)tableInfo;
            // Each column is cast straight to int, so every one of the five must read as an int.
            _persistedExtraTablesResultId = (int)reader[_tableInfo.ExtraTablesResultId];
            _persistedLoginId = (int)reader[_tableInfo.LoginId];
            _persistedExtraTable = (int)reader[_tableInfo.ExtraTable];
            _persistedNumEntries = (int)reader[_tableInfo.NumEntries];
            _persistedActivePage = (int)reader[_tableInfo.ActivePage];

            // Reset runs after the persisted values are set, so a freshly loaded row starts clean.
            Reset();
        }

        /// <summary>
        /// Only the current key changes; the persisted key catches up in OnSavedAsync after a
        /// successful insert.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentExtraTablesResultId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, or for other SQL types, the pairs stay different, so the row keeps
            // reporting the same pending changes.
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedExtraTablesResultId = _currentExtraTablesResultId;
                    _persistedLoginId = _currentLoginId;
                    _persistedExtraTable = _currentExtraTable;
                    _persistedNumEntries = _currentNumEntries;
                    _persistedActivePage = _currentActivePage;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Current values are passed by ref, so the validator can change them in place before
            // they are saved.
            rowValidator.ValidateField(ref _currentExtraTablesResultId, _tableInfo.ExtraTablesResultId);
            rowValidator.ValidateField(ref _currentLoginId, _tableInfo.LoginId);
            rowValidator.ValidateField(ref _currentExtraTable, _tableInfo.ExtraTable);
            rowValidator.ValidateField(ref _currentNumEntries, _tableInfo.NumEntries);
            rowValidator.ValidateField(ref _currentActivePage, _tableInfo.ActivePage);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class ExtraTablesResultRowIdxBase : IdxBase<ExtraTablesResultTableInfo>
        {
            /// <summary>
            /// Implicit conversions let an index be assigned straight to a row or rows variable,
            /// which runs the synchronous load at that assignment.
            /// </summary>
            public static implicit operator ExtraTablesResultRow(ExtraTablesResultRowIdxBase pThis)
            {
                return pThis.ToExtraTablesResultRow();
            }

            public static implicit operator ExtraTablesResultRows(ExtraTablesResultRowIdxBase pThis)
            {
                return pThis.ToExtraTablesResultRows();
            }

            /// <summary>
            /// Every index of this table binds to the shared table info from TablesInfo.
            /// </summary>
            protected ExtraTablesResultRowIdxBase() : base(TablesInfo.GetExtraTablesResultTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ExtraTablesResultTableInfo ExtraTablesResultTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraTablesResultRow> ToExtraTablesResultRowAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast to ITableRowLoadHandler to pick the handler overload below.
                return await ToExtraTablesResultRowAsync(null as ITableRowLoadHandler, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraTablesResultRow> ToExtraTablesResultRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, so the row takes the index's
                // TableInfo before RowLoadAsync loads it.
                var row = (ExtraTablesResultRow)ClassFactory.Create(typeof(ExtraTablesResultRow), new[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraTablesResultRows> ToExtraTablesResultRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToExtraTablesResultRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraTablesResultRows> ToExtraTablesResultRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built from this index, so its restriction and order decide
                // which rows are loaded.
                var rows = new ExtraTablesResultRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class ExtraTablesResultRowIdx : ExtraTablesResultRow.ExtraTablesResultRowIdxBase
        {
            protected ExtraTablesResultRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxExtraTablesResultId : ExtraTablesResultRow.ExtraTablesResultRowIdx
        {
            /// <summary>
            /// Key value searched for; used both in the restriction and by UpdateRow.
            /// </summary>
            private int _extraTablesResultId;

            public IdxExtraTablesResultId(int extraTablesResultId) : base()
            {
                _extraTablesResultId = extraTablesResultId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key only; the persisted key is left as
            /// it was.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesResultRow)baseRow)._currentExtraTablesResultId = _extraTablesResultId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the single row whose key equals the stored id, passed
                    // as a parameter.
                    return TableInfo.ExtraTablesResultId.Equal(S.Parameter(this._extraTablesResultId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtraTablesResultRow.ExtraTablesResultRowIdx
        {
            /// <summary>
            /// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // Created once here; OrderBy has no setter, so callers add ordering to this
                // instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so the row is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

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
            /// The first call adopts the given restriction; later calls wrap the existing one, so
            /// And(a), Or(b), And(c) builds ((a Or b) And c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same as RestrictionAnd but combining with Or, and it shares the same stored
            /// restriction, so mixed calls nest in call order.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
