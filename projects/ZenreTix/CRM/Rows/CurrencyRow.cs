/*
 * Maps one currency table row onto an object that keeps two copies of every column: the
 * "persisted" fields hold the values last loaded or saved, and the "current" fields hold the
 * caller's edits. Loading fills the persisted copy and then copies it into the current one. Dirty
 * checks and update statements compare the two copies field by field. A successful insert or
 * update copies current back to persisted. The nested index classes describe lookups by id, by
 * name or by a custom restriction, and build a CurrencyRow or CurrencyRows from them by handing
 * the index to the factory and then loading.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class CurrencyRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Column metadata used for every field lookup. It comes from the index in the constructor
        /// or from the default currency table info, and OnLoad replaces it with the table info of
        /// the reader it loads from.
        /// </summary>
        private CurrencyTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or written to the database. _persistedCurrencyId doubles as the
        /// "new" flag: IsNew is true while it is 0.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected short _persistedRank = 0;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted = 0;
        protected double _persistedRate = 0.0;
        protected double _persistedUnits = 0.0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        protected string _persistedIsoCode = string.Empty;
        protected int _persistedCurrencyId = 0;

        /// <summary>
        /// Working values that callers read and change. IsDirty compares these with the persisted
        /// copy one by one, so there are no separate change flags.
        /// </summary>
        protected string _currentName = string.Empty;
        protected short _currentRank = 0;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted = 0;
        protected double _currentRate = 0.0;
        protected double _currentUnits = 0.0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
        protected string _currentIsoCode = string.Empty;
        protected int _currentCurrencyId = 0;

        /// <summary>
        /// Starts as the enum member with value 0, whichever that is. Key works only after it is
        /// set to Item, Heading or HeadingLink.
        /// </summary>
        protected MDOListElementType _nodeType = 0;

        /// <summary>
        /// Field access by name, with case and underscores ignored: "Iso_Code", "ISOCODE" and
        /// "isocode" all reach IsoCode. Any other name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "currencyid": return CurrencyId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "rate": return Rate;
                    case "units": return Units;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "isocode": return IsoCode;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The casts below unbox, so the boxed value must be exactly the property's type.
                // For example, a boxed int passed for "rank" throws InvalidCastException, because
                // Rank expects a short.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only through this indexer. It changes only through
                    // SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
                    case "currencyid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)(value);
                        return;
                    case "rank":
                        Rank = (short)(value);
                        return;
                    case "tooltip":
                        Tooltip = (string)(value);
                        return;
                    case "deleted":
                        Deleted = (short)(value);
                        return;
                    case "rate":
                        Rate = (double)(value);
                        return;
                    case "units":
                        Units = (double)(value);
                        return;
                    case "registered":
                        Registered = (DateTime)(value);
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)(value);
                        return;
                    case "updated":
                        Updated = (DateTime)(value);
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)(value);
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)(value);
                        return;
                    case "isocode":
                        IsoCode = (string)(value);
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and casting rules as the indexer setter, including the refusal for
        /// "currencyid", but reached through the base class's internal set path.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "currencyid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)(value);
                    return;
                case "rank":
                    Rank = (short)(value);
                    return;
                case "tooltip":
                    Tooltip = (string)(value);
                    return;
                case "deleted":
                    Deleted = (short)(value);
                    return;
                case "rate":
                    Rate = (double)(value);
                    return;
                case "units":
                    Units = (double)(value);
                    return;
                case "registered":
                    Registered = (DateTime)(value);
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)(value);
                    return;
                case "updated":
                    Updated = (DateTime)(value);
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)(value);
                    return;
                case "updatedcount":
                    UpdatedCount = (short)(value);
                    return;
                case "isocode":
                    IsoCode = (string)(value);
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the database-side value of a column only when the field belongs to this row's
        /// own table object (for a stored row) or to an equivalent table (for a new row). Fields of
        /// any other table give null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A stored row requires the exact TableInfo the row holds. A new row only needs
            // IsSameTable to match, since a new row has no loaded table info of its own.
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each column is guarded by the read right from _sentries. Without it the
                    // caller gets the type's default (0, empty string or DateTime.MinValue)
                    // instead of the stored value, so a hidden value looks like an empty one.
                    case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "rate": return _sentries.FieldRight(_tableInfo.Rate).CanDo(EFieldRight.Read) ? _persistedRate : 0.0;
                    case "units": return _sentries.FieldRight(_tableInfo.Units).CanDo(EFieldRight.Read) ? _persistedUnits : 0.0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "isocode": return _sentries.FieldRight(_tableInfo.IsoCode).CanDo(EFieldRight.Read) ? _persistedIsoCode : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return a real value: true only for a field
        /// of this row's table whose read right is granted.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "currencyid": return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "rate": return _sentries.FieldRight(_tableInfo.Rate).CanDo(EFieldRight.Read);
                    case "units": return _sentries.FieldRight(_tableInfo.Units).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    // Unlike GetPersistedFieldValue, an unknown column name falls out of the
                    // switch and gives false instead of throwing.
                    case "isocode": return _sentries.FieldRight(_tableInfo.IsoCode).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        #region Row Constructors

        /// <summary>
        /// The index passed here decides which table info the row uses. Without an index the row
        /// uses the default currency table info, so a row built by CreateNew still has metadata for
        /// its fields.
        /// </summary>
        internal protected CurrencyRow(CurrencyRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetCurrencyTableInfo();
            }
        }

        #endregion

        /// <summary>
        /// Builds the row through ClassFactory rather than new, so whatever type the factory is set
        /// up to produce for CurrencyRow is what callers receive.
        /// </summary>
        public static CurrencyRow CreateNew()
        {
            return (CurrencyRow)ClassFactory.Create(typeof(CurrencyRow));
        }

        /// <summary>
        /// Reads one row from a reader positioned on a result that contains currency columns
        /// described by tableInfo.
        /// </summary>
        public static CurrencyRow GetFromReader(SoDataReader reader,
            CurrencyTableInfo tableInfo)
        {
            CurrencyRow row = CreateNew();
            // A null in the key column means the reader holds no currency row here. The caller
            // then gets an unloaded row, whose IsNew is true because its persisted id is still 0.
            if (reader[tableInfo.CurrencyId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Runs the caller's restriction and order through the index loading path. The query object
        /// itself builds and loads the row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CurrencyRow> GetFromCustomSearchAsync(CurrencyRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCurrencyRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Wraps the id in an IdxCurrencyId, whose restriction is CurrencyId equals currencyId, and
        /// loads the matching row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CurrencyRow> GetFromIdxCurrencyIdAsync(int currencyId, CancellationToken cancellationToken = default)
        {
            var idx = new CurrencyRow.IdxCurrencyId(currencyId);
            return await idx.ToCurrencyRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same as the id lookup but restricted on Name equality, through IdxName.
        /// </summary>
        public static async Task<CurrencyRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            var idx = new CurrencyRow.IdxName(name);
            return await idx.ToCurrencyRowAsync(cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Both properties return the same object; this one is typed as the base TableInfo for the
        /// base class.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public CurrencyTableInfo CurrencyTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Defaulting is delegated to RowDefaulter with this row and the chosen strategy. Any
        /// values it sets go into the current fields and so count toward IsDirty.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
            CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds a debugging label from the current values. For example, a stored, unchanged row
        /// with id 5, Name "Euro", an empty Tooltip and IsoCode "EUR" gives "Currency (5) Euro,
        /// EUR, ". Empty strings are skipped, and the trailing comma is kept.
        /// </summary>
        public override string ToString()
        {
            string result = "Currency ";
            if (IsNew)
            {
                result += "[New] ";
            }
            if (IsDirty)
            {
                result += "[Dirty] ";
            }
            result += "(" + CurrencyId.ToString() + ") ";
            if (_currentName != string.Empty) { result += _currentName + ", "; }
            if (_currentTooltip != string.Empty) { result += _currentTooltip + ", "; }
            if (_currentIsoCode != string.Empty) { result += _currentIsoCode + ", "; }
            return result;
        }

        public MDOListElementType ElementType
        {
            get
            {
                return _nodeType;
            }
            set
            {
                _nodeType = value;
            }
        }

        /// <summary>
        /// The list key is the current CurrencyId, and only for the Item, Heading and HeadingLink
        /// element types. Any other ElementType, including the unset value 0, throws SoException.
        /// </summary>
        public int Key
        {
            get
            {
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return CurrencyId;
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// The list element's value is the row itself, not a single column.
        /// </summary>
        public object Value
        {
            get
            {
                return this;
            }
        }

        #region Row properties

        /// <summary>
        /// Primary key as a query parameter, taken from the current id. This is the id an update or
        /// delete will target.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentCurrencyId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.CurrencyId;
            }
        }

        /// <summary>
        /// A row counts as new until it has a persisted id other than 0. That happens after OnLoad
        /// reads a key, or after a successful save copies the current id across.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedCurrencyId == 0);
            }
        }

        /// <summary>
        /// The current id becomes -1 while the persisted id becomes 0. The row is then new, and it
        /// is also dirty even with no other edits, because -1 differs from 0.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedCurrencyId = 0;
            _currentCurrencyId = -1;
        }

        /// <summary>
        /// Compares all thirteen current/persisted pairs. Setting a value back to what was loaded
        /// makes the row clean again: a Rate persisted as 1.5, set to 2.0 and then back to 1.5 no
        /// longer counts as changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentCurrencyId != _persistedCurrencyId)
                    || (_currentName != _persistedName)
                    || (_currentRank != _persistedRank)
                    || (_currentTooltip != _persistedTooltip)
                    || (_currentDeleted != _persistedDeleted)
                    || (_currentRate != _persistedRate)
                    || (_currentUnits != _persistedUnits)
                    || (_currentRegistered != _persistedRegistered)
                    || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    || (_currentUpdated != _persistedUpdated)
                    || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    || (_currentUpdatedCount != _persistedUpdatedCount)
                    || (_currentIsoCode != _persistedIsoCode);
            }
        }

        /// <summary>
        /// Column/parameter pairs for the save statement. A new row sends every column, the key
        /// included. A stored row sends only columns whose current value differs from the persisted
        /// one, so an unchanged stored row gives an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var pairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    pairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    pairs[_tableInfo.Rate] = S.Parameter(_currentRate);
                    pairs[_tableInfo.Units] = S.Parameter(_currentUnits);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    pairs[_tableInfo.IsoCode] = S.Parameter(_currentIsoCode);
                }
                else
                {
                    // An update is addressed by the primary key. A key changed after loading would
                    // point the update at a different row, so this throws before any pairs are
                    // built.
                    if (_currentCurrencyId != _persistedCurrencyId)
                    {
                        throw new SoIllegalOperationException(
                            "The persisted and current primary key (e.g. Currency.CurrencyId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentName != _persistedName)
                    {
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRate != _persistedRate)
                    {
                        pairs[_tableInfo.Rate] = S.Parameter(_currentRate);
                    }
                    if (_currentUnits != _persistedUnits)
                    {
                        pairs[_tableInfo.Units] = S.Parameter(_currentUnits);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentIsoCode != _persistedIsoCode)
                    {
                        pairs[_tableInfo.IsoCode] = S.Parameter(_currentIsoCode);
                    }
                }
                return pairs;
            }
        }

        /// <summary>
        /// Has only a getter. The key changes through SetPrimaryKey, SetRowAsNew,
        /// IdxCurrencyId.UpdateRow or loading, never through this property.
        /// </summary>
        public virtual int CurrencyId
        {
            get
            {
                return _currentCurrencyId;
            }
        }
        /// <summary>
        /// This setter and the ones below only store the value and raise no event. Whether the row
        /// counts as changed is worked out later by IsDirty against the persisted copy.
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
        public virtual short Deleted
        {
            get
            {
                return _currentDeleted;
            }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }
        public virtual double Rate
        {
            get
            {
                return _currentRate;
            }
            set
            {
                if (_currentRate != value)
                {
                    _currentRate = value;
                }
            }
        }
        public virtual double Units
        {
            get
            {
                return _currentUnits;
            }
            set
            {
                if (_currentUnits != value)
                {
                    _currentUnits = value;
                }
            }
        }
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
        public virtual string IsoCode
        {
            get
            {
                return _currentIsoCode;
            }
            set
            {
                if (_currentIsoCode != value)
                {
                    _currentIsoCode = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Throws away all edits by copying every persisted value over its current value, which
        /// leaves IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentCurrencyId = _persistedCurrencyId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRate = _persistedRate;
            _currentUnits = _persistedUnits;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsoCode = _persistedIsoCode;
        }

        /// <summary>
        /// TableInfo must be set first, because every read below looks its column up through
        /// _tableInfo. The cast throws if a different table's info is passed.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (CurrencyTableInfo)tableInfo;
            // Direct casts: a column whose reader value is null or of another type throws here,
            // partway through the load.
            _persistedCurrencyId = (int)reader[this._tableInfo.CurrencyId];

            _persistedName = (string)reader[this._tableInfo.Name];
            _persistedRank = (short)reader[this._tableInfo.Rank];
            _persistedTooltip = (string)reader[this._tableInfo.Tooltip];
            _persistedDeleted = (short)reader[this._tableInfo.Deleted];
            _persistedRate = (double)reader[this._tableInfo.Rate];
            _persistedUnits = (double)reader[this._tableInfo.Units];
            _persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
            _persistedIsoCode = (string)reader[this._tableInfo.IsoCode];
            // Copies the just-read values into the current fields, so a freshly loaded row is
            // clean.
            Reset();
        }

        /// <summary>
        /// Only the current id changes. The persisted id stays as it was, so IsNew remains true
        /// until OnSavedAsync copies the values across after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentCurrencyId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave).ConfigureAwait(false);
        }

        /// <summary>
        /// After a successful insert or update, every current value becomes the persisted value.
        /// IsDirty is then false, and a new row stops being new if its key was set. On failure, or
        /// for other statement types, both copies are left as they were. The base handler runs in
        /// every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedCurrencyId = _currentCurrencyId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRate = _currentRate;
                    _persistedUnits = _currentUnits;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsoCode = _currentIsoCode;
                }
            }
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
        }

        /// <summary>
        /// Each current field is passed by reference with its column metadata, so the validator can
        /// check it and also replace the working value before it is saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRate, _tableInfo.Rate);
            rowValidator.ValidateField(ref _currentUnits, _tableInfo.Units);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsoCode, _tableInfo.IsoCode);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync; the query object itself loads the
        /// row.
        /// </summary>
        public static CurrencyRow GetFromCustomSearch(CurrencyRow.CustomSearch query)
        {
            return query.ToCurrencyRow();
        }


        #region Idx classes for CurrencyRow

        [ExcludeFromCodeCoverage]
        public abstract partial class CurrencyRowIdxBase : IdxBase<CurrencyTableInfo>
        {
            /// <summary>
            /// Assigning an index to a CurrencyRow or CurrencyRows variable runs the synchronous
            /// database load right away.
            /// </summary>
            public static implicit operator CurrencyRow(CurrencyRowIdxBase pThis)
            {
                return pThis.ToCurrencyRow();
            }

            public static implicit operator CurrencyRows(CurrencyRowIdxBase pThis)
            {
                return pThis.ToCurrencyRows();
            }

            /// <summary>
            /// Every index starts from the default currency table info. Rows created from the index
            /// receive that same info through the CurrencyRow constructor.
            /// </summary>
            protected CurrencyRowIdxBase()
                : base(TablesInfo.GetCurrencyTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public CurrencyTableInfo CurrencyTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CurrencyRow> ToCurrencyRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToCurrencyRowAsync(handler: null, cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// The factory is given this index, so the row's constructor takes its table info from
            /// it. RowLoadAsync then runs the query, and the handler, when not null, can act on the
            /// load.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CurrencyRow> ToCurrencyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                var row = (CurrencyRow)ClassFactory.Create(typeof(CurrencyRow), this);
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CurrencyRows> ToCurrencyRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToCurrencyRowsAsync(tableRowHandlerFactory: null, cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// The collection is built around this index and then loaded. A null handler factory is
            /// passed through unchanged.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CurrencyRows> ToCurrencyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new CurrencyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
                return rows;
            }

            public CurrencyRow ToCurrencyRow()
            {
                return ToCurrencyRow(handler: null);
            }

            /// <summary>
            /// Synchronous form of the single-row load: same factory call, then RowLoad.
            /// </summary>
            public CurrencyRow ToCurrencyRow(ITableRowLoadHandler handler)
            {
                var row = (CurrencyRow)ClassFactory.Create(typeof(CurrencyRow), this);
                row.RowLoad(handler);
                return row;
            }

            public CurrencyRows ToCurrencyRows()
            {
                return ToCurrencyRows(tableRowHandlerFactory: null);
            }

            /// <summary>
            /// Synchronous form of the collection load.
            /// </summary>
            public CurrencyRows ToCurrencyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new CurrencyRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class CurrencyRowIdx : CurrencyRowIdxBase
        {
        }

        /// <summary>
        /// Index that looks up a single currency by its primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxCurrencyId : CurrencyRowIdx
        {
            int _currencyId;

            public IdxCurrencyId(int currencyId)
            {
                _currencyId = currencyId;
            }

            /// <summary>
            /// Writes the index's id into the row's current key, so the row carries the looked-up
            /// id in CurrencyId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CurrencyRow)baseRow;
                row._currentCurrencyId = _currencyId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restriction is CurrencyId equal to the id given to the constructor, sent as
                    // a parameter.
                    return this.TableInfo.CurrencyId.Equal(S.Parameter(_currencyId));
                }
            }
        }

        /// <summary>
        /// Index that looks up currencies by exact Name match.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : CurrencyRowIdx
        {
            string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Puts the looked-up name into the row's current Name. The persisted name is left
            /// alone, so the row reports dirty while they differ.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CurrencyRow)baseRow;
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        /// <summary>
        /// Free-form query. Callers build the restriction with Restriction, RestrictionAnd or
        /// RestrictionOr, and add sort terms to the OrderBy instance created in the constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CurrencyRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key or name to write back, so the row is left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Intentially left blank.
            }

            /// <summary>
            /// Stays null until the caller sets or combines a restriction.
            /// </summary>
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
            /// Has no setter: callers change the ordering by modifying the object returned here,
            /// which is the same one the query uses.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores its argument, and later calls wrap what is already there.
            /// For example, RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives
            /// a.Or(b).And(c), combined strictly in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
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
            /// Same accumulation as RestrictionAnd, but combining with Or, so a mix of And and Or
            /// calls nests in the order the calls were made.
            /// </summary>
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

    }
}
