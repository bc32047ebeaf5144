/*
 * Defines the row object for TimeKeeping records. It keeps two copies of every column: persisted
 * values, as last loaded or saved, and current values that callers edit. The nested index classes
 * (the abstract base, IdxTimeKeepingId and CustomSearch) describe a query through InnerRestriction
 * and InnerOrderBy, then build and load a TimeKeepingRow or TimeKeepingRows through ClassFactory
 * and RowLoad or RowsLoad. OnLoad fills the persisted set from a reader and then calls Reset to
 * copy it into the current set. Property setters change only the current set, IsDirty and
 * InnerFieldValuePairs compare the two sets, and OnSavedAsync copies current into persisted after
 * a successful insert or update. Access by field name goes through string switches that lowercase
 * the name and strip underscores.
 */
namespace ZenreTix.CRM.Rows
{
    #region usings

    using System;
    using ZenreTix.Factory;
    using System.Threading;

    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;
    using ZenreTix.CRM.Data;


    #endregion

    /// <summary>
    ///		This is the row counterpart for the 'TimeKeeping' table, which is a generated partial class.
	///		There is a module available for each of the used idx files for this table. These use the 
    ///		partial row as the base class which gives you access to all the methods and properties of 
    ///		the row itself. To add your own logic to the row, simply extend this class. 
    ///
    ///     Idx files may not be hand edited and are maintained by a code generator.	
    ///
    ///		There are some built-in searches available on the row-class itself:
    ///			
    ///		 <b>public static TimeKeepingRow GetFromIdxTimeKeepingId(int timeKeepingId)</b>
    ///
    ///		The type of search can be inferred from the name of the search method 
    ///	</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TimeKeepingRow : TableRowBase {		
		#region Abstract idxs
		
		/// <summary>
		/// Abstract baseclass which all idx's will be based on.
		///
		/// NOTE: Do not perform additions to this class. This class is
		/// generate and will be replaced in the next compile cycle.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TimeKeepingRowIdxBase : IdxBase<TimeKeepingTableInfo> {
			/// <summary>
			/// Lets an index be used wherever a TimeKeepingRow is expected. Each time the
			/// conversion is applied, it runs the synchronous load path with no load handler and
			/// returns a new row.
			/// </summary>
			public static implicit operator TimeKeepingRow(TimeKeepingRowIdxBase pThis)
			{
			    return pThis.ToTimeKeepingRow();
			}

			/// <summary>
			/// Same idea for the collection type: each conversion builds a new TimeKeepingRows from
			/// this index and loads it synchronously with a null handler factory.
			/// </summary>
			public static implicit operator TimeKeepingRows(TimeKeepingRowIdxBase pThis)
			{
			    return pThis.ToTimeKeepingRows();
			}

			/// <summary>
			/// Every index takes its table description from TablesInfo. A row built from an index
			/// starts with that same object, and OnLoad may later replace it with the table info
			/// the reader was read with.
			/// </summary>
			protected TimeKeepingRowIdxBase() : base(TablesInfo.GetTimeKeepingTableInfo()) {}

            [Obsolete("Use the inherited TableInfo property instead.")]
			public TimeKeepingTableInfo TimeKeepingTableInfo { 
				// Returns the same object as the inherited TableInfo, typed as
				// TimeKeepingTableInfo.
				get { return TableInfo; } 
			}

			#region To{TimeKeepingRow}(s)
				#region To*Row
				
				/// <summary>
				/// Passes a null load handler on to the overload below.
				/// </summary>
				public async System.Threading.Tasks.Task<TimeKeepingRow> ToTimeKeepingRowAsync(CancellationToken cancellationToken = default) {
					return await ToTimeKeepingRowAsync(null, cancellationToken);
				}

				public async System.Threading.Tasks.Task<TimeKeepingRow> ToTimeKeepingRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
					// The row is created through ClassFactory with this index as the constructor
					// argument, so the factory chooses the concrete type. The cast requires the
					// factory to return a TimeKeepingRow or a subclass, otherwise it throws
					// InvalidCastException.
					TimeKeepingRow row = (TimeKeepingRow)ClassFactory.Create(typeof(TimeKeepingRow), this);
					
