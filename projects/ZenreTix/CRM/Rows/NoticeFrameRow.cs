namespace ZenreTix.CRM.Rows
{
    #region Using Directives

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Services;
    using ZenreTix.Util;
    using ZenreTix.Util.Logging;

    #endregion
    /// <summary>
	/// Represents a record in the NoticeFrame table.
	/// </summary>
	[ExcludeFromCodeCoverage()] public class NoticeFrameRow : TableRowBase
	{
        /// <summary>
		/// This class is used to represent Index classes for custom searching on the ZenreTix.CRM.MetaData.Rows.NoticeFrame table.
		/// </summary>
		[ExcludeFromCodeCoverage()] public abstract class NoticeFrameRowIdxBase : IdxBase<NoticeFrameTableInfo>
		{
            protected NoticeFrameRowIdxBase() : base(TablesInfo.GetNoticeFrameTableInfo())
			{
			}
            
            /// <summary>
            /// Use the inherited TableInfo property instead.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public NoticeFrameTableInfo NoticeFrameTableInfo {  get { return TableInfo; } }
			
            /// <summary>
			/// Executes the select statement and converts the query result to <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <param name="cancellationToken">Cancellation token.</param>
			/// <returns>The resulting row</returns>
			public async Task<NoticeFrameRow> ToNoticeFrameRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means no per-row load callback is used.
				return await this.ToNoticeFrameRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			
            /// <summary>
			/// Executes the select statement and converts the query result to <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <param name="handler">The row load handler.</param>
			/// <param name="cancellationToken">Cancellation token.</param>
			/// <returns>The resulting row</returns>
			public async Task<NoticeFrameRow> ToNoticeFrameRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created through ClassFactory with this index, so the row takes its
				// TableInfo from the index before loading.
				NoticeFrameRow row = (NoticeFrameRow)ClassFactory.Create(typeof(NoticeFrameRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Executes the select statement and converts the query result to list of <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <param name="cancellationToken">Cancellation token.</param>
			/// <returns>The resulting rows</returns>
			public async Task<NoticeFrameRows> ToNoticeFrameRowsAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToNoticeFrameRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			/// <summary>
			/// Executes the select statement and converts the query result to list of <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <param name="tableRowHandlerFactory">The row load handler that creates handlers that are called for each row loaded.</param>
			/// <param name="cancellationToken">Cancellation token.</param>
			/// <returns>The resulting rows</returns>
			public async Task<NoticeFrameRows> ToNoticeFrameRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is given this index, which supplies the query used to load the
				// rows.
				NoticeFrameRows rows = new NoticeFrameRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
            /// <summary>
			/// Executes the select statement and converts the query result to <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <returns>The resulting row</returns>
			public NoticeFrameRow ToNoticeFrameRow()
			{
				return this.ToNoticeFrameRow((ITableRowLoadHandler)null);
			}
			
            /// <summary>
			/// Executes the select statement and converts the query result to <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <returns>The resulting row</returns>
			public NoticeFrameRow ToNoticeFrameRow(ITableRowLoadHandler handler)
			{
				NoticeFrameRow row = (NoticeFrameRow)ClassFactory.Create(typeof(NoticeFrameRow), this);
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			/// Executes the select statement and converts the query result to list of <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <returns>The resulting rows</returns>
			public NoticeFrameRows ToNoticeFrameRows()
			{
				return this.ToNoticeFrameRows((ITableRowLoadHandlerFactory)null);
			}
			
			/// <summary>
			/// Executes the select statement and converts the query result to list of <see cref="NoticeFrameRow">NoticeFrame instances</see>.
			/// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from the returned rows have been read.</para>
			/// </summary>
			/// <param name="tableRowHandlerFactory">The row load handler that creates handlers that are called for each row loaded.</param>
			/// <returns>The resulting rows</returns>
			public NoticeFrameRows ToNoticeFrameRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				NoticeFrameRows rows = new NoticeFrameRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
        }

        /// <summary>
		/// This class is used to represent Index classes for custom searching on the ZenreTix.CRM.MetaData.Rows.NoticeFrame table.
		/// <para>Examples: row.NoticeFrameId</para>
		/// </summary>
		[ExcludeFromCodeCoverage()] public abstract class NoticeFrameRowIdx : NoticeFrameRowIdxBase
		{
        }

        /// <summary>
		/// This class is used when the primary keys are known and the resulting instance / row should be updated with them.
		/// <para>Example: row.NoticeFrameId = value;</para> 
		/// </summary>		
		[ExcludeFromCodeCoverage()] public class IdxNoticeFrameId : NoticeFrameRowIdx
		{
			private readonly int _noticeFrameId;
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="noticeFrameId">Initial search value for field NoticeFrameId.</param>
            public IdxNoticeFrameId(int noticeFrameId)
			{
				_noticeFrameId = noticeFrameId;
			}
			
			/// <summary>
			/// Updates the provided row with the primary keys known by this Index.
			/// </summary>
			/// <param name="baseRow">Row to update with the primary keys.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				NoticeFrameRow row = (NoticeFrameRow)baseRow;
				// Only the current key is set, so the persisted key stays as it was until a load
				// or save replaces it.
				row._currentNoticeFrameId = _noticeFrameId;
			}
			
			/// <summary>
			/// Gets a Restriction instance that contains the primary key equals condition.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The search value is passed as a parameter rather than put into the SQL text.
				get { return this.TableInfo.NoticeFrameId.Equal(S.Parameter(_noticeFrameId)); }
			}
		}

        /// <summary>
		/// This class is used to construct a custom search.
		/// <para>Example: 
        ///		CustomSearch cs = new CustomSearch(); <br/>
        ///		cs.XXX.GreaterThan(constant); <br/>
        ///		cs.OrderBy.XXX.Asc(); <br/>
        ///		NoticeFrameRow row = cs.ToNoticeFrameRow(); if (row != null) ... row.ColumnName;
        /// </para>
		/// </summary>
		[ExcludeFromCodeCoverage()] public sealed class CustomSearch : NoticeFrameRowIdx
		{
			// Can't use PrivateSelect.CreateRestriction() here because it makes a non-nullable Restriction and we need to be able to set it to null.
			// If this CustomSearch class is used more than once this is to make sure a left over Restriction is not used.
			// Fields in the PrivateSelect are also used.
			// Do not change this to ZenreTix.Data.SQL.Restriction.Create(); as that would return Synchronized instances and we can't use them here!
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Construct a new Custom Search class
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy is made once and kept, so order columns added through the property
				// build up on the same instance.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search knows no key to write into a row, so it leaves the loaded row
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// We never alter the row.
			}

			protected override Restriction InnerRestriction
			{
				// A null restriction here applies no condition of its own.
				get { return this._restriction; }
			}
			
			protected override OrderBy InnerOrderBy
			{
				get { return this._orderBy;	}
			}
			
			/// <summary>
			/// The restriction used in this custom search, you can also use RestrictionAnd and RestrictionOr methods to construct more complex restrictions.
			/// </summary>
			public Restriction Restriction
			{
				get { return this._restriction; }
				set	{ this._restriction = value; }
			}
			
			/// <summary>
			/// Contains the OrderBy columns used for this custom search.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return this._orderBy;	}
			}
			
			/// <summary>
			/// Adds the rightHandSide expression to the customSearchs restriction with the operator Restriction.<see cref="Restriction.And(Restriction)">And</see>. If Restriction is null then it will be set to rightHandSide.
			/// <para>
			/// Example: Implements the expression: Restriction = Restriction.And(rightHandSide);
			/// </para>
			/// </summary>
			/// <param name="rightHandSide">The restriction that is to be applied with the AND operator to the current custom search restriction.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// When no restriction is set yet, the first one is taken as it is, so a search
				// built only from RestrictionAnd calls needs no seed condition.
				if (this._restriction == null)
				{
            		this._restriction = rightHandSide;
            		return;
				}
				
            	this._restriction = this._restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds the rightHandSide expression to the customSearchs restriction with the operator Restriction.<see cref="Restriction.Or(Restriction)">Or</see>. If Restriction is null then it will be set to rightHandSide.
			/// <para>
			/// Example: Implements the expression: Restriction = Restriction.Or(rightHandSide);
			/// </para>
			/// </summary>
			/// <param name="rightHandSide">The restriction that is to be applied with the OR operator to the current custom search restriction.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, the first restriction is taken as it is when none is set
				// yet.
				if (this._restriction == null)
				{
            		this._restriction = rightHandSide;
            		return;
				}

            	this._restriction = this._restriction.Or(rightHandSide);
            }
        }

    #region Datafields

        protected int _persistedNoticeFrameId;
        protected double _persistedErrorP;
        protected double _persistedErrorI;
        protected double _persistedErrorD;
        protected double _persistedT0;
        protected double _persistedAverageDt;
        /// <summary>
        /// The default of 15.0 must match the defaults in _currentRefreshRate, in
        /// GetPersistedFieldValue and in NoticeFrameRecordData, or a fresh row would read as dirty
        /// or report a different default.
        /// </summary>
        protected double _persistedRefreshRate = 15.0;
        protected int _currentNoticeFrameId;
        protected double _currentErrorP;
        protected double _currentErrorI;
        protected double _currentErrorD;
        protected double _currentT0;
        protected double _currentAverageDt;
        /// <summary>
        /// A fresh row starts with current equal to persisted on every field except as set by
        /// SetRowAsNew, so it is not dirty until a value changes.
        /// </summary>
        protected double _currentRefreshRate = 15.0;
	
	#endregion

        NoticeFrameTableInfo _tableInfo;

        protected internal NoticeFrameRow(NoticeFrameRowIdxBase idx) : base(idx)
        {
			// A row built from an index takes that index's TableInfo; without one it uses the
			// shared table info for this table.
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
				return;
			}

			this._tableInfo = TablesInfo.GetNoticeFrameTableInfo();
        }
        
        /// <summary>
        /// Creates an instance of NoticeFrameRow which can be used like an untyped collection.
        /// </summary>
        /// <returns>An instance of NoticeFrameRow</returns>
        public static NoticeFrameRow CreateNew()
        {
			return (NoticeFrameRow)ClassFactory.Create(typeof(NoticeFrameRow));
		}

        /// <summary>
        /// Creates an instance and loads the row from the provided file using the table infomation.
        /// </summary>
        /// <param name="reader">The SoDataReader to load the data from.</param>
        /// <param name="tableInfo">Table information about the table the file row data belongs to and information about valid column names.</param>
        /// <returns>The row from the file</returns>
        public static NoticeFrameRow GetFromReader(SoDataReader reader, NoticeFrameTableInfo tableInfo)
        {
            NoticeFrameRow toReturn = CreateNew();
            
            // Read Primary Key, we cannot load an empty row into a Row, that would cause a corrupt row instance.
			// If the row is empty the toReturn is returned blank.
            if (reader[tableInfo.NoticeFrameId] != null)
            {
                toReturn.Load(reader, tableInfo);
            }
            
            return toReturn;
        }
        
        /// <summary>
        /// Executes the custom search and converts the query result to a list of NoticeFrame instances.
        /// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from query.ToNoticeFrameRows have been read.</para>
        /// </summary>
        /// <param name="query">The query</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An instance NoticeFrameRow</returns>
        public static async Task<NoticeFrameRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
			return await query.ToNoticeFrameRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Loads the instance with the row that matches the primary key.
        /// </summary>
        /// <param name="noticeFrameId">The primary key</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An instance NoticeFrameRow</returns>
        public static async Task<NoticeFrameRow> GetFromIdxNoticeFrameIdAsync(int noticeFrameId, CancellationToken cancellationToken = default)
        {
			IdxNoticeFrameId idx = new IdxNoticeFrameId(noticeFrameId);
			return await idx.ToNoticeFrameRowAsync(cancellationToken);
        }
        
		/// <summary>
		/// Gets the table information about the table this file row represents.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}
		
		/// <summary>
		/// Gets the table information about the table this file row represents.
		/// </summary>
		public NoticeFrameTableInfo NoticeFrameTableInfo
		{
			get { return this._tableInfo; }
		}

        /// <summary>
        /// Gets or sets a field value by its name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched without case and without underscores, so "Refresh_Rate",
                // "REFRESHRATE" and "refreshrate" all find the same field, and "id" also stands
                // for the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "noticeframeid":
                        return this.NoticeFrameId;
                    case "errorp":
                        return this.ErrorP;
                    case "errori":
                        return this.ErrorI;
                    case "errord":
                        return this.ErrorD;
                    case "t0":
                        return this.T0;
                    case "averagedt":
                        return this.AverageDt;
                    case "refreshrate":
                        return this.RefreshRate;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "noticeframeid":
                        // The key can only be set by loading, by SetPrimaryKey or through an
                        // index, never by field name, so that IsNew and the UPDATE key stay
                        // consistent.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "errorp":
                        // The value must already be a boxed double; a boxed int or float throws
                        // InvalidCastException instead of being converted.
                        this.ErrorP = (double)value;
                        return;
                    case "errori":
                        this.ErrorI = (double)value;
                        return;
                    case "errord":
                        this.ErrorD = (double)value;
                        return;
                    case "t0":
                        this.T0 = (double)value;
                        return;
                    case "averagedt":
                        this.AverageDt = (double)value;
                        return;
                    case "refreshrate":
                        this.RefreshRate = (double)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a field value by its name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The new value.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "noticeframeid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "errorp":
                    this.ErrorP = (double)value;
                    return;
                case "errori":
                    this.ErrorI = (double)value;
                    return;
                case "errord":
                    this.ErrorD = (double)value;
                    return;
                case "t0":
                    this.T0 = (double)value;
                    return;
                case "averagedt":
                    this.AverageDt = (double)value;
                    return;
                case "refreshrate":
                    this.RefreshRate = (double)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted value of a field, or its default value if the field may not be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>The persisted value, or null if the field does not belong to this table.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A row that is not new accepts only the exact same TableInfo instance, while a new
            // row accepts any TableInfo for the same table; a field of another table gives null.
            if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights the default is returned in place of the stored
                        // value: 0 for the key, 0.0 for the error terms and times, and 15.0 for
                        // RefreshRate, matching the field initialisers.
                        return _sentries.FieldRight(this._tableInfo.NoticeFrameId).CanDo(EFieldRight.Read) ? this._persistedNoticeFrameId : 0;
                    case "errorp":
                        return _sentries.FieldRight(this._tableInfo.ErrorP).CanDo(EFieldRight.Read) ? this._persistedErrorP : 0.0;
                    case "errori":
                        return _sentries.FieldRight(this._tableInfo.ErrorI).CanDo(EFieldRight.Read) ? this._persistedErrorI : 0.0;
                    case "errord":
                        return _sentries.FieldRight(this._tableInfo.ErrorD).CanDo(EFieldRight.Read) ? this._persistedErrorD : 0.0;
                    case "t0":
                        return _sentries.FieldRight(this._tableInfo.T0).CanDo(EFieldRight.Read) ? this._persistedT0 : 0.0;
                    case "averagedt":
                        return _sentries.FieldRight(this._tableInfo.AverageDt).CanDo(EFieldRight.Read) ? this._persistedAverageDt : 0.0;
                    case "refreshrate":
                        return _sentries.FieldRight(this._tableInfo.RefreshRate).CanDo(EFieldRight.Read) ? this._persistedRefreshRate : 15.0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Indicates if the persisted value of a field may be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>True if the persisted value is known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This is the same table test as in GetPersistedFieldValue, so both methods agree on
            // which fields they answer for; an unknown field name gives false here instead of
            // throwing.
            if ((object)field.Parent == (object)this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(this._tableInfo.NoticeFrameId).CanDo(EFieldRight.Read);
                    case "errorp":
                        return _sentries.FieldRight(this._tableInfo.ErrorP).CanDo(EFieldRight.Read);
                    case "errori":
                        return _sentries.FieldRight(this._tableInfo.ErrorI).CanDo(EFieldRight.Read);
                    case "errord":
                        return _sentries.FieldRight(this._tableInfo.ErrorD).CanDo(EFieldRight.Read);
                    case "t0":
                        return _sentries.FieldRight(this._tableInfo.T0).CanDo(EFieldRight.Read);
                    case "averagedt":
                        return _sentries.FieldRight(this._tableInfo.AverageDt).CanDo(EFieldRight.Read);
                    case "refreshrate":
                        return _sentries.FieldRight(this._tableInfo.RefreshRate).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
		
        /// <summary>
        /// Sets default values on the row as per the configured default values in the Column table specification.
        /// </summary>
        /// <param name="strategy">The strategy for overwriting the default values on the row.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// For debugging purposes.
        /// </summary>
        /// <returns>Returns a string containing the table name and information about the status (isNew/isDirty) and primary key for the row.</returns>
        public override string ToString()
		{
			string str = "NoticeFrame ";
			if (this.IsNew) str += "[New] ";
			if (this.IsDirty) str += "[Dirty] ";
			str += "(" + this.NoticeFrameId.ToString() + ") ";
			return str;
		}
		
        /// <summary>
        /// Gets the primary key value as a Parameter.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
			// The key is sent as an int parameter; it is used to locate the stored record.
			get { return S.Parameter( 
                Convert.ToInt32(this._currentNoticeFrameId)); }
        }

        /// <summary>
        /// Gets the primary key (FieldInfo) for the row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
			get { return this._tableInfo.NoticeFrameId; }
		}

        /// <summary>
        /// Indicates if this row is new.
        /// </summary>
		public override bool IsNew
		{
			// A row counts as new exactly when its persisted key is 0, so a stored record must
			// never have key 0; loading one would make every save try an insert.
			get { return this._persistedNoticeFrameId == 0; }
        }

        /// <summary>
        /// Sets the row as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedNoticeFrameId = 0;
            // The current key becomes -1 while the persisted key is 0, so the row reads as dirty
            // at once and is saved as an insert.
            this._currentNoticeFrameId = -1;
        }
        
        /// <summary>
        /// Indicates if the row is dirty (has unsaved data).
        /// </summary>
        public override bool IsDirty
		{
			get 
			{ 
				return (
                    this._currentNoticeFrameId != this._persistedNoticeFrameId || 
                    this._currentErrorP != this._persistedErrorP || 
                    this._currentErrorI != this._persistedErrorI || 
                    this._currentErrorD != this._persistedErrorD || 
                    this._currentT0 != this._persistedT0 || 
                    this._currentAverageDt != this._persistedAverageDt || 
                    this._currentRefreshRate != this._persistedRefreshRate); 
			}
        }

        /// <summary>
        /// Generates a collection containing dirty fields and their values.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// A new row sends every column, including ones still at their defaults, because
				// the database has no prior values to compare with; an existing row sends only the
				// changed columns.
				if (this.IsNew)
				{
                    fieldValuePairs[this._tableInfo.NoticeFrameId] = S.Parameter(this._currentNoticeFrameId);
                    fieldValuePairs[this._tableInfo.ErrorP] = S.Parameter(this._currentErrorP);
                    fieldValuePairs[this._tableInfo.ErrorI] = S.Parameter(this._currentErrorI);
                    fieldValuePairs[this._tableInfo.ErrorD] = S.Parameter(this._currentErrorD);
                    fieldValuePairs[this._tableInfo.T0] = S.Parameter(this._currentT0);
                    fieldValuePairs[this._tableInfo.AverageDt] = S.Parameter(this._currentAverageDt);
                    fieldValuePairs[this._tableInfo.RefreshRate] = S.Parameter(this._currentRefreshRate);
                }
				else
				{
					// An UPDATE is keyed on the persisted primary key, so a changed current key
					// would target the wrong record; the key can only change through SetPrimaryKey
					// or an index.
					if (this._currentNoticeFrameId != this._persistedNoticeFrameId)
					{
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. NoticeFrame.NoticeFrameId) should be the same for an SQL UPDATE command!", true);
                    }
					
                    // Only columns whose current value differs from the persisted one go into the
                    // UPDATE. Comparison is exact double equality, so a NaN value always counts as
                    // changed.
                    if (this._currentErrorP != this._persistedErrorP) fieldValuePairs[this._tableInfo.ErrorP] = S.Parameter(this._currentErrorP);
                    if (this._currentErrorI != this._persistedErrorI) fieldValuePairs[this._tableInfo.ErrorI] = S.Parameter(this._currentErrorI);
                    if (this._currentErrorD != this._persistedErrorD) fieldValuePairs[this._tableInfo.ErrorD] = S.Parameter(this._currentErrorD);
                    if (this._currentT0 != this._persistedT0) fieldValuePairs[this._tableInfo.T0] = S.Parameter(this._currentT0);
                    if (this._currentAverageDt != this._persistedAverageDt) fieldValuePairs[this._tableInfo.AverageDt] = S.Parameter(this._currentAverageDt);
                    if (this._currentRefreshRate != this._persistedRefreshRate) fieldValuePairs[this._tableInfo.RefreshRate] = S.Parameter(this._currentRefreshRate);
                }
				
                return fieldValuePairs;
			}
		}

        /// <summary>
        /// The value of NoticeFrameId.
        /// <para>Datatype: Primary Key</para>
        /// </summary>
        public virtual int NoticeFrameId 
        {
			get { return this._currentNoticeFrameId; }
        }
        
        /// <summary>
        /// The value of ErrorP.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double ErrorP 
        {
			get { return this._currentErrorP; }
			set
			{
				// Assigning the same value changes nothing; dirtiness comes from comparing with
				// the persisted value, not from the setter.
				if (this._currentErrorP != value) { this._currentErrorP = value; }
			}
        }
        
        /// <summary>
        /// The value of ErrorI.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double ErrorI 
        {
			get { return this._currentErrorI; }
			set
			{
				if (this._currentErrorI != value) { this._currentErrorI = value; }
			}
        }
        
        /// <summary>
        /// The value of ErrorD.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double ErrorD 
        {
			get { return this._currentErrorD; }
			set
			{
				if (this._currentErrorD != value) { this._currentErrorD = value; }
			}
        }
        
        /// <summary>
        /// The value of T0.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double T0 
        {
			get { return this._currentT0; }
			set
			{
				if (this._currentT0 != value) { this._currentT0 = value; }
			}
        }
        
        /// <summary>
        /// The value of AverageDt.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double AverageDt 
        {
			get { return this._currentAverageDt; }
			set
			{
				if (this._currentAverageDt != value) { this._currentAverageDt = value; }
			}
        }
        
        /// <summary>
        /// The value of RefreshRate.
        /// <para>Datatype: double</para>
        /// </summary>
        public virtual double RefreshRate 
        {
			get { return this._currentRefreshRate; }
			set
			{
				if (this._currentRefreshRate != value) { this._currentRefreshRate = value; }
			}
        }

        /// <summary>
        /// Updates the fields in the Row to their persisted values.
        /// </summary>
        protected override void Reset()
        {
            this._currentNoticeFrameId = this._persistedNoticeFrameId;
            this._currentErrorP = this._persistedErrorP;
            this._currentErrorI = this._persistedErrorI;
            this._currentErrorD = this._persistedErrorD;
            this._currentT0 = this._persistedT0;
            this._currentAverageDt = this._persistedAverageDt;
            this._currentRefreshRate = this._persistedRefreshRate;
        }

        /// <summary>
        /// Loads the row with data from the parameters.
        /// </summary>
        /// <param name="reader">The reader to load data from.</param>
        /// <param name="tableInfo">TableInfo describing the data in the reader.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
			// The TableInfo passed in replaces the one chosen in the constructor, so later field
			// lookups use the columns the reader was built from.
			this._tableInfo = (NoticeFrameTableInfo)tableInfo;
			
            // These casts throw if a column holds a value of another type or a database null, so
            // the reader must supply every column of this table.
            this._persistedNoticeFrameId = (int)reader[this._tableInfo.NoticeFrameId];
            this._persistedErrorP = (double)reader[this._tableInfo.ErrorP];
            this._persistedErrorI = (double)reader[this._tableInfo.ErrorI];
            this._persistedErrorD = (double)reader[this._tableInfo.ErrorD];
            this._persistedT0 = (double)reader[this._tableInfo.T0];
            this._persistedAverageDt = (double)reader[this._tableInfo.AverageDt];
            this._persistedRefreshRate = (double)reader[this._tableInfo.RefreshRate];

            // Reset must come after all persisted fields are read, so the current values match the
            // stored ones and a freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Sets the primary key of this Row.
        /// </summary>
        /// <param name="primaryKey">The new primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here; the persisted key is updated after a successful
			// save.
			this._currentNoticeFrameId = primaryKey;
        }

        /// <summary>
        /// OnSave overrider, similar to a constructor.
        /// </summary>
        /// <param name="batchSave">The BatchSave object the Row is being saved to.</param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// OnSaved overrider. This method is called just before the SaveCompleted method on the Rows object.
        /// </summary>
        /// <param name="bSucceeded">Whether or not the save was succeded.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
			if (bSucceeded)
			{
                // The persisted values are copied from the current ones only after a successful
                // insert or update, so IsDirty becomes false again. On failure both sets are kept,
                // so a retry sends the same changes.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    // The current key may have been assigned through SetPrimaryKey during the
                    // save; copying it here is what makes IsNew false afterwards.
                    this._persistedNoticeFrameId = this._currentNoticeFrameId;
                    this._persistedErrorP = this._currentErrorP;
                    this._persistedErrorI = this._currentErrorI;
                    this._persistedErrorD = this._currentErrorD;
                    this._persistedT0 = this._currentT0;
                    this._persistedAverageDt = this._currentAverageDt;
                    this._persistedRefreshRate = this._currentRefreshRate;
                }
			}
            
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// Used to validate data fields when saving the Row.
        /// </summary>
        /// <param name="rowValidator">The validator, containing the invalid fields collection.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can replace its current value.
            rowValidator.ValidateField(ref this._currentNoticeFrameId, this._tableInfo.NoticeFrameId);
            rowValidator.ValidateField(ref this._currentErrorP, this._tableInfo.ErrorP);
            rowValidator.ValidateField(ref this._currentErrorI, this._tableInfo.ErrorI);
            rowValidator.ValidateField(ref this._currentErrorD, this._tableInfo.ErrorD);
            rowValidator.ValidateField(ref this._currentT0, this._tableInfo.T0);
            rowValidator.ValidateField(ref this._currentAverageDt, this._tableInfo.AverageDt);
            rowValidator.ValidateField(ref this._currentRefreshRate, this._tableInfo.RefreshRate);
		}


        /// <summary>
        /// Executes the custom search and converts the query result to a NoticeFrame instance.
        /// <para>WARNING: The dispose method of the connectionHandler should not be called until all rows from query.ToNoticeFrameRow have been read.</para>
        /// </summary>
        /// <param name="query">The query</param>
        /// <returns>An instance NoticeFrameRow</returns>
        public static NoticeFrameRow GetFromCustomSearch(CustomSearch query)
        {
			return query.ToNoticeFrameRow();
		}
    }

    /// <summary>
    /// Used for mocking and testing the NoticeFrameRow class.
    /// </summary>
    [ExcludeFromCodeCoverage()] public class NoticeFrameRecordData
    {
        public int NoticeFrameId;
		public double ErrorP;
		public double ErrorI;
		public double ErrorD;
		public double T0;
		public double AverageDt;
        /// <summary>
        /// The default of 15.0 matches the RefreshRate default of NoticeFrameRow.
        /// </summary>
        public double RefreshRate = 15.0;
    }
}
