using System;
using System.Data.Common;

using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Text;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    /// <summary>
    /// Defines a survey plan.
    /// </summary>
    public class OptPlanRow : Rows.TableRowBase
    {
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>		
        protected Data.OptPlanTableInfo _tableInfo;

        protected event OnFieldChange<string> _onNameChange;

        protected event OnFieldChange<System.DateTime> _onRegisteredChange;

        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<System.DateTime> _onUpdatedChange;

        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<short> _onUpdatedCountChange;


        // Get Accessor
        /// <summary>Gets or sets the value of the <see cref="OptPlanTableInfo" /> field.</summary>			
        public override object this [ string fieldName ] 
        {
			get
			{
                // Field names are matched without underscores and without regard to case, so
                // "Opt_Plan_Id" and "optplanid" both reach OptPlanId.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "optplanid":
                        return this.OptPlanId;
                    case "name":
                        return this.Name;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        throw new Exceptions.SoException("Unknown field: " + fieldName);
                }
			}
			set
			{
				// The casts below need the exact boxed type: an int given for UpdatedCount throws
				// InvalidCastException, because it is not a short.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
                    case "optplanid":
                        // The key is only set by SetPrimaryKey and by the index, never through
                        // this indexer.
                        throw new Exceptions.SoException("It is not possible assign a value to the primary key.");
                    case "name":
                        this.Name = (string) value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime) value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime) value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short) value;
                        break;
					default:
						throw new Exceptions.SoException("Unknown field: " + fieldName);
				}
            }
        }
        
        /// <summary>Gets the currently persisted value of a given field.</summary>
        /// <param name="field">The field to get the value from.</param>
        /// <value>The persited value of a field.</value>
        /// <remarks>This routine is used internally for <see cref="TableRowBase" />s.</remarks>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
            // An existing row must own this exact TableInfo instance. A new row only needs the
            // same table, because its TableInfo may come from TablesInfo rather than from the
            // reader. Any other field gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optplanid":
                        // Without read rights each field reports its type default rather than the
                        // stored value: 0, empty string, DateTime.MinValue, or a boxed short 0.
                        return _sentries.FieldRight(_tableInfo.OptPlanId).CanDo(Security.EFieldRight.Read) ? this._persistedOptPlanId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(Security.EFieldRight.Read) ? this._persistedName : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(Security.EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(Security.EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(Security.EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(Security.EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast keeps the boxed type a short, so callers that unbox to short do
                        // not fail when read rights are missing.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(Security.EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
                    default:
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>Determines if the persisted value of a given field is known.</summary>
        /// <param name="field">The field to query.</param>
        /// <returns>True if the persisted value of the field is known; otherwise false.</returns>
        /// <remarks>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// The reason for some values not being known is usually that security is preventing
        /// the value from being read.
        /// </remarks>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a field the row does not own
            // is reported unknown rather than throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optplanid":
                        return _sentries.FieldRight(_tableInfo.OptPlanId).CanDo(Security.EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(Security.EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(Security.EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(Security.EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(Security.EFieldRight.Read);
                }

            // Also reached for an unknown field name of the right table; there is no exception
            // here, unlike GetPersistedFieldValue.
            return false;
        }
  
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _persistedOptPlanId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected string _persistedName = string.Empty;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _persistedRegisteredAssociateId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _persistedUpdatedAssociateId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected short _persistedUpdatedCount = 0;

            
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _currentOptPlanId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected string _currentName = string.Empty;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _currentRegisteredAssociateId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected int _currentUpdatedAssociateId = 0;

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected short _currentUpdatedCount = 0;


        // Constructors

        /// <summary>Foundation constructor.</summary>
		/// <param name="idx">The index.</param>
		/// <remarks>This routine is used internally for <see cref="TableRowBase" />s.</remarks>
		protected internal OptPlanRow(OptPlanRowIdxBase idx) : base(idx)
		{
            // With an index, the row uses the index's TableInfo, so restrictions and field reads
            // refer to one and the same instance.
            if (idx != null)
            {
				_tableInfo = idx.TableInfo;
            }
			else
			{
                _tableInfo = ZenreTix.Data.TablesInfo.GetOptPlanTableInfo();
			}
		}

        /// <summary>
        /// Creates a new instance of <see cref="OptPlanRow" />.
        /// </summary>
        /// <returns>A new instance of <see cref="OptPlanRow" /></returns>
        public static OptPlanRow CreateNew()
		{
            OptPlanRow row = (OptPlanRow) Factory.ClassFactory.Create(typeof(OptPlanRow));
			return row;
		}
		
        /// <summary>
        /// Finds rows in the table <see cref="Data.OptPlanTableInfo" />, using a <see cref="SoDataReader" /> to read the data from.
        /// </summary>
        /// <param name="reader">The query to be performed.</param>
        /// <param name="tableInfo">The <see cref="Data.OptPlanTableInfo" /> for the <paramref name="reader" />.</param>
        /// <returns>The row that was matched in the query.</returns>
        public static OptPlanRow GetFromReader(ZenreTix.Data.SoDataReader reader, Data.OptPlanTableInfo tableInfo)
		{
			OptPlanRow row = CreateNew();

			// A null key column, for example from an outer join with no matching plan, leaves a
			// blank new row with id 0 instead of failing in Load.
			if (reader[tableInfo.OptPlanId] != null)
				row.Load(reader, tableInfo);
				
			return row;
		}
		
		
		/// <summary>Gets the row indexed from a <see cref="OptPlanRow.CustomSearch" /> class.</summary>
		/// <param name="query">The <see cref="OptPlanRow.CustomSearch" />.</param>
		/// <returns>The row that was matched with the query.</returns>
		public static OptPlanRow GetFromCustomSearch(OptPlanRow.CustomSearch query)
		{
			// Casting runs the index load, so a search with no match gives what the base row load
			// leaves, as described on ToOptPlanRow.
			OptPlanRow row = (OptPlanRow) query;
			return row;
		}
		
        /// <summary>
        /// Finds the row based on <paramref name="optPlanId" />.
        /// </summary>			
        /// <param name="optPlanId">The key to search for.</param>
        /// <returns>A matching <see cref="OptPlanRow" />.</returns>
		public static OptPlanRow GetFromIdxOptPlanId(int optPlanId)
		{
			// The implicit conversion loads the row straight away, so every call queries the
			// database.
			return new OptPlanRow.IdxOptPlanId(optPlanId);
		}

		/// <summary>
		/// This routine is used internally for <see cref="TableRowBase" />s.
		/// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get {return _tableInfo;}
		}

        /// <summary>Gets the <see cref="OptPlanTableInfo" /> for the current object.</summary>
        /// <value>The current <see cref="OptPlanTableInfo" />.</value>
        public ZenreTix.CRM.Data.OptPlanTableInfo OptPlanTableInfo
        {
            get {return _tableInfo;}
        }

        /// <summary>Sets default values on the <see cref="OptPlanRow" />.</summary>			
        public override void SetDefaults()
        {
            RowDefaulter.SetDefaults(this);
        }
        
        /// <summary>Gets a <see cref="string" /> containing a summary about the row.</summary>			
        /// <returns>A string containing a summary about the row.</returns>
        public override string ToString()
        {
            string str = "OptPlan ";

            if (IsNew)
                str += "[New] ";

            if (IsDirty)
                str += "[Dirty] ";

            // Example of the text produced: "OptPlan [Dirty] (12) Survey A, ". The trailing comma
            // is part of the format.
            str += "(" + _currentOptPlanId.ToString() + ") ";

            if (_currentName != string.Empty)
                str += _currentName + ", ";

            return str;
        }


        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, so after SetPrimaryKey on insert this already holds the new id
            // before OnSaved runs.
            get { return S.Parameter(Convert.ToInt32(_currentOptPlanId)); }
        }

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.OptPlanId; }
        }

        /// <summary>Gets a value indicating if the row is new.</summary>			
        /// <summary>This routine is used internally for <see cref="TableRowBase" />s.</summary>
        public override bool IsNew
        {
            // A persisted id of 0 is what marks a row as never saved, so a real key of 0 would be
            // treated as new.
            get { return _persistedOptPlanId == 0; }
        }
        
        /// <summary>Gets a value indicating if the row has been modified.</summary>			
        /// <summary>This routine is used internally for <see cref="TableRowBase" />s.</summary>
        public override bool IsDirty
        {
            get
            {
                 // Also true when only the key differs, for example after SetPrimaryKey and before
                 // OnSaved copies the values across.
                 return
                 (
                    _currentOptPlanId != _persistedOptPlanId || 
                    _currentName != _persistedName || 
                    _currentRegistered != _persistedRegistered || 
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                    _currentUpdated != _persistedUpdated || 
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                    _currentUpdatedCount != _persistedUpdatedCount );
            }
        }
        
        /// <summary>Gets the name-value pairs for the changed fields.</summary>
        /// <returns>A name-value pairs for the changed fields.</returns>
        /// <exception cref="SoIllegalOperationException">For SQL 'UPDATE' commands the current and persisted value of the primary key should be the same.</exception>
        /// <remarks>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// For SQL <c>INSERT</c> commands, all persisted fields are returned.<br />
        /// For SQL <c>UPDATE</c> commands, only changed properties are returned.
        /// </remarks>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // An insert sends every column, including the key as it currently stands, even
                // when no value changed.
                if (IsNew)
                {
                    pairs[_tableInfo.OptPlanId] = S.Parameter(_currentOptPlanId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update finds the row by its key, so the key must not change between load
                    // and save.
                    if (_currentOptPlanId != _persistedOptPlanId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. OptPlan.OptPlanId) should be the same for an SQL UPDATE command!");

                    if (_currentName != _persistedName)
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);

                    if (_currentRegistered != _persistedRegistered)
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    if (_currentUpdated != _persistedUpdated)
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }

                return pairs;
            }
        }

        /// <summary>Gets the current value of the <see cref="_tableInfo.OptPlanId" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.OptPlanId" /> field.</value>
		public virtual int OptPlanId
		{
            get { return _currentOptPlanId; }
        }			

        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.Name" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.Name" /> field.</value>
		public virtual string Name
		{
            get { return _currentName; }
			set
			{
                // The change events fire before the field is stored, and the handlers receive the
                // persisted, old and new values. A handler that reads Name at that point still
                // sees the old value.
                if (_currentName != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);

                    if (_onNameChange != null)
                        _onNameChange(this, _persistedName, _currentName, value);

                    _currentName = value;
                }
            }
            
        }
        
        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.Registered" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.Registered" /> field.</value>
		public virtual System.DateTime Registered
		{
            get { return _currentRegistered; }
			set
			{
                // Setting the same value does nothing: no event fires and the row does not become
                // dirty.
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);

                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);

                    _currentRegistered = value;
                }
            }
            
        }
        
        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.RegisteredAssociateId" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.RegisteredAssociateId" /> field.</value>
		public virtual int RegisteredAssociateId
		{
            get { return _currentRegisteredAssociateId; }
			set
			{
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);

                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);

                    _currentRegisteredAssociateId = value;
                }
            }
            
        }
        
        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.Updated" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.Updated" /> field.</value>
		public virtual System.DateTime Updated
		{
            get { return _currentUpdated; }
			set
			{
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);

                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);

                    _currentUpdated = value;
                }
            }
            
        }
        
        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.UpdatedAssociateId" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.UpdatedAssociateId" /> field.</value>
		public virtual int UpdatedAssociateId
		{
            get { return _currentUpdatedAssociateId; }
			set
			{
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);

                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);

                    _currentUpdatedAssociateId = value;
                }
            }
            
        }
        
        /// <summary>Gets or sets the current value of the <see cref="_tableInfo.UpdatedCount" /> field.</summary>	
        /// <value>The current value of the <see cref="_tableInfo.UpdatedCount" /> field.</value>
		public virtual short UpdatedCount
		{
            get { return _currentUpdatedCount; }
			set
			{
                // The same compare-then-raise order as the other setters; the general value event
                // always fires before the field-specific one.
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);

                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);

                    _currentUpdatedCount = value;
                }
            }
        }    



        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<string> OnNameChange
        {
            add { _onNameChange += value; }
            remove { _onNameChange -= value; }
        }
        
        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        
        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        
        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        
        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        
        /// <summary>When this event is raised an instance of <see cref="OptPlanRow" /> has been changed.</summary>
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected override void Reset()
        {
            // Throws away unsaved changes, so current equals persisted and IsDirty becomes false.
            _currentOptPlanId = _persistedOptPlanId;
            _currentName = _persistedName;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{	
			// The table info comes from the reader, so later field lookups match the columns that
			// were actually selected.
			_tableInfo = (Data.OptPlanTableInfo) tableInfo;
			
            // These are direct casts, so a DBNull in any column throws InvalidCastException; every
            // column must be non-null and of the exact type.
            _persistedOptPlanId = (int) reader[_tableInfo.OptPlanId];

            _persistedName = (string) reader[_tableInfo.Name];

            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];

            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];

            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];

            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];

            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Must run after all persisted fields are set, otherwise current values would be
            // copied from a half-loaded row.
            Reset();
        }
        
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        /// <param name="primaryKey"></param>
        protected override void SetPrimaryKey(int primaryKey)
        {
			_currentOptPlanId = primaryKey;
        }
			
        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave) 
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        /// <param name="bSucceeded"></param>
        protected override void OnSaved(bool bSucceeded) 
        {
            // Persisted values are updated only after a successful insert or update. After a
            // failure the row stays dirty, and after a delete it keeps its old values.
            if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
            {
                // Once the key is copied across, IsNew turns false and later saves become updates.
                _persistedOptPlanId = _currentOptPlanId;
                _persistedName = _currentName;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }

            base.OnSaved(bSucceeded);
        }

        /// <summary>
        /// This routine is used internally for <see cref="TableRowBase" />s.
        /// </summary>
        /// <param name="rowValidator"></param>
        public override void Validate(RowValidator rowValidator)
        {
			// The validator receives each field by ref and can change the current value in place,
			// which may make the row dirty.
			rowValidator.ValidateField(ref _currentOptPlanId, _tableInfo.OptPlanId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

        /// <summary>
        /// Abstract <see cref="OptPlanRow.OptPlanRowIdxBase" /> class, used as an indexer to the <see cref="OptPlanRow" />.
        /// </summary>
        public abstract class OptPlanRowIdxBase : IdxBase<ZenreTix.CRM.Data.OptPlanTableInfo>
		{
			/// <summary>Foundation constructor.</summary>
            protected OptPlanRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetOptPlanTableInfo()) {}
			
            /// <summary>Gets the current <see cref = "ZenreTix.CRM.Data.OptPlanTableInfo" />.</summary>
            /// <value>Table containing information about survey plan.</value>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.OptPlanTableInfo OptPlanTableInfo { get { return TableInfo; } }

			//Object casts converting OptPlanRowIdxBase to OptPlanRow or OptPlanRows
			
			/// <summary>
			/// Returns an object of type <see cref="OptPlanRow" /> using the field specified in this index as a restriction.<br />
			/// This method may return null, if no row matches the restriction.
			/// </summary>
			/// <returns>An existing row that matches this index restriction.</returns>
			public OptPlanRow ToOptPlanRow()
			{
				return ToOptPlanRow((ITableRowLoadHandler) null);
			}
			
			/// <summary>
			/// Returns an object of type <see cref="OptPlanRow" /> using the field specified in this index as a restriction.<br />
			/// This method may return null, if no row matches the restriction.
			/// </summary>
			/// <param name="handler">A callback method for monitoring the SQL queries used and context which the event occured within.</param>
			/// <returns>An existing row that matches this index restriction.</returns>
			public OptPlanRow ToOptPlanRow(ITableRowLoadHandler handler)
			{
				// The row is built with this index, so its constructor uses the index's TableInfo,
				// and the row load uses this index's restriction.
				OptPlanRow tableRow = (OptPlanRow) Factory.ClassFactory.Create(typeof(OptPlanRow), new object[]{this});
				tableRow.RowLoad(handler);
				return tableRow;
			}
		
			/// <summary>Implicitly casts a row index to a <see cref="OptPlanRow" />.</summary>
			/// <param name="pThis">The method must be inherited from a <see cref="OptPlanRow.OptPlanRowIdxBase" />.</param>
			/// <returns>An existing row that matches the parent <paramref name="pThis" /> index restriction, or null.</returns>
			public static implicit operator OptPlanRow(OptPlanRow.OptPlanRowIdxBase pThis) 
			{
				return pThis.ToOptPlanRow();
			}
		
			/// <summary>
			/// Returns an object of type <see cref="OptPlanRows" /> using the field specified in this index as a restriction.<br />
			/// This method may return an empty collection, if no row matches the restriction.
			/// </summary>
			/// <returns>An existing collection of rows that matches this index restriction.</returns>
			public OptPlanRows ToOptPlanRows()
			{
				return ToOptPlanRows((ITableRowLoadHandlerFactory) null);
			}

			/// <summary>
			/// Returns an object of type <see cref="OptPlanRows" /> using the field specified in this index as a restriction.<br />
			/// This method may return an empty collection, if no row matches the restriction.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A callback factory that handles a callback method for each row that what matches the criteria in the index.<br />
			/// This interface is used primarily to determine which data type to instantiate.</param> 
			/// <returns>An existing collection of rows that matches this index restriction.</returns>
			public OptPlanRows ToOptPlanRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The two-argument form matches the factory branch that also loads the rows, so
				// the collection comes back filled.
				OptPlanRows tableRows = (OptPlanRows) Factory.ClassFactory.Create(typeof(OptPlanRows), new object[]{this, tableRowHandlerFactory});
				return tableRows;
			}

			/// <summary>Implicitly casts a row index to a <see cref="OptPlanRows" />.</summary>
			/// <param name="pThis">The method must be inherited from a <see cref="OptPlanRow.OptPlanRowIdxBase" />.</param>
			/// <returns>An existing row collection that matches the parent <paramref name="pThis" /> index restriction, or null.</returns>
			public static implicit operator OptPlanRows(OptPlanRow.OptPlanRowIdxBase pThis) 
			{
				return pThis.ToOptPlanRows();
			}
		}

        /// <summary>
        /// <see cref="OptPlanRow.OptPlanRowIdx" /> base class.
        /// </summary>
        public abstract class OptPlanRowIdx : OptPlanRowIdxBase
		{
			/// <summary>Foundation constructor.</summary>
			protected OptPlanRowIdx() : base() {}
		}

        /// <summary>
        /// <see cref="OptPlanRow.IdxOptPlanId" /> Indexing class.
        /// </summary>
        public class IdxOptPlanId : OptPlanRowIdx
		{
			//Key
			private int _optPlanId;

            /// <summary>A constructor that takes <paramref name="optPlanId" /> as argument.</summary>		
			public IdxOptPlanId(int optPlanId) {_optPlanId = optPlanId;}

			/// <summary>
			/// Updates <paramref name="row" /> with the key from this index.
			/// </summary>
			/// <param name="row">An instance of type <see cref="OptPlanRow" />, which will be updated with the fields in this index.</param>
			public override void UpdateRow(TableRowBase row) 
			{
				OptPlanRow tableRow = (OptPlanRow) row;

				tableRow._currentOptPlanId = _optPlanId;
            }

			/// <summary>Gets the restriction for this index.</summary>			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
                    // Compares on the key only, so it matches at most one row.
                    return TableInfo.OptPlanId.Equal(S.Parameter(_optPlanId));
				}
			}
        }

        /// <summary>
        /// <see cref="OptPlanRow" /> Custom search defining class.
        /// </summary>
        public sealed class CustomSearch : OptPlanRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy     _orderBy;

			/// <summary>Creates an instance of <see cref="OptPlanRow.CustomSearch" />.</summary>
			public CustomSearch() : base() {_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();}
			/// <summary>
			/// As with the collection search, a custom search presets no fields on rows created
			/// under it.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { /*Do nothing, son!*/ }
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get{return _restriction;}
			}
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get{return _orderBy;}
			}
			
			/// <summary>Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction" /> for the <see cref="OptPlanRow.CustomSearch" />.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get{ return _restriction;}
				set{ _restriction = value;}
			}

			/// <summary>Gets the <see cref="ZenreTix.Data.SQL.OrderBy" /> for the <see cref="OptPlanRow.CustomSearch" />.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get{ return _orderBy;}
			}

			/// <summary>
			/// Adds the restriction <paramref name="rightHandSide" /> to the <see cref="Restriction" />, using the 'AND' operator.
			/// <code>this.Restriction = this.Restriction AND rightHandSide;</code>
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is taken as it is; later ones are joined left to right
				// with AND.
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Adds the restriction <paramref name="rightHandSide" /> to the <see cref="Restriction" />, using the 'OR' operator.
			/// <code>this.Restriction = this.Restriction OR rightHandSide;</code>
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Joins with OR in call order, so mixing it with RestrictionAnd nests by the order
				// of the calls.
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

	}
}
