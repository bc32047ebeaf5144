/*
 * Keeps one row of the Prob table as two sets of column values, the persisted set as last read
 * from or written to the database and the current set as edited by callers, and derives its save
 * behaviour from comparing them. OnLoad fills the persisted set from a reader and Reset copies it
 * into the current set; property setters touch only the current set. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide whether anything is saved and which columns
 * go into an INSERT or UPDATE, and OnSavedAsync copies current back to persisted after a
 * successful insert or update. Whether the row is new depends only on the persisted ProbId being
 * zero. Access by field name through the indexer, InternalSetValue, GetPersistedFieldValue and
 * IsPersistedFieldValueKnown lowercases the name and strips underscores before matching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row for Prob.
    /// </summary>
    public partial class ProbRow : TableRowBase, IMDOListElement
    {

		/// <summary>
		/// Set by the constructor and replaced by OnLoad with the table info the reader was read
		/// through. Every field lookup in this class goes through it, and the ReferenceEquals test
		/// in GetPersistedFieldValue compares against this exact instance.
		/// </summary>
		private ProbTableInfo _tableInfo;
		
		
		/// <summary>Persisted value for field Prob.ProbId.</summary>
		protected int _persistedProbId;
		
		/// <summary>Persisted value for field Prob.Rank.</summary>
		protected short _persistedRank;
		
		/// <summary>Persisted value for field Prob.Deleted.</summary>
		protected short _persistedDeleted;
		
		/// <summary>Persisted value for field Prob.Probability.</summary>
		protected short _persistedProbability;
		
		/// <summary>Persisted value for field Prob.RegisteredAssociateId.</summary>
		protected int _persistedRegisteredAssociateId;
		
		/// <summary>Persisted value for field Prob.UpdatedAssociateId.</summary>
		protected int _persistedUpdatedAssociateId;
		
		/// <summary>Persisted value for field Prob.UpdatedCount.</summary>
		protected short _persistedUpdatedCount;
		
		
		/// <summary>Current value for field Prob.ProbId.</summary>
		protected int _currentProbId;
		
		/// <summary>Current value for field Prob.Rank.</summary>
		protected short _currentRank;
		
		/// <summary>Current value for field Prob.Deleted.</summary>
		protected short _currentDeleted;
		
		/// <summary>Current value for field Prob.Probability.</summary>
		protected short _currentProbability;
		
		/// <summary>Current value for field Prob.RegisteredAssociateId.</summary>
		protected int _currentRegisteredAssociateId;
		
		/// <summary>Current value for field Prob.UpdatedAssociateId.</summary>
		protected int _currentUpdatedAssociateId;
		
		/// <summary>Current value for field Prob.UpdatedCount.</summary>
		protected short _currentUpdatedCount;
		
    	/// <summary>
    	/// Starts at the enum's default value until ElementType is assigned; Key reads it to decide
    	/// whether a key can be returned.
    	/// </summary>
    	protected MDOListElementType _nodeType;
		
        /// <summary>
        /// Implementation by convention for getting a field from a property name.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current value, boxed, by going through the public property of the
            // matching column.
            get
            {
				// Normalises the name so casing and underscores do not matter, e.g.
				// "Registered_Associate_Id" and "REGISTEREDASSOCIATEID" both become
				// "registeredassociateid". A null fieldName fails here with a
				// NullReferenceException before any case is tried.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "probid":
						return ProbId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
					case "probability":
						return Probability;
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
                        // Any name that matches no column throws, so callers cannot use this
                        // indexer to probe whether a column exists.
                        throw new ArgumentException("Unknown field: " + fieldName);
				}
            }

            // Each case unboxes with an exact cast, so the boxed type must match the column: a
            // boxed int given for Rank (a short) throws InvalidCastException, and null given for a
            // value-type column throws as well. Null is accepted for the string columns.
            set
            {
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "probid":
					    // The key cannot be assigned by name; it is written instead by
					    // IdxProbId.UpdateRow, SetPrimaryKey, SetRowAsNew and Reset.
					    throw new SoException("It is not possible assign a value to the primary key.");
					case "name":
						Name = (string) value;
						break;
					case "rank":
						Rank = (short) value;
						break;
					case "tooltip":
						Tooltip = (string) value;
						break;
					case "deleted":
						Deleted = (short) value;
						break;
					case "probability":
						Probability = (short) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
				}
            }
        }

		/// <summary>
		/// Same mapping and casting rules as the indexer setter, offered as the override the base
		/// class calls; a change to one switch needs the same change in the other.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "probid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "name":
					Name = (string) value;
					break;
				case "rank":
					Rank = (short) value;
					break;
				case "tooltip":
					Tooltip = (string) value;
					break;
				case "deleted":
					Deleted = (short) value;
					break;
				case "probability":
					Probability = (short) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


        /// <summary>
        /// Returns the value of the fields persisted in the database.
        /// Use NULL for fields not part of this table.
        /// PS: The primary key in case of new rows.
        /// </summary>
        public override Object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row the field must belong to this very TableInfo instance; for a new
            // row any table info describing the same table is accepted through IsSameTable. Fields
            // of any other table skip the switch and get null.
            if (
                (ReferenceEquals(field.Parent, this.TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && IsNew) 
            )
            {
				// Each case returns the persisted value only when the field read right allows it;
				// otherwise it returns the type's default (0, an empty string, or
				// default(DateTime), which equals DateTime.MinValue), so a caller cannot tell a
				// denied field from a zero or empty one.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "probid":
						return (_sentries.FieldRight(_tableInfo.ProbId).
                                CanDo(EFieldRight.Read) ? _persistedProbId : default(int));
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).
                                CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).
                                CanDo(EFieldRight.Read) ? _persistedRank : default(short));
					case "tooltip":
						return (_sentries.FieldRight(_tableInfo.Tooltip).
                                CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty);
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).
                                CanDo(EFieldRight.Read) ? _persistedDeleted : default(short));
					case "probability":
						return (_sentries.FieldRight(_tableInfo.Probability).
                                CanDo(EFieldRight.Read) ? _persistedProbability : default(short));
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).
                                CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime));
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).
                                CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int));
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).
                                CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime));
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).
                                CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int));
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).
                                CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short));
                    // A field of this table that has no case throws here, whereas
                    // IsPersistedFieldValueKnown returns false for the same field.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
				}
            }

            // For all other keys tables return null.
            return null;
        }

        /// <summary>
        /// Returns true if the field has been loaded. To be used to test fields th be loaded
        /// before using them with GetPersistedFieldValue.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue so both methods agree on which
            // fields apply to this row.
            if (
                (ReferenceEquals(field.Parent, this.TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && IsNew)
            )
            {
				// The answer is only the read right for the column; nothing checks whether a load
				// happened, so a new row reports true for readable fields even though its
				// persisted values are still the initial defaults.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "probid": 
						return _sentries.FieldRight(_tableInfo.ProbId).
                                CanDo(EFieldRight.Read);
					case "name": 
						return _sentries.FieldRight(_tableInfo.Name).
                                CanDo(EFieldRight.Read);
					case "rank": 
						return _sentries.FieldRight(_tableInfo.Rank).
                                CanDo(EFieldRight.Read);
					case "tooltip": 
						return _sentries.FieldRight(_tableInfo.Tooltip).
                                CanDo(EFieldRight.Read);
					case "deleted": 
						return _sentries.FieldRight(_tableInfo.Deleted).
                                CanDo(EFieldRight.Read);
					case "probability": 
						return _sentries.FieldRight(_tableInfo.Probability).
                                CanDo(EFieldRight.Read);
					case "registered": 
						return _sentries.FieldRight(_tableInfo.Registered).
                                CanDo(EFieldRight.Read);
					case "registeredassociateid": 
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).
                                CanDo(EFieldRight.Read);
					case "updated": 
						return _sentries.FieldRight(_tableInfo.Updated).
                                CanDo(EFieldRight.Read);
					case "updatedassociateid": 
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).
                                CanDo(EFieldRight.Read);
					case "updatedcount": 
						return _sentries.FieldRight(_tableInfo.UpdatedCount).
                                CanDo(EFieldRight.Read);
				} 
            }

            // For all other keys tables simply false.
            return false;
        }

		
		/// <summary>Persisted value for field Prob.Name.</summary>
		protected string _persistedName = string.Empty;
		
		/// <summary>Persisted value for field Prob.Tooltip.</summary>
		protected string _persistedTooltip = string.Empty;
		
		/// <summary>Persisted value for field Prob.Registered.</summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		/// <summary>Persisted value for field Prob.Updated.</summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		
		/// <summary>Current value for field Prob.Name.</summary>
		protected string _currentName = string.Empty;
		
		/// <summary>Current value for field Prob.Tooltip.</summary>
		protected string _currentTooltip = string.Empty;
		
		/// <summary>Current value for field Prob.Registered.</summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		/// <summary>Current value for field Prob.Updated.</summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		
		
        /// <summary>
        /// Create a new row. The defaults will NOT be set, which means that all
        /// not-null integer/string/etc. will need to be filled in before saving to db.
        /// You most possibly should use the static method CreateNew().
        /// </summary>
        protected internal ProbRow(ProbRowIdxBase idx)
            : base(idx)
        {
            // With no index the shared table info from TablesInfo is used; otherwise the index's
            // table info is taken, so a row built for an index works against the same table info
            // as the index that loads it.
            _tableInfo = (ProbTableInfo) (idx == null ? TablesInfo.GetProbTableInfo() : idx.TableInfo);
		}

        #region Static methods

        /// <summary>
        /// Create a new row.
        /// </summary>
        public static ProbRow CreateNew() =>
            (ProbRow) ClassFactory.Create(typeof(ProbRow));
            
        /// <summary>
        /// Constructs a row from the datasource.
        /// </summary>
		public static ProbRow GetFromReader(SoDataReader reader, ProbTableInfo tableInfo)
		{
            // The row starts new with every field at its initializer default.
            var row = CreateNew();
		    
            // only 'Load' when there is actual field values to load
		    if (reader[tableInfo.ProbId] != null)
		        row.Load(reader, tableInfo);
		    
            // When the reader's ProbId is null, Load is skipped and the caller gets an unloaded
            // row with IsNew true rather than null.
            return row;
        }


        #region Asynchronous methods

        
        /// <summary>
        /// Create a new row asynchronously, and load it [<c>async</c>]. 
        /// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProbRow> GetFromCustomSearchAsync(
            ProbRow.CustomSearch query,
            CancellationToken cancellationToken = default
        ) =>
            await query.ToProbRowAsync(cancellationToken);
        
        /// <summary>
        /// Create a new row asynchronously, and load it [<c>async</c>]. 
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProbRow> GetFromIdxProbIdAsync(
            int probId,
            CancellationToken cancellationToken = default
        )
        {
            // The index restricts the query to ProbId equal to probId, and ToProbRowAsync creates
            // the row against that index and loads it.
            var idx = new ProbRow.IdxProbId(probId);
            return await idx.ToProbRowAsync(cancellationToken);
        }
        /// <summary>
        /// Create a new row asynchronously, and load it [<c>async</c>]. 
        /// </summary>
        public static async Task<ProbRow> GetFromIdxNameAsync(
            string name,
            CancellationToken cancellationToken = default
        )
        {
            // The index restricts the query to Name equal to the given string, compared as a
            // parameter, and ToProbRowAsync creates and loads the row through it.
            var idx = new ProbRow.IdxName(name);
            return await idx.ToProbRowAsync(cancellationToken);
        }

		#endregion
        
        #endregion


        /// <summary>
        /// The TableInfo for this type of row.
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// The ProbTableInfo for this type of row.
        /// </summary>
        public ProbTableInfo ProbTableInfo => _tableInfo;

        /// <summary>
        /// Sets predefined defaults for the row.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // All default values come from RowDefaulter with the given strategy; this class holds
            // no default values of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        

		/// <summary>
        /// Returns string descriptive of current state not intended for end users.
        /// </summary>
		public override string ToString()
		{
			// Builds a debugging string from state flags, key and non-empty text fields. For
			// example, a row from CreateNew whose Name was set to "High" gives "Prob [New] [Dirty]
			// (0) High, ", including the trailing separator.
			string str = "Prob ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			str = str + "(" + ProbId.ToString() + ") ";
			// Empty name or tooltip is left out entirely rather than printed as an empty entry.
			if (_currentName != string.Empty) str = str + _currentName + ", ";
			if (_currentTooltip != string.Empty) str = str + _currentTooltip + ", ";
			return str;
		}

        #region IMDOListElement Members

    	/// <summary>
    	/// Must be set before Key is read, because Key decides from this value whether the row can
    	/// act as a list element.
    	/// </summary>
    	public MDOListElementType ElementType
    	{
    		get { return _nodeType; }
    		set { _nodeType = value; }
    	}

        /// <summary>
        /// The key of the node when it is in an MDOList.
        /// </summary>
        public int Key
        {
            get 
            { 
                // Item, Heading and HeadingLink all use ProbId as the key; every other element
                // type throws, naming the runtime type of the row in the message.
                switch(_nodeType)
	            {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return ProbId;
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName);	
		        }
            }
        }

        /// <summary>
        /// The value of the node when it is in an MDOList.
        /// </summary>
        public Object Value => this;

        #endregion

		/// <summary>
		/// Uses the current key, not the persisted one, so a key assigned through SetPrimaryKey is
		/// what the statement targets; Convert.ToInt32 on an int returns the same value.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => 
		    S.Parameter(Convert.ToInt32(_currentProbId));

		/// <summary>
		/// ProbId is the column the base class treats as the primary key.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey => _tableInfo.ProbId;

        /// <summary>
        /// Zero in the persisted key means the row has not been stored. Only OnLoad and a
        /// successful insert or update in OnSavedAsync set it to a non-zero value, so a row whose
        /// current key was set by SetPrimaryKey stays new until it is saved.
        /// </summary>
        public override bool IsNew => _persistedProbId == 0;

		/// <summary>
		/// Sets the row as new, such that it will be inserted into database --
		/// provided it is dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Zero makes IsNew true, and -1 makes the current key differ from the persisted one,
			// so IsDirty is true and the row qualifies for an insert. Other persisted values are
			// kept, but as a new row all columns are sent anyway.
			_persistedProbId = 0;
			_currentProbId = -1;
		}
		

        /// <summary>
        /// Compares column by column, so assigning a field back to its persisted value makes it
        /// clean again; strings compare by content. For example, Rank persisted as 3, set to 5 and
        /// then back to 3 leaves IsDirty false.
        /// </summary>
        public override bool IsDirty => 
            _currentProbId != _persistedProbId
            || _currentName != _persistedName
            || _currentRank != _persistedRank
            || _currentTooltip != _persistedTooltip
            || _currentDeleted != _persistedDeleted
            || _currentProbability != _persistedProbability
            || _currentRegistered != _persistedRegistered
            || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
            || _currentUpdated != _persistedUpdated
            || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
            || _currentUpdatedCount != _persistedUpdatedCount
            ;

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Filled afresh on each read, so the result reflects the state at that moment.
                var fieldValuePairs = new ArgumentParameterCollection();

                // A new row sends every column, including the current key, which is 0 after
                // CreateNew or -1 after SetRowAsNew.
                if (IsNew)
                {
                    // Set all the fields when inserting a new row
                    fieldValuePairs[_tableInfo.ProbId] = S.Parameter(_currentProbId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // Update only the fields that changed
                    if (_currentProbId != _persistedProbId)
                    {
                        // An update is keyed on the primary key, so a loaded row whose current key
                        // no longer equals the persisted one cannot be updated and throws instead.
                        throw new SoIllegalOperationException(
                            "The persisted and current primary key (e.g. Prob.ProbId) should be the same for an SQL UPDATE command!");
                    }
                    // Only changed columns are added; e.g. a loaded row where just Rank went from
                    // 3 to 5 yields a single Rank pair, and a clean loaded row yields an empty
                    // collection.
                    if (_currentName != _persistedName) 
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                        
                    if (_currentRank != _persistedRank) 
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                        
                    if (_currentTooltip != _persistedTooltip) 
                        fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                        
                    if (_currentDeleted != _persistedDeleted) 
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                        
                    if (_currentProbability != _persistedProbability) 
                        fieldValuePairs[_tableInfo.Probability] = S.Parameter(_currentProbability, true);
                        
                    if (_currentRegistered != _persistedRegistered) 
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                        
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                        
                    if (_currentUpdated != _persistedUpdated) 
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                        
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                        
                    if (_currentUpdatedCount != _persistedUpdatedCount) 
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                        
                }

                // The caller receives a new collection each time; changing it does not affect the
                // row.
                return fieldValuePairs;
            }
        }

        #region Column accessors

		
		/// <summary>Gets a value.</summary>
		public virtual int ProbId => _currentProbId;
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
            {
                // The comparison only skips a redundant write; dirtiness is not tracked here but
                // computed by IsDirty against the persisted value.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual short Rank
		{
			get { return _currentRank; }
			set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual short Probability
		{
			get { return _currentProbability; }
			set
            {
                if (_currentProbability != value)
                {
                    _currentProbability = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
		}
		
		
		/// <summary>Gets or sets a value.</summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
		}
		
        #endregion


		/// <summary>
		/// This function sets the current values to be equal to the persisted values.
		/// </summary>
        protected override void Reset()
        {
			// Discards all edits by copying every persisted value into the current set, leaving
			// IsDirty false; OnLoad relies on this to start a loaded row clean.
			_currentProbId = _persistedProbId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentProbability = _persistedProbability;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
        }

	    /// <summary>
	    /// Replaces the table info with the one used for reading, then fills only the persisted
	    /// set. Each read is an exact unboxing cast, so a column value of another type, such as a
	    /// null or a different numeric type, throws InvalidCastException.
	    /// </summary>
	    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ProbTableInfo) tableInfo;

			_persistedProbId = (int) reader[_tableInfo.ProbId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedTooltip = (string) reader[_tableInfo.Tooltip];
			_persistedDeleted = (short) reader[_tableInfo.Deleted];
			_persistedProbability = (short) reader[_tableInfo.Probability];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

		    // Without this step the current values would still hold initializer defaults and a
		    // freshly loaded row would appear dirty.
		    Reset();
		}
        /// <summary>
        /// Sets only the current key; the persisted key follows in OnSavedAsync after a successful
        /// save, which is what makes IsNew turn false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
			_currentProbId = primaryKey;
        }

        /// <summary>
        /// No Prob-specific work happens before saving; everything is handled by the base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
        
			// On failure the current values are kept, so the pending changes still show through
			// IsDirty and InnerFieldValuePairs.
			if (bSucceeded)
			{
				// Only an insert or an update copies values back; for any other SqlType the
				// persisted set is left as it was.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedProbId = _currentProbId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedProbability = _currentProbability;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			
		    // Called after the copy, so the base class sees the row with current and persisted
		    // values already in step.
		    await base.OnSavedAsync(bSucceeded);
		}
        
        /// <summary>
        /// Each current value is passed by reference, so the validator may replace it in place;
        /// persisted values are never validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentProbId, _tableInfo.ProbId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentProbability, _tableInfo.Probability);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
    }
}
