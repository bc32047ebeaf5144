using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the ElementProfile table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ElementProfileRow : TableRowBase
    {
        #region Attributes

        /// <summary>
        /// Replaced by OnLoad with the table info the reader was read with, so field lookups after
        /// a load use that instance rather than the one chosen at construction.
        /// </summary>
        private ElementProfileTableInfo _tableInfo;

        /// <summary>
        /// Each column is kept twice: the persisted value is what was last read or saved, the
        /// current value is what callers have set. IsDirty, InnerFieldValuePairs and Reset all
        /// compare or copy these pairs, so a new column needs both fields and an entry in each of
        /// those members.
        /// </summary>
        protected int _persistedElementProfileId;
        protected short _persistedProfileType;
        protected short _persistedElementType;
        protected int _currentElementProfileId;
        protected short _currentProfileType;
        protected short _currentElementType;

        /// <summary>
        /// The defaults of empty string, -1 and 0 match ElementProfileRecordData, so a row that was
        /// never loaded reads the same as a fresh record and is not dirty until a setter changes
        /// something.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected short _persistedStaticElement = -1;
        protected int _persistedScreenDefinitionElement = -1;
        protected int _persistedOwnedByUser = -1;
        protected string _persistedConfig = string.Empty;
        protected string _persistedFilterField = string.Empty;
        protected string _persistedFilterValue = string.Empty;
        protected string _currentName = string.Empty;
        protected short _currentStaticElement = -1;
        protected int _currentScreenDefinitionElement = -1;
        protected int _currentOwnedByUser = -1;
        protected string _currentConfig = string.Empty;
        protected string _currentFilterField = string.Empty;
        protected string _currentFilterValue = string.Empty;

        #endregion // Attributes

        #region Construction

        /// <summary>
        /// Initializes a new instance of the ElementProfileRow class.
        /// </summary>
        /// <param name="idx">The ElementProfileRowIdx object used to construct this database row object.</param>
        protected internal ElementProfileRow(ElementProfileRowIdxBase idx)
            : base(idx)
        {
            // With no index, as when CreateNew goes through the class factory, the shared table
            // info from TablesInfo is used.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetElementProfileTableInfo();
        }

        /// <summary>
        /// Creates a new ElementProfileRow. The caller guarantees that all parameters are in the range of their respective type
        /// </summary>
        /// <returns>A new instance of the ElementProfileRow class.</returns>
        public static ElementProfileRow CreateNew()
        {
            return (ElementProfileRow)ClassFactory.Create(typeof(ElementProfileRow));
        }

        /// <summary>
        /// Gets an ElementProfileRow for the current row in the supplied data reader.
        /// </summary>
        /// <param name="reader">The data reader positioned at the row you want to create a row object for.</param>
        /// <param name="tableInfo">Table info for the reader.</param>
        /// <returns>An ElementProfileRow loaded with the values for the current row in the reader.</returns>
        public static ElementProfileRow GetFromReader(SoDataReader reader, ElementProfileTableInfo tableInfo)
        {
            // The row is created before the key check, so a reader whose ElementProfileId column
            // is null still gives back an unloaded row, never null; such a row reports IsNew.
            ElementProfileRow row = ElementProfileRow.CreateNew();

            if (reader[tableInfo.ElementProfileId.Name] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Gets an ElementProfileRow via a custom search.
        /// </summary>
        /// <param name="query">
        /// A custom query allowing you to search from any parameter on an ElementProfileRow
        /// </param>
        /// <returns>
        /// An ElementProfileRow if found. Null if not found.
        /// </returns>
        public static async Task<ElementProfileRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToElementProfileRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets an ElementProfileRow via a custom search.
        /// </summary>
        /// <param name="query">
        /// A custom query allowing you to search from any parameter on an ElementProfileRow
        /// </param>
        /// <returns>
        /// An ElementProfileRow if found. Null if not found.
        /// </returns>
        public static ElementProfileRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToElementProfileRow();
        }

        /// <summary>Gets an ElementProfileRow using a IdxElementProfileId</summary>
        /// <param name="elementProfileId">The primary key ElementProfileId of the record to load.</param>
        /// <returns>A loaded a ElementProfileRow or null if no record was found matching the specified primary key.</returns>
        public static async Task<ElementProfileRow> GetFromIdxElementProfileIdAsync(int elementProfileId, CancellationToken cancellationToken = default)
        {
            IdxElementProfileId query = new IdxElementProfileId(elementProfileId);

            return await query.ToElementProfileRowAsync(cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region Validate (INTERNAL)

        /// <summary>
        /// Each current value is passed by reference, so the validator can replace a value as well
        /// as reject it. This runs on current values only; persisted values are never validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentElementProfileId, _tableInfo.ElementProfileId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentStaticElement, _tableInfo.StaticElement);
            rowValidator.ValidateField(ref _currentScreenDefinitionElement, _tableInfo.ScreenDefinitionElement);
            rowValidator.ValidateField(ref _currentProfileType, _tableInfo.ProfileType);
            rowValidator.ValidateField(ref _currentElementType, _tableInfo.ElementType);
            rowValidator.ValidateField(ref _currentOwnedByUser, _tableInfo.OwnedByUser);
            rowValidator.ValidateField(ref _currentConfig, _tableInfo.Config);
            rowValidator.ValidateField(ref _currentFilterField, _tableInfo.FilterField);
            rowValidator.ValidateField(ref _currentFilterValue, _tableInfo.FilterValue);
        }

        #endregion

        #region Core

        /// <summary>
        /// The TableInfo for this row.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Get the info for the table that contains this row.
        /// </summary>
        public ElementProfileTableInfo ElementProfileTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets a field to its default value
        /// </summary>
        /// <param name="strategy">strategy</param>
        /// <param name="cancellationToken">cancellationToken</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Transforms the state and data of the ElementProfileRow object into a string.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            string retval = "ElementProfile ";
            if (this.IsNew)
                retval += "[New] ";

            if (this.IsDirty)
                retval += "[Dirty] ";

            retval += "(" + this.ElementProfileId + ") ";
            // Empty strings are left out so the text stays short. StaticElement,
            // ScreenDefinitionElement, the two type fields and OwnedByUser never appear here.
            if (this._currentName != string.Empty)
                retval += this._currentName + ", ";
            if (this._currentConfig != string.Empty)
                retval += this._currentConfig + ", ";
            if (this._currentFilterField != string.Empty)
                retval += this._currentFilterField + ", ";
            if (this._currentFilterValue != string.Empty)
                retval += this._currentFilterValue + ", ";

            return retval;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Gives the key the row holds now, not the persisted one. For a new row this is -1
            // after SetRowAsNew, or whatever SetPrimaryKey or an index set.
            get { return S.Parameter(Convert.ToInt32(_currentElementProfileId)); }
        }

        /// <summary>
        /// Identifier for the ElementProfile table. Primary key.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ElementProfileId; }
        }

        /// <summary>
        /// Gets a value indicating whether this row has been persisted.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is the only sign of newness, so a stored row must never
                // have ElementProfileId 0 or it would be inserted again on save.
                return _persistedElementProfileId == 0;
            }
        }

        /// <summary>
        /// Set the IsNew property to true.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The current key becomes -1 while the persisted key becomes 0. The two differ on
            // purpose, so IsDirty is true at once and the row is saved even if nothing else
            // changes.
            _persistedElementProfileId = 0;
            _currentElementProfileId = -1;
        }

        /// <summary>
        /// Gets a value indicating whether any of the values in this row has been changed but not persisted.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The key is compared too. After SetRowAsNew (current -1, persisted 0) this is
                // true even when every other column matches.
                return (_currentElementProfileId != _persistedElementProfileId) ||
                    (_currentName != _persistedName) ||
                    (_currentStaticElement != _persistedStaticElement) ||
                    (_currentScreenDefinitionElement != _persistedScreenDefinitionElement) ||
                    (_currentProfileType != _persistedProfileType) ||
                    (_currentElementType != _persistedElementType) ||
                    (_currentOwnedByUser != _persistedOwnedByUser) ||
                    (_currentConfig != _persistedConfig) ||
                    (_currentFilterField != _persistedFilterField) ||
                    (_currentFilterValue != _persistedFilterValue);
            }
        }

        /// <summary>
        /// Names and current values of all fields that will be saved to the database.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fields = new ArgumentParameterCollection();

                // An insert sends every column, the key included, whatever changed. An update
                // sends only the columns whose current value differs from the persisted one, so
                // with no change the collection is empty.
                if (IsNew)
                {
                    fields[_tableInfo.ElementProfileId] = S.Parameter(_currentElementProfileId);
                    fields[_tableInfo.Name] = S.Parameter(_currentName);
                    // The true argument is passed for the three short columns (StaticElement,
                    // ProfileType, ElementType) and not for the int or string ones, on both the
                    // insert and the update path.
                    fields[_tableInfo.StaticElement] = S.Parameter(_currentStaticElement, true);
                    fields[_tableInfo.ScreenDefinitionElement] = S.Parameter(_currentScreenDefinitionElement);
                    fields[_tableInfo.ProfileType] = S.Parameter(_currentProfileType, true);
                    fields[_tableInfo.ElementType] = S.Parameter(_currentElementType, true);
                    fields[_tableInfo.OwnedByUser] = S.Parameter(_currentOwnedByUser);
                    fields[_tableInfo.Config] = S.Parameter(_currentConfig);
                    fields[_tableInfo.FilterField] = S.Parameter(_currentFilterField);
                    fields[_tableInfo.FilterValue] = S.Parameter(_currentFilterValue);
                }
                else
                {
                    // The primary key can for some weird reason be changed so that the SQL statement
                    // inserts values into a new row and does not update the old row (no rows updated).
                    if (_currentElementProfileId != _persistedElementProfileId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ElementProfile.ElementProfileId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentName != _persistedName) fields[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentStaticElement != _persistedStaticElement) fields[_tableInfo.StaticElement] = S.Parameter(_currentStaticElement, true);
                    if (_currentScreenDefinitionElement != _persistedScreenDefinitionElement) fields[_tableInfo.ScreenDefinitionElement] = S.Parameter(_currentScreenDefinitionElement);
                    if (_currentProfileType != _persistedProfileType) fields[_tableInfo.ProfileType] = S.Parameter(_currentProfileType, true);
                    if (_currentElementType != _persistedElementType) fields[_tableInfo.ElementType] = S.Parameter(_currentElementType, true);
                    if (_currentOwnedByUser != _persistedOwnedByUser) fields[_tableInfo.OwnedByUser] = S.Parameter(_currentOwnedByUser);
                    if (_currentConfig != _persistedConfig) fields[_tableInfo.Config] = S.Parameter(_currentConfig);
                    if (_currentFilterField != _persistedFilterField) fields[_tableInfo.FilterField] = S.Parameter(_currentFilterField);
                    if (_currentFilterValue != _persistedFilterValue) fields[_tableInfo.FilterValue] = S.Parameter(_currentFilterValue);
                }

                return fields;
            }
        }

        /// <summary>
        /// Gets the value of the ElementProfileId field.
        /// </summary>
        /// <value>An int that describes the value of the field.</value>
        public virtual int ElementProfileId
        {
            get { return _currentElementProfileId; }
        }

        /// <summary>
        /// Gets or sets the value of the Name field.
        /// </summary>
        /// <value>
        /// A string value allowed to be a maximum of 256 characters long that describes the value of the Name field.<br/>
        /// Throws an SoColumnTooLongException if the length of the value is longer than the maximum length.
        /// </value>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // The setters only store the value. The length limits and SoColumnTooLongException
                // named in the property docs are not checked here, so anything outside the allowed
                // range is left for Validate to handle.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the StaticElement field.
        /// </summary>
        /// <value>A short that describes the value of the StaticElement field.</value>
        public virtual short StaticElement
        {
            get { return _currentStaticElement; }
            set
            {
                if (_currentStaticElement != value)
                {
                    _currentStaticElement = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ScreenDefinitionElement field.
        /// </summary>
        /// <value>An int that describes the value of the ScreenDefinitionElement field.</value>
        public virtual int ScreenDefinitionElement
        {
            get { return _currentScreenDefinitionElement; }
            set
            {
                if (_currentScreenDefinitionElement != value)
                {
                    _currentScreenDefinitionElement = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ProfileType field.
        /// </summary>
        /// <value>A short that describes the value of the ProfileType field.</value>
        public virtual short ProfileType
        {
            get { return _currentProfileType; }
            set
            {
                if (_currentProfileType != value)
                {
                    _currentProfileType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ElementType field.
        /// </summary>
        /// <value>A short that describes the value of the ElementType field.</value>
        public virtual short ElementType
        {
            get { return _currentElementType; }
            set
            {
                if (_currentElementType != value)
                {
                    _currentElementType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the OwnedByUser field.
        /// </summary>
        /// <value>An int that describes the value of the OwnedByUser field.</value>
        public virtual int OwnedByUser
        {
            get { return _currentOwnedByUser; }
            set
            {
                if (_currentOwnedByUser != value)
                {
                    _currentOwnedByUser = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Config field.
        /// </summary>
        /// <value>
        /// A string value that describes the value of the Config field.
        /// </value>
        public virtual string Config
        {
            get { return _currentConfig; }
            set
            {
                if (_currentConfig != value)
                {
                    _currentConfig = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the FilterField field.
        /// </summary>
        /// <value>
        /// A string value allowed to be a maximum of 256 characters long that describes the value of the FilterField field.<br/>
        /// Throws an SoColumnTooLongException if the length of the value is longer than the maximum length.
        /// </value>
        public virtual string FilterField
        {
            get { return _currentFilterField; }
            set
            {
                if (_currentFilterField != value)
                {
                    _currentFilterField = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the FilterValue field.
        /// </summary>
        /// <value>
        /// A string value allowed to be a maximum of 256 characters long that describes the value of the FilterValue field.<br/>
        /// Throws an SoColumnTooLongException if the length of the value is longer than the maximum length.
        /// </value>
        public virtual string FilterValue
        {
            get { return _currentFilterValue; }
            set
            {
                if (_currentFilterValue != value)
                {
                    _currentFilterValue = value;
                }
            }
        }
        #endregion

        #region Column Name Mapping
        /// <summary>
        /// Field names ignore case and underscores, so "Owned_By_User" and "ownedbyuser" both
        /// match. "id" is an alias for the primary key. An unknown name throws ArgumentException
        /// rather than returning null.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "elementprofileid":
                        return this.ElementProfileId;
                    case "name":
                        return this.Name;
                    case "staticelement":
                        return this.StaticElement;
                    case "screendefinitionelement":
                        return this.ScreenDefinitionElement;
                    case "profiletype":
                        return this.ProfileType;
                    case "elementtype":
                        return this.ElementType;
                    case "ownedbyuser":
                        return this.OwnedByUser;
                    case "config":
                        return this.Config;
                    case "filterfield":
                        return this.FilterField;
                    case "filtervalue":
                        return this.FilterValue;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "elementprofileid":
                        // The key is read-only through the indexer. It changes only through
                        // SetPrimaryKey or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // The casts are exact unboxing, so a value boxed as the wrong type, such
                        // as an int for a short column, throws InvalidCastException. A null value
                        // is accepted only for the string columns.
                        this.Name = (string)value;
                        break;
                    case "staticelement":
                        this.StaticElement = (short)value;
                        break;
                    case "screendefinitionelement":
                        this.ScreenDefinitionElement = (int)value;
                        break;
                    case "profiletype":
                        this.ProfileType = (short)value;
                        break;
                    case "elementtype":
                        this.ElementType = (short)value;
                        break;
                    case "ownedbyuser":
                        this.OwnedByUser = (int)value;
                        break;
                    case "config":
                        this.Config = (string)value;
                        break;
                    case "filterfield":
                        this.FilterField = (string)value;
                        break;
                    case "filtervalue":
                        this.FilterValue = (string)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Repeats the indexer setter exactly, with the same name folding, the same casts and the
        /// same refusal to set the key. A change to one must be copied to the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "elementprofileid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (string)value;
                    break;
                case "staticelement":
                    this.StaticElement = (short)value;
                    break;
                case "screendefinitionelement":
                    this.ScreenDefinitionElement = (int)value;
                    break;
                case "profiletype":
                    this.ProfileType = (short)value;
                    break;
                case "elementtype":
                    this.ElementType = (short)value;
                    break;
                case "ownedbyuser":
                    this.OwnedByUser = (int)value;
                    break;
                case "config":
                    this.Config = (string)value;
                    break;
                case "filterfield":
                    this.FilterField = (string)value;
                    break;
                case "filtervalue":
                    this.FilterValue = (string)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted value of a field.
        /// </summary>
        /// <param name="field">Wanted field.</param>
        /// <returns>Persisted value or null if no value could be found.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for the very table-info instance it holds. A new row
            // answers for any table-info that IsSameTable accepts. Fields of any other table give
            // null here and false in IsPersistedFieldValueKnown.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // This switch uses "id", not "elementprofileid", so the key is found only when the
                // field's name reduces to "id".
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights the column's default comes back instead, and the
                        // caller cannot tell it from a real value. Use IsPersistedFieldValueKnown
                        // to tell them apart.
                        return (_sentries.FieldRight(_tableInfo.ElementProfileId).CanDo(EFieldRight.Read) ? _persistedElementProfileId : 0);
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    case "staticelement":
                        return (_sentries.FieldRight(_tableInfo.StaticElement).CanDo(EFieldRight.Read) ? _persistedStaticElement : (short)-1);
                    case "screendefinitionelement":
                        return (_sentries.FieldRight(_tableInfo.ScreenDefinitionElement).CanDo(EFieldRight.Read) ? _persistedScreenDefinitionElement : -1);
                    case "profiletype":
                        return (_sentries.FieldRight(_tableInfo.ProfileType).CanDo(EFieldRight.Read) ? _persistedProfileType : (short)0);
                    case "elementtype":
                        return (_sentries.FieldRight(_tableInfo.ElementType).CanDo(EFieldRight.Read) ? _persistedElementType : (short)0);
                    case "ownedbyuser":
                        return (_sentries.FieldRight(_tableInfo.OwnedByUser).CanDo(EFieldRight.Read) ? _persistedOwnedByUser : -1);
                    case "config":
                        return (_sentries.FieldRight(_tableInfo.Config).CanDo(EFieldRight.Read) ? _persistedConfig : string.Empty);
                    case "filterfield":
                        return (_sentries.FieldRight(_tableInfo.FilterField).CanDo(EFieldRight.Read) ? _persistedFilterField : string.Empty);
                    case "filtervalue":
                        return (_sentries.FieldRight(_tableInfo.FilterValue).CanDo(EFieldRight.Read) ? _persistedFilterValue : string.Empty);
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Follows GetPersistedFieldValue branch for branch: true only when that method would
        /// return the stored value rather than the default it gives when reading is not allowed.
        /// Unknown names give false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ElementProfileId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "staticelement":
                        return _sentries.FieldRight(_tableInfo.StaticElement).CanDo(EFieldRight.Read);
                    case "screendefinitionelement":
                        return _sentries.FieldRight(_tableInfo.ScreenDefinitionElement).CanDo(EFieldRight.Read);
                    case "profiletype":
                        return _sentries.FieldRight(_tableInfo.ProfileType).CanDo(EFieldRight.Read);
                    case "elementtype":
                        return _sentries.FieldRight(_tableInfo.ElementType).CanDo(EFieldRight.Read);
                    case "ownedbyuser":
                        return _sentries.FieldRight(_tableInfo.OwnedByUser).CanDo(EFieldRight.Read);
                    case "config":
                        return _sentries.FieldRight(_tableInfo.Config).CanDo(EFieldRight.Read);
                    case "filterfield":
                        return _sentries.FieldRight(_tableInfo.FilterField).CanDo(EFieldRight.Read);
                    case "filtervalue":
                        return _sentries.FieldRight(_tableInfo.FilterValue).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }
        #endregion

        #region Persistence

        /// <summary>
        /// Reset all field values to the values they had from when they was last persisted.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current value, so IsDirty is false afterwards.
            // OnLoad relies on this.
            _currentElementProfileId = _persistedElementProfileId;
            _currentName = _persistedName;
            _currentStaticElement = _persistedStaticElement;
            _currentScreenDefinitionElement = _persistedScreenDefinitionElement;
            _currentProfileType = _persistedProfileType;
            _currentElementType = _persistedElementType;
            _currentOwnedByUser = _persistedOwnedByUser;
            _currentConfig = _persistedConfig;
            _currentFilterField = _persistedFilterField;
            _currentFilterValue = _persistedFilterValue;
        }

        /// <summary>
        /// Set all the fields in the row from the given reader. Will also update the TableInfo object used by this row.
        /// </summary>
        /// <param name="reader">The reader to load field values from.</param>
        /// <param name="tableInfo">The TableInfo object to use for this row.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Assigned first, because every reader lookup below goes through the new table info.
            // The cast throws if another table's info is passed.
            _tableInfo = (ElementProfileTableInfo)tableInfo;
            // Each value is unboxed straight to the field type. A database null or a column of
            // another type throws InvalidCastException, so every column must be non-null in the
            // schema.
            _persistedElementProfileId = (int)reader[_tableInfo.ElementProfileId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedStaticElement = (short)reader[_tableInfo.StaticElement];
            _persistedScreenDefinitionElement = (int)reader[_tableInfo.ScreenDefinitionElement];
            _persistedProfileType = (short)reader[_tableInfo.ProfileType];
            _persistedElementType = (short)reader[_tableInfo.ElementType];
            _persistedOwnedByUser = (int)reader[_tableInfo.OwnedByUser];
            _persistedConfig = (string)reader[_tableInfo.Config];
            _persistedFilterField = (string)reader[_tableInfo.FilterField];
            _persistedFilterValue = (string)reader[_tableInfo.FilterValue];
            // Without this the current values would keep their defaults and the freshly loaded row
            // would report itself dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key changes in OnSavedAsync after a
            // successful insert or update, so IsNew stays true until then.
            _currentElementProfileId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save. It is an overridable point in the save sequence.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave).ConfigureAwait(false);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only after an insert or update do the saved values become the persisted
                // baseline. After a failure, or any other kind of statement, the pairs keep their
                // difference and the row stays dirty.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedElementProfileId = _currentElementProfileId;
                    _persistedName = _currentName;
                    _persistedStaticElement = _currentStaticElement;
                    _persistedScreenDefinitionElement = _currentScreenDefinitionElement;
                    _persistedProfileType = _currentProfileType;
                    _persistedElementType = _currentElementType;
                    _persistedOwnedByUser = _currentOwnedByUser;
                    _persistedConfig = _currentConfig;
                    _persistedFilterField = _currentFilterField;
                    _persistedFilterValue = _currentFilterValue;
                }
            }

            // Runs after the baseline is updated, so base-class handlers see the row as clean and
            // no longer new.
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
        }
        #endregion

        #region Indexes and Searches

        #region ElementProfileRowIdxBase

        /// <summary>
        /// Base class for all ElementProfile indexes and searches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ElementProfileRowIdxBase : IdxBase<ElementProfileTableInfo>
        {
            public static implicit operator ElementProfileRow(ElementProfileRowIdxBase pThis)
            {
                return pThis.ToElementProfileRow();
            }

            public static implicit operator ElementProfileRows(ElementProfileRowIdxBase pThis)
            {
                return pThis.ToElementProfileRows();
            }

            protected ElementProfileRowIdxBase() : base(TablesInfo.GetElementProfileTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ElementProfileTableInfo ElementProfileTableInfo
            {
                get { return this.TableInfo; }
            }

            /// <summary>
            /// Loads an ElementProfileRow from this query.
            /// </summary>
            /// <param name="cancellationToken"></param>
            /// <returns>A ElementProfileRow if found. Null if not found.</returns>
            public async Task<ElementProfileRow> ToElementProfileRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing null leaves the loader choice to RowLoadAsync. The cast picks this
                // overload and not the collection one.
                return await ToElementProfileRowAsync((ITableRowLoadHandler)null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Loads an ElementProfileRow from this query.
            /// </summary>
            /// <param name="handler">An object implementing the ITableRowLoadHandler interface, to be used instead of the default.</param>
            /// <param name="cancellationToken"></param>
            /// <returns>A ElementProfileRow if found. Null if not found.</returns>
            public async Task<ElementProfileRow> ToElementProfileRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built with this index as its source, so the constructor takes the
                // index's table info and RowLoadAsync can call UpdateRow and InnerRestriction on
                // it.
                ElementProfileRow row = (ElementProfileRow)ClassFactory.Create(typeof(ElementProfileRow), this);
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);

                // The row created above is always returned, so callers get a row object even if no
                // record matches.
                return row;
            }

            /// <summary>
            /// Loads a collection of ElementProfileRows from this query, using the default search strategy.
            /// </summary>
            /// <param name="cancellationToken"></param>
            /// <returns>A ElementProfileRows if found. Null if not found.</returns>
            public async Task<ElementProfileRows> ToElementProfileRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToElementProfileRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Loads a collection of ElementProfileRows from this query, using the default search strategy.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory of handlers that can be used to configure each row right after it is loaded.</param>
            /// <param name="cancellationToken"></param>
            /// <returns>A ElementProfileRows if found. Null if not found.</returns>
            public async Task<ElementProfileRows> ToElementProfileRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query and carries out the load itself.
                ElementProfileRows rows = new ElementProfileRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);

                return rows;
            }

            /// <summary>
            /// Loads an ElementProfileRow from this query.
            /// </summary>
            /// <returns>A ElementProfileRow if found. Null if not found.</returns>
            public ElementProfileRow ToElementProfileRow()
            {
                return ToElementProfileRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Loads an ElementProfileRow from this query.
            /// </summary>
            /// <param name="handler">An object implementing the ITableRowLoadHandler interface, to be used instead of the default.</param>
            /// <returns>A ElementProfileRow if found. Null if not found.</returns>
            public ElementProfileRow ToElementProfileRow(ITableRowLoadHandler handler)
            {
                ElementProfileRow row = (ElementProfileRow)ClassFactory.Create(typeof(ElementProfileRow), this);
                row.RowLoad(handler);

                return row;
            }

            /// <summary>
            /// Loads a collection of ElementProfileRows from this query, using the default search strategy.
            /// </summary>
            /// <returns>A ElementProfileRows if found. Null if not found.</returns>
            public ElementProfileRows ToElementProfileRows()
            {
                return ToElementProfileRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Loads a collection of ElementProfileRows from this query, using the default search strategy.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory of handlers that can be used to configure each row right after it is loaded.</param>
            /// <returns>A ElementProfileRows if found. Null if not found.</returns>
            public ElementProfileRows ToElementProfileRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ElementProfileRows rows = new ElementProfileRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        #endregion ElementProfileRowIdxBase

        #region ElementProfileRowIdx

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ElementProfileRowIdx : ElementProfileRowIdxBase
        {
            protected ElementProfileRowIdx()
            {
            }
        }
        #endregion // ElementProfileRowIdx

        #region IdxElementProfileId

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxElementProfileId : ElementProfileRowIdx
        {
            private int _elementProfileId;

            public IdxElementProfileId(int elementProfileId)
            {
                _elementProfileId = elementProfileId;
            }

            /// <summary>
            /// Sets the searched key on the row's current value before load. If no record matches,
            /// the row still holds that key while its persisted key stays 0.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ElementProfileRow row = (ElementProfileRow)baseRow;
                row._currentElementProfileId = _elementProfileId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ElementProfileId.Equal(S.Parameter(_elementProfileId)); }
            }
        }
        #endregion // IdxElementProfileId

        #region CustomSearch

        /// <summary>
        /// Allows building a custom search for an ElementProfileRow.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ElementProfileRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Allows building a custom search for an ElementProfileRow.
            /// </summary>
            public CustomSearch()
            {
                // The order is created once and only exposed for reading, so callers add to it
                // rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty on purpose: a free-form restriction gives no single value to put back on
            /// the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined. What a null restriction
                // selects depends on the base index.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets the Restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Sets an "and" operation on the restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as given, and later ones are combined with the
                // existing one. RestrictionAnd and RestrictionOr fold left in call order, so
                // And(a), Or(b), And(c) gives ((a AND b) OR c)… strictly, (a OR b) AND c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Sets an "or" operation on the restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same left-to-right folding as RestrictionAnd. Mixing the two gives no grouping
                // beyond the order of the calls.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion // CustomSearch

        #endregion // Indexes and Searches
    }
}
