/*
 * Represents one row of the priority table and keeps two copies of every column: the persisted
 * values, as last loaded or saved, and the current values being edited. OnLoad fills the persisted
 * copies and Reset copies them into the current ones. Setters and validation change only the
 * current copies, and IsDirty and InnerFieldValuePairs compare the two sets to decide what an
 * insert or update sends. OnSavedAsync copies current into persisted after a successful insert or
 * update, which also ends IsNew once a key is set. The nested index classes describe a lookup by
 * id, by name or by a custom restriction and order, and each builds and loads a row or a row
 * collection that takes the index's table info.
 */
#nullable disable

using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    #region comments
    /// <include file="Comments.xml" path='docs/member[@name="PriorityRow"]/*' />
    #endregion
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class PriorityRow : global::ZenreTix.CRM.Rows.TableRowBase, global::ZenreTix.CRM.Rows.IMDOListElement
    {
        /// <summary>
        /// Column descriptions used for every read, write, restriction and parameter in this class.
        /// It is set in the constructor from the index or the default, and OnLoad replaces it with
        /// the reader's table info, so TableInfo and PriorityTableInfo can change after loading.
        /// </summary>
        private PriorityTableInfo _tableInfo;

        #region batch save helpers
        /// <summary>
        /// Values as last loaded or saved, written only by OnLoad, SetRowAsNew and OnSavedAsync in
        /// this class. IsDirty, Reset and the update list all compare against them, and a persisted
        /// key of 0 is what makes the row count as new.
        /// </summary>
        protected int   _persistedPriorityId;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected int   _persistedRegisteredAssociateId;
        protected int   _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Values as edited. The properties read and write these fields. Reset overwrites them from
        /// the persisted copies, and Validate hands them to the validator by reference.
        /// </summary>
        protected int _currentPriorityId;
        protected short _currentRank;
        protected short _currentDeleted;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// List element type read by Key. It holds the enum's default value until ElementType is
        /// set.
        /// </summary>
        protected MDOListElementType _nodeType;
        #endregion // batch save helpers

        #region write/read data

        /// <summary>
        /// Field names match case-insensitively and ignore underscores, so "Priority_Id" and
        /// "priorityid" both reach the same field. An unknown name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName] 
        { 
            get
            {
                // The name is normalised before matching, so "Registered_Associate_Id" becomes
                // "registeredassociateid". The getter returns current values, including unsaved
                // edits, and checks no field rights.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    #region FieldName
                    case "priorityid":
                        // This is the current key. It is 0 on a fresh row, -1 after SetRowAsNew,
                        // and the stored id after a load.
                        return PriorityId;
                    #endregion

                    #region Name
                    case "name":
                        return Name;
                    #endregion

                    #region Rank
                    case "rank":
                        return Rank;
                    #endregion

                    #region Tooltip
                    case "tooltip":
                        return Tooltip;
                    #endregion

                    #region Deleted
                    case "deleted":
                        return Deleted;
                    #endregion

                    #region Registered
                    case "registered":
                        return Registered;
                    #endregion

                    #region RegisteredAssociateId
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    #endregion

                    #region Updated
                    case "updated":
                        return Updated;
                    #endregion

                    #region UpdatedAssociateId
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    #endregion

                    #region UpdatedCount
                    case "updatedcount":
                        return UpdatedCount;
                    #endregion

                    default:
                      // The message carries the name as the caller gave it, not the normalised
                      // form.
                      throw new System.ArgumentException("Unknown field: " + fieldName);
                } // switch
            }
            // The value is cast to the exact field type, so a boxed int given for a short field
            // throws InvalidCastException.
            set
            {
                // Every case assigns through the public property rather than the field, so a
                // virtual override of a property also applies to writes by name. Unboxing a null
                // into a short, int or DateTime field throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    #region FieldName
                    // The key can be set only by an index lookup or after an insert, never through
                    // the indexer.
                    case "priorityid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    #endregion

                    #region Name
                    case "name":
                        // A null is accepted for the string fields. A null name differs from the
                        // empty string a fresh row holds, so it makes the row dirty.
                        Name = (string)value;
                        break;
                    #endregion

                    #region Rank
                    case "rank":
                        Rank = (short)value;
                        break;
                    #endregion

                    #region Tooltip
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    #endregion

                    #region Deleted
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    #endregion

                    #region Registered
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    #endregion

                    #region RegisteredAssociateId
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    #endregion

                    #region Updated
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    #endregion

                    #region UpdatedAssociateId
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    #endregion

                    #region UpdatedCount
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    #endregion

                    default:
                      throw new System.ArgumentException("Unknown field: " + fieldName);
                } // switch
            }
        } 
        
        /// <summary>
        /// Same mapping and same casts as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                #region FieldName
                case "priorityid":
                    // Within this class, the key is written only by SetPrimaryKey, SetRowAsNew,
                    // Reset, OnLoad, IdxPriorityId.UpdateRow and the validator in Validate.
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                #endregion

                #region Name
                case "name":
                    Name = (string)value;
                    break;
                #endregion

                #region Rank
                case "rank":
                    Rank = (short)value;
                    break;
                #endregion

                #region Tooltip
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                #endregion

                #region Deleted
                case "deleted":
                    Deleted = (short)value;
                    break;
                #endregion

                #region Registered
                case "registered":
                    Registered = (DateTime)value;
                    break;
                #endregion

                #region RegisteredAssociateId
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                #endregion

                #region Updated
                case "updated":
                    Updated = (DateTime)value;
                    break;
                #endregion

                #region UpdatedAssociateId
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                #endregion

                #region UpdatedCount
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                #endregion

                default:
                  throw new System.ArgumentException("Unknown field: " + fieldName);
            } // switch
        }

        /// <summary>
        /// Returns the persisted copy, not the current one. If Name was loaded as "High" and then
        /// set to "Urgent", this returns "High" while this["name"] returns "Urgent", until a
        /// successful save makes both "Urgent".
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The persisted value is only returned for a field of this same table: for a loaded
            // row the field must belong to this exact table info, while for a new row any table
            // info describing the same table is accepted. Any other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) &&  IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    #region FieldName
                    case "priorityid":
                        // Without read rights for the field, the type's empty value is returned
                        // instead of the persisted one, so a caller cannot tell a hidden value
                        // from a real zero; IsPersistedFieldValueKnown tells the two apart.
                        return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read) ? _persistedPriorityId : 0;
                    #endregion

                    #region Name
                    case "name":
                        // A hidden string field reads as the empty string, and a hidden DateTime
                        // field reads as DateTime.MinValue.
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    #endregion

                    #region Rank
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    #endregion

                    #region Tooltip
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    #endregion

                    #region Deleted
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    #endregion

                    #region Registered
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    #endregion

                    #region RegisteredAssociateId
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    #endregion

                    #region Updated
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    #endregion

                    #region UpdatedAssociateId
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    #endregion

                    #region UpdatedCount
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    #endregion

                    default:
                      // This throw is reached only when the table test above passes. A field from
                      // another table returns null even when its name is unknown.
                      throw new System.ArgumentException("Unknown field: " + field.Name);
                } // switch

            // Reached when the field's table fails the test. One case is a loaded row asked about
            // a field whose Parent is a different table info object for the same table.
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue. Unknown field names fall through
            // to false here instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) &&  IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    #region FieldName
                    case "priorityid":
                        return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read);
                    #endregion

                    #region Name
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    #endregion

                    #region Rank
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    #endregion

                    #region Tooltip
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    #endregion

                    #region Deleted
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    #endregion

                    #region Registered
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    #endregion

                    #region RegisteredAssociateId
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    #endregion

                    #region Updated
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    #endregion

                    #region UpdatedAssociateId
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    #endregion

                    #region UpdatedCount
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    #endregion

                }; // switch
            
            return false;
        }
        #endregion

        #region batch save helpers
        /// <summary>
        /// These start at the same values as the matching current fields below, so a freshly
        /// created row is not dirty until something is assigned.
        /// </summary>
        protected string   _persistedName = string.Empty;
        protected string   _persistedTooltip = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// Because the current fields start equal to the persisted ones, ToString prints no name or
        /// tooltip for a fresh row.
        /// </summary>
        protected string _currentName = string.Empty;
        protected string _currentTooltip = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        #endregion // batch save helpers

        /// <summary>
        /// With no index, the default table info for the table is used.
        /// </summary>
        protected internal PriorityRow(PriorityRowIdxBase idx)
            : base(idx)
        {
            // An index's TableInfo is cast to PriorityTableInfo, so an index built on another
            // table info type throws InvalidCastException here.
            if(idx != null)
            {
                _tableInfo = (PriorityTableInfo)idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPriorityTableInfo();
            }
        }

        public static PriorityRow CreateNew()
        {
            // The cast throws InvalidCastException if the factory returns an object that is not a
            // PriorityRow.
            return (PriorityRow)ClassFactory.Create(typeof(PriorityRow));
        }

        /// <summary>
        /// A row is loaded only when the key column holds a value. Otherwise a new, empty row is
        /// returned and IsNew stays true.
        /// </summary>
        public static PriorityRow GetFromReader(SoDataReader reader, PriorityTableInfo tableInfo)
        {
            // The row is created before the key check, so a reader without a key value still
            // yields a non-null row.
            PriorityRow row = CreateNew();

            // TableInfo.PriorityId is the single column of the primary key.
            if (reader[tableInfo.PriorityId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PriorityRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Hands the search to its own loader, which creates a row with the search as its index
            // and loads it.
            return await query.ToPriorityRowAsync(cancellationToken);
        }

        public static PriorityRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToPriorityRow();
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PriorityRow> GetFromIdxPriorityIdAsync(int priorityId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds an id index and loads through it. The row takes the index's table info in its
            // constructor.
            var idxPriorityId = new IdxPriorityId(priorityId);
            return await idxPriorityId.ToPriorityRowAsync(cancellationToken);
        }

        public static async Task<PriorityRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Follows the same path as the id lookup, but the index restricts on Name equality.
            var idxName = new IdxName(name);
            return await idxName.ToPriorityRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the same object as PriorityTableInfo, typed as the base table info.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        { 
            get
            {
                return _tableInfo;
            }
        }
        
        public PriorityTableInfo PriorityTableInfo
        { 
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All defaulting is delegated to RowDefaulter, which receives this row and the chosen
            // strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Empty name and tooltip are left out of the text.
        /// </summary>
        public override string ToString()
        {
			// Take a fresh row whose name is set to "High" and whose tooltip is empty. It prints
			// "Priority [New] [Dirty] (0) High, ", including the trailing comma and space.
			string tmp = "Priority ";
			if (IsNew)
				tmp += "[New] ";
			if(IsDirty)
				tmp += "[Dirty] ";
			tmp += "("+PriorityId+") ";
			// A null name also passes this test, so in that case only ", " is appended.
			if(_currentName != string.Empty)
				tmp += _currentName + ", ";
			if(_currentTooltip != string.Empty)
				tmp += _currentTooltip + ", ";
			return tmp;
        }
        
        /// <summary>
        /// Plain storage with no checks. Key is the only member here that reads it.
        /// </summary>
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
		/// Only the three row element types have a key; any other element type throws.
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
						return PriorityId;
				}
				// The message includes the runtime type name, so a subclass reports its own type.
				throw new ZenreTix.Exceptions.SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
			}
		}

		public object Value
		{
			get
			{
				// The element's value is the row itself, so list code gets the full row object
				// back.
				return this;
			}
		}

		/// <summary>
		/// The current key is sent as the key value, so an update needs it to equal the persisted
		/// key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{ 
			get
			{
				// After SetRowAsNew this yields -1. After SetPrimaryKey it yields the assigned key
				// even before a save.
				return S.Parameter(Convert.ToInt32(_currentPriorityId));
			}
		}
		
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{ 
			get
			{
				// Taken from the current table info, so it follows any replacement made by OnLoad.
				return _tableInfo.PriorityId;
			}
		}

		/// <summary>
		/// A row counts as new while no persisted key exists, so a stored row with id 0 would be
		/// treated as new and inserted again.
		/// </summary>
		public override bool IsNew
		{ 
			get
			{
				return _persistedPriorityId == 0;
			}
		}
		
		/// <summary>
		/// The current key is set to -1 so that it differs from the persisted 0 and the row reads
		/// as dirty until saved.
		/// </summary>
		public override void SetRowAsNew()
		{ 
			// Only the key is reset, and every other persisted value is kept. Take a row loaded
			// with id 7: afterwards IsNew is true, IsDirty is true because -1 differs from 0,
			// PriorityId returns -1, and the insert list sends -1 as the key.
			_persistedPriorityId = 0;
			_currentPriorityId = -1;
		}

		/// <summary>
		/// Only values are compared. If Rank is loaded as 3, set to 4 and then set back to 3, the
		/// row is not dirty.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				// Compares every current value with its persisted copy. Setters never raise
				// events, so this comparison is the only change tracking the row has.
				return 
					_currentPriorityId != _persistedPriorityId
					|| _currentName != _persistedName
					|| _currentRank != _persistedRank
					|| _currentTooltip != _persistedTooltip
					|| _currentDeleted != _persistedDeleted
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// For a new row every column is sent, including the current key. For an existing row only
		/// the changed columns are sent, so an unchanged row yields an empty list.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{ 
			get
			{
				// The list starts empty. Only the branches below add entries, one per column.
				var list = new ArgumentParameterCollection();

				// The key is sent whatever its value. That is 0 for a row from CreateNew, -1 after
				// SetRowAsNew, or the number given to SetPrimaryKey.
				if(IsNew)
				{
					list[_tableInfo.PriorityId] = S.Parameter(_currentPriorityId);
					list[_tableInfo.Name] = S.Parameter(_currentName);
					// The extra true argument is passed for every short column and for no other
					// column.
					list[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					list[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					list[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is matched on the primary key, so a changed current key would
					// target another row.
					if(_currentPriorityId != _persistedPriorityId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Priority.PriorityId) should be the same for an SQL UPDATE command!", true);

					// Take a loaded row with Name "Low" and Rank 2, where only Rank is set to 5.
					// The list then holds one entry, for Rank, and Name is left out.
					if(_currentName != _persistedName)
						list[_tableInfo.Name] = S.Parameter(_currentName);
					if(_currentRank != _persistedRank)
						list[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if(_currentTooltip != _persistedTooltip)
						list[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if(_currentDeleted != _persistedDeleted)
						list[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if(_currentRegistered != _persistedRegistered)
						list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if(_currentUpdated != _persistedUpdated)
						list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if(_currentUpdatedCount != _persistedUpdatedCount)
						list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				// The same column is never added twice, because each branch assigns each column at
				// most once.
				return list;
			}
		}
        
        public virtual int PriorityId
        { 
            // There is no setter. Code outside the class can change the key only through
            // SetPrimaryKey, SetRowAsNew, Reset or an index.
            get { return _currentPriorityId; }
   
        }

        /// <summary>
        /// Each setter in this class stores the value without any length or range check. The only
        /// place where values may be adjusted before saving is Validate.
        /// </summary>
        public virtual string Name
        {
            get
            { 
                return _currentName;
            }
            set
            {
                // The equality check changes nothing observable, because assigning an equal value
                // leaves the same state. Dirtiness is decided later by comparing with the
                // persisted copy.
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

        #region load and save
		/// <summary>
		/// Drops all unsaved edits by copying each persisted value back to its current value.
		/// </summary>
		protected override void Reset()
		{ 
            // Take Name loaded as "High" and then set to "Urgent": Reset brings it back to "High".
            // After SetRowAsNew it also returns the current key from -1 to 0.
            _currentPriorityId = _persistedPriorityId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
		}
        
        /// <summary>
        /// The table info is taken from the reader's own table, replacing the one chosen in the
        /// constructor. Each column is cast directly, so a null or a value of another type in the
        /// reader makes the cast throw.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (PriorityTableInfo)tableInfo;

            _persistedPriorityId = (int)reader[_tableInfo.PriorityId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset must come after all persisted fields are filled, or the row would start out
            // dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key is set here; the persisted key follows in OnSavedAsync, and until
        /// then IsNew stays true.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentPriorityId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update turns the current values into the persisted ones, so
        /// after a failed save the row stays dirty and can be saved again.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Other SQL types and failed saves leave the persisted copies untouched. After an
                // insert where SetPrimaryKey gave 12, the persisted key becomes 12 and IsNew turns
                // false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedPriorityId = _currentPriorityId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs after the copy, so on success it already sees the row as
            // clean.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion

        /// <summary>
        /// Each field is passed by reference so the validator can change the current value in
        /// place, which may make the row dirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The key is passed as well. If the validator changes it on a loaded row, the next
            // update list throws because the current and persisted keys differ.
            rowValidator.ValidateField(ref _currentPriorityId, _tableInfo.PriorityId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        #region index
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriorityRowIdxBase : IdxBase<PriorityTableInfo> 
        {
            /// <summary>
            /// Assigning an index to a PriorityRow variable, for example PriorityRow r = new
            /// IdxPriorityId(5), runs the synchronous ToPriorityRow load implicitly.
            /// </summary>
            public static implicit operator PriorityRow(PriorityRowIdxBase pThis)
            {
                return pThis.ToPriorityRow();
            }

            /// <summary>
            /// In the same way, assigning an index to a PriorityRows variable runs ToPriorityRows
            /// synchronously.
            /// </summary>
            public static implicit operator PriorityRows(PriorityRowIdxBase pThis)
            {
                return pThis.ToPriorityRows();
            }

            /// <summary>
            /// Every index starts with the default priority table info, and rows created from the
            /// index take that object in their constructor.
            /// </summary>
            protected PriorityRowIdxBase()
                : base(TablesInfo.GetPriorityTableInfo())
            {
            }
            [Obsolete("Use the inherited TableInfo property instead.")]
            public PriorityTableInfo PriorityTableInfo
            {
                get { return TableInfo; }
            }

            public async Task<PriorityRow> ToPriorityRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null handler is passed on to the loader.
                return await this.ToPriorityRowAsync(null, cancellationToken);
            }
            
            public async Task<PriorityRow> ToPriorityRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is handed to the factory, so the row's constructor takes its table
                // info from the index.
                var row = (PriorityRow)ClassFactory.Create(typeof(PriorityRow), this);
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }
            public async Task<PriorityRows> ToPriorityRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await this.ToPriorityRowsAsync(null, cancellationToken);
            }

            public async Task<PriorityRows> ToPriorityRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built directly with the index, not through ClassFactory.
                var rows = new PriorityRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
            public PriorityRow ToPriorityRow()
            {
                // The cast to the interface picks the handler overload instead of recursing into
                // this method.
                return this.ToPriorityRow((ITableRowLoadHandler)null);
            }
            
            public PriorityRow ToPriorityRow(ITableRowLoadHandler handler)
            {
                var row = (PriorityRow)ClassFactory.Create(typeof(PriorityRow), this);
                row.RowLoad(handler);

                return row;
            }
            public PriorityRows ToPriorityRows()
            {
                // The cast chooses the factory overload, just as the synchronous single-row
                // version does.
                return this.ToPriorityRows((ITableRowLoadHandlerFactory)null);
            }

            public PriorityRows ToPriorityRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new PriorityRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriorityRowIdx : PriorityRowIdxBase
        {
            protected PriorityRowIdx()
            : base()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxPriorityId : PriorityRowIdx
        {
            private int _priorityId;

            public IdxPriorityId(int priorityId)
            { 
                // The id is kept both for the restriction and for UpdateRow.
                _priorityId = priorityId;
            }

            /// <summary>
            /// Writes the searched id into the current key so a row not found still carries the id
            /// it was asked for.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriorityRow row = (PriorityRow)baseRow;
                // Only the current key is written, and the persisted key stays as it was. A row
                // that is not found therefore still reads as new and as dirty when the id is not
                // 0.
                row._currentPriorityId = _priorityId;
            }

            protected override Restriction InnerRestriction
            {
                get 
                {
                    // Matches exactly one key value through an equality restriction on the key
                    // column.
                    return TableInfo.PriorityId.Equal(S.Parameter(_priorityId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : PriorityRowIdx
        {
            private string _name;

            public IdxName(string name)
            { 
                // The name is kept as given. A null is stored too, and it then reaches both the
                // restriction and UpdateRow.
                _name = name;
            }

            /// <summary>
            /// Writes the searched name into the current name, so a row not found still carries
            /// that name and reads as dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriorityRow row = (PriorityRow)baseRow;
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get 
                {
                    // The restriction is an equality test on Name, so the lookup compares whole
                    // names.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriorityRowIdx
        {
            /// <summary>
            /// This field is null until a restriction is set or combined. InnerRestriction then
            /// returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
    
            /// <summary>
            /// The order starts empty. The restriction starts null, and then the search has no
            /// restriction until one is set.
            /// </summary>
            public CustomSearch()
            : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Writes nothing into the row, so a custom search that finds nothing leaves a fresh,
            /// clean row.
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
            
            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting replaces the whole restriction, including any earlier And or Or
                // combinations, and setting null clears it.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                // There is no setter. Callers change the ordering by working on the returned
                // object, which is the same one InnerOrderBy hands out.
                get { return _orderBy; }
            }

            /// <summary>
            /// When no restriction exists yet, the first one is taken as it stands, so the first
            /// call never wraps a null.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Each call wraps everything built so far, so the grouping goes from left to right.
            /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And
            /// c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion // index
    }
}
