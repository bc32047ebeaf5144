/*
 * Maps one profile table record to an in-memory row that keeps two copies of every column: the
 * values last loaded or saved, and the values being edited. OnLoad fills the persisted copy and
 * Reset mirrors it into the current copy. Setters change only the current copy, so IsDirty and
 * InnerFieldValuePairs find edits by comparing the pairs. After a successful insert or update,
 * OnSavedAsync copies current back to persisted. A persisted ProfileId of zero marks the row as
 * new. Nested index classes describe a lookup, by id or by a caller-built restriction, and load
 * rows or row collections from it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using S = ZenreTix.Data.S;
using ZenreTix.Exceptions;
using ZenreTix.Util.Validation;

#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the <see cref="ZenreTix.CRM.Data.ProfileTable"/> table.<br />
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ProfileRow : TableRowBase
    {
        /// <summary>
        /// Values as last read from a reader or confirmed by a successful save. IsNew tests only
        /// _persistedProfileId against zero, so a row never loaded or saved counts as new. The
        /// UserId default of -1 matches the current default, so a fresh row starts out not dirty.
        /// </summary>
        protected int _persistedProfileId;
        protected string _persistedName = string.Empty;
        protected int _persistedUserId = -1;
        protected string _persistedListTicketHeader = string.Empty;
        protected string _persistedListTicketsHeader = string.Empty;
        protected string _persistedListCustomersHeader = string.Empty;
        protected string _persistedListCompaniesHeader = string.Empty;
        protected string _persistedListTicketsHeader2 = string.Empty;
        protected string _persistedListCustomersHeader2 = string.Empty;
        protected string _persistedListCompaniesHeader2 = string.Empty;

        /// <summary>
        /// Values as edited in memory. The property setters, the indexer, InternalSetValue,
        /// SetPrimaryKey and Validate write only here. IsDirty and the update branch of
        /// InnerFieldValuePairs detect changes by comparing each of these with its persisted twin,
        /// and Reset copies the persisted values back over them.
        /// </summary>
        protected int _currentProfileId;
        protected string _currentName = string.Empty;
        protected int _currentUserId = -1;
        protected string _currentListTicketHeader = string.Empty;
        protected string _currentListTicketsHeader = string.Empty;
        protected string _currentListCustomersHeader = string.Empty;
        protected string _currentListCompaniesHeader = string.Empty;
        protected string _currentListTicketsHeader2 = string.Empty;
        protected string _currentListCustomersHeader2 = string.Empty;
        protected string _currentListCompaniesHeader2 = string.Empty;

        /// <summary>
        /// Column metadata used to name every field in reads, save pairs, restrictions and
        /// read-right checks; OnLoad replaces it with the table info the reader was read with.
        /// </summary>
        ProfileTableInfo _tableInfo;

        /// <summary>
        /// Takes the table info from the index that will load the row, so the row and its query
        /// share one table description. With no index, as when the class factory is called without
        /// arguments in CreateNew, it falls back to the shared profile table info.
        /// </summary>
        protected internal ProfileRow(ProfileRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetProfileTableInfo();
            }
        }


        /// <summary>
        /// Builds the row through the class factory rather than the protected internal constructor.
        /// Nothing is read, so the result is new and not dirty.
        /// </summary>
        public static ProfileRow CreateNew()
        {
            return (ProfileRow) ClassFactory.Create(typeof(ProfileRow));
        }

        /// <summary>
        /// Wraps the reader's current record as a row. If the ProfileId column reads as null, Load
        /// is skipped and the row comes back unloaded and still new. Skipping it also avoids
        /// unboxing null to int in OnLoad, which would throw.
        /// </summary>
        public static ProfileRow GetFromReader(SoDataReader reader, ProfileTableInfo tableInfo)
        {
            ProfileRow row = CreateNew();

            if (reader[tableInfo.ProfileId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Loads whatever the caller-built query selects through ToProfileRowAsync; the attribute
        /// also yields a synchronous GetFromCustomSearch.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProfileRow> GetFromCustomSearchAsync(ProfileRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProfileRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up by primary key through an IdxProfileId whose restriction is ProfileId equal to
        /// the argument; profileId 7 restricts the load to ProfileId = 7.
        /// </summary>
        public static async Task<ProfileRow> GetFromIdxProfileIdAsync(int profileId, CancellationToken cancellationToken = default)
        {
            IdxProfileId idx = new IdxProfileId(profileId);

            return await idx.ToProfileRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the table info for this table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The same object as TableInfo, typed as ProfileTableInfo so callers reach the profile
        /// columns without a cast.
        /// </summary>
        public ProfileTableInfo ProfileTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Hands defaulting to RowDefaulter with this row and the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debug label from the flags, key and current text columns. A new row whose Name
        /// was set to "Sales" gives "Profile [New] [Dirty] (0) Sales, ".
        /// </summary>
        public override string ToString()
        {
            string str = "Profile ";

            if (IsNew)
                str += "[New] ";

            if (IsDirty)
                str += "[Dirty] ";

            str += "(" + this.ProfileId + ") ";
            // Empty text columns are left out, and every shown value is followed by ", ", so a
            // non-empty result ends with that separator.
            if (_currentName != string.Empty)
                str += _currentName + ", ";
            if (_currentListTicketHeader != string.Empty)
                str += _currentListTicketHeader + ", ";
            if (_currentListTicketsHeader != string.Empty)
                str += _currentListTicketsHeader + ", ";
            if (_currentListCustomersHeader != string.Empty)
                str += _currentListCustomersHeader + ", ";
            if (_currentListCompaniesHeader != string.Empty)
                str += _currentListCompaniesHeader + ", ";
            if (_currentListTicketsHeader2 != string.Empty)
                str += _currentListTicketsHeader2 + ", ";
            if (_currentListCustomersHeader2 != string.Empty)
                str += _currentListCustomersHeader2 + ", ";
            if (_currentListCompaniesHeader2 != string.Empty)
                str += _currentListCompaniesHeader2 + ", ";

            return str;
        }

        #region TableRow Abstract Methods

        /// <summary>
        /// The key value comes from the current copy, so a row loaded with ProfileId 12 yields a
        /// parameter holding 12 here.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentProfileId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ProfileId; }
        }

        /// <summary>
        /// Only the persisted key decides newness. A row whose current key was set by SetPrimaryKey
        /// or an index's UpdateRow stays new until OnSavedAsync copies the key across.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedProfileId == 0; }
        }

        /// <summary>
        /// Turns the row back into an insert candidate. Persisted key 0 makes IsNew true, and
        /// current key -1 differs from it, so IsDirty is true as well. The other columns keep their
        /// values, and the insert branch of InnerFieldValuePairs sends all of them.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedProfileId = 0;
            _currentProfileId = -1;
        }

        /// <summary>
        /// True when any of the ten column pairs differs. String pairs compare by value, so setting
        /// Name back to its loaded text clears that part of the dirtiness.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                return
                    _currentProfileId != _persistedProfileId ||
                    _currentName != _persistedName ||
                    _currentUserId != _persistedUserId ||
                    _currentListTicketHeader != _persistedListTicketHeader ||
                    _currentListTicketsHeader != _persistedListTicketsHeader ||
                    _currentListCustomersHeader != _persistedListCustomersHeader ||
                    _currentListCompaniesHeader != _persistedListCompaniesHeader ||
                    _currentListTicketsHeader2 != _persistedListTicketsHeader2 ||
                    _currentListCustomersHeader2 != _persistedListCustomersHeader2 ||
                    _currentListCompaniesHeader2 != _persistedListCompaniesHeader2 ||
                    false;
            }
        }

        /// <summary>
        /// Builds the column/value pairs for a save. A new row sends all ten columns, including the
        /// current key. An existing row sends only the columns whose current value differs from the
        /// persisted one, so an unchanged loaded row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection innerValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    innerValuePairs[_tableInfo.ProfileId] = S.Parameter(_currentProfileId);
                    innerValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    innerValuePairs[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    innerValuePairs[_tableInfo.ListTicketHeader] = S.Parameter(_currentListTicketHeader);
                    innerValuePairs[_tableInfo.ListTicketsHeader] = S.Parameter(_currentListTicketsHeader);
                    innerValuePairs[_tableInfo.ListCustomersHeader] = S.Parameter(_currentListCustomersHeader);
                    innerValuePairs[_tableInfo.ListCompaniesHeader] = S.Parameter(_currentListCompaniesHeader);
                    innerValuePairs[_tableInfo.ListTicketsHeader2] = S.Parameter(_currentListTicketsHeader2);
                    innerValuePairs[_tableInfo.ListCustomersHeader2] = S.Parameter(_currentListCustomersHeader2);
                    innerValuePairs[_tableInfo.ListCompaniesHeader2] = S.Parameter(_currentListCompaniesHeader2);
                }
                else
                {
                    // An update cannot change the key, so a current key that differs from the
                    // persisted one throws instead of producing pairs. For example, a row loaded
                    // with ProfileId 5 whose current key became 6 through SetPrimaryKey ends up
                    // here.
                    if (_currentProfileId != _persistedProfileId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Profile.ProfileId) should be the same for an SQL UPDATE command!", true);
                    if (_currentName != _persistedName)
                        innerValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentUserId != _persistedUserId)
                        innerValuePairs[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    if (_currentListTicketHeader != _persistedListTicketHeader)
                        innerValuePairs[_tableInfo.ListTicketHeader] = S.Parameter(_currentListTicketHeader);
                    if (_currentListTicketsHeader != _persistedListTicketsHeader)
                        innerValuePairs[_tableInfo.ListTicketsHeader] = S.Parameter(_currentListTicketsHeader);
                    if (_currentListCustomersHeader != _persistedListCustomersHeader)
                        innerValuePairs[_tableInfo.ListCustomersHeader] = S.Parameter(_currentListCustomersHeader);
                    if (_currentListCompaniesHeader != _persistedListCompaniesHeader)
                        innerValuePairs[_tableInfo.ListCompaniesHeader] = S.Parameter(_currentListCompaniesHeader);
                    if (_currentListTicketsHeader2 != _persistedListTicketsHeader2)
                        innerValuePairs[_tableInfo.ListTicketsHeader2] = S.Parameter(_currentListTicketsHeader2);
                    if (_currentListCustomersHeader2 != _persistedListCustomersHeader2)
                        innerValuePairs[_tableInfo.ListCustomersHeader2] = S.Parameter(_currentListCustomersHeader2);
                    if (_currentListCompaniesHeader2 != _persistedListCompaniesHeader2)
                        innerValuePairs[_tableInfo.ListCompaniesHeader2] = S.Parameter(_currentListCompaniesHeader2);
                }

                return innerValuePairs;
            }
        }
        #endregion TableRow Abstract Methods

	    /// <summary>
        /// Gets the value of the ProfileId column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ProfileId"/> column in the table.
        /// </summary>
        public virtual int ProfileId
        {
            // Read-only here because the indexer and InternalSetValue refuse key writes. The key
            // changes only through SetPrimaryKey, an index's UpdateRow, OnLoad, Reset or
            // SetRowAsNew.
            get { return _currentProfileId; }
        }

        /// <summary>
        /// Gets or sets the value of the Name column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.Name"/> column in the table.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            // Writes only the current copy and leaves the persisted value alone, so the change
            // shows through IsDirty until a save or Reset. The other column setters below follow
            // the same pattern.
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the UserId column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.UserId"/> column in the table.
        /// </summary>
        public virtual int UserId
        {
            get { return _currentUserId; }
            // -1 is the default on both copies, so a row that never sets UserId sends -1 on
            // insert.
            set
            {
                if (_currentUserId != value)
                {
                    _currentUserId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListTicketHeader column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListTicketHeader"/> column in the table.
        /// </summary>
        public virtual string ListTicketHeader
        {
            get { return _currentListTicketHeader; }
            set
            {
                if (_currentListTicketHeader != value)
                {
                    _currentListTicketHeader = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListTicketsHeader column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListTicketsHeader"/> column in the table.
        /// </summary>
        public virtual string ListTicketsHeader
        {
            get { return _currentListTicketsHeader; }
            set
            {
                if (_currentListTicketsHeader != value)
                {
                    _currentListTicketsHeader = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListCustomersHeader column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListCustomersHeader"/> column in the table.
        /// </summary>
        public virtual string ListCustomersHeader
        {
            get { return _currentListCustomersHeader; }
            set
            {
                if (_currentListCustomersHeader != value)
                {
                    _currentListCustomersHeader = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListCompaniesHeader column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListCompaniesHeader"/> column in the table.
        /// </summary>
        public virtual string ListCompaniesHeader
        {
            get { return _currentListCompaniesHeader; }
            set
            {
                if (_currentListCompaniesHeader != value)
                {
                    _currentListCompaniesHeader = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListTicketsHeader2 column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListTicketsHeader2"/> column in the table.
        /// </summary>
        public virtual string ListTicketsHeader2
        {
            get { return _currentListTicketsHeader2; }
            set
            {
                if (_currentListTicketsHeader2 != value)
                {
                    _currentListTicketsHeader2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListCustomersHeader2 column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListCustomersHeader2"/> column in the table.
        /// </summary>
        public virtual string ListCustomersHeader2
        {
            get { return _currentListCustomersHeader2; }
            set
            {
                if (_currentListCustomersHeader2 != value)
                {
                    _currentListCustomersHeader2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the ListCompaniesHeader2 column for this row. This column is mapped to the <see cref="ZenreTix.CRM.Data.ProfileTable.ListCompaniesHeader2"/> column in the table.
        /// </summary>
        public virtual string ListCompaniesHeader2
        {
            get { return _currentListCompaniesHeader2; }
            set
            {
                if (_currentListCompaniesHeader2 != value)
                {
                    _currentListCompaniesHeader2 = value;
                }
            }
        }


        /// <summary>
        /// Names match after lowercasing and removing underscores, so "List_Ticket_Header",
        /// "ListTicketHeader" and "LISTTICKETHEADER" all reach the same column, and both "id" and
        /// "Profile_Id" reach the key. A null name throws from ToLowerInvariant, and an unmatched
        /// name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get 
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "profileid":
                        return this.ProfileId;
                    case "name":
                        return this.Name;
                    case "userid":
                        return this.UserId;
                    case "listticketheader":
                        return this.ListTicketHeader;
                    case "listticketsheader":
                        return this.ListTicketsHeader;
                    case "listcustomersheader":
                        return this.ListCustomersHeader;
                    case "listcompaniesheader":
                        return this.ListCompaniesHeader;
                    case "listticketsheader2":
                        return this.ListTicketsHeader2;
                    case "listcustomersheader2":
                        return this.ListCustomersHeader2;
                    case "listcompaniesheader2":
                        return this.ListCompaniesHeader2;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed properties, so the value must cast to the column's type.
            // A boxed long given for UserId throws InvalidCastException rather than converting,
            // because unboxing needs the exact type.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "profileid":
                        // Refusing key writes by name keeps an existing row from later failing the
                        // key comparison in the update branch of InnerFieldValuePairs.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = (string)value;
                        break;
                    case "userid":
                        this.UserId = (int)value;
                        break;
                    case "listticketheader":
                        this.ListTicketHeader = (string)value;
                        break;
                    case "listticketsheader":
                        this.ListTicketsHeader = (string)value;
                        break;
                    case "listcustomersheader":
                        this.ListCustomersHeader = (string)value;
                        break;
                    case "listcompaniesheader":
                        this.ListCompaniesHeader = (string)value;
                        break;
                    case "listticketsheader2":
                        this.ListTicketsHeader2 = (string)value;
                        break;
                    case "listcustomersheader2":
                        this.ListCustomersHeader2 = (string)value;
                        break;
                    case "listcompaniesheader2":
                        this.ListCompaniesHeader2 = (string)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// The protected by-name write path, with the same name normalization, casts and key
        /// refusal as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                    case "id":
                    case "profileid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = (string)value;
                        break;
                    case "userid":
                        this.UserId = (int)value;
                        break;
                    case "listticketheader":
                        this.ListTicketHeader = (string)value;
                        break;
                    case "listticketsheader":
                        this.ListTicketsHeader = (string)value;
                        break;
                    case "listcustomersheader":
                        this.ListCustomersHeader = (string)value;
                        break;
                    case "listcompaniesheader":
                        this.ListCompaniesHeader = (string)value;
                        break;
                    case "listticketsheader2":
                        this.ListTicketsHeader2 = (string)value;
                        break;
                    case "listcustomersheader2":
                        this.ListCustomersHeader2 = (string)value;
                        break;
                    case "listcompaniesheader2":
                        this.ListCompaniesHeader2 = (string)value;
                        break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted copy of a column belonging to this table. The condition groups as
        /// (same TableInfo object and loaded) or (IsSameTable and new): a loaded row needs the
        /// exact instance, while a new row accepts any info that IsSameTable matches. A field of
        /// another table gives null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // The switch uses the field's own name, normalized as in the indexer, and the key
                // is matched as "id". Without read right on the column, the column's default is
                // returned instead of the stored value: 0, empty text or -1.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ProfileId).CanDo(EFieldRight.Read) ? _persistedProfileId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "userid":
                        return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : (int)-1;
                    case "listticketheader":
                        return _sentries.FieldRight(_tableInfo.ListTicketHeader).CanDo(EFieldRight.Read) ? _persistedListTicketHeader : string.Empty;
                    case "listticketsheader":
                        return _sentries.FieldRight(_tableInfo.ListTicketsHeader).CanDo(EFieldRight.Read) ? _persistedListTicketsHeader : string.Empty;
                    case "listcustomersheader":
                        return _sentries.FieldRight(_tableInfo.ListCustomersHeader).CanDo(EFieldRight.Read) ? _persistedListCustomersHeader : string.Empty;
                    case "listcompaniesheader":
                        return _sentries.FieldRight(_tableInfo.ListCompaniesHeader).CanDo(EFieldRight.Read) ? _persistedListCompaniesHeader : string.Empty;
                    case "listticketsheader2":
                        return _sentries.FieldRight(_tableInfo.ListTicketsHeader2).CanDo(EFieldRight.Read) ? _persistedListTicketsHeader2 : string.Empty;
                    case "listcustomersheader2":
                        return _sentries.FieldRight(_tableInfo.ListCustomersHeader2).CanDo(EFieldRight.Read) ? _persistedListCustomersHeader2 : string.Empty;
                    case "listcompaniesheader2":
                        return _sentries.FieldRight(_tableInfo.ListCompaniesHeader2).CanDo(EFieldRight.Read) ? _persistedListCompaniesHeader2 : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue, so a false here marks a value that
        /// method would have replaced by a default. A name outside the switch falls through to
        /// false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ProfileId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "userid":
                        return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
                    case "listticketheader":
                        return _sentries.FieldRight(_tableInfo.ListTicketHeader).CanDo(EFieldRight.Read);
                    case "listticketsheader":
                        return _sentries.FieldRight(_tableInfo.ListTicketsHeader).CanDo(EFieldRight.Read);
                    case "listcustomersheader":
                        return _sentries.FieldRight(_tableInfo.ListCustomersHeader).CanDo(EFieldRight.Read);
                    case "listcompaniesheader":
                        return _sentries.FieldRight(_tableInfo.ListCompaniesHeader).CanDo(EFieldRight.Read);
                    case "listticketsheader2":
                        return _sentries.FieldRight(_tableInfo.ListTicketsHeader2).CanDo(EFieldRight.Read);
                    case "listcustomersheader2":
                        return _sentries.FieldRight(_tableInfo.ListCustomersHeader2).CanDo(EFieldRight.Read);
                    case "listcompaniesheader2":
                        return _sentries.FieldRight(_tableInfo.ListCompaniesHeader2).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        /// <summary>
        /// Discards in-memory edits, key included, by copying every persisted value over the
        /// current one; afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentProfileId = _persistedProfileId;
            _currentName = _persistedName;
            _currentUserId = _persistedUserId;
            _currentListTicketHeader = _persistedListTicketHeader;
            _currentListTicketsHeader = _persistedListTicketsHeader;
            _currentListCustomersHeader = _persistedListCustomersHeader;
            _currentListCompaniesHeader = _persistedListCompaniesHeader;
            _currentListTicketsHeader2 = _persistedListTicketsHeader2;
            _currentListCustomersHeader2 = _persistedListCustomersHeader2;
            _currentListCompaniesHeader2 = _persistedListCompaniesHeader2;
        }

        /// <summary>
        /// Adopts the reader's table info first, so these reads and later saves use the columns the
        /// query was built with. The casts need the reader to return int and string values for
        /// these columns. Reset then copies the loaded values into the current copy, so a freshly
        /// loaded row is not dirty.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ProfileTableInfo)tableInfo;
            _persistedProfileId = (int)reader[_tableInfo.ProfileId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedUserId = (int)reader[_tableInfo.UserId];
            _persistedListTicketHeader = (string)reader[_tableInfo.ListTicketHeader];
            _persistedListTicketsHeader = (string)reader[_tableInfo.ListTicketsHeader];
            _persistedListCustomersHeader = (string)reader[_tableInfo.ListCustomersHeader];
            _persistedListCompaniesHeader = (string)reader[_tableInfo.ListCompaniesHeader];
            _persistedListTicketsHeader2 = (string)reader[_tableInfo.ListTicketsHeader2];
            _persistedListCustomersHeader2 = (string)reader[_tableInfo.ListCustomersHeader2];
            _persistedListCompaniesHeader2 = (string)reader[_tableInfo.ListCompaniesHeader2];
            Reset();
        }

        /// <summary>
        /// Writes only the current key and leaves the persisted key as it was until OnSavedAsync. A
        /// new row given a key here therefore stays new, and the key shows up as a difference in
        /// IsDirty.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentProfileId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones.
        /// IsDirty then turns false, and IsNew turns false once a nonzero key has been copied. A
        /// failed save or any other SQL kind leaves both copies unchanged, so the pending edits
        /// stay visible and Reset can still discard them. The copy happens before the base call.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedProfileId = _currentProfileId;
                _persistedName = _currentName;
                _persistedUserId = _currentUserId;
                _persistedListTicketHeader = _currentListTicketHeader;
                _persistedListTicketsHeader = _currentListTicketsHeader;
                _persistedListCustomersHeader = _currentListCustomersHeader;
                _persistedListCompaniesHeader = _currentListCompaniesHeader;
                _persistedListTicketsHeader2 = _currentListTicketsHeader2;
                _persistedListCustomersHeader2 = _currentListCustomersHeader2;
                _persistedListCompaniesHeader2 = _currentListCompaniesHeader2;
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field goes by reference with its column info, so the validator can
            // check it and replace the in-memory value; the persisted copy is never touched.
            rowValidator.ValidateField(ref _currentProfileId, _tableInfo.ProfileId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
            rowValidator.ValidateField(ref _currentListTicketHeader, _tableInfo.ListTicketHeader);
            rowValidator.ValidateField(ref _currentListTicketsHeader, _tableInfo.ListTicketsHeader);
            rowValidator.ValidateField(ref _currentListCustomersHeader, _tableInfo.ListCustomersHeader);
            rowValidator.ValidateField(ref _currentListCompaniesHeader, _tableInfo.ListCompaniesHeader);
            rowValidator.ValidateField(ref _currentListTicketsHeader2, _tableInfo.ListTicketsHeader2);
            rowValidator.ValidateField(ref _currentListCustomersHeader2, _tableInfo.ListCustomersHeader2);
            rowValidator.ValidateField(ref _currentListCompaniesHeader2, _tableInfo.ListCompaniesHeader2);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ProfileRowIdxBase : IdxBase<ProfileTableInfo>
        {
            /// <summary>
            /// Converting an index to a row loads it at once through ToProfileRow, the synchronous
            /// counterpart that the CreateSyncVersion attribute derives from ToProfileRowAsync.
            /// </summary>
            public static implicit operator ProfileRow(ProfileRowIdxBase pThis)
            {
                return pThis.ToProfileRow();
            }

            /// <summary>
            /// Converting an index to a collection likewise loads every row it selects, through the
            /// synchronous ToProfileRows.
            /// </summary>
            public static implicit operator ProfileRows(ProfileRowIdxBase pThis)
            {
                return pThis.ToProfileRows();
            }


            /// <summary>
            /// Every index starts from the shared profile table info, and rows created by the index
            /// copy it in the ProfileRow constructor.
            /// </summary>
            protected ProfileRowIdxBase() : base (TablesInfo.GetProfileTableInfo()) 
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProfileTableInfo ProfileTableInfo
            {
                get { return this.TableInfo; }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProfileRow> ToProfileRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no row load handler.
                return await ToProfileRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProfileRow> ToProfileRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passes this index as the constructor argument, so the row takes this index's
                // table info. RowLoadAsync then fills the row from the lookup this index
                // describes.
                ProfileRow row = (ProfileRow)ClassFactory.Create(typeof(ProfileRow), new object[] { this });

                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProfileRows> ToProfileRowsAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no handler factory.
                return await ToProfileRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProfileRows> ToProfileRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index and loaded with the optional handler
                // factory, which is null when reached through the overload above.
                ProfileRows rows = new ProfileRows(this);
                
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProfileRowIdx : ProfileRowIdxBase
        {
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxProfileId : ProfileRowIdx
        {
            /// <summary>
            /// The key to look up; it serves both as the restriction value and as the value
            /// UpdateRow writes into a row.
            /// </summary>
            int _profileId;

            public IdxProfileId(int profileId)
            {
                _profileId = profileId;
            }

            /// <summary>
            /// Sets only the current key. On a fresh row, IdxProfileId(42) leaves persisted 0 and
            /// current 42, so the row is both new and dirty, and an insert would send ProfileId 42.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProfileRow row = (ProfileRow)baseRow;

                row._currentProfileId = _profileId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches records whose ProfileId equals the stored id.
                    return TableInfo.ProfileId.Equal(S.Parameter(_profileId));
                }
            }
        }




        /// <summary>
        /// A lookup whose restriction and order the caller builds. UpdateRow is empty, so rows keep
        /// exactly what was loaded into them.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProfileRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order object comes from PrivateSelect and OrderBy exposes only a getter, so
                // callers add sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is assigned or RestrictionAnd or RestrictionOr is
                    // called.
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

            public Restriction Restriction
            {
                set
                {
                    _restriction = value;
                }
                get
                {
                    return _restriction;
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
            /// The first call just stores its argument, and later calls AND onto what is there.
            /// RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b), and a following
            /// RestrictionOr(c) gives a.And(b).Or(c), combined left to right.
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
            /// Follows the same seeding rule as RestrictionAnd but combines with Or.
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
    }

	/// <summary>
	/// A plain public-field holder for one profile's values, with the same defaults as a fresh row:
	/// ProfileId 0, UserId -1 and empty text for the other columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProfileRecordData
    {
        public int ProfileId;
        public string Name = string.Empty;
        public int UserId = -1;
        public string ListTicketHeader = string.Empty;
        public string ListTicketsHeader = string.Empty;
        public string ListCustomersHeader = string.Empty;
        public string ListCompaniesHeader = string.Empty;
        public string ListTicketsHeader2 = string.Empty;
        public string ListCustomersHeader2 = string.Empty;
        public string ListCompaniesHeader2 = string.Empty;

    }
}

#pragma warning restore 1591
