using System;

namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Row (using DataRow) for the ExtraMenus table. This table contains user defined menupoints and CRM-HTML
    ///
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtraMenusRow : TableRowBase
    {
        private ZenreTix.CRM.Data.ExtraMenusTableInfo _tableInfo;
        #region "Persisted value holders"

        // Holders for persisted values
        protected int _persistedExtraMenusId;
        protected short _persistedScreen;
        protected int _persistedOrderPos;
        protected uint _persistedFlags;
        protected short _persistedBaseProgram;
        protected int _persistedExtraTable;
        protected int _persistedGroupId;

        #endregion
        #region "Current value holders"

        // Holders for current values
        protected int _currentExtraMenusId;
        protected short _currentScreen;
        protected int _currentOrderPos;
        protected uint _currentFlags;
        protected short _currentBaseProgram;
        protected int _currentExtraTable;
        protected int _currentGroupId;

        #endregion
        /// <summary>
        /// Fast strongly typed field access with database field name. Value has to be cast to correct value (compared to
        /// the other properties that will automatically converted to the correct type).
        /// </summary>
        /// <param name="fieldName"> The name of the field, case insensitive. </param>
        /// <value> The value to be assigned to the field. </value>
        public override object this[string fieldName] {

            get {

                // Field names are matched case-insensitively and with underscores removed, so
                // "Extra_Menus_Id", "EXTRAMENUSID" and "id" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extramenusid":
                        return this.ExtraMenusId;
                    case "screen":
                        return this.Screen;
                    case "label":
                        return this.Label;
                    case "url":
                        return this.Url;
                    case "target":
                        return this.Target;
                    case "iconurl":
                        return this.IconUrl;
                    case "extrainfo":
                        return this.ExtraInfo;
                    case "orderpos":
                        return this.OrderPos;
                    case "flags":
                        return this.Flags;
                    case "baseprogram":
                        return this.BaseProgram;
                    case "extratable":
                        return this.ExtraTable;
                    case "groupid":
                        return this.GroupId;
                }
                // An unrecognised name throws instead of returning null, so a null result always
                // comes from a known field.
                throw new ArgumentException("Unknown field: " + fieldName);
            }

            set {

                // The same name normalisation as the getter, so any name that can be read can be
                // written under the same spelling.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extramenusid":
                        // The key is only ever set by the database through SetPrimaryKey or by an
                        // index through UpdateRow, never by field name.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "screen":
                        // The casts are unboxing casts: the boxed value must be exactly a short
                        // here, so a boxed int such as 5 throws InvalidCastException rather than
                        // being converted.
                        this.Screen = (short)value;
                        break;
                    case "label":
                        this.Label = (string)value;
                        break;
                    case "url":
                        this.Url = (string)value;
                        break;
                    case "target":
                        this.Target = (string)value;
                        break;
                    case "iconurl":
                        this.IconUrl = (string)value;
                        break;
                    case "extrainfo":
                        this.ExtraInfo = (string)value;
                        break;
                    case "orderpos":
                        this.OrderPos = (int)value;
                        break;
                    case "flags":
                        // Flags must arrive as a boxed uint; a boxed int, even a non-negative one,
                        // fails the unboxing cast.
                        this.Flags = (uint)value;
                        break;
                    case "baseprogram":
                        this.BaseProgram = (short)value;
                        break;
                    case "extratable":
                        this.ExtraTable = (int)value;
                        break;
                    case "groupid":
                        this.GroupId = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a strongly typed field.
        /// </summary>
        /// <param name="fieldName"> The name of the field, case insensitive. </param>
        /// <param name="value"> The value of the new field. </param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Mirrors the indexer setter, so both paths reject the key, unknown names and wrongly
            // boxed value types in the same way.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "extramenusid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "screen":
                    this.Screen = (short)value;
                    break;
                case "label":
                    this.Label = (string)value;
                    break;
                case "url":
                    this.Url = (string)value;
                    break;
                case "target":
                    this.Target = (string)value;
                    break;
                case "iconurl":
                    this.IconUrl = (string)value;
                    break;
                case "extrainfo":
                    this.ExtraInfo = (string)value;
                    break;
                case "orderpos":
                    this.OrderPos = (int)value;
                    break;
                case "flags":
                    this.Flags = (uint)value;
                    break;
                case "baseprogram":
                    this.BaseProgram = (short)value;
                    break;
                case "extratable":
                    this.ExtraTable = (int)value;
                    break;
                case "groupid":
                    this.GroupId = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Get original value for field
        /// </summary>
        /// <param name="field"> The field for a table. Should use generated constants (e.g. Address.Name) </param>
        /// <returns> Value as stored in database if the value has permission (Read) </returns>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // For a stored row the field must belong to this exact TableInfo instance; for a new
            // row any TableInfo for the same table is accepted. Fields from another table fall
            // through to null.
            if ((field.Parent == this.TableInfo && this.IsNew == false) ||
                (field.Parent.IsSameTable(this.TableInfo)  && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
						// When Read is denied the caller gets the type's zero value rather than an
						// exception, so 0 cannot be told apart from a stored 0; use
						// IsPersistedFieldValueKnown for that.
						return this._sentries.FieldRight(_tableInfo.ExtraMenusId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedExtraMenusId : 0;
                    case "screen":
						// The zero is boxed as a short so the result has the same runtime type as
						// the readable value and can be unboxed with the same cast.
						return this._sentries.FieldRight(_tableInfo.Screen).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedScreen : Convert.ToInt16(0);
                    case "label":
						// Text fields return an empty string, not null, when Read is denied, which
						// matches the empty-string defaults of the holders.
						if (this._sentries.FieldRight(_tableInfo.Label).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == false) { return string.Empty; }
						return this._persistedLabel;
                    case "url":
						if (this._sentries.FieldRight(_tableInfo.Url).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == false) { return string.Empty; }
						return this._persistedUrl;
                    case "target":
						if (this._sentries.FieldRight(_tableInfo.Target).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == false) { return string.Empty; }
						return this._persistedTarget;
                    case "iconurl":
						if (this._sentries.FieldRight(_tableInfo.IconUrl).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == false) { return string.Empty; }
						return this._persistedIconUrl;
                    case "extrainfo":
						if (this._sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == false) { return string.Empty; }
						return this._persistedExtraInfo;
                    case "orderpos":
						return this._sentries.FieldRight(_tableInfo.OrderPos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedOrderPos : 0;
                    case "flags":
						// Boxed as uint to match the Flags column type, so callers can always
						// unbox the result as uint.
						return this._sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedFlags : Convert.ToUInt32(0);
                    case "baseprogram":
						return this._sentries.FieldRight(_tableInfo.BaseProgram).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedBaseProgram : Convert.ToInt16(0);
                    case "extratable":
						return this._sentries.FieldRight(_tableInfo.ExtraTable).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedExtraTable : Convert.ToInt32(0);
                    case "groupid":
						return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true ? this._persistedGroupId : Convert.ToInt32(0);
                }
                // Reached only for a field of this table whose name matches no case.
                throw new ArgumentException("Unknown field: " + field.Name);
            }
            // Null means the field is not from this table, not that the value is empty.
            return null;
        }

        /// <summary>
        /// Determine if the persisted value is known
        /// </summary>
        /// <param name="field"> The field </param>
        /// <returns> True if known, false otherwise. </returns>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {

            // Uses the same table test as GetPersistedFieldValue, so "known" is true exactly when
            // that method would return the real stored value.
            if ((field.Parent == this.TableInfo && this.IsNew == false) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
						return this._sentries.FieldRight(_tableInfo.ExtraMenusId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "screen":
						return this._sentries.FieldRight(_tableInfo.Screen).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "label":
						return this._sentries.FieldRight(_tableInfo.Label).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "url":
						return this._sentries.FieldRight(_tableInfo.Url).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "target":
						return this._sentries.FieldRight(_tableInfo.Target).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "iconurl":
						return this._sentries.FieldRight(_tableInfo.IconUrl).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "extrainfo":
						return this._sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "orderpos":
						return this._sentries.FieldRight(_tableInfo.OrderPos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "flags":
						return this._sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "baseprogram":
						return this._sentries.FieldRight(_tableInfo.BaseProgram).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "extratable":
						return this._sentries.FieldRight(_tableInfo.ExtraTable).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                    case "groupid":
						return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true;
                }
            }

            // Unlike GetPersistedFieldValue, an unknown field name gives false here instead of
            // throwing.
            return false;
        }

        #region "Persisted value holders"

        /// <summary>
        /// String holders start empty rather than null, so the != comparisons in IsDirty and
        /// ToString hold for a row that was never loaded.
        /// </summary>
        protected string _persistedLabel = string.Empty;
        protected string _persistedUrl = string.Empty;
        protected string _persistedTarget = string.Empty;
        protected string _persistedIconUrl = string.Empty;
        protected string _persistedExtraInfo = string.Empty;

        #endregion

        #region "Current value holders"

        protected string _currentLabel = string.Empty;
        protected string _currentUrl = string.Empty;
        protected string _currentTarget = string.Empty;
        protected string _currentIconUrl = string.Empty;
        protected string _currentExtraInfo = string.Empty;

        #endregion

        /// <summary>
        /// Index classes reach this through the class factory, passing themselves so the row shares
        /// the index's TableInfo; a null index falls back to the shared ExtraMenus table info.
        /// </summary>
        protected internal ExtraMenusRow(ExtraMenusRow.ExtraMenusRowIdxBase idx)
            : base(idx)
        {

			if (idx != null) 
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = ZenreTix.Data.TablesInfo.GetExtraMenusTableInfo();
			}
        }

        /// <summary>
        /// Factory method used to create new rows. The factory method pattern is used to let the base class facilitate the generation of new row classes, eg. when joining tables the ExtraMenusRow is then still created polymorphic. 
        /// </summary>
        public new static ZenreTix.CRM.Rows.ExtraMenusRow CreateNew()
        {
            // Goes through the class factory so a registered subclass can be returned; the cast
            // fails if the registered type is not an ExtraMenusRow.
            return (ZenreTix.CRM.Rows.ExtraMenusRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ExtraMenusRow));
        }

        /// <summary>
        /// Convinience method to get one row from a data reader. 
        /// </summary>
        /// <param name="reader"> The data reader to fetch the row from </param>
        /// <param name="tableInfo"> Specifies what table the data reader 'originates' from. </param>
        /// <exception cref="<see cref="ZenreTix.Data.QuadaDorException"/>"> If no row is found. </exception>
        public static ZenreTix.CRM.Rows.ExtraMenusRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ExtraMenusTableInfo tableInfo)
        {
            ZenreTix.CRM.Rows.ExtraMenusRow row = ZenreTix.CRM.Rows.ExtraMenusRow.CreateNew();
            // A null key column, such as an outer join with no match, leaves the row unloaded, so
            // the caller gets a new empty row instead of an exception.
            if (reader[tableInfo.ExtraMenusId] != null)
            {
                // Load is called on a reader already positioned on the row; the reader is not
                // advanced here.
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Get a single row from a custom search query.
        /// </summary>
        /// <exception cref="<see cref="ZenreTix.Data.QuadaDorException"/>"> If no rows or more than one are found by the query. </exception>
        /// <param name="query">Query containing restrictions to find a single row.</param>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.ExtraMenusRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query decides how zero or several matches are handled; this method only awaits
            // the result.
            return await query.ToExtraMenusRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Get specific 'Index'. (eg. columns with unique indexes) 
        /// </summary>
        /// <exception cref="<see cref="ZenreTix.Data.QuadaDorException"/>"> If row not found. </exception>
        /// <param name="extraMenusId">key value</param>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRow> GetFromIdxExtraMenusIdAsync(int extraMenusId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index stores the key, adds it to the restriction and writes it into the row's
            // current key through UpdateRow.
            ZenreTix.CRM.Rows.ExtraMenusRow.IdxExtraMenusId idx = new ZenreTix.CRM.Rows.ExtraMenusRow.IdxExtraMenusId(extraMenusId);
            return await idx.ToExtraMenusRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The table info as seen by the current row. This override is necessary in order to be 100% typesafe with it's past 
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
			get { return _tableInfo; }
        }

        /// <summary>
        /// TableInfo casted to a more specialized type. The property has new additional field values that are accessible by the 
        /// code and then accordingly to types of column references. 
        /// </summary>
        public ZenreTix.CRM.Data.ExtraMenusTableInfo ExtraMenusTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task  SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The row represented as a string. Format is:  ExtraMenusRow(xxx,[New [Dirty]] (yyy),zzz) - where xxx is type name. 
        /// yyy is primary key value and zzz is number of rows (always 1 for this row). [New] and [Dirty] has to do with current 
        /// state of the row.
        /// </summary>
        public override string ToString()
        {
            // The output is readable text, not a stable format: empty text fields are skipped and
            // every present value is followed by ", ".
            String str = "ExtraMenus ";
            if (this.IsNew)
            {
                str += "[New] ";
            }
            if (this.IsDirty)
            {
                str += "[Dirty] ";
            }
            // A new row shows its current key, which is 0 for a fresh row and -1 after
            // SetRowAsNew.
            str += "(" + this.ExtraMenusId.ToString() + ") ";
            if (_currentLabel != String.Empty)
            {
                str += _currentLabel + ", ";
            }
            if (_currentUrl != String.Empty)
            {
                str += _currentUrl + ", ";
            }
            if (_currentTarget != String.Empty)
            {
                str += _currentTarget + ", ";
            }
            if (_currentIconUrl != String.Empty)
            {
                str += _currentIconUrl + ", ";
            }
            if (_currentExtraInfo != String.Empty)
            {
                str += _currentExtraInfo + ", ";
            }
            return str;
        }

        /// <summary>
        /// Get current value for the primary key (or keys). The value has to 'linked' with the IsNew : If the row doesen't have 
        /// set or know it value (IsNew = true), the parameter NULL has to be returned. 
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The current key is sent even for a new row; the base class decides from IsNew
            // whether it is used.
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentExtraMenusId)); }
        }

        /// <summary>
        /// Returns the primary key (ExtraMenusRow.ExtraMenusId) field. If the primary key is multipart NULL will be returned. 
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ExtraMenusId;
            }
        }

        /// <summary>
        /// True if the row is new (e.g. not existing in the persisted field value). 
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Newness comes only from the persisted key, so a row keeps counting as new until
                // a successful save copies a non-zero key into it.
                return _persistedExtraMenusId == 0;
            }
        }

        /// <summary>
        /// Make the row look like it's a new row. After this method is called the row 'acts' as if it has been created with the 
        /// CreateNewRow method. That is, it's a new row tha haven't got a persisted primary key value. This method is nice to call for example 
        /// if it's necessary to save a new row with the same field values but different primary key (usually given 
        /// by the database). 
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting the new primary key to zero or null will cause this.IsNew to return true
            _persistedExtraMenusId = 0;
            // Setting the current key to -1 also makes current and persisted keys differ, so
            // IsDirty reports true right after this call.
            _currentExtraMenusId = -1; // Could have been set to 0..
        }
        /// <summary>
        /// Determine if the current field values differ from the original field values. 
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The key comparison comes first, so a row whose key was just assigned by the
                // database or reset by SetRowAsNew is dirty whatever its other fields hold.
                if (this._currentExtraMenusId != this._persistedExtraMenusId) return true;
                if (this._currentScreen != this._persistedScreen) return true;
                // String != is a value comparison, so text set to an equal copy of itself does not
                // make the row dirty.
                if (this._currentLabel != this._persistedLabel) return true;
                if (this._currentUrl != this._persistedUrl) return true;
                if (this._currentTarget != this._persistedTarget) return true;
                if (this._currentIconUrl != this._persistedIconUrl) return true;
                if (this._currentExtraInfo != this._persistedExtraInfo) return true;
                if (this._currentOrderPos != this._persistedOrderPos) return true;
                if (this._currentFlags != this._persistedFlags) return true;
                if (this._currentBaseProgram != this._persistedBaseProgram) return true;
                if (this._currentExtraTable != this._persistedExtraTable) return true;
                if (this._currentGroupId != this._persistedGroupId) return true;
                return false;
            }
        }
        /// <summary>
        /// Return the parameters that need to be saved. The returned data is basically column-value pairs which will be either passed to a SQL UPDATE or INSERT statement depending on the state of the row (isNew), thus creating a SQL statement easily. 
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {

            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection all = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // Add fields based on weather new row or existing row... Only 'dirty' fields
                // are returned for existing rows.
                if (this.IsNew)
                {
                    // For an insert every column is sent, including unchanged defaults, so the
                    // stored row matches the in-memory one fully.
                    all[_tableInfo.ExtraMenusId] = ZenreTix.Data.S.Parameter(_currentExtraMenusId);
                    // Screen and BaseProgram are built with the extra true argument, unlike the
                    // other columns; keep that when adding or moving columns of this kind.
                    all[_tableInfo.Screen] = ZenreTix.Data.S.Parameter(_currentScreen, true);
                    all[_tableInfo.Label] = ZenreTix.Data.S.Parameter(_currentLabel);
                    all[_tableInfo.Url] = ZenreTix.Data.S.Parameter(_currentUrl);
                    all[_tableInfo.Target] = ZenreTix.Data.S.Parameter(_currentTarget);
                    all[_tableInfo.IconUrl] = ZenreTix.Data.S.Parameter(_currentIconUrl);
                    all[_tableInfo.ExtraInfo] = ZenreTix.Data.S.Parameter(_currentExtraInfo);
                    all[_tableInfo.OrderPos] = ZenreTix.Data.S.Parameter(_currentOrderPos);
                    all[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(_currentFlags);
                    all[_tableInfo.BaseProgram] = ZenreTix.Data.S.Parameter(_currentBaseProgram, true);
                    all[_tableInfo.ExtraTable] = ZenreTix.Data.S.Parameter(_currentExtraTable);
                    all[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
                }
                else
                {
                    // An update is matched on the key, so a changed current key would update the
                    // wrong row; this throws before any parameter is built.
                    if (this._currentExtraMenusId != this._persistedExtraMenusId) throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ExtraMenus.ExtraMenusId) should be the same for an SQL UPDATE command!", true);

                    // Create all the "dirty" parameters that needs an update...
                    if (this._currentScreen != this._persistedScreen)
                        all[_tableInfo.Screen] = ZenreTix.Data.S.Parameter(_currentScreen, true);
                    if (this._currentLabel != this._persistedLabel)
                        all[_tableInfo.Label] = ZenreTix.Data.S.Parameter(_currentLabel);
                    if (this._currentUrl != this._persistedUrl)
                        all[_tableInfo.Url] = ZenreTix.Data.S.Parameter(_currentUrl);
                    if (this._currentTarget != this._persistedTarget)
                        all[_tableInfo.Target] = ZenreTix.Data.S.Parameter(_currentTarget);
                    if (this._currentIconUrl != this._persistedIconUrl)
                        all[_tableInfo.IconUrl] = ZenreTix.Data.S.Parameter(_currentIconUrl);
                    if (this._currentExtraInfo != this._persistedExtraInfo)
                        all[_tableInfo.ExtraInfo] = ZenreTix.Data.S.Parameter(_currentExtraInfo);
                    if (this._currentOrderPos != this._persistedOrderPos)
                        all[_tableInfo.OrderPos] = ZenreTix.Data.S.Parameter(_currentOrderPos);
                    if (this._currentFlags != this._persistedFlags)
                        all[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(_currentFlags);
                    if (this._currentBaseProgram != this._persistedBaseProgram)
                        all[_tableInfo.BaseProgram] = ZenreTix.Data.S.Parameter(_currentBaseProgram, true);
                    if (this._currentExtraTable != this._persistedExtraTable)
                        all[_tableInfo.ExtraTable] = ZenreTix.Data.S.Parameter(_currentExtraTable);
                    if (this._currentGroupId != this._persistedGroupId)
                        all[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
                }
                return all;
            }
        }

        /// <summary>
        /// The value of  the 'ExtraMenusId' column. 
        /// </summary>
		public virtual int ExtraMenusId
        {
            get { return _currentExtraMenusId; }
        }

        /// <summary>
        /// The value of  the 'Screen' column. 
        /// </summary>
		public virtual short Screen
        {
            get { return _currentScreen; }
            set {
                // The equality check skips the write when nothing changes; dirtiness is always
                // computed from current against persisted, never tracked by a flag.
                if (_currentScreen != value)
                {
                    _currentScreen = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'Label' column. 
        /// </summary>
		public virtual string Label
        {
            get { return _currentLabel; }
            set {
                if (_currentLabel != value)
                {
                    _currentLabel = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'Url' column. 
        /// </summary>
		public virtual string Url
        {
            get { return _currentUrl; }
            set {
                if (_currentUrl != value)
                {
                    _currentUrl = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'Target' column. 
        /// </summary>
		public virtual string Target
        {
            get { return _currentTarget; }
            set {
                if (_currentTarget != value)
                {
                    _currentTarget = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'IconURL' column. 
        /// </summary>
		public virtual string IconUrl
        {
            get { return _currentIconUrl; }
            set {
                if (_currentIconUrl != value)
                {
                    _currentIconUrl = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'ExtraInfo' column. 
        /// </summary>
		public virtual string ExtraInfo
        {
            get { return _currentExtraInfo; }
            set {
                if (_currentExtraInfo != value)
                {
                    _currentExtraInfo = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'OrderPos' column. 
        /// </summary>
		public virtual int OrderPos
        {
            get { return _currentOrderPos; }
            set {
                if (_currentOrderPos != value)
                {
                    _currentOrderPos = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'Flags' column. 
        /// </summary>
		public virtual uint Flags
        {
            get { return _currentFlags; }
            set {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'BaseProgram' column. 
        /// </summary>
		public virtual short BaseProgram
        {
            get { return _currentBaseProgram; }
            set {
                if (_currentBaseProgram != value)
                {
                    _currentBaseProgram = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'ExtraTable' column. 
        /// </summary>
		public virtual int ExtraTable
        {
            get { return _currentExtraTable; }
            set {
                if (_currentExtraTable != value)
                {
                    _currentExtraTable = value;
				}
            }
        }

        /// <summary>
        /// The value of  the 'GroupID' column. 
        /// </summary>
		public virtual int GroupId
        {
            get { return _currentGroupId; }
            set {
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
				}
            }
        }

        protected override void Reset()
        {
            // The current key is restored too, so Reset undoes SetPrimaryKey and index key
            // assignments as well as field edits.
            _currentExtraMenusId = _persistedExtraMenusId;
            _currentScreen = _persistedScreen;
            _currentLabel = _persistedLabel;
            _currentUrl = _persistedUrl;
            _currentTarget = _persistedTarget;
            _currentIconUrl = _persistedIconUrl;
            _currentExtraInfo = _persistedExtraInfo;
            _currentOrderPos = _persistedOrderPos;
            _currentFlags = _persistedFlags;
            _currentBaseProgram = _persistedBaseProgram;
            _currentExtraTable = _persistedExtraTable;
            _currentGroupId = _persistedGroupId;
        }

        /// <summary>
        /// Use this method to load one row. Note: The row is already positioned on the reader! Do not Read() in this method! 
        /// </summary>
        /// <param name="reader"> A data reader that is positioned at the row to be loaded. </param>
        /// <param name="tableInfo"> Load this as ExtraMenusTableInfo - the TableInfo property in this row class. </param>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The row adopts the reader's TableInfo, which can differ from the one given at
            // construction, for example an alias in a join.
            _tableInfo = (ZenreTix.CRM.Data.ExtraMenusTableInfo)tableInfo;
            // Each column is read with a direct cast, so a DBNull or a column of another type
            // throws InvalidCastException here and the row is left partly filled.
            _persistedExtraMenusId = (int)reader[_tableInfo.ExtraMenusId];
            _persistedScreen = (short)reader[_tableInfo.Screen];
            _persistedLabel = (string)reader[_tableInfo.Label];
            _persistedUrl = (string)reader[_tableInfo.Url];
            _persistedTarget = (string)reader[_tableInfo.Target];
            _persistedIconUrl = (string)reader[_tableInfo.IconUrl];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedOrderPos = (int)reader[_tableInfo.OrderPos];
            _persistedFlags = (uint)reader[_tableInfo.Flags];
            _persistedBaseProgram = (short)reader[_tableInfo.BaseProgram];
            _persistedExtraTable = (int)reader[_tableInfo.ExtraTable];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            // Reset copies the freshly loaded values into the current holders, so a loaded row
            // starts out not dirty.
            Reset();
        }

        /// <summary>
        /// The primary key (or first part of it) assigned to the row by the database engine (or Sequence). 
        /// </summary>
        /// <param name="primaryKey"> The first part of primary key that was assigned by the database. </param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key stays 0 until OnSavedAsync, so the
            // row still counts as new and dirty until then.
            _currentExtraMenusId = primaryKey;
        }

        /// <summary>
        /// Event gets called before save 
        /// </summary>
        /// <param name="batchSave"> The current BatchSave instance </param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
        }

        /// <summary>
        /// Event gets called after save. Dervied classes should always set bSucceeded to the base class OnSaved(bSucceeded) method call. 
        /// </summary>
        /// <param name="bSucceeded"> Has the call been successful </param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are only refreshed after a successful insert or update; after a
            // failure the row keeps its pending changes and can be saved again.
            if (bSucceeded && (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
            {
                // Update persisted values
                this._persistedExtraMenusId = _currentExtraMenusId;
                this._persistedScreen = _currentScreen;
                this._persistedLabel = _currentLabel;
                this._persistedUrl = _currentUrl;
                this._persistedTarget = _currentTarget;
                this._persistedIconUrl = _currentIconUrl;
                this._persistedExtraInfo = _currentExtraInfo;
                this._persistedOrderPos = _currentOrderPos;
                this._persistedFlags = _currentFlags;
                this._persistedBaseProgram = _currentBaseProgram;
                this._persistedExtraTable = _currentExtraTable;
                this._persistedGroupId = _currentGroupId;
            }

            // The base handler runs after the persisted values are refreshed, so it already sees
            // the row as saved and clean.
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
        }

        /// <summary>
        /// Validates the  row. Override this method to provide validation of current values/state. For specific columns 
        /// the virtual methods defined in the base class are bypassed by overriding this (single) Validate method. No 
        /// persisetence is done on the row.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			// Fields are passed by ref so the validator can change the current values in place;
			// the persisted values are never touched.
			rowValidator.ValidateField(ref _currentExtraMenusId, _tableInfo.ExtraMenusId);
			rowValidator.ValidateField(ref _currentScreen, _tableInfo.Screen);
			rowValidator.ValidateField(ref _currentLabel, _tableInfo.Label);
			rowValidator.ValidateField(ref _currentUrl, _tableInfo.Url);
			rowValidator.ValidateField(ref _currentTarget, _tableInfo.Target);
			rowValidator.ValidateField(ref _currentIconUrl, _tableInfo.IconUrl);
			rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			rowValidator.ValidateField(ref _currentOrderPos, _tableInfo.OrderPos);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref _currentBaseProgram, _tableInfo.BaseProgram);
			rowValidator.ValidateField(ref _currentExtraTable, _tableInfo.ExtraTable);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
        }

        /// <summary>
        /// Get an object inside a Query.
        /// </summary>
        public static ZenreTix.CRM.Rows.ExtraMenusRow GetFromCustomSearch(ZenreTix.CRM.Rows.ExtraMenusRow.CustomSearch query)
        {
            return query.ToExtraMenusRow();
        }

        /// <summary>
        /// Base class for indexes on ExtraMenus
        ///
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtraMenusRowIdxBase : IdxBase<ZenreTix.CRM.Data.ExtraMenusTableInfo>
        {
            public static implicit operator ExtraMenusRow(ExtraMenusRowIdxBase pThis)
            {
                return pThis.ToExtraMenusRow();
            }

            public static implicit operator ExtraMenusRows(ExtraMenusRowIdxBase pThis)
            {
                return pThis.ToExtraMenusRows();
            }

            /// <summary>
            /// Every index starts from the shared ExtraMenus table info, which the row then takes
            /// over in its constructor.
            /// </summary>
            protected ExtraMenusRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetExtraMenusTableInfo())
            {
            }

            /// <summary>
            /// Gets the ExtraMenusTableInfo for the row or index
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.ExtraMenusTableInfo ExtraMenusTableInfo => this.TableInfo;

            /// <summary>
            /// Use this method to create the ExtraMenusRow
            /// </summary>
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRow> ToExtraMenusRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // A null handler means the row is loaded without a load handler.
                return await this.ToExtraMenusRowAsync((ITableRowLoadHandler)null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Use this method to create the ExtraMenusRow
            /// </summary>
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRow> ToExtraMenusRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index passes itself to the factory, which in turn calls the row constructor
                // that takes an index.
                ZenreTix.CRM.Rows.ExtraMenusRow row = (ZenreTix.CRM.Rows.ExtraMenusRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ExtraMenusRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
                return row;
            }

            /// <summary>
            /// Use this method to create the rows...  
            /// </summary>
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRows> ToExtraMenusRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await this.ToExtraMenusRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Use this method to create the rows...  
            /// </summary>
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ExtraMenusRows> ToExtraMenusRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The rows collection runs this index's query, restriction and order when
                // RowsLoadAsync is called.
                ZenreTix.CRM.Rows.ExtraMenusRows rows = new ZenreTix.CRM.Rows.ExtraMenusRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
                return rows;
            }

            /// <summary>
            /// Use this method to create the ExtraMenusRow
            /// </summary>
            public ZenreTix.CRM.Rows.ExtraMenusRow ToExtraMenusRow()
            {
                return this.ToExtraMenusRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Use this method to create the ExtraMenusRow
            /// </summary>
            public ZenreTix.CRM.Rows.ExtraMenusRow ToExtraMenusRow(ITableRowLoadHandler handler)
            {
                // The synchronous twin of ToExtraMenusRowAsync; the two build the row in the same
                // way.
                ZenreTix.CRM.Rows.ExtraMenusRow row = (ZenreTix.CRM.Rows.ExtraMenusRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ExtraMenusRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Use this method to create the rows...  
            /// </summary>
            public ZenreTix.CRM.Rows.ExtraMenusRows ToExtraMenusRows()
            {
                return this.ToExtraMenusRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Use this method to create the rows...  
            /// </summary>
            public ZenreTix.CRM.Rows.ExtraMenusRows ToExtraMenusRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ZenreTix.CRM.Rows.ExtraMenusRows rows = new ZenreTix.CRM.Rows.ExtraMenusRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }


        /// <summary>
        /// An intermediate base between the generic index base and the concrete indexes of this
        /// table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtraMenusRowIdx : ZenreTix.CRM.Rows.ExtraMenusRow.ExtraMenusRowIdxBase {}

        /// <summary>
        /// The index on the primary key; it finds at most one row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxExtraMenusId : ZenreTix.CRM.Rows.ExtraMenusRow.ExtraMenusRowIdx
        {
            private int _extraMenusId;

            public IdxExtraMenusId(int extraMenusId)
            {
                _extraMenusId = extraMenusId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ExtraMenusRow row = (ZenreTix.CRM.Rows.ExtraMenusRow)baseRow;
                // The looked-up key is written into the current key, so the row carries it even
                // before any data is loaded.
                row._currentExtraMenusId = _extraMenusId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The key is passed as a parameter rather than as literal SQL text.
                    return TableInfo.ExtraMenusId.Equal(ZenreTix.Data.S.Parameter(_extraMenusId));
                }
            }

        }

        /// <summary>
        /// Use this index to construct your own custom search queries. Use the Restriction and OrderBy builder members to add your restrictions. 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ZenreTix.CRM.Rows.ExtraMenusRow.ExtraMenusRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // Ordering starts empty and is filled through the OrderBy property; the
                // restriction starts as null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            #region "Overrides"

            /// <summary>
            /// A custom search has no single key value to write into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //empty when it's a CustomSearch
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            #endregion

            /// <summary>
            /// Get or set the query restriction.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Replaces any restriction built so far with RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Get the ordering structure.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Create an AND restriction with the right hand side. If the restriction is empty the right hand restriction will become the new query restriction. 
            /// </summary>
            /// <param name="rightHandSide"> A non-null restriction to be added to the current restriction. </param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is taken as it is, since there is nothing to combine it
                // with yet.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the existing restriction, so a mixed sequence of And and Or
                // calls is combined in the order the calls were made.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd but combines with Or; the first call just sets the
            /// restriction.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }

        }
    }

    /// <summary>
    /// Record data for the ExtraMenus table. This table contains user defined menupoints and CRM-HTML
    ///
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtraMenusRecordData
    {
        /// <summary>
        /// Plain field-for-field copy of the row's columns with no change tracking or rights
        /// checks.
        /// </summary>
        public int ExtraMenusId;
        public short Screen;
        public int OrderPos;
        public uint Flags;
        public short BaseProgram;
        public int ExtraTable;
        public int GroupId;
        /// <summary>
        /// Text fields start empty rather than null, matching the row's string holders.
        /// </summary>
        public string Label = string.Empty;
        public string Url = string.Empty;
        public string Target = string.Empty;
        public string IconUrl = string.Empty;
        public string ExtraInfo = string.Empty;
    }
}
