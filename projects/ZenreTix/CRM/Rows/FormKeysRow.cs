using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class FormKeysRecordData
    {
        public int FormKeysId;
        public string FormKey = string.Empty;
        public DateTime TimeOfEntry = DateTime.MinValue;
    }
} // end of ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the FormKeys table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class FormKeysRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class FormKeysRowIdxBase : IdxBase<FormKeysTableInfo>
        {
            public static implicit operator FormKeysRow(FormKeysRowIdxBase pThis)
            {
                return pThis.ToFormKeysRow();
            }

            public static implicit operator FormKeysRows(FormKeysRowIdxBase pThis)
            {
                return pThis.ToFormKeysRows();
            }

            /// <summary> Constructor</summary>
            protected FormKeysRowIdxBase()
                : base(TablesInfo.GetFormKeysTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an FormKeysRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<FormKeysRow> ToFormKeysRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToFormKeysRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an FormKeysRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<FormKeysRow> ToFormKeysRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                FormKeysRow rowElement = (FormKeysRow)ClassFactory.Create(typeof(FormKeysRow), new object[] { this });
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an FormKeysRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<FormKeysRows> ToFormKeysRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToFormKeysRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an FormKeysRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<FormKeysRows> ToFormKeysRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                FormKeysRows rowsElements = new FormKeysRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the FormKeys table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class FormKeysRowIdx : FormKeysRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected FormKeysRowIdx()
            {
            }
        }

        /// <summary>Query upon the FormKeys table on FormKeysId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxFormKeysId : FormKeysRowIdx
        {
            private readonly int _formKeysId;

            /// <summary> Constructor</summary>
            public IdxFormKeysId(int formKeysId)
            {
                _formKeysId = formKeysId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                FormKeysRow row = (FormKeysRow)baseRow;
                row._currentFormKeysId = _formKeysId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.FormKeysId.Equal(S.Parameter(_formKeysId));
        }

        /// <summary>Query upon the FormKeys table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FormKeysRowIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>Called by the base class to get the query OrderBy</summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>The restriction of the query</summary>
            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the FormKeysRow class.</summary>
        protected internal FormKeysRow(FormKeysRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetFormKeysTableInfo();

        }

        /// <summary>Create a new FormKeysRow and sets it as a New row.</summary>
        public static FormKeysRow CreateNew()
        {
            return (FormKeysRow)ClassFactory.Create(typeof(FormKeysRow));
        }

        /// <summary>Load a persisted FormKeysRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static FormKeysRow GetFromReader(SoDataReader reader, FormKeysTableInfo tableInfo)
        {
            FormKeysRow row = CreateNew();
            if (reader[tableInfo.FormKeysId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted FormKeysRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<FormKeysRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToFormKeysRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted FormKeysRow from a IdxFormKeysId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<FormKeysRow> GetFromIdxFormKeysIdAsync(int formKeysId, CancellationToken cancellationToken = default)
        {
            return await new IdxFormKeysId(formKeysId).ToFormKeysRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as FormKeysTableInfo.</summary>
        public FormKeysTableInfo FormKeysTableInfo => _tableInfo;

        private FormKeysTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            string txt = "FormKeys ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + _currentFormKeysId.ToString() + ") ";
            return txt;
        }

        protected int _persistedFormKeysId;
        protected string _persistedFormKey = string.Empty;
        protected DateTime _persistedTimeOfEntry = DateTime.MinValue;

        protected int _currentFormKeysId;
        protected string _currentFormKey = string.Empty;
        protected DateTime _currentTimeOfEntry = DateTime.MinValue;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentFormKeysId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.FormKeysId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedFormKeysId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            _persistedFormKeysId = 0;
            _currentFormKeysId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                return

                    _currentFormKeysId != _persistedFormKeysId ||
                    _currentFormKey != _persistedFormKey ||
                    _currentTimeOfEntry != _persistedTimeOfEntry;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fvps[_tableInfo.FormKeysId] = S.Parameter(_currentFormKeysId);
                    fvps[_tableInfo.FormKey] = S.Parameter(_currentFormKey);
                    fvps[_tableInfo.TimeOfEntry] = S.Parameter(_currentTimeOfEntry);
                }
                else // just add changed fields
                {
                    if (_currentFormKeysId != _persistedFormKeysId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. FormKeys.FormKeysId) should be the same for an SQL UPDATE command!", true);

                    if (_currentFormKey != _persistedFormKey) fvps[_tableInfo.FormKey] = S.Parameter(_currentFormKey);
                    if (_currentTimeOfEntry != _persistedTimeOfEntry) fvps[_tableInfo.TimeOfEntry] = S.Parameter(_currentTimeOfEntry);
                }
                return fvps;
            }
        }

        /// <summary>Gets or sets a field by its name; case and underscores are ignored.</summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "formkeysid": return FormKeysId;
                    case "formkey": return FormKey;
                    case "timeofentry": return TimeOfEntry;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>Sets a field by its name; the primary key cannot be set this way.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "formkeysid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "formkey": FormKey = (string)value; break;
                case "timeofentry": TimeOfEntry = (DateTime)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "formkeysid": return _sentries.FieldRight(_tableInfo.FormKeysId).CanDo(EFieldRight.Read) ? _persistedFormKeysId : 0;
                    case "formkey": return _sentries.FieldRight(_tableInfo.FormKey).CanDo(EFieldRight.Read) ? _persistedFormKey : string.Empty;
                    case "timeofentry": return _sentries.FieldRight(_tableInfo.TimeOfEntry).CanDo(EFieldRight.Read) ? _persistedTimeOfEntry : DateTime.MinValue;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "formkeysid": return _sentries.FieldRight(_tableInfo.FormKeysId).CanDo(EFieldRight.Read);
                    case "formkey": return _sentries.FieldRight(_tableInfo.FormKey).CanDo(EFieldRight.Read);
                    case "timeofentry": return _sentries.FieldRight(_tableInfo.TimeOfEntry).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>FormKeysId</summary>
        public virtual int FormKeysId => _currentFormKeysId;

        /// <summary>FormKey</summary>
        public virtual string FormKey
        {
            get => _currentFormKey;
            set => _currentFormKey = value;
        }

        /// <summary>TimeOfEntry</summary>
        public virtual DateTime TimeOfEntry
        {
            get => _currentTimeOfEntry;
            set => _currentTimeOfEntry = value;
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            _currentFormKeysId = _persistedFormKeysId;
            _currentFormKey = _persistedFormKey;
            _currentTimeOfEntry = _persistedTimeOfEntry;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (FormKeysTableInfo)tableInfo;

            _persistedFormKeysId = (int)reader[_tableInfo.FormKeysId];
            _persistedFormKey = (string)reader[_tableInfo.FormKey];
            _persistedTimeOfEntry = (DateTime)reader[_tableInfo.TimeOfEntry];
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentFormKeysId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedFormKeysId = _currentFormKeysId;
                _persistedFormKey = _currentFormKey;
                _persistedTimeOfEntry = _currentTimeOfEntry;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentFormKeysId, _tableInfo.FormKeysId);
            rowValidator.ValidateField(ref _currentFormKey, _tableInfo.FormKey);
            rowValidator.ValidateField(ref _currentTimeOfEntry, _tableInfo.TimeOfEntry);
        }

    } // end of ZenreTix.CRM.Rows.FormKeysRow
} // end of ZenreTix.CRM.Rows