					// The load is awaited before the row is returned, so the caller gets either a
					// row whose load has finished or the exception raised by it.
					await row.RowLoadAsync(handler, cancellationToken);
					return row;
				}

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "None of the parameters are reference types.")]
				public TimeKeepingRow ToTimeKeepingRow() {
					return ToTimeKeepingRow(null);
				}

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "None of the parameters are reference types.")]
				public TimeKeepingRow ToTimeKeepingRow(ITableRowLoadHandler handler) {
					// Synchronous twin of ToTimeKeepingRowAsync: same factory creation and cast,
					// but it blocks in RowLoad instead of awaiting.
					TimeKeepingRow row = (TimeKeepingRow)ClassFactory.Create(typeof(TimeKeepingRow), this);
					
					row.RowLoad(handler);
					return row;
				}

				#endregion
				#region To*Rows

				public async System.Threading.Tasks.Task<TimeKeepingRows> ToTimeKeepingRowsAsync(CancellationToken cancellationToken = default) {
					return await ToTimeKeepingRowsAsync(null, cancellationToken);
				}
				
				public async System.Threading.Tasks.Task<TimeKeepingRows> ToTimeKeepingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
					// The collection is given this index, and the handler factory is passed
					// through unchanged even when it is null.
					TimeKeepingRows rows = new TimeKeepingRows(this);
					
					await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
					return rows;
				}

                [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "None of the parameters are reference types.")]
                public TimeKeepingRows ToTimeKeepingRows() {
					// Passes a null handler factory on to the overload below.
					return ToTimeKeepingRows(null);
				}
				
				public TimeKeepingRows ToTimeKeepingRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
					// Synchronous twin of ToTimeKeepingRowsAsync; it blocks in RowsLoad before
					// returning the collection.
					TimeKeepingRows rows = new TimeKeepingRows(this);
					
					rows.RowsLoad(tableRowHandlerFactory);
					return rows;
				}

				#endregion
			#endregion
		}
		
		/// <summary>
		/// Partial baseclass which all idx's will be based on. You can safely
		/// make additions to this partial baseclass.
		/// 
		/// You can override functionality in the protected empty partial idx.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TimeKeepingRowIdx : TimeKeepingRow.TimeKeepingRowIdxBase {
			protected TimeKeepingRowIdx() : base() {}
		}
		#endregion
        
		#region Idxs
		
            #region IdxTimeKeepingId
        /// <summary>
        /// Idx implementation of primary key on TimeKeeping
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxTimeKeepingId : TimeKeepingRow.TimeKeepingRowIdx {
			/// <summary>
			/// The key to search for; it is set once in the constructor and read by both
			/// InnerRestriction and UpdateRow.
			/// </summary>
			private int _timeKeepingId;

			public IdxTimeKeepingId(int timeKeepingId) {
				_timeKeepingId = timeKeepingId;
			}

            protected override Restriction InnerRestriction {
                get {
					// Restricts the query to TimeKeepingId equal to the stored key. The key is
					// passed through S.Parameter as a query parameter, not spliced into the
					// statement text.
					return TableInfo.TimeKeepingId.Equal(S.Parameter(_timeKeepingId));
                }
            }

			/// <summary>
			/// Copies the searched key into the row's current id only. The persisted id is not
			/// touched, so IsNew still depends on what the load puts there.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((TimeKeepingRow)baseRow)._currentTimeKeepingId = _timeKeepingId;
			}
		}
		#endregion

        

		#endregion
		
	#region CustomSearch

    /// <summary>
    /// User made searches for TimeKeeping.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TimeKeepingRow.TimeKeepingRowIdx {
        #region members

        /// <summary>
        /// Null means no restriction has been set yet. RestrictionAnd and RestrictionOr treat null
        /// as empty and simply adopt their argument.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction _restriction;
        private OrderBy _orderBy;

        #endregion

        #region constructors

        public CustomSearch() {
            // The order-by is created up front, so OrderBy is never null and callers can add sort
            // terms to it directly.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        #endregion

		#region UpdateRow
        /// <summary>
        /// Does nothing, unlike IdxTimeKeepingId, because a free-form restriction has no single key
        /// value to copy into the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row) {
            // empty
        }
        #endregion

        #region InnerRestriction

        protected override Restriction InnerRestriction {
            get { return _restriction; }
        }

        #endregion

		#region InnerOrderBy

        protected override OrderBy InnerOrderBy {
            get { return _orderBy; }
        }

        #endregion

        #region restriction manipulation

        /// <summary>
        /// The setter replaces whatever RestrictionAnd or RestrictionOr have built up, and may set
        /// it back to null.
        /// </summary>
        public Restriction Restriction {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Each call combines the restriction built so far with the new term, so call order
        /// matters. Example: RestrictionAnd(A), then RestrictionAnd(B), then RestrictionOr(C) gives
        /// A.And(B).Or(C).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide) {
            if (_restriction == null) {
                _restriction = rightHandSide;
            } else {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Or counterpart of RestrictionAnd: the first call on a null restriction adopts its
        /// argument, and later calls wrap the restriction built so far.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide) {
            if (_restriction == null) {
                _restriction = rightHandSide;
            } else {
                _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion
        #region order By

        /// <summary>
        /// Read-only reference to the order-by built in the constructor. Callers change it in place
        /// rather than assigning a new one.
        /// </summary>
        public OrderBy OrderBy { get { return _orderBy; } }

        #endregion
    }

    #endregion

		#region members

		/// <summary>
		/// Set in the constructor and replaced in OnLoad. GetPersistedFieldValue and the other
		/// field lookups use it to find columns.
		/// </summary>
		private TimeKeepingTableInfo _tableInfo;
		// persisted members
		protected int _persistedTimeKeepingId;
		/// <summary>
		/// The persisted set holds the values as last loaded by OnLoad or confirmed by
		/// OnSavedAsync. A persisted id of zero is what IsNew treats as a row not yet stored.
		/// </summary>
		protected TimeKeepingType _persistedTimeKeepingType;
		protected int _persistedStateId;
		/// <summary>
		/// Date fields start at DateTime.MinValue in both sets, so on a fresh row each persisted
		/// and current date pair compares equal.
		/// </summary>
		protected DateTime _persistedStartTime = DateTime.MinValue;
		protected int _persistedAccumulatedMinutes;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected short _persistedOwnerTable;
		protected int _persistedOwnerRecord;

		// working members
		protected int _currentTimeKeepingId; 
		/// <summary>
		/// The current set holds the working values that setters change. They are written out by
		/// InnerFieldValuePairs and compared against the persisted set by IsDirty.
		/// </summary>
		protected TimeKeepingType _currentTimeKeepingType; 
		protected int _currentStateId; 
		protected DateTime _currentStartTime = DateTime.MinValue; 
		protected int _currentAccumulatedMinutes; 
		protected DateTime _currentRegistered = DateTime.MinValue; 
		protected int _currentRegisteredAssociateId; 
		protected DateTime _currentUpdated = DateTime.MinValue; 
		protected int _currentUpdatedAssociateId; 
		protected short _currentUpdatedCount; 
		protected short _currentOwnerTable; 
		protected int _currentOwnerRecord; 
		#endregion

		#region constructor

		/// <summary>
		/// Takes its table info from the index when one is given, otherwise from TablesInfo, so
		/// _tableInfo is set in either case.
		/// </summary>
		protected internal TimeKeepingRow(TimeKeepingRowIdxBase idx)
			: base(idx) {
			if (idx != null) {
				_tableInfo = (TimeKeepingTableInfo)idx.TableInfo;			
			} else {
				_tableInfo = TablesInfo.GetTimeKeepingTableInfo();
			}
		}

		public static TimeKeepingRow CreateNew() {
			// Asks the factory for a row without passing an index.
			TimeKeepingRow row = (TimeKeepingRow) ClassFactory.Create(typeof (TimeKeepingRow));	
			return row;
		}

		/// <summary>
		/// Loads the row only when the reader's TimeKeepingId column is not null. Otherwise it
		/// returns the freshly created row unloaded.
		/// </summary>
		public static TimeKeepingRow GetFromReader(SoDataReader reader, TimeKeepingTableInfo tableInfo) {
			TimeKeepingRow row = TimeKeepingRow.CreateNew();

			if(reader[tableInfo.TimeKeepingId] != null) {
				row.Load(reader, tableInfo);
			}

			return row;
		}
		#endregion
        #region indexer

        /// This property sets or gets the value from a specific field in
		/// the table and returns a plain vanilla object.
		/// <value>Object</value>
		public override object this[string fieldName] {
			get {
				// Field names are lowercased and stripped of underscores, so "Start_Time",
				// "STARTTIME" and "start_time" all match "starttime". The getter returns current
				// values, boxed, through the virtual properties, and an unknown name throws
				// ArgumentException.
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					case "timekeepingid" : return this.TimeKeepingId;
					case "timekeepingtype" : return this.TimeKeepingType;
					case "stateid" : return this.StateId;
					case "starttime" : return this.StartTime;
					case "accumulatedminutes" : return this.AccumulatedMinutes;
					case "registered" : return this.Registered;
					case "registeredassociateid" : return this.RegisteredAssociateId;
					case "updated" : return this.Updated;
					case "updatedassociateid" : return this.UpdatedAssociateId;
					case "updatedcount" : return this.UpdatedCount;
					case "ownertable" : return this.OwnerTable;
					case "ownerrecord" : return this.OwnerRecord;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			// The primary key is refused with SoException. Every other value must be boxed as
			// exactly the property's type: a boxed int given for "updatedcount" fails the unboxing
			// to short, and a null value fails for every field.
			set {
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					case "timekeepingid" : throw new SoException("It is not possible assign a value to the primary key.");
					case "timekeepingtype" : this.TimeKeepingType = (TimeKeepingType)value; return;
					case "stateid" : this.StateId = (int)value; return;
					case "starttime" : this.StartTime = (DateTime)value; return;
					case "accumulatedminutes" : this.AccumulatedMinutes = (int)value; return;
					case "registered" : this.Registered = (DateTime)value; return;
					case "registeredassociateid" : this.RegisteredAssociateId = (int)value; return;
					case "updated" : this.Updated = (DateTime)value; return;
					case "updatedassociateid" : this.UpdatedAssociateId = (int)value; return;
					case "updatedcount" : this.UpdatedCount = (short)value; return;
					case "ownertable" : this.OwnerTable = (short)value; return;
					case "ownerrecord" : this.OwnerRecord = (int)value; return;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Uses the same name normalisation and casts as the indexer setter, case by case, so the
		/// two switches must stay in step.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch(fieldName.ToLowerInvariant().Replace("_", "")) {
				case "timekeepingid" : throw new SoException("It is not possible assign a value to the primary key.");
				case "timekeepingtype" : this.TimeKeepingType = (TimeKeepingType)value; return;
				case "stateid" : this.StateId = (int)value; return;
				case "starttime" : this.StartTime = (DateTime)value; return;
				case "accumulatedminutes" : this.AccumulatedMinutes = (int)value; return;
				case "registered" : this.Registered = (DateTime)value; return;
				case "registeredassociateid" : this.RegisteredAssociateId = (int)value; return;
				case "updated" : this.Updated = (DateTime)value; return;
				case "updatedassociateid" : this.UpdatedAssociateId = (int)value; return;
				case "updatedcount" : this.UpdatedCount = (short)value; return;
				case "ownertable" : this.OwnerTable = (short)value; return;
				case "ownerrecord" : this.OwnerRecord = (int)value; return;
			}
			throw new ArgumentException("Unknown field: " + fieldName);
		}

		#endregion
		#region DeepCopy
		
		public override object GetPersistedFieldValue(FieldInfo field) {
			// Persisted values are only reported for this row's own table: the same TableInfo
			// object once loaded, or any field whose table IsSameTable matches while the row is
			// still new. Otherwise the method returns null.
			if((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true)) {	// Prevents figuring this out across all the various types of FieldInfos that exist in the system
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					// Each field is gated by the read right from _sentries. Without that right the
					// method returns the type's default (0, (short)0, DateTime.MinValue or default
					// TimeKeepingType), which cannot be told apart from a real stored zero;
					// IsPersistedFieldValueKnown answers that question.
					case "timekeepingid" : return this._sentries.FieldRight(_tableInfo.TimeKeepingId).CanDo(EFieldRight.Read) ? this._persistedTimeKeepingId : 0;
					case "timekeepingtype" : return this._sentries.FieldRight(_tableInfo.TimeKeepingType).CanDo(EFieldRight.Read) ? this._persistedTimeKeepingType : default(TimeKeepingType);
					case "stateid" : return this._sentries.FieldRight(_tableInfo.StateId).CanDo(EFieldRight.Read) ? this._persistedStateId : 0;
					case "starttime" : return this._sentries.FieldRight(_tableInfo.StartTime).CanDo(EFieldRight.Read) ? this._persistedStartTime : DateTime.MinValue;
					case "accumulatedminutes" : return this._sentries.FieldRight(_tableInfo.AccumulatedMinutes).CanDo(EFieldRight.Read) ? this._persistedAccumulatedMinutes : 0;
					case "registered" : return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case "registeredassociateid" : return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
					case "updated" : return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case "updatedassociateid" : return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
					case "updatedcount" : return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
					case "ownertable" : return this._sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read) ? this._persistedOwnerTable : (short)0;
					case "ownerrecord" : return this._sentries.FieldRight(_tableInfo.OwnerRecord).CanDo(EFieldRight.Read) ? this._persistedOwnerRecord : 0;
				// An unknown name on a matching table throws here, whereas
				// IsPersistedFieldValueKnown returns false for the same input.
				default : throw new ArgumentException("Unknown field: " + field.Name);
				}
			} else {
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// Uses the same table test as GetPersistedFieldValue and reports only whether the
			// field's read right allows reading. Fields of other tables and unknown names yield
			// false.
			if((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true)) {	// Prevents figuring this out across all the various types of FieldInfos that exist in the system
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "timekeepingid" : return this._sentries.FieldRight(_tableInfo.TimeKeepingId).CanDo(EFieldRight.Read);
					case "timekeepingtype" : return this._sentries.FieldRight(_tableInfo.TimeKeepingType).CanDo(EFieldRight.Read);
					case "stateid" : return this._sentries.FieldRight(_tableInfo.StateId).CanDo(EFieldRight.Read);
					case "starttime" : return this._sentries.FieldRight(_tableInfo.StartTime).CanDo(EFieldRight.Read);
					case "accumulatedminutes" : return this._sentries.FieldRight(_tableInfo.AccumulatedMinutes).CanDo(EFieldRight.Read);
					case "registered" : return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid" : return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated" : return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid" : return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount" : return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "ownertable" : return this._sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read);
					case "ownerrecord" : return this._sentries.FieldRight(_tableInfo.OwnerRecord).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion
        #region FromMethods
		#region FromCustomSearch

		/// <summary>
		/// Loads synchronously through the query's own restriction and order-by.
		/// CustomSearch.UpdateRow writes nothing into the row.
		/// </summary>
		public static TimeKeepingRow GetFromCustomSearch(CustomSearch query) {
			return query.ToTimeKeepingRow();
		}

		public static async System.Threading.Tasks.Task<TimeKeepingRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
			return await query.ToTimeKeepingRowAsync(cancellationToken);
		}
		#endregion
		#region GetFromIdxTimeKeepingId(s)

		/// <summary>
		/// Builds a primary-key index for the given id and awaits the load, with the cancellation
		/// token passed through.
		/// </summary>
		public static async System.Threading.Tasks.Task<TimeKeepingRow> GetFromIdxTimeKeepingIdAsync(int timeKeepingId, CancellationToken cancellationToken = default) {
			var idx = new TimeKeepingRow.IdxTimeKeepingId(timeKeepingId);
			return await idx.ToTimeKeepingRowAsync(cancellationToken);
		}
		#endregion
        #endregion
		
		#region InnerPrimaryKey
		/// <summary>
		/// Both properties return the same _tableInfo object; one is the base override, the other
		/// is typed.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }
		public TimeKeepingTableInfo TimeKeepingTableInfo { get { return _tableInfo; } }
		#endregion
		#region Defaults

		/// <summary>
		/// This function sets the default value for the columns in the row if any exist.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            // All defaulting is delegated to RowDefaulter with the given strategy; the row adds
            // nothing of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion
		#region Debug
		public override string ToString() {
			// Example: an untouched new row gives "TimeKeeping [New] (0) ", while after
			// SetRowAsNew it gives "TimeKeeping [New] [Dirty] (-1) ", because the current id then
			// differs from the persisted id.
			string s = "TimeKeeping ";
			if(IsNew)
				s += "[New] ";
			if(IsDirty)
				s += "[Dirty] ";
			s += "(" + this.TimeKeepingId.ToString() + ") ";
			return s;
		}
		#endregion

        #region InnerPrimaryKey
        protected override Parameter InnerPrimaryKeyValue {
            // The key value comes from the current id, not the persisted one, so SetPrimaryKey or
            // UpdateRow take effect immediately.
            get { return S.Parameter(Convert.ToInt32(_currentTimeKeepingId)); }
        }

        protected override FieldInfo InnerPrimaryKey {
            // Names the TimeKeepingId column of the table info the row holds.
            get { return _tableInfo.TimeKeepingId; }
        }
        #endregion

		#region public properties/methods


        /// <summary>
        /// IsNew means, has this row been "persisted" before. 
        /// The row may or may not already be saved to the database.
        /// </summary>
        public override bool IsNew {
            get {
                // Depends only on the persisted id, which changes only in OnLoad, OnSavedAsync and
                // SetRowAsNew. Changing the current id through SetPrimaryKey does not change it.
                return _persistedTimeKeepingId == 0;
            }
        }

        /// <summary>
        /// Set the row as new. This makes it so that new holds true again.
        /// </summary>
        public override void SetRowAsNew() {
            // With persisted 0 and current -1 the row reports IsNew and also IsDirty. An insert
            // built by InnerFieldValuePairs would send -1 as the id unless the current id is
            // changed first.
            _persistedTimeKeepingId = 0;
            _currentTimeKeepingId = -1;
        }

        /// <summary>
        /// Dirty-flag determines whether any current values are different than persisted ones.
        /// Dirty does not have to equate to save. See isChanged / hasChanged and ChangeLogging.
        /// </summary> 
        public override bool IsDirty {
		    get {
			    // True as soon as any one of the twelve current and persisted pairs differs, the
			    // id included. The trailing false has no effect on the result.
			    return 	(_currentTimeKeepingId != _persistedTimeKeepingId ||
					    _currentTimeKeepingType != _persistedTimeKeepingType ||
					    _currentStateId != _persistedStateId ||
					    _currentStartTime != _persistedStartTime ||
					    _currentAccumulatedMinutes != _persistedAccumulatedMinutes ||
					    _currentRegistered != _persistedRegistered ||
					    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					    _currentUpdated != _persistedUpdated ||
					    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					    _currentUpdatedCount != _persistedUpdatedCount ||
					    _currentOwnerTable != _persistedOwnerTable ||
					    _currentOwnerRecord != _persistedOwnerRecord ||
					    false);
						} 
        }

        /// <summary>
        /// InnerFieldValuePairs returns the current field-values to either UPDATE or INSERT.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                // For a new row every column is sent, the current id included. TimeKeepingType is
                // sent as a short, which matches the short read back in OnLoad.
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if(this.IsNew) {
                    result[_tableInfo.TimeKeepingId] = S.Parameter(_currentTimeKeepingId);
                    result[_tableInfo.TimeKeepingType] = S.Parameter((short)_currentTimeKeepingType);
                    result[_tableInfo.StateId] = S.Parameter(_currentStateId);
                    result[_tableInfo.StartTime] = S.Parameter(_currentStartTime);
                    result[_tableInfo.AccumulatedMinutes] = S.Parameter(_currentAccumulatedMinutes);
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    result[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable);
                    result[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);

                } else {
                    // An update requires the current id to equal the persisted id. Otherwise it
                    // throws before any column is collected.
                    if (this._currentTimeKeepingId != this._persistedTimeKeepingId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TimeKeeping.TimeKeepingId) should be the same for an SQL UPDATE command!");

					// Only changed columns are collected. Example: a loaded row whose StateId goes
					// from 3 to 5 yields just StateId = 5, and a row with no changes yields an
					// empty collection.
					if (this._currentTimeKeepingType != this._persistedTimeKeepingType)
						result[_tableInfo.TimeKeepingType] = S.Parameter((short)_currentTimeKeepingType);

					if (this._currentStateId != this._persistedStateId)
						result[_tableInfo.StateId] = S.Parameter(_currentStateId);

					if (this._currentStartTime != this._persistedStartTime)
						result[_tableInfo.StartTime] = S.Parameter(_currentStartTime);

					if (this._currentAccumulatedMinutes != this._persistedAccumulatedMinutes)
						result[_tableInfo.AccumulatedMinutes] = S.Parameter(_currentAccumulatedMinutes);

					if (this._currentRegistered != this._persistedRegistered)
						result[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if (this._currentUpdated != this._persistedUpdated)
						result[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);

					if (this._currentOwnerTable != this._persistedOwnerTable)
						result[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable);

					if (this._currentOwnerRecord != this._persistedOwnerRecord)
						result[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);
                }
                return result;
            }
        }
        #endregion

 		#region typesafe properties

		
		/// <summary>
		/// Read-only from outside. The current id changes only through SetPrimaryKey, UpdateRow,
		/// Reset, OnLoad and SetRowAsNew.
		/// </summary>
		public virtual int TimeKeepingId { 
			get { return this._currentTimeKeepingId; }
		}

		/// <summary>
		/// Like every setter below, this writes only the current field and leaves the persisted one
		/// alone. Assigning an equal value leaves the field as it is, and no event or flag is
		/// raised; dirtiness is worked out later by comparison.
		/// </summary>
		public virtual TimeKeepingType TimeKeepingType { 
			get { return this._currentTimeKeepingType; }
			set {
				if(this._currentTimeKeepingType != value) {
					this._currentTimeKeepingType = value;
				}
			}
		}

		public virtual int StateId { 
			get { return this._currentStateId; }
			set {
				if(this._currentStateId != value) {
					this._currentStateId = value;
				}
			}
		}

		public virtual DateTime StartTime { 
			get { return this._currentStartTime; }
			set {
				if(this._currentStartTime != value) {
					this._currentStartTime = value;
				}
			}
		}

		/// <summary>
		/// The setter takes any int as given, negative numbers included.
		/// </summary>
		public virtual int AccumulatedMinutes { 
			get { return this._currentAccumulatedMinutes; }
			set {
				if(this._currentAccumulatedMinutes != value) {
					this._currentAccumulatedMinutes = value;
				}
			}
		}

		public virtual DateTime Registered { 
			get { return this._currentRegistered; }
			set {
				if(this._currentRegistered != value) {
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId { 
			get { return this._currentRegisteredAssociateId; }
			set {
				if(this._currentRegisteredAssociateId != value) {
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated { 
			get { return this._currentUpdated; }
			set {
				if(this._currentUpdated != value) {
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId { 
			get { return this._currentUpdatedAssociateId; }
			set {
				if(this._currentUpdatedAssociateId != value) {
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// A short column, so values outside -32768..32767 cannot be stored. Callers working in int
		/// must cast before assigning.
		/// </summary>
		public virtual short UpdatedCount { 
			get { return this._currentUpdatedCount; }
			set {
				if(this._currentUpdatedCount != value) {
					this._currentUpdatedCount = value;
				}
			}
		}

		public virtual short OwnerTable { 
			get { return this._currentOwnerTable; }
			set {
				if(this._currentOwnerTable != value) {
					this._currentOwnerTable = value;
				}
			}
		}

		public virtual int OwnerRecord { 
			get { return this._currentOwnerRecord; }
			set {
				if(this._currentOwnerRecord != value) {
					this._currentOwnerRecord = value;
				}
			}
		}

		#endregion
        #region internal
		/// <summary>
		/// Discards unsaved edits by copying every persisted value over its current value.
		/// Afterwards IsDirty is false.
		/// </summary>
		protected override void Reset()
        {
            _currentTimeKeepingId = _persistedTimeKeepingId;
            _currentTimeKeepingType = _persistedTimeKeepingType;
            _currentStateId = _persistedStateId;
            _currentStartTime = _persistedStartTime;
            _currentAccumulatedMinutes = _persistedAccumulatedMinutes;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentOwnerTable = _persistedOwnerTable;
            _currentOwnerRecord = _persistedOwnerRecord;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// Stores the table info the reader was read with, so later column lookups and the
			// reference comparison in GetPersistedFieldValue use that same object.
			_tableInfo = (TimeKeepingTableInfo)tableInfo; // This is to make sure the right TableInfo is stored on the row.

			// Table columns
            _persistedTimeKeepingId = (int)reader[_tableInfo.TimeKeepingId];
            // The column is unboxed as a short and then converted to the enum. Unboxing straight
            // to the enum would fail if its underlying type is not short.
            _persistedTimeKeepingType = (TimeKeepingType)(short)reader[_tableInfo.TimeKeepingType];
            // Each cast needs the reader to return a boxed value of exactly that type; a null or
            // differently typed value throws, leaving the fields read so far changed.
            _persistedStateId = (int)reader[_tableInfo.StateId];
            _persistedStartTime = (DateTime)reader[_tableInfo.StartTime];
            _persistedAccumulatedMinutes = (int)reader[_tableInfo.AccumulatedMinutes];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedOwnerTable = (short)reader[_tableInfo.OwnerTable];
            _persistedOwnerRecord = (int)reader[_tableInfo.OwnerRecord];
            // Reset runs last, so a freshly loaded row has current equal to persisted and is not
            // dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey) {
            // Changes only the current id. The persisted id keeps its old value until
            // OnSavedAsync, so IsNew and IsDirty stay true until then.
            _currentTimeKeepingId = primaryKey;
        }

		/// <summary>
		/// Used by doSaveableRow(). This method handles when the row will be saved. Overload
		/// and execute code in this method if you're interested in the OnSave event
		/// </summary>		
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave) {
            // Adds no work of its own beyond the base handling.
            await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// This method is called when persist has been called on the manager when the manager has completed.
		/// </summary>    
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
			// Only a successful insert or update moves current values into the persisted set.
			// After a failure, or for any other SqlType, the persisted values stay, so the row
			// keeps its dirty and new state.
			if(bSucceeded) {
				// it is fully migrated, we need to reset persisted too
				if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) {
                    // After this copy IsDirty is false, and IsNew becomes false whenever the saved
                    // id is nonzero.
                    _persistedTimeKeepingId = this._currentTimeKeepingId;
                    _persistedTimeKeepingType = this._currentTimeKeepingType;
                    _persistedStateId = this._currentStateId;
                    _persistedStartTime = this._currentStartTime;
                    _persistedAccumulatedMinutes = this._currentAccumulatedMinutes;
                    _persistedRegistered = this._currentRegistered;
                    _persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    _persistedUpdated = this._currentUpdated;
                    _persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    _persistedUpdatedCount = this._currentUpdatedCount;
                    _persistedOwnerTable = this._currentOwnerTable;
                    _persistedOwnerRecord = this._currentOwnerRecord;
				}
			}
			
			// The base handler runs after the persisted values are updated, so it sees the row
			// already in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Row validation before saving.
        ///
        /// This method is called by batch.Save (and all rows in the batch) but only for TableCommand.Insert and TableCommand.Update.
        ///
        /// This is where you call the validation on your row. The validators are
        /// in ZenreTix.CRM.Rows.Validation namespace.
        /// 
        /// For a sample look at the implementation in the Person row.
		/// </summary>
		public override void Validate(RowValidator rowValidator) {
            // Each current field is passed by ref, so the validator can replace a value in place.
            // Every column is covered, the primary key included.
            rowValidator.ValidateField(ref _currentTimeKeepingId, this._tableInfo.TimeKeepingId);
            rowValidator.ValidateField(ref _currentTimeKeepingType, this._tableInfo.TimeKeepingType);
            rowValidator.ValidateField(ref _currentStateId, this._tableInfo.StateId);
            rowValidator.ValidateField(ref _currentStartTime, this._tableInfo.StartTime);
            rowValidator.ValidateField(ref _currentAccumulatedMinutes, this._tableInfo.AccumulatedMinutes);
            rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentOwnerTable, this._tableInfo.OwnerTable);
            rowValidator.ValidateField(ref _currentOwnerRecord, this._tableInfo.OwnerRecord);
		}

        #endregion
	}
}
