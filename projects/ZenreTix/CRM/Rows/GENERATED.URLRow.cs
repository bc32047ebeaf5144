/*
 * Holds one record of the url table as two parallel sets of fields: the values last read from or
 * written to the database, and the values being edited in memory. Dirtiness and the SQL column
 * list both come from comparing the two sets. Rows are filled from a reader through OnLoad, or
 * built by an index object (IdxUrlId for one key, CustomSearch for a caller-built restriction and
 * ordering) that passes itself to the row's constructor and then loads it. Edits go through the
 * properties or the name-based indexer. The nine properties from Type onward check field read and
 * write rights, while the key and the reference ids do not. Saving sends every column for a new
 * row and only the changed ones for an existing row, and a successful insert or update copies
 * current into persisted so the row reads clean again.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using Zomp.SyncMethodGenerator;
using Where = ZenreTix.CRM.Rows.URLRow.CustomSearch;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data row for the table 'url'
    /// </summary>
    [ExcludeFromCodeCoverage] ////Ignore UT code coverage. LogicGenerator generated: do not change
    public partial class URLRow : TableRowBase
    {
        #region Table Info

        /// <summary>
        /// Column metadata used for every field lookup in this row. The constructor takes it from
        /// the index or from the shared table info, and OnLoad replaces it with whatever table info
        /// the reader was loaded with.
        /// </summary>
        ZenreTix.CRM.Data.URLTableInfo _tableInfo;

        #endregion

              #region Persisted Fields

        /// <summary>
        /// Values as last loaded from the database or confirmed by a successful save.
        /// _persistedUrlId also marks a new row: IsNew is true exactly when it is 0. Only OnLoad,
        /// OnSavedAsync and SetRowAsNew write it, so writing it anywhere else would flip IsNew.
        /// </summary>
        protected int _persistedUrlId;
        protected int _persistedContactId;
        protected int _persistedPersonId;
        protected int _persistedProjectId;
        protected int _persistedReservedId1;
        protected int _persistedReservedId2;
        protected short _persistedType;
        protected string _persistedDescription = String.Empty;
        protected string _persistedUrlAddress = String.Empty;
        protected short _persistedRank;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

		#endregion

		#region Current Fields

		/// <summary>
		/// Values as edited in memory, each paired with the persisted field of the same name. Any
		/// difference makes IsDirty true and, for an existing row, puts that column into the
		/// UPDATE. Reset copies persisted into these fields, and OnSavedAsync copies them the other
		/// way.
		/// </summary>
		protected int _currentUrlId;
		protected int _currentContactId;
		protected int _currentPersonId;
		protected int _currentProjectId;
		protected int _currentReservedId1;
		protected int _currentReservedId2;
		protected short _currentType;
		protected string _currentDescription = String.Empty;
		protected string _currentUrlAddress = String.Empty;
		protected short _currentRank;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


		#endregion

		#region Current value access by name

		/// <summary>
		/// Name-based access to the current values. The name is lowercased and stripped of
		/// underscores before matching, so "Url_Address", "URLADDRESS" and "urladdress" all reach
		/// UrlAddress. A null name throws NullReferenceException from ToLowerInvariant, and any
		/// other unmatched name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
                // Reads go through the public properties. For Type through UpdatedCount, a caller
                // without read right therefore gets the masked default (0, an empty string or
                // DateTime.MinValue) rather than the stored value.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "urlid":
                        return UrlId;
                    case "contactid":
                        return ContactId;
                    case "personid":
                        return PersonId;
                    case "projectid":
                        return ProjectId;
                    case "reservedid1":
                        return ReservedId1;
                    case "reservedid2":
                        return ReservedId2;
                    case "type":
                        return Type;
                    case "description":
                        return Description;
                    case "urladdress":
                        return UrlAddress;
                    case "rank":
                        return Rank;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName); 
                }
			}
			// Writes also go through the properties, so the protected columns demand write right
			// when the value changes. The casts are unboxing conversions and need the exact boxed
			// type: a boxed int for "type" or "rank" throws InvalidCastException, and null for any
			// value-type column throws NullReferenceException.
			set
			{
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "urlid":
                        // The key cannot be set by name; it changes only through SetPrimaryKey,
                        // OnLoad, SetRowAsNew or an IdxUrlId's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "contactid":
                        ContactId = (int)value;
                        break;
                    case "personid":
                        PersonId = (int)value;
                        break;
                    case "projectid":
                        ProjectId = (int)value;
                        break;
                    case "reservedid1":
                        ReservedId1 = (int)value;
                        break;
                    case "reservedid2":
                        ReservedId2 = (int)value;
                        break;
                    case "type":
                        Type = (short)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "urladdress":
                        UrlAddress = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName); 
                }
			}
		}

        /// <summary>
        /// Override of the base hook for setting a value by name. It follows the same matching and
        /// casting rules as the indexer setter, including refusing to set the key and the
        /// write-right checks made by the properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "urlid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "contactid":
                    ContactId = (int)value;
                    break;
                case "personid":
                    PersonId = (int)value;
                    break;
                case "projectid":
                    ProjectId = (int)value;
                    break;
                case "reservedid1":
                    ReservedId1 = (int)value;
                    break;
                case "reservedid2":
                    ReservedId2 = (int)value;
                    break;
                case "type":
                    Type = (short)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "urladdress":
                    UrlAddress = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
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
                default:
                    throw new ArgumentException("Unknown field: " + fieldName); 
            }
        }

        /// <summary>
        /// Returns the last loaded or saved value of a column, or null when the field does not
        /// belong to this row. For a saved row, the field's Parent must equal the row's TableInfo
        /// under ==. For a new row, any table info for which IsSameTable is true is accepted. A
        /// column the user may not read comes back as its type's default, boxed as the column's own
        /// type ((short)0 for Type, Rank and UpdatedCount), so callers see the same type either
        /// way.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (!IsNew)) ||
                (field.Parent.IsSameTable(TableInfo) && (IsNew)))
            {
                // Unlike the properties, every column here, including UrlId and the reference ids,
                // is checked for read right, and the check does not depend on IsSaving.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "urlid":
                        return (_sentries.FieldRight(_tableInfo.UrlId).CanDo(EFieldRight.Read) == true) ? _persistedUrlId : 0;
                    case "contactid":
                        return (_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) == true) ? _persistedContactId : 0;
                    case "personid":
                        return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) == true) ? _persistedPersonId : 0;
                    case "projectid":
                        return (_sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) == true) ? _persistedProjectId : 0;
                    case "reservedid1":
                        return (_sentries.FieldRight(_tableInfo.ReservedId1).CanDo(EFieldRight.Read) == true) ? _persistedReservedId1 : 0;
                    case "reservedid2":
                        return (_sentries.FieldRight(_tableInfo.ReservedId2).CanDo(EFieldRight.Read) == true) ? _persistedReservedId2 : 0;
                    case "type":
                        return (_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) == true) ? _persistedType : (short)0;
                    case "description":
                        return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) == true) ? _persistedDescription : string.Empty;
                    case "urladdress":
                        return (_sentries.FieldRight(_tableInfo.UrlAddress).CanDo(EFieldRight.Read) == true) ? _persistedUrlAddress : string.Empty;
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) == true) ? _persistedRank : (short)0;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) == true) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) == true) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) == true) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) == true) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) == true) ? _persistedUpdatedCount : (short)0;
                    // An unknown name throws here, while IsPersistedFieldValueKnown answers false
                    // for the same name.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name); 
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real stored value. It answers
        /// false when the field fails the same table test, when the name matches no column, or when
        /// the user lacks read right on it. Example: for a saved row whose user cannot read
        /// Description this is false, and GetPersistedFieldValue returns an empty string.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (!IsNew)) ||
                (field.Parent.IsSameTable(TableInfo) && (IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "urlid":
                        return _sentries.FieldRight(_tableInfo.UrlId).CanDo(EFieldRight.Read);
                    case "contactid":
                        return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case "personid":
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "projectid":
                        return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
                    case "reservedid1":
                        return _sentries.FieldRight(_tableInfo.ReservedId1).CanDo(EFieldRight.Read);
                    case "reservedid2":
                        return _sentries.FieldRight(_tableInfo.ReservedId2).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "urladdress":
                        return _sentries.FieldRight(_tableInfo.UrlAddress).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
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
                    default:
                        return false;
                }
            }
            else
                return false;
        }

		#endregion

		#region Constructors

		/// <summary>
		/// Takes its table info from the index that will load the row. With a null index it falls
		/// back to TablesInfo.GetURLTableInfo, and OnLoad may replace either choice later.
		/// </summary>
		internal protected URLRow(URLRowIdxBase idx)
            :base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetURLTableInfo();
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Creates an empty row through ClassFactory instead of new. The cast throws
        /// InvalidCastException if the factory returns something that is not a URLRow.
        /// </summary>
        public static URLRow CreateNew()
        {
            return (URLRow)ClassFactory.Create(typeof(URLRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. When the reader yields null for the UrlId
        /// column, the row is returned unloaded, still new and empty, without reading the other
        /// columns. Otherwise Load fills it using the given table info.
        /// </summary>
        public static URLRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.URLTableInfo tableInfo)
        {
            URLRow row = CreateNew();
            if (reader[tableInfo.UrlId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// The CreateSyncVersion attribute from the sync method generator produces a blocking
        /// counterpart of this method. Which row is loaded depends entirely on the search's
        /// restriction and order.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<URLRow> GetFromCustomSearchAsync(URLRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToURLRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the row whose UrlId equals the argument by wrapping it in an IdxUrlId index. A
        /// blocking counterpart is generated as for the search method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<URLRow> GetFromIdxUrlIdAsync(int urlId, CancellationToken cancellationToken = default)
        {
            URLRow.IdxUrlId idx = new URLRow.IdxUrlId(urlId);
            return await idx.ToURLRowAsync(cancellationToken);
        }
        #endregion

        #region  Meta info

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// The same object as TableInfo, typed as URLTableInfo so callers can reach the column
        /// fields without a cast.
        /// </summary>
        public ZenreTix.CRM.Data.URLTableInfo URLTableInfo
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

        #endregion

        #region ToString

        /// <summary>
        /// Builds a short label from the key, the state flags and the non-empty text columns. It
        /// reads the backing fields for the text, so the label does not depend on read rights.
        /// Example: an unsaved row with Description "Home" and no address gives "URL [New] [Dirty]
        /// (0) Home, ", and the trailing comma and space are kept.
        /// </summary>
        public override string ToString()
        {
            string output = "URL ";
            if (this.IsNew)
                output = output + "[New] ";
            if (this.IsDirty)
                output = output + "[Dirty] "; 
            output = output + "(" + UrlId.ToString() + ") ";
			
            if (_currentDescription != String.Empty)
                output = output + _currentDescription + ", ";
            if (_currentUrlAddress != String.Empty)
                output = output + _currentUrlAddress + ", ";
			
            return output;
        }

        #endregion

        #region Update, save and delete support

        /// <summary>
        /// The key value used to address the row in SQL, taken from the current id; Convert.ToInt32
        /// returns the int unchanged. InnerFieldValuePairs refuses to build an UPDATE unless the
        /// current and persisted ids match.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentUrlId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UrlId; }
        }

        /// <summary>
        /// A row counts as new while its persisted id is 0, for example a row read from a record
        /// with a null key or a row after SetRowAsNew. Only OnLoad or a successful insert or update
        /// through OnSavedAsync moves it out of that state.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedUrlId==0);
            }
        }

        /// <summary>
        /// Turns a loaded row back into an unsaved one and leaves every other column as it is. The
        /// current id becomes -1 and the persisted id becomes 0, so the row is both new and dirty.
        /// Example: a row loaded with UrlId 42 afterwards reads UrlId -1, IsNew true and IsDirty
        /// true, and its next save takes the all-columns path of InnerFieldValuePairs.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUrlId = 0;
            _currentUrlId = -1;
        }

        /// <summary>
        /// True when any current field differs from its persisted partner; strings are compared by
        /// value. A row that was just loaded or reset is clean, and setting a property back to its
        /// persisted value makes the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentUrlId!=_persistedUrlId ||
                _currentContactId!=_persistedContactId ||
                _currentPersonId!=_persistedPersonId ||
                _currentProjectId!=_persistedProjectId ||
                _currentReservedId1!=_persistedReservedId1 ||
                _currentReservedId2!=_persistedReservedId2 ||
                _currentType!=_persistedType ||
                _currentDescription!=_persistedDescription ||
                _currentUrlAddress!=_persistedUrlAddress ||
                _currentRank!=_persistedRank ||
                _currentRegistered!=_persistedRegistered ||
                _currentRegisteredAssociateId!=_persistedRegisteredAssociateId ||
                _currentUpdated!=_persistedUpdated ||
                _currentUpdatedAssociateId!=_persistedUpdatedAssociateId ||
                _currentUpdatedCount!=_persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Column-to-parameter pairs for the SQL command. A new row sends every column. An existing
        /// row sends only the columns whose current value differs from the persisted one, so
        /// nothing else is touched. Example: a loaded row where only Rank changed from 1 to 2
        /// yields a single Rank pair, and an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // The current id is sent even for a new row: 0 for a row never given a key,
                    // and -1 after SetRowAsNew.
                    pairs[_tableInfo.UrlId]=S.Parameter(_currentUrlId);
                    pairs[_tableInfo.ContactId]=S.Parameter(_currentContactId);
                    pairs[_tableInfo.PersonId]=S.Parameter(_currentPersonId);
                    pairs[_tableInfo.ProjectId]=S.Parameter(_currentProjectId);
                    pairs[_tableInfo.ReservedId1]=S.Parameter(_currentReservedId1);
                    pairs[_tableInfo.ReservedId2]=S.Parameter(_currentReservedId2);
                    pairs[_tableInfo.Type]=S.Parameter(_currentType, true);
                    pairs[_tableInfo.Description]=S.Parameter(_currentDescription);
                    pairs[_tableInfo.UrlAddress]=S.Parameter(_currentUrlAddress);
                    pairs[_tableInfo.Rank]=S.Parameter(_currentRank, true);
                    pairs[_tableInfo.Registered]=S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated]=S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // A saved row cannot change its key. Example: SetPrimaryKey(7) on a row loaded
                    // with id 42 makes this throw on the next save.
                    if (this._currentUrlId!= this._persistedUrlId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. URL.UrlId) should be the same for an SQL UPDATE command!", true);
                    if (this._currentContactId!= this._persistedContactId)
                        pairs[_tableInfo.ContactId]=S.Parameter(_currentContactId);
                    if (this._currentPersonId!= this._persistedPersonId)
                        pairs[_tableInfo.PersonId]=S.Parameter(_currentPersonId);
                    if (this._currentProjectId!= this._persistedProjectId)
                        pairs[_tableInfo.ProjectId]=S.Parameter(_currentProjectId);
                    if (this._currentReservedId1!= this._persistedReservedId1)
                        pairs[_tableInfo.ReservedId1]=S.Parameter(_currentReservedId1);
                    if (this._currentReservedId2!= this._persistedReservedId2)
                        pairs[_tableInfo.ReservedId2]=S.Parameter(_currentReservedId2);
                    if (this._currentType!= this._persistedType)
                        pairs[_tableInfo.Type]=S.Parameter(_currentType, true);
                    if (this._currentDescription!= this._persistedDescription)
                        pairs[_tableInfo.Description]=S.Parameter(_currentDescription);
                    if (this._currentUrlAddress!= this._persistedUrlAddress)
                        pairs[_tableInfo.UrlAddress]=S.Parameter(_currentUrlAddress);
                    if (this._currentRank!= this._persistedRank)
                        pairs[_tableInfo.Rank]=S.Parameter(_currentRank, true);
                    if (this._currentRegistered!= this._persistedRegistered)
                        pairs[_tableInfo.Registered]=S.Parameter(_currentRegistered);
                    if (this._currentRegisteredAssociateId!= this._persistedRegisteredAssociateId)
                        pairs[_tableInfo.RegisteredAssociateId]=S.Parameter(_currentRegisteredAssociateId);
                    if (this._currentUpdated!= this._persistedUpdated)
                        pairs[_tableInfo.Updated]=S.Parameter(_currentUpdated);
                    if (this._currentUpdatedAssociateId!= this._persistedUpdatedAssociateId)
                        pairs[_tableInfo.UpdatedAssociateId]=S.Parameter(_currentUpdatedAssociateId);
                    if (this._currentUpdatedCount!= this._persistedUpdatedCount)
                        pairs[_tableInfo.UpdatedCount]=S.Parameter(_currentUpdatedCount, true);
                }
                return pairs;
            }
        }

        #endregion

        #region Properties

		/// <summary>
		/// The key has no setter and no read-right check; it changes only through the paths listed
		/// for the indexer.
		/// </summary>
		public virtual int UrlId
		{
			get
			{ 
                return _currentUrlId;
			}
		}

		/// <summary>
		/// ContactId, PersonId, ProjectId, ReservedId1 and ReservedId2 are read and written without
		/// any field-right check. Each setter stores the value only when it differs from the
		/// current one.
		/// </summary>
		public virtual int ContactId
		{
			get
			{ 
                return _currentContactId;
			}
			set
			{
                if (_currentContactId!=value)
                {
                    _currentContactId=value;
                }
			}
		}

		public virtual int PersonId
		{
			get
			{ 
                return _currentPersonId;
			}
			set
			{
                if (_currentPersonId!=value)
                {
                    _currentPersonId=value;
                }
			}
		}

		public virtual int ProjectId
		{
			get
			{ 
                return _currentProjectId;
			}
			set
			{
                if (_currentProjectId!=value)
                {
                    _currentProjectId=value;
                }
			}
		}

		public virtual int ReservedId1
		{
			get
			{ 
                return _currentReservedId1;
			}
			set
			{
                if (_currentReservedId1!=value)
                {
                    _currentReservedId1=value;
                }
			}
		}

		public virtual int ReservedId2
		{
			get
			{ 
                return _currentReservedId2;
			}
			set
			{
                if (_currentReservedId2!=value)
                {
                    _currentReservedId2=value;
                }
			}
		}

		/// <summary>
		/// From here on, each property masks its value on read and guards it on write. Reads return
		/// the type's default when the user lacks read right, except while IsSaving is set, when
		/// the real value is returned. Writes demand write right only when the value actually
		/// changes, so assigning the current value back never needs that right.
		/// </summary>
		public virtual short Type
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Type).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return (short)0;
                return _currentType;
            }
			set
			{
                if (_currentType!=value)
                {
                    // The right is demanded before the field is assigned; if the demand throws,
                    // the assignment is skipped and the field keeps its old value.
                    _sentries.FieldRight(_tableInfo.Type).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentType=value;
                }
			}
		}

		/// <summary>
		/// Null is stored as given: "" != null holds, so the right is demanded and the field
		/// becomes null, and nothing here turns it into an empty string.
		/// </summary>
		public virtual string Description
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return string.Empty;
                return _currentDescription;
            }
			set
			{
                if (_currentDescription!=value)
                {
                    _sentries.FieldRight(_tableInfo.Description).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentDescription=value;
                }
			}
		}

		public virtual string UrlAddress
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UrlAddress).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return string.Empty;
                return _currentUrlAddress;
            }
			set
			{
                if (_currentUrlAddress!=value)
                {
                    _sentries.FieldRight(_tableInfo.UrlAddress).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUrlAddress=value;
                }
			}
		}

		public virtual short Rank
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return (short)0;
                return _currentRank;
            }
			set
			{
                if (_currentRank!=value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRank=value;
                }
			}
		}

		/// <summary>
		/// A masked read returns DateTime.MinValue, which is also the value of a date that was
		/// never set, so the value alone cannot tell a hidden date from an empty one.
		/// IsPersistedFieldValueKnown makes that distinction for the persisted value.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return DateTime.MinValue;
                return _currentRegistered;
            }
			set
			{
                if (_currentRegistered!=value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRegistered=value;
                }
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return (int)0;
                return _currentRegisteredAssociateId;
            }
			set
			{
                if (_currentRegisteredAssociateId!=value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRegisteredAssociateId=value;
                }
			}
		}

		public virtual DateTime Updated
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return DateTime.MinValue;
                return _currentUpdated;
            }
			set
			{
                if (_currentUpdated!=value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdated=value;
                }
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return (int)0;
                return _currentUpdatedAssociateId;
            }
			set
			{
                if (_currentUpdatedAssociateId!=value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdatedAssociateId=value;
                }
			}
		}

		public virtual short UpdatedCount
		{
			get
			{ 
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return (short)0;
                return _currentUpdatedCount;
            }
			set
			{
                if (_currentUpdatedCount!=value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdatedCount=value;
                }
			}
		}

		#endregion

        #region Row loading

        /// <summary>
        /// Discards edits by copying every persisted value into its current field, which leaves
        /// IsDirty false. OnLoad calls it last, so a fresh load starts clean.
        /// </summary>
        protected override void Reset()
        {
            _currentUrlId = _persistedUrlId;
            _currentContactId = _persistedContactId;
            _currentPersonId = _persistedPersonId;
            _currentProjectId = _persistedProjectId;
            _currentReservedId1 = _persistedReservedId1;
            _currentReservedId2 = _persistedReservedId2;
            _currentType = _persistedType;
            _currentDescription = _persistedDescription;
            _currentUrlAddress = _persistedUrlAddress;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

		/// <summary>
		/// Fills the persisted fields from the reader, then calls Reset so that current and
		/// persisted start equal. The table info passed in replaces the one chosen at construction,
		/// and the cast throws InvalidCastException unless it is a URLTableInfo. Each column value
		/// is cast straight to its field's type.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
            _tableInfo = (ZenreTix.CRM.Data.URLTableInfo)tableInfo;
            _persistedUrlId = (int)reader[_tableInfo.UrlId];
            _persistedContactId = (int)reader[_tableInfo.ContactId];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedProjectId = (int)reader[_tableInfo.ProjectId];
            _persistedReservedId1 = (int)reader[_tableInfo.ReservedId1];
            _persistedReservedId2 = (int)reader[_tableInfo.ReservedId2];
            _persistedType = (short)reader[_tableInfo.Type];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedUrlAddress = (string)reader[_tableInfo.UrlAddress];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();

        }

        /// <summary>
        /// Sets only the current id. For a new row the persisted id stays 0, so the row stays new
        /// and dirty until OnSavedAsync copies the id across after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUrlId = primaryKey;
        }

		#endregion

        #region Row saving

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copies every current value into its persisted
        /// partner so the row reads as saved: IsDirty becomes false, and IsNew becomes false once
        /// the id is nonzero. On failure, or for any other SqlType, the persisted values are left
        /// alone and the pending changes stay visible. The base handler runs afterwards in every
        /// case and sees the updated persisted state.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ( (this.SqlType == SqlType.IsInsert) || (this.SqlType == SqlType.IsUpdate) )
                {
                    _persistedUrlId = _currentUrlId;
                    _persistedContactId = _currentContactId;
                    _persistedPersonId = _currentPersonId;
                    _persistedProjectId = _currentProjectId;
                    _persistedReservedId1 = _currentReservedId1;
                    _persistedReservedId2 = _currentReservedId2;
                    _persistedType = _currentType;
                    _persistedDescription = _currentDescription;
                    _persistedUrlAddress = _currentUrlAddress;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field to the validator by reference, in column order, so the
        /// validator can both check a value and replace it in place. Any change it makes shows up
        /// in IsDirty and in the column pairs. Because it writes the backing fields, it does not go
        /// through the property write-right checks.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentUrlId, _tableInfo.UrlId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
            rowValidator.ValidateField(ref _currentReservedId1, _tableInfo.ReservedId1);
            rowValidator.ValidateField(ref _currentReservedId2, _tableInfo.ReservedId2);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentUrlAddress, _tableInfo.UrlAddress);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion
    }

	#region Index base

    public partial class URLRow
	{
		#region Index

	    [ExcludeFromCodeCoverage] ////Ignore UT code coverage. LogicGenerator generated: do not change
		public abstract partial class URLRowIdxBase : IdxBase<ZenreTix.CRM.Data.URLTableInfo>
		{
			/// <summary>
			/// Converting an index to a row or a row collection runs a blocking database load at
			/// the point of conversion. Example: URLRow row = new IdxUrlId(5); loads row 5.
			/// </summary>
			public static implicit operator URLRow(URLRowIdxBase pThis)
			{
			    return pThis.ToURLRow();
			}

			public static implicit operator URLRows(URLRowIdxBase pThis)
			{
			    return pThis.ToURLRows();
			}

			/// <summary>
			/// Every index starts from the shared URL table info, and rows built from the index
			/// adopt it in their constructor.
			/// </summary>
			protected URLRowIdxBase()
                : base(TablesInfo.GetURLTableInfo())
			{
			}

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.URLTableInfo URLTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

			#region Index selection

		    [CreateSyncVersion(OmitNullableDirective = true)]
		    public async Task<URLRow> ToURLRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToURLRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Creates the row through ClassFactory with this index as the constructor argument, so
            /// the row takes this index's table info. It then loads the row asynchronously and
            /// passes the optional handler on.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<URLRow> ToURLRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                URLRow row = (URLRow)ClassFactory.Create(typeof(URLRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<URLRows> ToURLRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToURLRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Builds a row collection bound to this index and loads every matching row, with the
            /// optional handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<URLRows> ToURLRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                URLRows rows = new URLRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            public URLRow ToURLRow()
            {
                return ToURLRow(null);
            }
            
			/// <summary>
			/// Blocking counterpart of the handler overload of ToURLRowAsync: the row is built
			/// through the factory in the same way, but loaded with RowLoad.
			/// </summary>
			public URLRow ToURLRow(ITableRowLoadHandler handler)
			{
                URLRow row = (URLRow)ClassFactory.Create(typeof(URLRow), new object[]{this});
                row.RowLoad(handler);
				return row;
			}
            
			public URLRows ToURLRows()
			{
                return ToURLRows(null);
			}

			public URLRows ToURLRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				URLRows rows = new URLRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}

	    /// <summary>
	    /// Abstract base shared by the key index and the custom search.
	    /// </summary>
	    [ExcludeFromCodeCoverage] ////Ignore UT code coverage. LogicGenerator generated: do not change
		public abstract class URLRowIdx : URLRowIdxBase
		{
		}
	    /// <summary>
	    /// Index that selects the single row with a given UrlId.
	    /// </summary>
	    [ExcludeFromCodeCoverage] ////Ignore UT code coverage. LogicGenerator generated: do not change
        public class IdxUrlId : URLRowIdx
        {
			private int _urlId;

			public IdxUrlId(int urlId)
			{ 
				_urlId = urlId;
			}

			/// <summary>
			/// Writes the index key into the row's current id, a protected field this nested class
			/// can reach directly. The cast throws InvalidCastException for a row of another type.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((URLRow)baseRow)._currentUrlId = _urlId;
			}

			/// <summary>
			/// Restricts the query to rows whose UrlId equals the key, with the key wrapped by
			/// S.Parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.UrlId.Equal(S.Parameter(_urlId));
				}
			}
		}

		#endregion

		#region Criterone
	    /// <summary>
	    /// Free-form query over the url table. Callers build the restriction and ordering, then
	    /// load through the inherited ToURLRow and ToURLRows methods or through
	    /// GetFromCustomSearchAsync.
	    /// </summary>
	    [ExcludeFromCodeCoverage] ////Ignore UT code coverage. LogicGenerator generated: do not change
        public sealed class CustomSearch : URLRowIdx
		{
            /// <summary>
            /// Starts null, which means no restriction has been set yet; RestrictionAnd and
            /// RestrictionOr treat null as empty.
            /// </summary>
            Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// The order-by object is created once here and never replaced. Callers reach it
			/// through the OrderBy getter, which has no setter.
			/// </summary>
			public CustomSearch()
			{
                _orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A search carries no key, so it puts nothing into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
                    return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Assigning replaces any restriction built so far, and assigning null clears it.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
                set
                {
                    _restriction=value;
                }
			}

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Combines the argument with the existing restriction, or just adopts it when none
			/// exists yet. Calls fold left to right: RestrictionAnd(a), RestrictionOr(b),
			/// RestrictionAnd(c) build a.Or(b).And(c), so each call wraps everything built before
			/// it.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction=rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or. On an empty search the first call just
			/// adopts its argument, so RestrictionOr(a) alone restricts to a, not to everything.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction=rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}

	#endregion
}
