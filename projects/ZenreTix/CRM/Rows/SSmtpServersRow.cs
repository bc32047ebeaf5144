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
    public class SSmtpServersRecordData
    {
        public int SSmtpServersId;
        public int ShipmentId;
        public string SmtpServer = string.Empty;
        public int SmtpPort;
    }
} // end of ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the SSmtpServers table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class SSmtpServersRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class SSmtpServersRowIdxBase : IdxBase<SSmtpServersTableInfo>
        {
            public static implicit operator SSmtpServersRow(SSmtpServersRowIdxBase pThis)
            {
                return pThis.ToSSmtpServersRow();
            }

            public static implicit operator SSmtpServersRows(SSmtpServersRowIdxBase pThis)
            {
                return pThis.ToSSmtpServersRows();
            }

            /// <summary> Constructor</summary>
            protected SSmtpServersRowIdxBase()
                : base(TablesInfo.GetSSmtpServersTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an SSmtpServersRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SSmtpServersRow> ToSSmtpServersRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSSmtpServersRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an SSmtpServersRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SSmtpServersRow> ToSSmtpServersRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                SSmtpServersRow rowElement = (SSmtpServersRow)ClassFactory.Create(typeof(SSmtpServersRow), new object[] { this });
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an SSmtpServersRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SSmtpServersRows> ToSSmtpServersRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSSmtpServersRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an SSmtpServersRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SSmtpServersRows> ToSSmtpServersRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SSmtpServersRows rowsElements = new SSmtpServersRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the SSmtpServers table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SSmtpServersRowIdx : SSmtpServersRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected SSmtpServersRowIdx()
            {
            }
        }

        /// <summary>Query upon the SSmtpServers table on SSmtpServersId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxSSmtpServersId : SSmtpServersRowIdx
        {
            private readonly int _sSmtpServersId;

            /// <summary> Constructor</summary>
            public IdxSSmtpServersId(int sSmtpServersId)
            {
                _sSmtpServersId = sSmtpServersId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SSmtpServersRow row = (SSmtpServersRow)baseRow;
                row._currentSSmtpServersId = _sSmtpServersId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.SSmtpServersId.Equal(S.Parameter(_sSmtpServersId));
        }

        /// <summary>Query upon the SSmtpServers table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SSmtpServersRowIdx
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

        /// <summary>Returns the CreateNew object of the SSmtpServersRow class.</summary>
        protected internal SSmtpServersRow(SSmtpServersRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSSmtpServersTableInfo();

        }

        /// <summary>Create a new SSmtpServersRow and sets it as a New row.</summary>
        public static SSmtpServersRow CreateNew()
        {
            return (SSmtpServersRow)ClassFactory.Create(typeof(SSmtpServersRow));
        }

        /// <summary>Load a persisted SSmtpServersRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static SSmtpServersRow GetFromReader(SoDataReader reader, SSmtpServersTableInfo tableInfo)
        {
            SSmtpServersRow row = CreateNew();
            if (reader[tableInfo.SSmtpServersId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted SSmtpServersRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SSmtpServersRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSSmtpServersRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted SSmtpServersRow from a IdxSSmtpServersId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SSmtpServersRow> GetFromIdxSSmtpServersIdAsync(int sSmtpServersId, CancellationToken cancellationToken = default)
        {
            return await new IdxSSmtpServersId(sSmtpServersId).ToSSmtpServersRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as SSmtpServersTableInfo.</summary>
        public SSmtpServersTableInfo SSmtpServersTableInfo => _tableInfo;

        private SSmtpServersTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            string txt = "SSmtpServers ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + _currentSSmtpServersId.ToString() + ") ";
            return txt;
        }

        protected int _persistedSSmtpServersId;
        protected int _persistedShipmentId;
        protected string _persistedSmtpServer = string.Empty;
        protected int _persistedSmtpPort;

        protected int _currentSSmtpServersId;
        protected int _currentShipmentId;
        protected string _currentSmtpServer = string.Empty;
        protected int _currentSmtpPort;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentSSmtpServersId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.SSmtpServersId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedSSmtpServersId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            _persistedSSmtpServersId = 0;
            _currentSSmtpServersId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                return

                    _currentSSmtpServersId != _persistedSSmtpServersId ||
                    _currentShipmentId != _persistedShipmentId ||
                    _currentSmtpServer != _persistedSmtpServer ||
                    _currentSmtpPort != _persistedSmtpPort;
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
                    fvps[_tableInfo.SSmtpServersId] = S.Parameter(_currentSSmtpServersId);
                    fvps[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
                    fvps[_tableInfo.SmtpServer] = S.Parameter(_currentSmtpServer);
                    fvps[_tableInfo.SmtpPort] = S.Parameter(_currentSmtpPort);
                }
                else // just add changed fields
                {
                    if (_currentSSmtpServersId != _persistedSSmtpServersId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SSmtpServers.SSmtpServersId) should be the same for an SQL UPDATE command!", true);

                    if (_currentShipmentId != _persistedShipmentId) fvps[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
                    if (_currentSmtpServer != _persistedSmtpServer) fvps[_tableInfo.SmtpServer] = S.Parameter(_currentSmtpServer);
                    if (_currentSmtpPort != _persistedSmtpPort) fvps[_tableInfo.SmtpPort] = S.Parameter(_currentSmtpPort);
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
                    case "ssmtpserversid": return SSmtpServersId;
                    case "shipmentid": return ShipmentId;
                    case "smtpserver": return SmtpServer;
                    case "smtpport": return SmtpPort;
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
                case "ssmtpserversid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "shipmentid": ShipmentId = (int)value; break;
                case "smtpserver": SmtpServer = (string)value; break;
                case "smtpport": SmtpPort = (int)value; break;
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
                    case "ssmtpserversid": return _sentries.FieldRight(_tableInfo.SSmtpServersId).CanDo(EFieldRight.Read) ? _persistedSSmtpServersId : 0;
                    case "shipmentid": return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read) ? _persistedShipmentId : 0;
                    case "smtpserver": return _sentries.FieldRight(_tableInfo.SmtpServer).CanDo(EFieldRight.Read) ? _persistedSmtpServer : string.Empty;
                    case "smtpport": return _sentries.FieldRight(_tableInfo.SmtpPort).CanDo(EFieldRight.Read) ? _persistedSmtpPort : 0;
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
                    case "ssmtpserversid": return _sentries.FieldRight(_tableInfo.SSmtpServersId).CanDo(EFieldRight.Read);
                    case "shipmentid": return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
                    case "smtpserver": return _sentries.FieldRight(_tableInfo.SmtpServer).CanDo(EFieldRight.Read);
                    case "smtpport": return _sentries.FieldRight(_tableInfo.SmtpPort).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>SSmtpServersId</summary>
        public virtual int SSmtpServersId => _currentSSmtpServersId;

        /// <summary>ShipmentId</summary>
        public virtual int ShipmentId
        {
            get => _currentShipmentId;
            set => _currentShipmentId = value;
        }

        /// <summary>SmtpServer</summary>
        public virtual string SmtpServer
        {
            get => _currentSmtpServer;
            set => _currentSmtpServer = value;
        }

        /// <summary>SmtpPort</summary>
        public virtual int SmtpPort
        {
            get => _currentSmtpPort;
            set => _currentSmtpPort = value;
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            _currentSSmtpServersId = _persistedSSmtpServersId;
            _currentShipmentId = _persistedShipmentId;
            _currentSmtpServer = _persistedSmtpServer;
            _currentSmtpPort = _persistedSmtpPort;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SSmtpServersTableInfo)tableInfo;

            _persistedSSmtpServersId = (int)reader[_tableInfo.SSmtpServersId];
            _persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
            _persistedSmtpServer = (string)reader[_tableInfo.SmtpServer];
            _persistedSmtpPort = (int)reader[_tableInfo.SmtpPort];
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSSmtpServersId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedSSmtpServersId = _currentSSmtpServersId;
                _persistedShipmentId = _currentShipmentId;
                _persistedSmtpServer = _currentSmtpServer;
                _persistedSmtpPort = _currentSmtpPort;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSSmtpServersId, _tableInfo.SSmtpServersId);
            rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
            rowValidator.ValidateField(ref _currentSmtpServer, _tableInfo.SmtpServer);
            rowValidator.ValidateField(ref _currentSmtpPort, _tableInfo.SmtpPort);
        }

    } // end of ZenreTix.CRM.Rows.SSmtpServersRow
} // end of ZenreTix.CRM.Rows
