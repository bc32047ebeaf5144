/*
 * Maps one row of the PDALink table onto an object that keeps two copies of every column: the
 * values last read or saved (persisted) and the values being edited (current). It builds SQL
 * parameters from the difference between them. Index classes describe how to find rows:
 * IdxPDALinkId matches by primary key and CustomSearch carries a caller-built restriction and
 * order, and either turns into a row or a row collection through ClassFactory and the private
 * factory classes at the end. A loaded row gets its persisted fields in OnLoad and Reset copies
 * them to current, setters change current fields and raise change events, InnerFieldValuePairs
 * supplies all columns for an insert or only changed ones for an update, and OnSaved copies
 * current back to persisted after a successful insert or update. Reads by field name go through
 * the string indexer and the persisted-value methods, and the latter also apply per-field read
 * rights from _sentries.
 */
using System;
using System.Data;
using ZenreTix.Collections;
using ZenreTix.CRM.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.SqlSyntax.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.PrivateFactory;



namespace ZenreTix.CRM.Rows
{
    public class PDALinkRow : TableRowBase
    {
		#region Index

        /// <summary>
        /// Common base of the indexes for this table; it binds the index to the PDALink table info
        /// and turns the index into a loaded row or a row collection.
        /// </summary>
        public abstract class PDALinkRowIdxBase : IdxBase<PDALinkTableInfo>
		{
			/// <summary>
			/// Takes its table info from TablesInfo.GetPDALinkTableInfo, the same call the row
			/// constructor makes when it is given no index.
			/// </summary>
			protected PDALinkRowIdxBase() : base(TablesInfo.GetPDALinkTableInfo()) {}

            [Obsolete("Use the inherited TableInfo property instead.")]
		    public PDALinkTableInfo PDALinkTableInfo { get { return TableInfo; } }

            public PDALinkRow ToPDALinkRow()
            {
                // A null handler is passed on to RowLoad unchanged.
                return ToPDALinkRow(null);
            }

		    public PDALinkRow ToPDALinkRow(ITableRowLoadHandler handler)
		    {
                // This index is the single constructor argument; PrivatePDALinkRowFactory below
                // accepts one argument whose type is assignable to PDALinkRowIdxBase and passes it
                // to the constructor, which then takes its table info from the index.
                PDALinkRow row = (PDALinkRow)ClassFactory.Create(typeof(PDALinkRow), new object[] { this });
                // The constructor reads no data, so loading happens only here, after construction,
                // with the optional handler passed through.
                row.RowLoad(handler);
                return row;
            }

			/// <summary>
			/// Lets an index be assigned straight to a PDALinkRow variable; each conversion calls
			/// ToPDALinkRow() and so builds and loads a new row object, meaning two conversions of
			/// one index give two separate rows.
			/// </summary>
			public static implicit operator PDALinkRow(PDALinkRowIdxBase pThis)
			{
				return pThis.ToPDALinkRow();
			}

            public PDALinkRows ToPDALinkRows()
            {
                return ToPDALinkRows(null);
            }

            public PDALinkRows ToPDALinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Unlike ToPDALinkRow, no load call is made here; the index and the optional
                // handler factory are handed to the collection through ClassFactory as two
                // constructor arguments.
                PDALinkRows rows = (PDALinkRows)ClassFactory.Create(typeof(PDALinkRows), new object[] { this, tableRowHandlerFactory });
                return rows;
            }

			/// <summary>
			/// Same as the row conversion above, but yields a new collection on each conversion.
			/// </summary>
			public static implicit operator PDALinkRows(PDALinkRowIdxBase pThis)
			{
				return pThis.ToPDALinkRows();
			}
		}

        /// <summary>
        /// Intermediate abstract base that the concrete indexes in this file derive from.
        /// </summary>
        public abstract class PDALinkRowIdx : PDALinkRowIdxBase {}

		#region PDALinkIdx_PDALinkId

        /// <summary>
        /// Index that finds one row by its primary key value.
        /// </summary>
        public class IdxPDALinkId : PDALinkRowIdx
		{
			private int _pDALinkId;

			public IdxPDALinkId(int pDALinkId)
			{
				_pDALinkId = pDALinkId;
			}
			
