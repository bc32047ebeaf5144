using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a record in the SLinkCustomerStatical table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SLinkCustomerStaticalRow : TableRowBase
    {
        #region Attributes
        private ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo _tableInfo;

        //persisted and current fields
        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.SLinkCustomerStatical_Id field.
        /// </summary>
        protected int _persistedSLinkCustomerStaticalId;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.Page field.
        /// </summary>
        protected int _persistedPage;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.SLinkCustomerStatical_Id field.
        /// </summary>
        protected int _currentSLinkCustomerStaticalId;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.Page field.
        /// </summary>
        protected int _currentPage;
        #endregion

        #region Get, set column property
        /// <summary>
        /// Gets or sets a column value of SLinkCustomerStaticalRow table.
        /// <para>See SLinkCustomerStatical table to read about any columns you'd like to access.</para>
        /// </summary>
        /// <param name="fieldName">Column name</param>
        /// <returns>Column value</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched in lower case with underscores removed. For example
                // "SLinkCustomerStatical_Id", "Id" and "ID" all reach the primary key, and
                // "Link_Id" reaches LinkId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "slinkcustomerstaticalid":
                        return this.SLinkCustomerStaticalId;
                    case "email":
                        return this.Email;
                    case "linkid":
                        return this.LinkId;
                    case "shipmentid":
                        return this.ShipmentId;
                    case "pressed":
                        return this.Pressed;
                    case "linktype":
                        return this.LinkType;
                    case "page":
                        return this.Page;
                    case "httpuseragent":
                        return this.HttpUserAgent;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "slinkcustomerstaticalid":
                        // The primary key cannot be set by name. Only SetPrimaryKey, an index's
                        // UpdateRow and loading change it.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "email":
                        // Every assignment unboxes the value directly. A boxed long given for an
                        // int column throws InvalidCastException, and null given for an int,
                        // DateTime or enum column throws NullReferenceException.
                        this.Email = (string)value;
                        break;
                    case "linkid":
                        this.LinkId = (int)value;
                        break;
                    case "shipmentid":
                        this.ShipmentId = (int)value;
                        break;
                    case "pressed":
                        this.Pressed = (DateTime)value;
                        break;
                    case "linktype":
                        this.LinkType = (ShipmentLinkType)value;
                        break;
                    case "page":
                        this.Page = (int)value;
                        break;
                    case "httpuseragent":
                        this.HttpUserAgent = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a column value of SLinkCustomerStaticalRow table.
        /// <para>See SLinkCustomerStatical table to read about any columns you'd like to access.</para>
        /// <para>Sets the 'IsDirty' property to true if new value is different from old value.</para>
        /// </summary>
        /// <param name="fieldName">Column name</param>
        /// <param name="value">Value to set</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This name map repeats the indexer setter, so a column added to one has to be added
            // to the other.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "slinkcustomerstaticalid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "email":
                    this.Email = (string)value;
                    break;
                case "linkid":
                    this.LinkId = (int)value;
                    break;
                case "shipmentid":
                    this.ShipmentId = (int)value;
                    break;
                case "pressed":
                    this.Pressed = (DateTime)value;
                    break;
                case "linktype":
                    this.LinkType = (ShipmentLinkType)value;
                    break;
                case "page":
                    this.Page = (int)value;
                    break;
                case "httpuseragent":
                    this.HttpUserAgent = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// For a persisted row, this method returns the persisted value of the specified field.
        /// For a new unpersisted row, it will return null for all values.
        /// <para>If read-access is denied to a persisted value, the default value will be returned.</para>
        /// </summary>
        /// <param name="field">The field to return the persisted value for</param>
        /// <returns>The persisted value of the specified field</returns>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // For a persisted row the field must belong to this exact TableInfo instance, because
            // the test compares references. A new row accepts any table info for the same table.
            // Fields from another table get null rather than a default value.
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When read access is denied, the result is the same default the field
                        // starts with: 0 for ids and page, an empty string for text, -1 for LinkId
                        // and ShipmentId, DateTime.MinValue for Pressed and NONE for LinkType.
                        // Callers that need to tell a real value from a hidden one use
                        // IsPersistedFieldValueKnown.
                        return this._sentries.FieldRight(_tableInfo.SLinkCustomerStaticalId).CanDo(EFieldRight.Read) ? this._persistedSLinkCustomerStaticalId : 0;
                    case "email":
                        return this._sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read) ? this._persistedEmail : string.Empty;
                    case "linkid":
                        return this._sentries.FieldRight(_tableInfo.LinkId).CanDo(EFieldRight.Read) ? this._persistedLinkId : -1;
                    case "shipmentid":
                        return this._sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read) ? this._persistedShipmentId : -1;
                    case "pressed":
                        return this._sentries.FieldRight(_tableInfo.Pressed).CanDo(EFieldRight.Read) ? this._persistedPressed : DateTime.MinValue;
                    case "linktype":
                        return this._sentries.FieldRight(_tableInfo.LinkType).CanDo(EFieldRight.Read) ? this._persistedLinkType : ShipmentLinkType.Unknown;
                    case "page":
                        return this._sentries.FieldRight(_tableInfo.Page).CanDo(EFieldRight.Read) ? this._persistedPage : 0;
                    case "httpuseragent":
                        return this._sentries.FieldRight(_tableInfo.HttpUserAgent).CanDo(EFieldRight.Read) ? this._persistedHttpUserAgent : string.Empty;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// This method can be used to determine whether a persisted value for a column is known, or if it represents the default value.
        /// <para>This applies primarily to either Read or Write in the fieldright system.</para>
        /// </summary>
        /// <param name="field">Field to check</param>
        /// <returns>True if the persisted value is known, false if it represents the default value</returns>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // An unknown field name falls through and returns false here.
                // GetPersistedFieldValue throws for the same name instead.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return this._sentries.FieldRight(_tableInfo.SLinkCustomerStaticalId).CanDo(EFieldRight.Read);
                    case "email":
                        return this._sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read);
                    case "linkid":
                        return this._sentries.FieldRight(_tableInfo.LinkId).CanDo(EFieldRight.Read);
                    case "shipmentid":
                        return this._sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
                    case "pressed":
                        return this._sentries.FieldRight(_tableInfo.Pressed).CanDo(EFieldRight.Read);
                    case "linktype":
                        return this._sentries.FieldRight(_tableInfo.LinkType).CanDo(EFieldRight.Read);
                    case "page":
                        return this._sentries.FieldRight(_tableInfo.Page).CanDo(EFieldRight.Read);
                    case "httpuseragent":
                        return this._sentries.FieldRight(_tableInfo.HttpUserAgent).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        #region Archive and Presist attributes
        //persisted and current fields
        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.Email field.
        /// </summary>
        protected string _persistedEmail = string.Empty;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.LinkId field.
        /// </summary>
        protected int _persistedLinkId = -1;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.ShipmentId field.
        /// </summary>
        protected int _persistedShipmentId = -1;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.Pressed field.
        /// </summary>
        protected System.DateTime _persistedPressed = System.DateTime.MinValue;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.LinkType field.
        /// </summary>
        protected ShipmentLinkType _persistedLinkType = ShipmentLinkType.Unknown;

        /// <summary>
        /// Represents the persisted value of the SLinkCustomerStatical.HttpUserAgent field.
        /// </summary>
        protected string _persistedHttpUserAgent = string.Empty;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.Email field.
        /// </summary>
        protected string _currentEmail = string.Empty;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.LinkId field.
        /// </summary>
        protected int _currentLinkId = -1;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.ShipmentId field.
        /// </summary>
        protected int _currentShipmentId = -1;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.Pressed field.
        /// </summary>
        protected System.DateTime _currentPressed = System.DateTime.MinValue;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.LinkType field.
        /// </summary>
        protected ShipmentLinkType _currentLinkType = ShipmentLinkType.Unknown;

        /// <summary>
        /// Represents the current value of the SLinkCustomerStatical.HttpUserAgent field.
        /// </summary>
        protected string _currentHttpUserAgent = string.Empty;
        #endregion

        #region SLinkCustomerStaticalRow
        /// <summary>
        /// Used to initialize a new SLinkCustomerStaticalRow object.
        /// </summary>
        internal protected SLinkCustomerStaticalRow(SLinkCustomerStaticalRowIdxBase idx) : base(idx)
        {
            // With no index, the table info comes from the global lookup. With an index, the row
            // shares the index's table info instance, which matters for the reference test in
            // GetPersistedFieldValue.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetSLinkCustomerStaticalTableInfo();
            }
        }

        /// <summary>
        /// Uses the ZenreTix ClassFactory to create a SLinkCustomerStaticalRow
        /// </summary>
        public static SLinkCustomerStaticalRow CreateNew()
        {
            // The row is built by ClassFactory rather than the constructor directly. The cast
            // throws if the factory hands back an unrelated type.
            return (SLinkCustomerStaticalRow)ClassFactory.Create(typeof(SLinkCustomerStaticalRow));
        }

        /// <summary>
        /// Uses a SoDataReader to intialize a new SLinkCustomerStaticalRow with data.
        /// </summary>
        /// <param name="reader">Instance of a SoReader containing data</param>
        /// <param name="tableInfo">Instance of SLinkCustomerStaticalTableInfo</param>
        public static SLinkCustomerStaticalRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo tableInfo)
        {
            SLinkCustomerStaticalRow row = SLinkCustomerStaticalRow.CreateNew();
            // When the id column in the reader is null, the row is returned unloaded. It keeps its
            // defaults and stays new.
            if (reader[tableInfo.SLinkCustomerStaticalId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Uses a CustomSearch to get information
        /// </summary>
        /// <param name="query">A CustomSearch instance</param>
        public static async Task<SLinkCustomerStaticalRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSLinkCustomerStaticalRowAsync(cancellationToken);
        }

        /// <summary>
        /// Uses a IdxSLinkCustomerStaticalId to get information from the DB.
        /// </summary>
        /// <param name="sLinkCustomerStaticalId">Data to be used by IdxSLinkCustomerStaticalId</param>
        public static async Task<SLinkCustomerStaticalRow> GetFromIdxSLinkCustomerStaticalIdAsync(System.Int32 sLinkCustomerStaticalId, CancellationToken cancellationToken = default)
        {
            IdxSLinkCustomerStaticalId idx = new IdxSLinkCustomerStaticalId(sLinkCustomerStaticalId);
            // The lookup builds a one-off id index and loads through it. For a missing id the row
            // comes back new, holding the requested id as its current key.
            return await idx.ToSLinkCustomerStaticalRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a table info object matching the row.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the SLinkCustomerStatical table info.
        /// </summary>
        public ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo SLinkCustomerStaticalTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets the default values for the row fields in a non persistent fashion.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation of this instance
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            string str = "SLinkCustomerStatical ";

            str += this.IsNew ? "[New] " : "";
            str += this.IsDirty ? "[Dirty] " : "";

            str += "(" + this.SLinkCustomerStaticalId + ") ";
            // Empty strings are left out of the text, and the trailing ", " is kept. For example,
            // a new row with Email "x" and nothing else set gives "SLinkCustomerStatical [New]
            // [Dirty] (0) x, ".
            if (this._currentEmail != string.Empty)
            {
                str += this._currentEmail + ", ";
            }
            if (this._currentHttpUserAgent != string.Empty)
            {
                str += this._currentHttpUserAgent + ", ";
            }
            return str;
        }

        /// <summary>
        /// Property of a Parameter that stores the value of a primary key
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The key parameter is built from the current id, not the persisted one, so it follows
            // SetPrimaryKey and an index's UpdateRow.
            get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(this._currentSLinkCustomerStaticalId)); }
        }

        /// <summary>
        /// Represents a primary key field info, which identifies the primary key field name
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return this._tableInfo.SLinkCustomerStaticalId; }
        }

        /// <summary>
        /// Returns a true or false indication of whether the row has been persisted or not
        /// </summary>
        public override bool IsNew
        {
            // A persisted id of 0 is the only marker for a row that has never been saved. Load and
            // a successful save are the only places that make it nonzero, and the persisted-value
            // lookups and the choice between insert pairs and update pairs all depend on this
            // test.
            get { return (this._persistedSLinkCustomerStaticalId == 0); }
        }

        /// <summary>
        /// Sets the row state to new
        /// </summary>
        public override void SetRowAsNew()
        {
            // No persisted data
            this._persistedSLinkCustomerStaticalId = 0;
            // Setting the current id to -1 while the persisted id stays 0 makes IsDirty true even
            // if no other field differs. A row reset this way is therefore never seen as
            // unchanged, and it goes out with the full insert field list.
            this._currentSLinkCustomerStaticalId = -1;
        }

        /// <summary>
        /// Returns a true or false indication of whether the row has been updated or not
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // No dirty flag is stored; dirtiness is worked out by comparing every current
                // value with its persisted value. Setting a field back to its persisted value
                // makes the row clean again. Any new column must be added to this comparison, to
                // Reset, to OnSavedAsync and to InnerFieldValuePairs.
                return this._currentSLinkCustomerStaticalId != this._persistedSLinkCustomerStaticalId || this._currentEmail != this._persistedEmail || this._currentLinkId != this._persistedLinkId || this._currentShipmentId != this._persistedShipmentId || this._currentPressed != this._persistedPressed || this._currentLinkType != this._persistedLinkType || this._currentPage != this._persistedPage || this._currentHttpUserAgent != this._persistedHttpUserAgent;
            }
        }

        /// <summary>
        /// Returns a collection of field info and parameter pairs; for use with an Update event
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // A new row sends every column, including defaults such as -1 and
                // DateTime.MinValue. A persisted row sends only the columns whose current value
                // differs from the persisted one, so an unchanged persisted row yields an empty
                // collection.
                if (this.IsNew)
                {
                    pairs[_tableInfo.SLinkCustomerStaticalId] = ZenreTix.Data.S.Parameter(this._currentSLinkCustomerStaticalId);
                    pairs[_tableInfo.Email] = ZenreTix.Data.S.Parameter(this._currentEmail);
                    pairs[_tableInfo.LinkId] = ZenreTix.Data.S.Parameter(this._currentLinkId);
                    pairs[_tableInfo.ShipmentId] = ZenreTix.Data.S.Parameter(this._currentShipmentId);
                    pairs[_tableInfo.Pressed] = ZenreTix.Data.S.Parameter(this._currentPressed);
                    // The link type is written as a short to match the two-step cast in OnLoad.
                    // Changing the column width means changing both places.
                    pairs[_tableInfo.LinkType] = ZenreTix.Data.S.Parameter((short)this._currentLinkType, true);
                    pairs[_tableInfo.Page] = ZenreTix.Data.S.Parameter(this._currentPage);
                    pairs[_tableInfo.HttpUserAgent] = ZenreTix.Data.S.Parameter(this._currentHttpUserAgent);
                }
                else
                {
                    // An update is only allowed when the primary key is unchanged. A row whose
                    // current id differs from its persisted id cannot build update pairs and
                    // throws instead.
                    if (this._currentSLinkCustomerStaticalId != this._persistedSLinkCustomerStaticalId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SLinkCustomerStatical.SLinkCustomerStaticalId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (this._currentEmail != this._persistedEmail)
                    {
                        pairs[_tableInfo.Email] = ZenreTix.Data.S.Parameter(this._currentEmail);
                    }
                    if (this._currentLinkId != this._persistedLinkId)
                    {
                        pairs[_tableInfo.LinkId] = ZenreTix.Data.S.Parameter(this._currentLinkId);
                    }
                    if (this._currentShipmentId != this._persistedShipmentId)
                    {
                        pairs[_tableInfo.ShipmentId] = ZenreTix.Data.S.Parameter(this._currentShipmentId);
                    }
                    if (this._currentPressed != this._persistedPressed)
                    {
                        pairs[_tableInfo.Pressed] = ZenreTix.Data.S.Parameter(this._currentPressed);
                    }
                    if (this._currentLinkType != this._persistedLinkType)
                    {
                        pairs[_tableInfo.LinkType] = ZenreTix.Data.S.Parameter((short)this._currentLinkType, true);
                    }
                    if (this._currentPage != this._persistedPage)
                    {
                        pairs[_tableInfo.Page] = ZenreTix.Data.S.Parameter(this._currentPage);
                    }
                    if (this._currentHttpUserAgent != this._persistedHttpUserAgent)
                    {
                        pairs[_tableInfo.HttpUserAgent] = ZenreTix.Data.S.Parameter(this._currentHttpUserAgent);
                    }
                }

                return pairs;
            }
        }
        #endregion

        #region Attribute properties
        /// <summary>
        /// <para>Get the 'SLinkCustomerStatical.SLinkCustomerStatical_Id' value</para>
        /// </summary>
        public virtual System.Int32 SLinkCustomerStaticalId { get { return _currentSLinkCustomerStaticalId; } }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.Email' value</para>
        /// </summary>
        public virtual System.String Email
        {
            get
            {
                return this._currentEmail;
            }
            set
            {
                // Only the current value is written. Dirtiness comes from the comparison in
                // IsDirty, so no flag is needed here.
                if (_currentEmail != value)
                {
                    _currentEmail = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.LinkId' value</para>
        /// </summary>
        public virtual System.Int32 LinkId
        {
            get
            {
                return this._currentLinkId;
            }
            set
            {
                if (_currentLinkId != value)
                {
                    _currentLinkId = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.ShipmentId' value</para>
        /// </summary>
        public virtual System.Int32 ShipmentId
        {
            get
            {
                return this._currentShipmentId;
            }
            set
            {
                if (_currentShipmentId != value)
                {
                    _currentShipmentId = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.Pressed' value</para>
        /// </summary>
        public virtual System.DateTime Pressed
        {
            get
            {
                return this._currentPressed;
            }
            set
            {
                if (_currentPressed != value)
                {
                    _currentPressed = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.LinkType' value</para>
        /// </summary>
        public virtual ShipmentLinkType LinkType
        {
            get
            {
                return this._currentLinkType;
            }
            set
            {
                if (_currentLinkType != value)
                {
                    _currentLinkType = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.Page' value</para>
        /// </summary>
        public virtual System.Int32 Page
        {
            get
            {
                return this._currentPage;
            }
            set
            {
                if (_currentPage != value)
                {
                    _currentPage = value;
                }
            }
        }

        /// <summary>
        /// <para>Get or set the 'SLinkCustomerStatical.HttpUserAgent' value</para>
        /// </summary>
        public virtual System.String HttpUserAgent
        {
            get
            {
                return this._currentHttpUserAgent;
            }
            set
            {
                if (_currentHttpUserAgent != value)
                {
                    _currentHttpUserAgent = value;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reset all row values back to the previously persisted values
        /// </summary>
        protected override void Reset()
        {
            // Every current value is overwritten, the id included. A row made new by SetRowAsNew
            // gets 0 back as its current id.
            this._currentSLinkCustomerStaticalId = this._persistedSLinkCustomerStaticalId;
            this._currentEmail = this._persistedEmail;
            this._currentLinkId = this._persistedLinkId;
            this._currentShipmentId = this._persistedShipmentId;
            this._currentPressed = this._persistedPressed;
            this._currentLinkType = this._persistedLinkType;
            this._currentPage = this._persistedPage;
            this._currentHttpUserAgent = this._persistedHttpUserAgent;
        }

        /// <summary>
        /// Called when class is loaded, with the database data reader.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction. It must be the
            // SLinkCustomerStatical table info, or the cast throws.
            _tableInfo = (ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo)tableInfo;
            this._persistedSLinkCustomerStaticalId = (int)reader[_tableInfo.SLinkCustomerStaticalId];
            this._persistedEmail = (string)reader[_tableInfo.Email];
            this._persistedLinkId = (int)reader[_tableInfo.LinkId];
            this._persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
            this._persistedPressed = (System.DateTime)reader[_tableInfo.Pressed];
            // The value is unboxed as a short first and only then converted to the enum. Casting
            // the boxed value straight to ShipmentLinkType would only succeed if the enum's
            // underlying type were short. This must match the (short) cast used when the value is
            // written.
            this._persistedLinkType = (ShipmentLinkType)(short)reader[_tableInfo.LinkType];
            this._persistedPage = (int)reader[_tableInfo.Page];
            this._persistedHttpUserAgent = (string)reader[_tableInfo.HttpUserAgent];
            // Copying the freshly read values into the current fields leaves the row clean right
            // after loading. Without this step, IsDirty would compare the loaded values with the
            // constructor defaults.
            this.Reset();
        }

        /// <summary>
        /// Sets the primary key value for SLinkCustomerStaticalRow.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSLinkCustomerStaticalId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave? batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Current values become persisted only after a successful insert or update. After a
            // failed save, or any other SQL type, the old persisted values stay in place, so the
            // row stays dirty and keeps its new or persisted state.
            if (bSucceeded && (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
            {
                // Once the current id has been copied across, IsNew turns false as long as that id
                // is nonzero. A later save then uses the update path.
                this._persistedSLinkCustomerStaticalId = this._currentSLinkCustomerStaticalId;
                this._persistedEmail = this._currentEmail;
                this._persistedLinkId = this._currentLinkId;
                this._persistedShipmentId = this._currentShipmentId;
                this._persistedPressed = this._currentPressed;
                this._persistedLinkType = this._currentLinkType;
                this._persistedPage = this._currentPage;
                this._persistedHttpUserAgent = this._currentHttpUserAgent;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validate all fields inside the current row
        /// </summary>
        /// <param name="rowValidator">Validation helper</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can replace current values. Any
            // such change shows up in IsDirty and in the update pairs.
            rowValidator.ValidateField(ref this._currentSLinkCustomerStaticalId, this._tableInfo.SLinkCustomerStaticalId);
            rowValidator.ValidateField(ref this._currentEmail, this._tableInfo.Email);
            rowValidator.ValidateField(ref this._currentLinkId, this._tableInfo.LinkId);
            rowValidator.ValidateField(ref this._currentShipmentId, this._tableInfo.ShipmentId);
            rowValidator.ValidateField(ref this._currentPressed, this._tableInfo.Pressed);
            rowValidator.ValidateField(ref this._currentLinkType, this._tableInfo.LinkType);
            rowValidator.ValidateField(ref this._currentPage, this._tableInfo.Page);
            rowValidator.ValidateField(ref this._currentHttpUserAgent, this._tableInfo.HttpUserAgent);
        }

        /// <summary>
        /// Uses a CustomSearch to get information
        /// </summary>
        /// <param name="query">A CustomSearch instance</param>
        public static SLinkCustomerStaticalRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToSLinkCustomerStaticalRow();
        }
        #endregion

        #region Collection
        #region Idx
        /// <summary>
        /// An abstract base index that can be used to to locate SLinkCustomerStaticalRow instances.
        /// To create an abstract invariant index, create a new base index class that inherits from
        /// SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase.
        /// <para>Then simply add properties that mimics the behavior of SQL queries that you want to support.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SLinkCustomerStaticalRowIdxBase : IdxBase<ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo>
        {
            public static implicit operator SLinkCustomerStaticalRow(SLinkCustomerStaticalRowIdxBase pThis)
            {
                return pThis.ToSLinkCustomerStaticalRow();
            }

            public static implicit operator SLinkCustomerStaticalRows(SLinkCustomerStaticalRowIdxBase pThis)
            {
                return pThis.ToSLinkCustomerStaticalRows();
            }

            /// <summary>
            /// Used to initialize a new instance of the SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase class.
            /// </summary>
            protected SLinkCustomerStaticalRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetSLinkCustomerStaticalTableInfo())
            {
            }

            /// <summary>
            /// Gets the SLinkCustomerStatical table info.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo SLinkCustomerStaticalTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRow instance populated with data by executing a SQL Select command.
            /// </summary>
            public async Task<SLinkCustomerStaticalRow> ToSLinkCustomerStaticalRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSLinkCustomerStaticalRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRow instance populated with data by executing a SQL Select command.
            /// </summary>
            /// <param name="handler">A delegate that will be called after the SQL Command was executed.</param>
            public async Task<SLinkCustomerStaticalRow> ToSLinkCustomerStaticalRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // Passing the index as a constructor argument creates the row with this index's
                // table info. It also lets RowLoad use this index's restriction and UpdateRow.
                SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow)ClassFactory.Create(typeof(SLinkCustomerStaticalRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRows collection by executing a SQL Select command.
            /// </summary>
            public async Task<SLinkCustomerStaticalRows> ToSLinkCustomerStaticalRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSLinkCustomerStaticalRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRows collection by executing a SQL Select command.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory method that will generate delegates that will
            /// be called after the SQL Command was executed.</param>
            public async Task<SLinkCustomerStaticalRows> ToSLinkCustomerStaticalRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps the index so that its restriction and order drive the
                // select.
                SLinkCustomerStaticalRows rows = new SLinkCustomerStaticalRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRow instance populated with data by executing a SQL Select command.
            /// </summary>
            public SLinkCustomerStaticalRow ToSLinkCustomerStaticalRow()
            {
                return ToSLinkCustomerStaticalRow(null);
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRow instance populated with data by executing a SQL Select command.
            /// </summary>
            /// <param name="handler">A delegate that will be called after the SQL Command was executed.</param>
            public SLinkCustomerStaticalRow ToSLinkCustomerStaticalRow(ITableRowLoadHandler? handler)
            {
                SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow)ClassFactory.Create(typeof(SLinkCustomerStaticalRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRows collection by executing a SQL Select command.
            /// </summary>
            public SLinkCustomerStaticalRows ToSLinkCustomerStaticalRows()
            {
                return ToSLinkCustomerStaticalRows(null);
            }

            /// <summary>
            /// Get an SLinkCustomerStaticalRows collection by executing a SQL Select command.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory method that will generate delegates that will
            /// be called after the SQL Command was executed.</param>
            public SLinkCustomerStaticalRows ToSLinkCustomerStaticalRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                SLinkCustomerStaticalRows rows = new SLinkCustomerStaticalRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// An invariant index that can be used to to locate SLinkCustomerStaticalRow instances.
        /// <para>To create an custom invariant index you should create a new class that inherits from
        /// SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdx and then simply add properties that
        /// mimics the behavior of SQL queries that you want to support.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SLinkCustomerStaticalRowIdx : SLinkCustomerStaticalRowIdxBase
        {
            /// <summary>
            /// Used to initialize a new instance of the SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdx class.
            /// </summary>
            protected SLinkCustomerStaticalRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// Represents a value indexed lookup on SLinkCustomerStatical.SLinkCustomerStatical_Id.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSLinkCustomerStaticalId : SLinkCustomerStaticalRowIdx
        {
            /// <summary>
            /// Represents the value that will be indexed.
            /// </summary>
            private System.Int32 _sLinkCustomerStaticalId;

            /// <summary>
            /// Creates a new index that can provide access to rows within the SLinkCustomerStatical table that matches the specified index values.
            /// </summary>
            /// <param name="sLinkCustomerStaticalId">The {SLinkCustomerStatical_Id} argument.</param>
            public IdxSLinkCustomerStaticalId(System.Int32 sLinkCustomerStaticalId): base()
            {
                _sLinkCustomerStaticalId = sLinkCustomerStaticalId;
            }

            /// <summary>
            /// Sets certain values to a row, values used in the _Idx.ToXxxxRow() calls.
            /// </summary>
            /// <param name="baseRow">The row that needs to be updated.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow)baseRow;
                // The searched id is placed in the current key before loading. If no record
                // matches, the row keeps this id while its persisted id stays 0, so it stays new.
                row._currentSLinkCustomerStaticalId = _sLinkCustomerStaticalId;
            }

            /// <summary>
            /// Property of a Restriction that stores the where clause of a SQL query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The where clause matches the single primary key value given to the constructor.
                get { return TableInfo.SLinkCustomerStaticalId.Equal(ZenreTix.Data.S.Parameter(_sLinkCustomerStaticalId)); }
            }
        }

        /// <summary>
        /// You can use this object to custom build searches useful in the Search method.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SLinkCustomerStaticalRowIdx
        {
            /// <summary>
            /// Represents the where clause of the query.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction? _restriction;

            /// <summary>
            /// Represents the order by clause of the query.
            /// </summary>
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Used to create a new custom search.
            /// </summary>
            public CustomSearch()
            {
                // The order starts empty. Callers add sort terms through the OrderBy property,
                // which always returns this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method is unused for custom search.
            /// </summary>
            /// <param name="row">The row that needs to be updated.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Property of a Restriction that stores the where clause of a SQL query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The restriction is returned as it is, and it stays null until one is set or
                // added.
                get { return this._restriction; }
            }

            /// <summary>
            /// Property of an OrderBy that stores the order by clause of a SQL query.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy? InnerOrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// You can set or get the Restriction that will be used in the search
            /// </summary>
            public ZenreTix.Data.SQL.Restriction? Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// You can get the OrderBy object that will be used to build a query
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// Use this to create restrictions for the CustomSearch query. You can use .And
            /// to add more restrictions or .Or if you want to define an alternative rule that should match the search.
            /// </summary>
            /// <param name="rightHandSide">The rule to add to the custom search</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction becomes the whole clause. Later calls wrap the existing
                // clause, so And(B) followed by Or(C) on A applies Or to the result of A.And(B).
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
            /// Use this to create restrictions for the CustomSearch query. You can use .And
            /// to add more restrictions or .Or if you want to define an alternative rule that should match the search.
            /// </summary>
            /// <param name="rightHandSide">The rule to add to the custom search</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, Or simply stores the new rule, the same as
                // RestrictionAnd does.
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
    }

    /// <summary>
    /// Represents the data for a row in the SLinkCustomerStatical table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SLinkCustomerStaticalRecordData
    {
        #region Attributes
        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.SLinkCustomerStatical_Id field.
        /// </summary>
        public int SLinkCustomerStaticalId;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.Email field.
        /// </summary>
        public string Email = string.Empty;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.LinkId field.
        /// </summary>
        public int LinkId = -1;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.ShipmentId field.
        /// </summary>
        public int ShipmentId = -1;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.Pressed field.
        /// </summary>
        public System.DateTime Pressed = System.DateTime.MinValue;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.LinkType field.
        /// </summary>
        public ShipmentLinkType LinkType = ShipmentLinkType.Unknown;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.Page field.
        /// </summary>
        public int Page;

        /// <summary>
        /// Represents the persisted|current value of the SLinkCustomerStatical.HttpUserAgent field.
        /// </summary>
        public string HttpUserAgent = string.Empty;
        #endregion
    }
}
