/*
 * Maps one row of the SoapAccess table onto pairs of persisted and current field values, so the
 * row can tell whether it is new or dirty and can build only the changed columns for a save. Rows
 * are reached through index objects: IdxSoapAccessId restricts on the primary key and CustomSearch
 * on a restriction the caller builds. Each index hands itself to ClassFactory and then loads the
 * created row through RowLoad or RowLoadAsync. Loading copies reader values into the persisted
 * fields, and Reset then copies them into the current ones. A successful insert or update copies
 * current values back to persisted, and reads of persisted values depend on field rights from
 * _sentries.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Container;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util.Logging;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public partial class SoapAccessRow : TableRowBase
    {
        protected internal SoapAccessRow (SoapAccessRow.SoapAccessRowIdxBase idx) : base(idx)
        {
            // With no index the table info comes from TablesInfo; otherwise the row takes the
            // table info its index was built with, cast to the SoapAccess type.
            _tableInfo = idx == null ? TablesInfo.GetSoapAccessTableInfo() : (SoapAccessTableInfo)idx.TableInfo;
        }

        /// <summary>
        /// OnLoad replaces this with the table info the reader was read with.
        /// </summary>
        private SoapAccessTableInfo _tableInfo;

        // _p denotes persisted values [p]revious value
        // _c denotes [c]urrent values
        // accessor denote the property name, even though field names might differ
        protected int _persistedSoapAccessId; protected int _currentSoapAccessId;
        /// <summary>
        /// Every column has a persisted/current pair: IsDirty compares each pair, Reset copies
        /// persisted to current, and a successful save copies current to persisted.
        /// </summary>
        protected string _persistedAddressFrom = string.Empty; protected string _currentAddressFrom = string.Empty;
        protected string _persistedAddressTo = string.Empty; protected string _currentAddressTo = string.Empty;
        protected int _persistedType; protected int _currentType;
        
        
        // field accessor
        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores before matching, so
                // "Address_From", "ADDRESSFROM" and "addressfrom" all reach AddressFrom, and "id"
                // is an alias for the key.
                return fieldName.ToLowerInvariant().Replace("_", "") switch
                {
                    "id" or "soapaccessid" => SoapAccessId,
                    "addressfrom" => AddressFrom,
                    "addressto" => AddressTo,
                    "type" => Type,
                    _ => throw new ArgumentException("Unknown field: " + fieldName)
                };
            }

            set
            {
                // The key can't be assigned here. Other values are cast directly, so a value of
                // the wrong type throws InvalidCastException, and a null for Type fails the
                // unboxing to int.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": 
                    case "soapaccessid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "addressfrom":
                        AddressFrom = (string)value;
                        break;
                    case "addressto":
                        AddressTo = (string)value;
                        break;
                    case "type":
                        Type = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name matching and the same rules as the indexer setter.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id": 
                case "soapaccessid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "addressfrom":
					AddressFrom = (string)value;
					break;
				case "addressto":
					AddressTo = (string)value;
					break;
				case "type":
					Type = (int)value;
					break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A field counts as this row's own if it belongs to the very same table info object
            // when the row is loaded, or to a table IsSameTable accepts when the row is new. Any
            // other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // If the read right is missing, the type's default (0 or an empty string) is
                // returned in place of the stored value.
                return field.Name.ToLowerInvariant().Replace("_", "") switch
                {
                    "id" => (_sentries.FieldRight(_tableInfo.SoapAccessId).CanDo(EFieldRight.Read) ? _persistedSoapAccessId : 0),
                    "addressfrom" => (_sentries.FieldRight(_tableInfo.AddressFrom).CanDo(EFieldRight.Read) ? _persistedAddressFrom : string.Empty),
                    "addressto" => (_sentries.FieldRight(_tableInfo.AddressTo).CanDo(EFieldRight.Read) ? _persistedAddressTo : string.Empty),
                    "type" => (_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : 0),
                    _ => throw new ArgumentException("Unknown field: " + field.Name)
                };
            }

            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matches GetPersistedFieldValue, but it answers whether a readable value exists,
                // and unknown names give false instead of throwing.
                return field.Name.ToLowerInvariant().Replace("_", "") switch
                {
                    "id" => _sentries.FieldRight(_tableInfo.SoapAccessId).CanDo(EFieldRight.Read),
                    "addressfrom" => _sentries.FieldRight(_tableInfo.AddressFrom).CanDo(EFieldRight.Read),
                    "addressto" => _sentries.FieldRight(_tableInfo.AddressTo).CanDo(EFieldRight.Read),
                    "type" => _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read),
                    _ => false
                };
            }

            return false;
        }

        public static SoapAccessRow CreateNew()
        {
            // Builds a row through ClassFactory without an index object.
            return ClassFactory.Create<SoapAccessRow>();

        }

        public static SoapAccessRow GetFromReader(SoDataReader reader, SoapAccessTableInfo tableInfo)
        {
            SoapAccessRow instance = CreateNew();
            // If the key column holds null, the row is not loaded and stays new, since its
            // persisted key is still 0.
            if (reader[tableInfo.SoapAccessId] != null)
            {
                instance.Load(reader, tableInfo);
            }

            return instance;
        }

        /// <summary>
        /// The generator attribute adds a blocking twin of this method; the search's restriction
        /// and ordering pick the row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SoapAccessRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSoapAccessRowAsync(cancellationToken);
        }

        public static async Task<SoapAccessRow> GetFromIdxSoapAccessIdAsync(int soapAccessId, CancellationToken cancellationToken = default) 
        {
            // The restriction of the index is SoapAccessId equal to the given id.
            IdxSoapAccessId idx = new IdxSoapAccessId(soapAccessId);	
            return await idx.ToSoapAccessRowAsync(cancellationToken);
        }

		/// <summary>
		/// Base for every index of this table: it fixes the table info and turns the index into a
		/// loaded row or row collection. The implicit conversions load synchronously, so assigning
		/// an index to a SoapAccessRow or SoapAccessRows variable runs the query at that point.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class SoapAccessRowIdxBase : IdxBase<SoapAccessTableInfo>
        {
            public static implicit operator SoapAccessRow(SoapAccessRowIdxBase pThis)
            {
                return pThis.ToSoapAccessRow();
            }

            public static implicit operator SoapAccessRows(SoapAccessRowIdxBase pThis)
            {
                return pThis.ToSoapAccessRows();
            }

            /// <summary>
            /// Each index starts from the table info in TablesInfo, which the row constructor then
            /// picks up through idx.TableInfo.
            /// </summary>
            protected SoapAccessRowIdxBase() : base(TablesInfo.GetSoapAccessTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SoapAccessTableInfo SoapAccessTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SoapAccessRow> ToSoapAccessRowAsync(CancellationToken cancellationToken=default)
            {
                // Passes a null handler to the overload below.
                return await ToSoapAccessRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SoapAccessRow> ToSoapAccessRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken=default)
            {
	            // The index goes through the factory into the row's constructor and base class,
	            // then RowLoadAsync loads the row.
	            SoapAccessRow row = ClassFactory.Create<SoapAccessRow>(this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SoapAccessRows> ToSoapAccessRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSoapAccessRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SoapAccessRows> ToSoapAccessRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken=default)
            {
	            // The collection is bound to this index and then loaded, with the optional handler
	            // factory passed on.
	            SoapAccessRows rows = new(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterparts of the async methods above; the implicit operators use these.
            /// </summary>
            public SoapAccessRow ToSoapAccessRow()
            {
                return ToSoapAccessRow(null);
            }

            public SoapAccessRow ToSoapAccessRow(ITableRowLoadHandler handler)
            {
	            SoapAccessRow row = ClassFactory.Create<SoapAccessRow>(this);
                row.RowLoad(handler);
                return row;
            }

            public SoapAccessRows ToSoapAccessRows()
            {
                return ToSoapAccessRows(null);
            }

            public SoapAccessRows ToSoapAccessRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
	            SoapAccessRows rows = new(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

      }

		[ExcludeFromCodeCoverage]
        public abstract class SoapAccessRowIdx : SoapAccessRowIdxBase
        {
            /// <summary>
            /// Abstract level shared by IdxSoapAccessId and CustomSearch.
            /// </summary>
            protected SoapAccessRowIdx()
            {
            }
        }

		[ExcludeFromCodeCoverage]
        public class IdxSoapAccessId : SoapAccessRowIdx
        {
            private int _soapAccessId;
            public IdxSoapAccessId(int soapAccessId)
                : base()
            {
                _soapAccessId = soapAccessId;
            }

			/// <summary>
			/// Writes only the current key. IsNew still depends on the persisted key, which only
			/// OnLoad, SetRowAsNew or a successful save sets.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
                SoapAccessRow row = (SoapAccessRow)baseRow;
				row._currentSoapAccessId = _soapAccessId;
			}

            /// <summary>
            /// Matches SoapAccessId to the id, which is sent as a query parameter rather than
            /// inlined.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.SoapAccessId.Equal(S.Parameter(_soapAccessId));
        }

        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true, and a current key of -1 differs from it, so
            // IsDirty is true too. InnerFieldValuePairs would send -1 as the key unless
            // SetPrimaryKey replaces it first.
            _persistedSoapAccessId = 0;
            _currentSoapAccessId = -1;
        }
        /// <summary>
        /// There is no setter. The key is written by UpdateRow, SetRowAsNew, Reset, SetPrimaryKey,
        /// OnLoad, and by reference in Validate.
        /// </summary>
        public virtual int SoapAccessId { get { return _currentSoapAccessId; } }
        /// <summary>
        /// Setters store a value only when it differs. Dirtiness is not tracked here; IsDirty works
        /// it out by comparing with the persisted values.
        /// </summary>
        public virtual string AddressFrom { get { return _currentAddressFrom; } set { if (_currentAddressFrom != value) { _currentAddressFrom = value; } } }
        
        public virtual string AddressTo { get { return _currentAddressTo; } set { if (_currentAddressTo != value) { _currentAddressTo = value; } } }
        
        public virtual int Type { get { return _currentType; } set { if (_currentType != value) { _currentType = value; } } }
        
        public override TableInfo TableInfo { get { return _tableInfo; } }
        public SoapAccessTableInfo SoapAccessTableInfo { get { return _tableInfo; } }

        // saving
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken=default)
		{
			// RowDefaulter fills defaults into this row according to the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}		

        public override string ToString()
        {
            // Example: after SetRowAsNew, with AddressFrom "a" and AddressTo empty, the text is
            // "SoapAccess [New] [Dirty] (-1) a, ". Type is never shown, and empty addresses are
            // left out.
            string text = "SoapAccess ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            text += "(" + SoapAccessId.ToString() + ") ";
            if (_currentAddressFrom != string.Empty)
            {
                text += _currentAddressFrom + ", ";
            }
            if (_currentAddressTo != string.Empty)
            {
                text += _currentAddressTo + ", ";
            }
            return text;
        }
		
        /// <summary>
        /// The key parameter uses the current id, which for an update must match the persisted id,
        /// as InnerFieldValuePairs enforces.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(System.Convert.ToInt32(_currentSoapAccessId)); } }
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.SoapAccessId; } }
        /// <summary>
        /// A persisted key of 0 marks the row as new; OnLoad and a successful save overwrite it.
        /// </summary>
        public override bool IsNew { get { return _persistedSoapAccessId == 0; } }
        /// <summary>
        /// All four pairs are compared, including the key, so a new row whose key was set to -1 is
        /// dirty even with no other edits.
        /// </summary>
        public override bool IsDirty { get { return (_currentSoapAccessId != _persistedSoapAccessId || _currentAddressFrom != _persistedAddressFrom || _currentAddressTo != _persistedAddressTo || _currentType != _persistedType); } }
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // An insert sends every column, including the current key. An update sends only
                // changed non-key columns. Example: a loaded row whose Type changes from 1 to 2,
                // with addresses untouched, yields one pair, for Type.
                ArgumentParameterCollection args = new ArgumentParameterCollection();
                if (IsNew)
                {
                    args[_tableInfo.SoapAccessId] = S.Parameter(_currentSoapAccessId);
                    args[_tableInfo.AddressFrom] = S.Parameter(_currentAddressFrom);
                    args[_tableInfo.AddressTo] = S.Parameter(_currentAddressTo);
                    args[_tableInfo.Type] = S.Parameter(_currentType);
                }
                else
                {
					// The update is keyed on the current id, so a changed key would point at a
					// different row. The code throws instead of building the update.
					if (_currentSoapAccessId != _persistedSoapAccessId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SoapAccess.SoapAccessId) should be the same for an SQL UPDATE command!", true);
					}
					
                    if (_currentAddressFrom != _persistedAddressFrom)
                    {
                        args[_tableInfo.AddressFrom] = S.Parameter(_currentAddressFrom);
                    }
                    if (_currentAddressTo != _persistedAddressTo)
                    {
                        args[_tableInfo.AddressTo] = S.Parameter(_currentAddressTo);
                    }
                    if (_currentType != _persistedType)
                    {
                        args[_tableInfo.Type] = S.Parameter(_currentType);
                    }
                }

                return args;
            }
        }

        /// <summary>
        ///     Sets values to a known state.
        /// </summary>
        protected override void Reset()
        {
            // Discards unsaved edits. OnLoad calls this, so a freshly read row starts clean.
            _currentSoapAccessId = _persistedSoapAccessId;
            _currentAddressFrom = _persistedAddressFrom;
            _currentAddressTo = _persistedAddressTo;
            _currentType = _persistedType;
        }

        // loading related
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Later field lookups use the same table info the reader was read with.
            _tableInfo = (SoapAccessTableInfo) tableInfo;
            // These casts need non-null values of the matching type in every column. GetFromReader
            // checks only the key before calling Load.
            _persistedSoapAccessId = (int) reader[_tableInfo.SoapAccessId];
            _persistedAddressFrom = (string) reader[_tableInfo.AddressFrom];
            _persistedAddressTo = (string) reader[_tableInfo.AddressTo];
            _persistedType = (int) reader[_tableInfo.Type];
            // After this the row is clean, and it is no longer new unless the stored key is 0.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
	    {
			// Only the current key changes, so the row counts as new until a successful save moves
			// the key into the persisted field.
			_currentSoapAccessId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save step.
			await base.OnSaveAsync(batchSave);
		}

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only a successful insert or update makes current values persisted. This clears
                // IsDirty and, when the key is nonzero, IsNew; a failure leaves both sets
                // unchanged for a retry or Reset.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSoapAccessId = _currentSoapAccessId;
                    _persistedAddressFrom = _currentAddressFrom;
                    _persistedAddressTo = _currentAddressTo;
                    _persistedType = _currentType;

                }
            }
            // The base hook runs after the copy, so it already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        

        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by reference, so the validator can change it as well as
            // check it against the field's rules.
            rowValidator.ValidateField(ref _currentSoapAccessId, _tableInfo.SoapAccessId);
			rowValidator.ValidateField(ref _currentAddressFrom, _tableInfo.AddressFrom);
			rowValidator.ValidateField(ref _currentAddressTo, _tableInfo.AddressTo);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
        }

        /// <summary>
        /// Search index whose restriction and ordering the caller builds. UpdateRow does nothing,
        /// so a found row gets its key only from loading.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SoapAccessRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // OrderBy has no setter, so this object is the ordering the search uses for its
                // whole life.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the argument as is, and later calls join with And. Example:
                // RestrictionAnd(a), then RestrictionAnd(b), gives a.And(b).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd but joins with Or. Calls nest left to right, so
                // RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
        public static SoapAccessRow GetFromCustomSearch(CustomSearch query)
        {
            // Blocking form of GetFromCustomSearchAsync, through the search's ToSoapAccessRow.
            return query.ToSoapAccessRow();
        }
    }
}