			/// <summary>
			/// Writes the key into the row's current id field, bypassing the read-only PDALinkId
			/// property; the persisted id is left alone, so on a fresh row with persisted id 0, a
			/// key of 5 leaves IsNew true and makes IsDirty true.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				PDALinkRow rowT = (PDALinkRow)row;
				rowT._currentPDALinkId = _pDALinkId;
            }

		    protected override Restriction InnerRestriction
		    {
		        // Restricts the query to PDALinkId equal to the key, supplied as a SQL parameter.
		        get { return TableInfo.PDALinkId.Equal(S.Parameter(_pDALinkId)); }
		    }
		}

		#endregion

		#region PDALinkIdx_Custom

        /// <summary>
        /// Index whose where-clause and ordering are built by the caller; it starts with no
        /// restriction and with an order object from PrivateSelect.CreateOrderBy.
        /// </summary>
        public sealed class CustomSearch : PDALinkRowIdx
        {
			/// <summary>
			/// Null until Restriction is set or RestrictionAnd or RestrictionOr is first called.
			/// </summary>
			private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // We don't need this. However, to avoid future runtime problems
                // we implement this as an empty method. This also warns programmers that update
                // row is not supported for this Index.
            }

            /// <summary>
            /// Hands the caller's restriction to the base as it stands at query time, which is null
            /// if nothing was ever set.
            /// </summary>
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
            /// Setting this replaces any restriction built so far with RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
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
            /// Only a getter: callers add sort terms to the existing OrderBy object instead of
            /// replacing it, and InnerOrderBy returns that same object.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the argument, since there is nothing to combine with yet;
            /// later calls wrap the existing restriction as the left side. Example:
            /// RestrictionAnd(a), RestrictionAnd(b), then RestrictionOr(c) yields a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirror of RestrictionAnd using Or; both methods share the one _restriction field, so
            /// mixed calls build a single left-to-right chain.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }       
        }

		#endregion

		#endregion

		#region Static

        /// <summary>
        /// Builds a row through ClassFactory with no constructor arguments; the row factory's
        /// no-argument branch calls the constructor with a null index, and with a persisted id of 0
        /// the row reports IsNew.
        /// </summary>
        public static PDALinkRow CreateNew()
        {
            PDALinkRow row;

            row = (PDALinkRow)ClassFactory.Create(typeof(PDALinkRow));;

            return row;
        }

        /// <summary>
        /// Reads the row only when the reader has a value for the primary key column; otherwise the
        /// caller gets a new, empty row with IsNew true rather than null. The tableInfo argument
        /// supplies the field infos used to index the reader.
        /// </summary>
        public static PDALinkRow GetFromReader(SoDataReader reader, PDALinkTableInfo tableInfo)
        {
            PDALinkRow row = CreateNew();

            if (reader[tableInfo.PDALinkId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Same as calling ToPDALinkRow on the query, so its restriction and order are used as they
        /// are at this moment.
        /// </summary>
        public static PDALinkRow GetFromCustomSearch(CustomSearch query)
        {
            PDALinkRow row = query.ToPDALinkRow();

            return row;
        }

        /// <summary>
        /// Shortcut that builds a key index and loads the matching row from it.
        /// </summary>
        public static PDALinkRow GetFromIdxPDALinkId(int pDALinkId)
        {
            return new IdxPDALinkId(pDALinkId).ToPDALinkRow();
        }


        #endregion

		#region Constructors

        /// <summary>
        /// With a null idx, as from CreateNew, the table info comes from TablesInfo; otherwise the
        /// index's own table info is reused, so row and index refer to the same object.
        /// </summary>
        protected internal PDALinkRow(PDALinkRowIdxBase idx) : base(idx)
        {
            // Constructors should *only* be called from the factory.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPDALinkTableInfo();
            }
        }

		#endregion

		#region Private variables - persisted

        /// <summary>
        /// Values as last read from the database or last saved. Both sets start with the same
        /// defaults (0, empty string, DateTime.MinValue), so a freshly created row is not dirty,
        /// and a persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedPDALinkId = 0;
        protected int _persistedAssociateId = 0;
        protected int _persistedSelectionId = 0;
        protected string _persistedPdaId = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
		#endregion

		#region Private variables - current

        /// <summary>
        /// Values as edited by the caller; IsDirty compares each with its persisted counterpart,
        /// and Reset copies the persisted ones back.
        /// </summary>
        protected int _currentPDALinkId = 0;
        protected int _currentAssociateId = 0;
        protected int _currentSelectionId = 0;
        protected string _currentPdaId = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
		#endregion

		#region Properties

		/// <summary>
		/// Return the TableInfo for this TableRow
		/// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
		}
        /// <summary>
        /// Typed table info behind both TableInfo and PDALinkTableInfo; set by the constructor and
        /// replaced in OnLoad by the table info given to the load.
        /// </summary>
        private PDALinkTableInfo _tableInfo;

        public PDALinkTableInfo PDALinkTableInfo
        {
            get { return _tableInfo; }
        }

        #region SetDefaults

        /// <summary>
        /// Only the generic RowDefaulter runs; this class adds no column defaults of its own.
        /// </summary>
        public override void SetDefaults()
        {
            // do generic defaulting first
            RowDefaulter.SetDefaults(this);
        }

        #endregion

        #region ToString
        /// <summary>
        /// Example trace: a new row whose PdaId was set to X gives "PDALink [New] [Dirty] (0) X, ",
        /// because the persisted id is 0 and PdaId differs from its persisted value; a loaded,
        /// unchanged row with id 7 and empty PdaId gives "PDALink (7) ".
        /// </summary>
        public override string ToString()
        {
            string output = "PDALink ";

            if (this.IsNew)
            {
                output += "[New] ";
            }

            if (this.IsDirty)
            {
                output += "[Dirty] ";
            }

            output += "(" + _currentPDALinkId.ToString() + ") ";

            if (_currentPdaId != string.Empty)
                output += _currentPdaId + ", ";

            return output;
        }
        #endregion

		/// <summary>
		/// Return the current primary key
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Wraps the current id, not the persisted one, so the value follows SetPrimaryKey and
			// IdxPDALinkId.UpdateRow.
			get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentPDALinkId)); }
		}

		/// <summary>
		/// Return FieldInfo for primary key
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.PDALinkId; }
		}

        /// <summary>
        /// A row counts as new only while its persisted id is 0; OnLoad sets it from the reader,
        /// and a successful insert sets it in OnSaved from the key that SetPrimaryKey stored.
        /// </summary>
        public override bool IsNew
        {
            get { return this._persistedPDALinkId == 0; }        
        }

		/// <summary>
		/// Have any of the properties in this row been modified?
		/// </summary>
        public override bool IsDirty
        {
            // Compares all nine columns, the primary key included; strings compare by value, and
            // setting a field back to its persisted value makes that field clean again.
            get { return !(this._currentPDALinkId == this._persistedPDALinkId &&
				                this._currentAssociateId == this._persistedAssociateId &&
				                this._currentSelectionId == this._persistedSelectionId &&
				                this._currentPdaId == this._persistedPdaId &&
				                this._currentRegistered == this._persistedRegistered &&
				                this._currentRegisteredAssociateId == this._persistedRegisteredAssociateId &&
				                this._currentUpdated == this._persistedUpdated &&
				                this._currentUpdatedAssociateId == this._persistedUpdatedAssociateId &&
				                this._currentUpdatedCount == this._persistedUpdatedCount); }
		}

		/// <summary>
		/// Get an array of all the FieldInfo with current values
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// For a new row every column is sent, including the current id and unchanged
				// defaults; for an existing row only columns whose current value differs from the
				// persisted one are added, so an existing row with no edits yields an empty
				// collection.
				ZenreTix.Data.SQL.ArgumentParameterCollection arr = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				if (IsNew)
				{
					arr[_tableInfo.PDALinkId]= S.Parameter(this._currentPDALinkId);

					arr[_tableInfo.AssociateId]= S.Parameter(this._currentAssociateId);

					arr[_tableInfo.SelectionId]= S.Parameter(this._currentSelectionId);

					arr[_tableInfo.PdaId]= S.Parameter(this._currentPdaId);

					arr[_tableInfo.Registered]= S.Parameter(this._currentRegistered);

					arr[_tableInfo.RegisteredAssociateId]= S.Parameter(this._currentRegisteredAssociateId);

					arr[_tableInfo.Updated]= S.Parameter(this._currentUpdated);

					arr[_tableInfo.UpdatedAssociateId]= S.Parameter(this._currentUpdatedAssociateId);

					arr[_tableInfo.UpdatedCount]= S.Parameter(this._currentUpdatedCount);
				}
				else
				{
					// An existing row's key must be unchanged here; for example, a loaded row with
					// id 7 that then had IdxPDALinkId(9).UpdateRow applied throws at this check.
					if (this._currentPDALinkId != this._persistedPDALinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PDALink.PDALinkId) should be the same for an SQL UPDATE command!");

					if (this._currentAssociateId != this._persistedAssociateId)
						arr[_tableInfo.AssociateId]= S.Parameter(this._currentAssociateId);

					if (this._currentSelectionId != this._persistedSelectionId)
						arr[_tableInfo.SelectionId]= S.Parameter(this._currentSelectionId);

					if (this._currentPdaId != this._persistedPdaId)
						arr[_tableInfo.PdaId]= S.Parameter(this._currentPdaId);

					if (this._currentRegistered != this._persistedRegistered)
						arr[_tableInfo.Registered]= S.Parameter(this._currentRegistered);

					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						arr[_tableInfo.RegisteredAssociateId]= S.Parameter(this._currentRegisteredAssociateId);

					if (this._currentUpdated != this._persistedUpdated)
						arr[_tableInfo.Updated]= S.Parameter(this._currentUpdated);

					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						arr[_tableInfo.UpdatedAssociateId]= S.Parameter(this._currentUpdatedAssociateId);

					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						arr[_tableInfo.UpdatedCount]= S.Parameter(this._currentUpdatedCount);
				}

				return arr;
			}
		}

        #region Columns

        #region PDALinkId

        /// <summary>
        /// Read-only: the key changes only through SetPrimaryKey, IdxPDALinkId.UpdateRow or
        /// loading, and the string indexer refuses to set it.
        /// </summary>
        public virtual int PDALinkId 
        { 
            get { return _currentPDALinkId; }
        }

        #endregion

        #region AssociateId

        /// <summary>
        /// Setting an equal value does nothing and raises no event. On a change the row-wide
        /// _onValueChange handler runs first with the field info, then OnAssociateIdChange, both
        /// given the persisted, old current and new values. The field is assigned only after both,
        /// so handlers still read the old value and an exception from a handler leaves the field
        /// unchanged. The other column setters follow the same pattern.
        /// </summary>
        public virtual int AssociateId 
        { 
            get { return _currentAssociateId; }
            set
            { 
                if (this._currentAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.AssociateId, _persistedAssociateId, this._currentAssociateId, value);
                    if (this._onAssociateIdChange != null)
                        this._onAssociateIdChange(this, this._persistedAssociateId, this._currentAssociateId, value);

                    this._currentAssociateId = value; 
                }
            }
        }
        /// <summary>
        /// Backing delegate for the public event; the explicit add and remove accessors only
        /// forward to it.
        /// </summary>
        protected event OnFieldChange<int>_onAssociateIdChange;
        public event OnFieldChange<int> OnAssociateIdChange
        {
            add
            {
                this._onAssociateIdChange += value;
            }
            remove
            {
                this._onAssociateIdChange -= value;
            }
        }
        #endregion

        #region SelectionId

        public virtual int SelectionId 
        { 
            get { return _currentSelectionId; }
            set
            { 
                if (this._currentSelectionId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.SelectionId, _persistedSelectionId, this._currentSelectionId, value);
                    if (this._onSelectionIdChange != null)
                        this._onSelectionIdChange(this, this._persistedSelectionId, this._currentSelectionId, value);

                    this._currentSelectionId = value; 
                }
            }
        }
        protected event OnFieldChange<int>_onSelectionIdChange;
        public event OnFieldChange<int> OnSelectionIdChange
        {
            add
            {
                this._onSelectionIdChange += value;
            }
            remove
            {
                this._onSelectionIdChange -= value;
            }
        }
        #endregion

        #region PdaId

        /// <summary>
        /// Comparison is by string value, so assigning null to a row holding an empty string counts
        /// as a change and stores null.
        /// </summary>
        public virtual string PdaId 
        { 
            get { return _currentPdaId; }
            set
            { 
                if (this._currentPdaId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.PdaId, _persistedPdaId, this._currentPdaId, value);
                    if (this._onPdaIdChange != null)
                        this._onPdaIdChange(this, this._persistedPdaId, this._currentPdaId, value);

                    this._currentPdaId = value; 
                }
            }
        }
        protected event OnFieldChange<string>_onPdaIdChange;
        public event OnFieldChange<string> OnPdaIdChange
        {
            add
            {
                this._onPdaIdChange += value;
            }
            remove
            {
                this._onPdaIdChange -= value;
            }
        }
        #endregion

        #region Registered

        public virtual DateTime Registered 
        { 
            get { return _currentRegistered; }
            set
            { 
                if (this._currentRegistered != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.Registered, _persistedRegistered, this._currentRegistered, value);
                    if (this._onRegisteredChange != null)
                        this._onRegisteredChange(this, this._persistedRegistered, this._currentRegistered, value);

                    this._currentRegistered = value; 
                }
            }
        }
        protected event OnFieldChange<DateTime>_onRegisteredChange;
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add
            {
                this._onRegisteredChange += value;
            }
            remove
            {
                this._onRegisteredChange -= value;
            }
        }
        #endregion

        #region RegisteredAssociateId

        public virtual int RegisteredAssociateId 
        { 
            get { return _currentRegisteredAssociateId; }
            set
            { 
                if (this._currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
                    if (this._onRegisteredAssociateIdChange != null)
                        this._onRegisteredAssociateIdChange(this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);

                    this._currentRegisteredAssociateId = value; 
                }
            }
        }
        protected event OnFieldChange<int>_onRegisteredAssociateIdChange;
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add
            {
                this._onRegisteredAssociateIdChange += value;
            }
            remove
            {
                this._onRegisteredAssociateIdChange -= value;
            }
        }
        #endregion

        #region Updated

        public virtual DateTime Updated 
        { 
            get { return _currentUpdated; }
            set
            { 
                if (this._currentUpdated != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.Updated, _persistedUpdated, this._currentUpdated, value);
                    if (this._onUpdatedChange != null)
                        this._onUpdatedChange(this, this._persistedUpdated, this._currentUpdated, value);

                    this._currentUpdated = value; 
                }
            }
        }
        protected event OnFieldChange<DateTime>_onUpdatedChange;
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add
            {
                this._onUpdatedChange += value;
            }
            remove
            {
                this._onUpdatedChange -= value;
            }
        }
        #endregion

        #region UpdatedAssociateId

        public virtual int UpdatedAssociateId 
        { 
            get { return _currentUpdatedAssociateId; }
            set
            { 
                if (this._currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
                    if (this._onUpdatedAssociateIdChange != null)
                        this._onUpdatedAssociateIdChange(this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);

                    this._currentUpdatedAssociateId = value; 
                }
            }
        }
        protected event OnFieldChange<int>_onUpdatedAssociateIdChange;
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add
            {
                this._onUpdatedAssociateIdChange += value;
            }
            remove
            {
                this._onUpdatedAssociateIdChange -= value;
            }
        }
        #endregion

        #region UpdatedCount

        /// <summary>
        /// Held as short to match the cast in OnLoad; the indexer setter likewise unboxes to short,
        /// so a boxed int passed there throws InvalidCastException.
        /// </summary>
        public virtual short UpdatedCount 
        { 
            get { return _currentUpdatedCount; }
            set
            { 
                if (this._currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, this._tableInfo.UpdatedCount, _persistedUpdatedCount, this._currentUpdatedCount, value);
                    if (this._onUpdatedCountChange != null)
                        this._onUpdatedCountChange(this, this._persistedUpdatedCount, this._currentUpdatedCount, value);

                    this._currentUpdatedCount = value; 
                }
            }
        }
        protected event OnFieldChange<short>_onUpdatedCountChange;
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add
            {
                this._onUpdatedCountChange += value;
            }
            remove
            {
                this._onUpdatedCountChange -= value;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Events
        #endregion

		#region Methods

        /// <summary>
        /// Resets all column values to last know persisted database value
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over its current one directly on the fields, so no
            // change events fire, and IsDirty becomes false.
            _currentPDALinkId = _persistedPDALinkId;
            _currentAssociateId = _persistedAssociateId;
            _currentSelectionId = _persistedSelectionId;
            _currentPdaId = _persistedPdaId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

		/// <summary>
		/// Inform the row about the values found in reader.
		/// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info given to the load replaces the constructor's, and the cast requires
            // it to be a PDALinkTableInfo.
            _tableInfo = (PDALinkTableInfo)tableInfo;
            // Each column value is cast directly to the field's type, with no conversion between
            // types.
            _persistedPDALinkId = (int)reader[_tableInfo.PDALinkId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedSelectionId = (int)reader[_tableInfo.SelectionId];
            _persistedPdaId = (string)reader[_tableInfo.PdaId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Current values are set only after all nine persisted values are read, so a cast
            // failure part way leaves the current values untouched.
            Reset();
        }

        /// <summary>
        /// Called by base.Save() to set the new primary key value
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes here; the persisted id follows in OnSaved on success,
            // and until then IsNew stays true.
            _currentPDALinkId = primaryKey;
        }

		/// <summary>
		/// Called by base.Save()
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
            // No table-specific work; saving is left to the base.
            base.OnSave(batchSave);
        }

		/// <summary>
		/// Called by base.Save() after OnSave(batchSave) and after the SQL has executed
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
            // Persisted values are refreshed only for a successful insert or update; after a
            // failure, or for any other SqlType, they stay as they were, so the row stays dirty
            // and keeps its IsNew state.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
                this._persistedPDALinkId = this._currentPDALinkId;
                this._persistedAssociateId = this._currentAssociateId;
                this._persistedSelectionId = this._currentSelectionId;
                this._persistedPdaId = this._currentPdaId;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
            }

            // The base runs after the persisted values are updated, so on success it already sees
            // IsDirty false and, after an insert, IsNew false.
            base.OnSaved(bSucceeded);
		}

        /// <summary>
        /// Rule checking
        /// Validates we're not trying to store too big a string in a database field, eg.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can write a changed value back
            // into the field; persisted values are not validated.
            rowValidator.ValidateField(ref _currentPDALinkId, _tableInfo.PDALinkId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
            rowValidator.ValidateField(ref _currentPdaId, _tableInfo.PdaId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

		#endregion

		#region ITableRow Members


		/// <summary>
		/// Returns the persisted value of the field
		/// </summary>
		/// <param name="field">The field to locate</param>
		/// <returns>The persisted field value or null if the field is not known by this row</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Answers only for this table: a loaded row needs the field's parent to be the very
            // same table info object, while a new row accepts any table info that IsSameTable
            // matches. A field of another table gives null.
            if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew))
            {
                // Names are matched with underscores removed and in lower case, so Updated_Count
                // and UPDATEDCOUNT both select the updatedcount case; an accepted field whose name
                // matches no case throws.
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case ("pdalinkid"):
                        // Without read right for the field the type's default (0, empty string,
                        // DateTime.MinValue or a short 0) is returned instead of the stored value,
                        // so a hidden value looks like a real default; IsPersistedFieldValueKnown
                        // tells the two apart.
                        return ((_sentries.FieldRight(_tableInfo.PDALinkId).CanDo(EFieldRight.Read)) ? _persistedPDALinkId : 0);
                    case ("associateid"):
                        return ((_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)) ? _persistedAssociateId : 0);
                    case ("selectionid"):
                        return ((_sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read)) ? _persistedSelectionId : 0);
                    case ("pdaid"):
                        return (_sentries.FieldRight(_tableInfo.PdaId).CanDo(EFieldRight.Read)) ? _persistedPdaId : string.Empty;
                    case ("registered"):
                        return ((_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue);
                    case ("registeredassociateid"):
                        return ((_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0);
                    case ("updated"):
                        return ((_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue);
                    case ("updatedassociateid"):
                        return ((_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0);
                    case ("updatedcount"):
                        // The cast keeps the result boxed as short in both branches; with a plain
                        // 0, both branches of the conditional would widen to int.
                        return ((_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0);
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

		/// <summary>
		/// Returns whether the persisted value of the field is known
		/// </summary>
		/// <param name="field">The field to locate</param>
		/// <returns>True if the persisted field value is known by this row</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
            // Uses the same table and name checks as GetPersistedFieldValue, but returns false
            // instead of null or throwing, and true only where the read right lets the value
            // through.
            if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
                    case ("pdalinkid"):
                        return _sentries.FieldRight(_tableInfo.PDALinkId).CanDo(EFieldRight.Read);
                    case ("associateid"):
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case ("selectionid"):
                        return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
                    case ("pdaid"):
                        return _sentries.FieldRight(_tableInfo.PdaId).CanDo(EFieldRight.Read);
                    case ("registered"):
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case ("registeredassociateid"):
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case ("updated"):
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case ("updatedassociateid"):
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case ("updatedcount"):
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
			}

			return false;
		}
		#endregion

        #region this[]
        /// <summary>
        /// Returns the value for the given field.
        /// </summary>
        /// <param name="fieldName">The name of the field to get. Use subtable_name for subtables, and remove the foreign key name from the field name (Project.Contact.Person_ => Project.Contact.PersonContactId => return Project.Contact.Person)</param>
        /// <returns>The value of the field.</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Reads through the public virtual properties with the same name normalisation,
				// and unlike GetPersistedFieldValue applies no read-right check.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "pdalinkid":
						return PDALinkId;
					case "associateid":
						return AssociateId;
					case "selectionid":
						return SelectionId;
					case "pdaid":
						return PdaId;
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
						throw new SoException("Unknown field: " + fieldName);
				}
			}

			set
			{
				// Writes go through the property setters, so change events fire and equal values
				// are ignored; value is unboxed to the exact column type, so a boxed long for
				// associateid or a null for registered throws.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "pdalinkid":
                        // The key is never settable by name.
                        throw new SoException("It is not possible assign a value to the primary key.");
					case "associateid":
						AssociateId = (int) value;
						break;

					case "selectionid":
						SelectionId = (int) value;
						break;

					case "pdaid":
						PdaId = (string) value;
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
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		#endregion

		#region ISearchWhere Members

		#endregion
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// Registers this factory for PDALinkRows with ClassFactory; it picks a constructor by
    /// inspecting the argument values.
    /// </summary>
    [ClassFactory(typeof(PDALinkRows))]
    public class PrivatePDALinkRowsFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Two arguments need a PDALinkRowsIdx first and a handler factory or null second; for
            // example, (idx, null) uses the two-argument constructor with a null handler factory.
            if (constructorArguments.Length == 2
                && constructorArguments[0] is PDALinkRows.PDALinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new PDALinkRows(constructorArguments[0] as PDALinkRows.PDALinkRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1
                && constructorArguments[0] is PDALinkRows.PDALinkRowsIdx)
            {
                // A single index argument uses the one-argument constructor; with no argument
                // types a collection with a null index is made, and any other combination returns
                // null.
                return new PDALinkRows(constructorArguments[0] as PDALinkRows.PDALinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new PDALinkRows(null);
            else
                return null;
        }

        #endregion
    }

    /// <summary>
    /// Registers this factory for PDALinkRow; CreateNew reaches its no-argument branch and the
    /// index conversions its one-argument branch.
    /// </summary>
    [ClassFactory(typeof(PDALinkRow))]
	public class PrivatePDALinkRowFactory : IPrivateFactory
	{
		#region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matching here is by the type list rather than by inspecting the argument value, so
			// any type assignable to PDALinkRowIdxBase, such as IdxPDALinkId or CustomSearch, is
			// accepted; any other combination of types returns null.
			if (constructorArgumentTypes.Length == 1 && typeof(PDALinkRow.PDALinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new PDALinkRow((PDALinkRow.PDALinkRowIdxBase)constructorArguments[0]);
			else if (constructorArgumentTypes.Length == 0)
				return new PDALinkRow(null);
			else
				return null;
		}
		#endregion
	}
}
