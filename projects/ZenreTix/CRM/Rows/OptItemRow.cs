/*
 * Represents one OptItem table row as an object holding two copies of each column: the persisted
 * values last read from or written to the database, and the current values edited in memory.
 * Nested index classes say which row to fetch, either by primary key or by a caller-built
 * restriction and order. They become a loaded row or a row collection through ClassFactory and
 * implicit casts. Loading fills the persisted fields from a reader and then copies them into the
 * current ones. Saving emits every column for a new row and only the changed columns for an
 * existing row. After a successful insert or update, OnSaved copies current back to persisted, so
 * IsNew and IsDirty are derived purely from comparing the two sets.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    public class OptItemRow: TableRowBase
    {
        /// <summary>
        /// Set in the constructor from the index or the TablesInfo default, then replaced in OnLoad
        /// by the table info the reader was read with. The row's field lookups go through this
        /// instance, so it decides which column objects are used as keys in parameters, validation
        /// and events.
        /// </summary>
        private Data.OptItemTableInfo _tableInfo;

        /// <summary>
        /// Base for row locators: binds IdxBase to the OptItem table info from TablesInfo and
        /// converts a locator into a loaded single row or a row collection. Subclasses supply the
        /// restriction and how key values are copied onto a row.
        /// </summary>
        public abstract class OptItemRowIdxBase: IdxBase<Data.OptItemTableInfo>
        {
            protected OptItemRowIdxBase() : base(TablesInfo.GetOptItemTableInfo())
            {
            }

            /// <summary>
            /// Kept only as an alias of the inherited TableInfo; the false flag makes use of it a
            /// compiler warning, not an error.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public Data.OptItemTableInfo OptItemTableInfo
            {
                get { return this.TableInfo; }
            }

            /// <summary>
            /// Shortcut that loads with no handler by passing null to the overload below.
            /// </summary>
            public OptItemRow ToOptItemRow()
            {
                return this.ToOptItemRow(null);
            }

            /// <summary>
            /// The index itself is passed to ClassFactory as the constructor argument, so the new
            /// row takes this index's table info. The row is then told to load itself through
            /// RowLoad with the given handler, which may be null. Each call builds and loads a
            /// separate row object.
            /// </summary>
            public OptItemRow ToOptItemRow(ITableRowLoadHandler handler)
            {
                OptItemRow row = (OptItemRow)ClassFactory.Create(typeof(OptItemRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Makes a plain cast such as (OptItemRow)new IdxOptItemId(7) perform a full load. A
            /// null index fails with NullReferenceException, because the instance method is called
            /// on it.
            /// </summary>
            public static implicit operator OptItemRow(OptItemRowIdxBase pThis)
            {
                return pThis.ToOptItemRow();
            }

             /// <summary>
             /// Same as the overload below with no handler factory.
             /// </summary>
             public OptItemRows ToOptItemRows()
            {
                return this.ToOptItemRows(null);
            }

            /// <summary>
            /// Builds the collection through ClassFactory from this index and the optional handler
            /// factory. Unlike the single-row path, no load call is made here; whatever loading
            /// happens is left to the collection.
            /// </summary>
            public OptItemRows ToOptItemRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                OptItemRows tableRows = (OptItemRows)ClassFactory.Create(typeof(OptItemRows), new object[] { this, tableRowHandlerFactory });
                return tableRows;
            }

            /// <summary>
            /// Lets an index be assigned straight to an OptItemRows variable; each conversion
            /// builds a new collection.
            /// </summary>
            public static implicit operator OptItemRows(OptItemRowIdxBase pThis)
            {
                return pThis.ToOptItemRows();
            }
        }

        /// <summary>
        /// Intermediate abstract layer that adds nothing but a parameterless constructor; the
        /// concrete locators below derive from it.
        /// </summary>
        public abstract class OptItemRowIdx: OptItemRowIdxBase
        {
            protected OptItemRowIdx() : base()
            {                
            }
        }

        /// <summary>
        /// Locates a single row by its OptItemId primary key value.
        /// </summary>
        public class IdxOptItemId: OptItemRowIdx
        {
            private int _optItemId;

            public IdxOptItemId(int optItemId): base()
            {
                _optItemId = optItemId;
            }
            
            /// <summary>
            /// The cast means that passing any row type other than OptItemRow throws
            /// InvalidCastException. The key is written straight into the current field, with no
            /// setter and no change event, and the persisted key stays untouched. The row therefore
            /// still reports IsNew until it is loaded or saved.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                OptItemRow thisRow = (OptItemRow)row;
                thisRow._currentOptItemId = _optItemId;
            }
            
            /// <summary>
            /// Builds an equality test on the key column with the id bound as a parameter. For
            /// example, new IdxOptItemId(42) yields OptItemId = parameter(42).
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.OptItemId.Equal(S.Parameter(_optItemId));
                }
            }
        }
        
        /// <summary>
        /// Locator whose restriction and ordering are assembled by the caller before the search is
        /// converted into a row or a collection.
        /// </summary>
        public sealed class CustomSearch: OptItemRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates an order-by object up front so OrderBy is never null. Callers add their sort
            /// columns to this object, since the property has no setter.
            /// </summary>
            public CustomSearch(): base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally empty: a free-form search carries no key value that could be copied
            /// onto a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Remains null until Restriction is assigned or RestrictionAnd or RestrictionOr is
            /// called.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assigning replaces any restriction built so far by RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call adopts the argument as it is, and later calls chain onto the existing
            /// restriction. For example, RestrictionAnd(a) and then RestrictionAnd(b) gives
            /// a.And(b); a following RestrictionOr(c) gives a.And(b).Or(c). Grouping therefore
            /// follows call order, not any operator precedence.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd, but chains with Or. When nothing has been set yet, the
            /// argument becomes the whole restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Values as last loaded from or saved to the database. They start at 0 or
        /// DateTime.MinValue, and a persisted key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedOptItemId = 0;
        protected int _persistedOpportunityId = 0;
        protected int _persistedTaskId = 0;
        protected int _persistedAppointmentId = 0;
        protected DateTime _persistedDoBy = DateTime.MinValue;
        protected int _persistedDuration = 0;
        protected int _persistedDone = 0;
        protected int _persistedPersonId = 0;
        protected int _persistedAssociateId = 0;
        protected int _persistedTextId = 0;
        protected short _persistedRecordType = 0;
        protected short _persistedDirection = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;

        /// <summary>
        /// Values as edited in memory. They start equal to the persisted defaults, so a freshly
        /// created row is new but not dirty until a setter changes something.
        /// </summary>
        protected int _currentOptItemId = 0;
        protected int _currentOpportunityId = 0;
        protected int _currentTaskId = 0;
        protected int _currentAppointmentId = 0;
        protected DateTime _currentDoBy = DateTime.MinValue;
        protected int _currentDuration = 0;
        protected int _currentDone = 0;
        protected int _currentPersonId = 0;
        protected int _currentAssociateId = 0;
        protected int _currentTextId = 0;
        protected short _currentRecordType = 0;
        protected short _currentDirection = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
        #region OnChanges Events

        /// <summary>
        /// Storage behind the public per-field events further down. There is none for OptItemId
        /// because the key has no property setter that could raise one.
        /// </summary>
        protected event OnFieldChange<int> _onOpportunityIdChange;
        protected event OnFieldChange<int> _onTaskIdChange;
        protected event OnFieldChange<int> _onAppointmentIdChange;
        protected event OnFieldChange<DateTime> _onDoByChange;
        protected event OnFieldChange<int> _onDurationChange;
        protected event OnFieldChange<int> _onDoneChange;
        protected event OnFieldChange<int> _onPersonIdChange;
        protected event OnFieldChange<int> _onAssociateIdChange;
        protected event OnFieldChange<int> _onTextIdChange;
        protected event OnFieldChange<short> _onRecordTypeChange;
        protected event OnFieldChange<short> _onDirectionChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;

        #endregion OnChanges Events

        /// <summary>
        /// A null index, as when the row is made without a locator, falls back to the TablesInfo
        /// table info so _tableInfo is never left null here. The index is still handed to the base
        /// constructor as given.
        /// </summary>
        protected internal OptItemRow(OptItemRowIdxBase idx): base(idx)
        {
            if(idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetOptItemTableInfo();
        }

        /// <summary>
        /// Returns a blank row: every persisted and current field is at its default, so it reports
        /// IsNew and is not dirty.
        /// </summary>
        public static OptItemRow CreateNew()
        {
            OptItemRow row = (OptItemRow)ClassFactory.Create(typeof(OptItemRow));
            return row;
        }

        /// <summary>
        /// Checking the key column first means a reader whose OptItemId is null yields a blank new
        /// row instead of reaching the loading casts. Otherwise the row is filled from the reader
        /// using the supplied table info.
        /// </summary>
        public static OptItemRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OptItemTableInfo tableInfo)
        {
            OptItemRow row = CreateNew();
            if(reader[tableInfo.OptItemId] != null) row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// The cast goes through the implicit conversion, so this runs ToOptItemRow and loads the
        /// row matching the search.
        /// </summary>
        public static OptItemRow GetFromCustomSearch(CustomSearch query)
        {
            OptItemRow row = (OptItemRow)query;
            return row;
        }

        /// <summary>
        /// Same cast-driven load, using a primary-key locator; the result reflects whatever the
        /// load finds for that id.
        /// </summary>
        public static OptItemRow GetFromIdxOptItemId(int optItemId)
        {
            return (OptItemRow)new IdxOptItemId(optItemId);
        }

        /// <summary>
        /// Returns the same instance as OptItemTableInfo, typed as the general table info the base
        /// class expects.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public ZenreTix.CRM.Data.OptItemTableInfo OptItemTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Delegates to RowDefaulter, which receives this row and decides the default values.
        /// </summary>
        public override void SetDefaults()
        {
            RowDefaulter.SetDefaults(this);
        }

        /// <summary>
        /// Built from the state flags and the current key. A new, edited row with key 0 gives
        /// "OptItem [New] [Dirty] (0) ", including the trailing space.
        /// </summary>
        public override string ToString()
        {
            string result = "OptItem ";
            if(this.IsNew)
                result += "[New] ";
            if(this.IsDirty)
                result += "[Dirty] ";
            result += "(" + _currentOptItemId.ToString() + ") ";
            return result;
        }

        #region Accessors
        /// <summary>
        /// The current key, not the persisted one, is bound as the parameter. Convert.ToInt32 on an
        /// int returns it unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentOptItemId));
            }
        }

        /// <summary>
        /// The key column object comes from _tableInfo, so it follows whatever table info OnLoad
        /// installed.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.OptItemId;
            }
        }

        /// <summary>
        /// Depends only on the persisted key. If a save leaves the current key at 0, OnSaved copies
        /// that 0 and the row still counts as new afterwards.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return !(_persistedOptItemId != 0);
            }
        }
        /// <summary>
        /// True when any of the 17 current values differs from its persisted partner. Setting a
        /// field back to its persisted value makes that field clean again. DateTime equality
        /// compares ticks only, so values that differ only in Kind count as equal.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return !(_currentOptItemId == _persistedOptItemId && _currentOpportunityId == _persistedOpportunityId && _currentTaskId == _persistedTaskId && _currentAppointmentId == _persistedAppointmentId && _currentDoBy == _persistedDoBy && _currentDuration == _persistedDuration && _currentDone == _persistedDone && _currentPersonId == _persistedPersonId && _currentAssociateId == _persistedAssociateId && _currentTextId == _persistedTextId && _currentRecordType == _persistedRecordType && _currentDirection == _persistedDirection && _currentRegistered == _persistedRegistered && _currentRegisteredAssociateId == _persistedRegisteredAssociateId && _currentUpdated == _persistedUpdated && _currentUpdatedAssociateId == _persistedUpdatedAssociateId && _currentUpdatedCount == _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// Supplies the column/value pairs for the SQL command. A new row contributes every column,
        /// including the current key, which may still be 0 or may have been set by SetPrimaryKey.
        /// An existing row contributes only the columns whose current value differs from the
        /// persisted one, so an unchanged row gives an empty collection. For example, a loaded row
        /// with Duration changed from 30 to 45 yields the single pair Duration = 45.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if(this.IsNew)
                {
                    fieldValuePairs[_tableInfo.OptItemId] = S.Parameter(_currentOptItemId);
                    fieldValuePairs[_tableInfo.OpportunityId] = S.Parameter(_currentOpportunityId);
                    fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    fieldValuePairs[_tableInfo.DoBy] = S.Parameter(_currentDoBy);
                    fieldValuePairs[_tableInfo.Duration] = S.Parameter(_currentDuration);
                    fieldValuePairs[_tableInfo.Done] = S.Parameter(_currentDone);
                    fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    // The short columns are widened to int before they are bound as parameters,
                    // here and for Direction and UpdatedCount.
                    fieldValuePairs[_tableInfo.RecordType] = S.Parameter((int)_currentRecordType);
                    fieldValuePairs[_tableInfo.Direction] = S.Parameter((int)_currentDirection);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }
                else
                {
                    // An UPDATE is keyed on the persisted row, so a current key moved by
                    // SetPrimaryKey or IdxOptItemId.UpdateRow aborts the build with an exception
                    // instead of producing pairs.
                    if(!(_currentOptItemId == _persistedOptItemId))
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. OptItem.OptItemId) should be the same for an SQL UPDATE command!");
                    if(!(_currentOpportunityId == _persistedOpportunityId))
                        fieldValuePairs[_tableInfo.OpportunityId] = S.Parameter(_currentOpportunityId);
                    if(!(_currentTaskId == _persistedTaskId))
                        fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    if(!(_currentAppointmentId == _persistedAppointmentId))
                        fieldValuePairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    // DateTime fields are compared with != instead of a negated ==; the outcome is
                    // the same.
                    if(_currentDoBy != _persistedDoBy)
                        fieldValuePairs[_tableInfo.DoBy] = S.Parameter(_currentDoBy);
                    if(!(_currentDuration == _persistedDuration))
                        fieldValuePairs[_tableInfo.Duration] = S.Parameter(_currentDuration);
                    if(!(_currentDone == _persistedDone))
                        fieldValuePairs[_tableInfo.Done] = S.Parameter(_currentDone);
                    if(!(_currentPersonId == _persistedPersonId))
                        fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    if(!(_currentAssociateId == _persistedAssociateId))
                        fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    if(!(_currentTextId == _persistedTextId))
                        fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
                    if(!(_currentRecordType == _persistedRecordType))
                        fieldValuePairs[_tableInfo.RecordType] = S.Parameter((int)_currentRecordType);
                    if(!(_currentDirection == _persistedDirection))
                        fieldValuePairs[_tableInfo.Direction] = S.Parameter((int)_currentDirection);
                    if(_currentRegistered != _persistedRegistered)
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if(!(_currentRegisteredAssociateId == _persistedRegisteredAssociateId))
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if(_currentUpdated != _persistedUpdated)
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if(!(_currentUpdatedAssociateId == _persistedUpdatedAssociateId))
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if(!(_currentUpdatedCount == _persistedUpdatedCount))
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }

                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Read-only: the key changes only through SetPrimaryKey, an index's UpdateRow, Reset,
        /// OnLoad or the validator's by-ref access, and never through this property.
        /// </summary>
        public virtual int OptItemId
        {
            get
            {
                return _currentOptItemId;
            }
        }

        /// <summary>
        /// Every setter follows the same pattern. Assigning the current value does nothing and
        /// raises no event. Otherwise the shared _onValueChange is raised first with the column,
        /// persisted, old and new values, then the field-specific event, and only then is the value
        /// stored. Handlers therefore still see the old value in the row. If a handler throws, the
        /// assignment is skipped.
        /// </summary>
        public virtual int OpportunityId
        {
            get
            {
                return _currentOpportunityId;
            }
            set
            {
                if(!(this._currentOpportunityId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.OpportunityId, _persistedOpportunityId, _currentOpportunityId, value);
                    if(_onOpportunityIdChange != null)
                        _onOpportunityIdChange(this, _persistedOpportunityId, _currentOpportunityId, value);
                    _currentOpportunityId = value;
                }
            }
        }

        /// <summary>
        /// Same change pattern, with TaskId values and the TaskId column.
        /// </summary>
        public virtual int TaskId
        {
            get
            {
                return _currentTaskId;
            }
            set
            {
                if(!(this._currentTaskId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.TaskId, _persistedTaskId, _currentTaskId, value);
                    if(_onTaskIdChange != null)
                        _onTaskIdChange(this, _persistedTaskId, _currentTaskId, value);
                    _currentTaskId = value;
                }
            }
        }

        public virtual int AppointmentId
        {
            get
            {
                return _currentAppointmentId;
            }
            set
            {
                if(!(this._currentAppointmentId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.AppointmentId, _persistedAppointmentId, _currentAppointmentId, value);
                    if(_onAppointmentIdChange != null)
                        _onAppointmentIdChange(this, _persistedAppointmentId, _currentAppointmentId, value);
                    _currentAppointmentId = value;
                }
            }
        }

        /// <summary>
        /// Same pattern for a DateTime column; the change test uses DateTime inequality, which
        /// compares ticks.
        /// </summary>
        public virtual DateTime DoBy
        {
            get
            {
                return _currentDoBy;
            }
            set
            {
                if(this._currentDoBy != value)
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.DoBy, _persistedDoBy, _currentDoBy, value);
                    if(_onDoByChange != null)
                        _onDoByChange(this, _persistedDoBy, _currentDoBy, value);
                    _currentDoBy = value;
                }
            }
        }

        public virtual int Duration
        {
            get
            {
                return _currentDuration;
            }
            set
            {
                if(!(this._currentDuration == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.Duration, _persistedDuration, _currentDuration, value);
                    if(_onDurationChange != null)
                        _onDurationChange(this, _persistedDuration, _currentDuration, value);
                    _currentDuration = value;
                }
            }
        }

        /// <summary>
        /// Same pattern; Done is stored as a plain int, and this setter does not restrict its
        /// range.
        /// </summary>
        public virtual int Done
        {
            get
            {
                return _currentDone;
            }
            set
            {
                if(!(this._currentDone == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.Done, _persistedDone, _currentDone, value);
                    if(_onDoneChange != null)
                        _onDoneChange(this, _persistedDone, _currentDone, value);
                    _currentDone = value;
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
                if(!(this._currentPersonId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.PersonId, _persistedPersonId, _currentPersonId, value);
                    if(_onPersonIdChange != null)
                        _onPersonIdChange(this, _persistedPersonId, _currentPersonId, value);
                    _currentPersonId = value;
                }
            }
        }

        public virtual int AssociateId
        {
            get
            {
                return _currentAssociateId;
            }
            set
            {
                if(!(this._currentAssociateId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.AssociateId, _persistedAssociateId, _currentAssociateId, value);
                    if(_onAssociateIdChange != null)
                        _onAssociateIdChange(this, _persistedAssociateId, _currentAssociateId, value);
                    _currentAssociateId = value;
                }
            }
        }

        public virtual int TextId
        {
            get
            {
                return _currentTextId;
            }
            set
            {
                if(!(this._currentTextId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.TextId, _persistedTextId, _currentTextId, value);
                    if(_onTextIdChange != null)
                        _onTextIdChange(this, _persistedTextId, _currentTextId, value);
                    _currentTextId = value;
                }
            }
        }

        /// <summary>
        /// Same pattern for a short column; note that the indexer requires a boxed short here, not
        /// an int.
        /// </summary>
        public virtual short RecordType
        {
            get
            {
                return _currentRecordType;
            }
            set
            {
                if(!(this._currentRecordType == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.RecordType, _persistedRecordType, _currentRecordType, value);
                    if(_onRecordTypeChange != null)
                        _onRecordTypeChange(this, _persistedRecordType, _currentRecordType, value);
                    _currentRecordType = value;
                }
            }
        }

        public virtual short Direction
        {
            get
            {
                return _currentDirection;
            }
            set
            {
                if(!(this._currentDirection == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.Direction, _persistedDirection, _currentDirection, value);
                    if(_onDirectionChange != null)
                        _onDirectionChange(this, _persistedDirection, _currentDirection, value);
                    _currentDirection = value;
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
                if(this._currentRegistered != value)
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if(_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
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
                if(!(this._currentRegisteredAssociateId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if(_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Same pattern for the Updated timestamp; this setter does not update UpdatedCount or
        /// UpdatedAssociateId.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if(this._currentUpdated != value)
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if(_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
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
                if(!(this._currentUpdatedAssociateId == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if(_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Same pattern for the short counter; the row does not increment it on save.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if(!(this._currentUpdatedCount == value))
                {
                    if(this._onValueChange != null)
                       this._onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if(_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion Accessors

        #region EventHandlers
        /// <summary>
        /// Each public event only forwards add and remove to its protected delegate field. Multiple
        /// handlers combine in subscription order, and removing a handler that was never added
        /// leaves the list unchanged.
        /// </summary>
        public event OnFieldChange<int> OnOpportunityIdChange
        {
            add
            {
                this._onOpportunityIdChange += value;
            }

            remove
            {
                this._onOpportunityIdChange -= value;
            }
        }
        public event OnFieldChange<int> OnTaskIdChange
        {
            add
            {
                this._onTaskIdChange += value;
            }

            remove
            {
                this._onTaskIdChange -= value;
            }
        }
        public event OnFieldChange<int> OnAppointmentIdChange
        {
            add
            {
                this._onAppointmentIdChange += value;
            }

            remove
            {
                this._onAppointmentIdChange -= value;
            }
        }
        public event OnFieldChange<DateTime> OnDoByChange
        {
            add
            {
                this._onDoByChange += value;
            }

            remove
            {
                this._onDoByChange -= value;
            }
        }
        public event OnFieldChange<int> OnDurationChange
        {
            add
            {
                this._onDurationChange += value;
            }

            remove
            {
                this._onDurationChange -= value;
            }
        }
        public event OnFieldChange<int> OnDoneChange
        {
            add
            {
                this._onDoneChange += value;
            }

            remove
            {
                this._onDoneChange -= value;
            }
        }
        public event OnFieldChange<int> OnPersonIdChange
        {
            add
            {
                this._onPersonIdChange += value;
            }

            remove
            {
                this._onPersonIdChange -= value;
            }
        }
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
        public event OnFieldChange<int> OnTextIdChange
        {
            add
            {
                this._onTextIdChange += value;
            }

            remove
            {
                this._onTextIdChange -= value;
            }
        }
        public event OnFieldChange<short> OnRecordTypeChange
        {
            add
            {
                this._onRecordTypeChange += value;
            }

            remove
            {
                this._onRecordTypeChange -= value;
            }
        }
        public event OnFieldChange<short> OnDirectionChange
        {
            add
            {
                this._onDirectionChange += value;
            }

            remove
            {
                this._onDirectionChange -= value;
            }
        }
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
        #endregion EventHandlers
      
        /// <summary>
        /// Discards in-memory edits by copying every persisted value back into its current field.
        /// No change events are raised, and afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentOptItemId = _persistedOptItemId;
            _currentOpportunityId = _persistedOpportunityId;
            _currentTaskId = _persistedTaskId;
            _currentAppointmentId = _persistedAppointmentId;
            _currentDoBy = _persistedDoBy;
            _currentDuration = _persistedDuration;
            _currentDone = _persistedDone;
            _currentPersonId = _persistedPersonId;
            _currentAssociateId = _persistedAssociateId;
            _currentTextId = _persistedTextId;
            _currentRecordType = _persistedRecordType;
            _currentDirection = _persistedDirection;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Replaces the row's table info with the one used to read. Each value is unboxed with a
        /// direct cast, so a null or a value of another boxed type, such as a long in an int
        /// column, throws InvalidCastException. Reset then copies the new persisted values into the
        /// current fields, leaving the row clean.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (Data.OptItemTableInfo)tableInfo;
            _persistedOptItemId = (int)reader[_tableInfo.OptItemId];
            _persistedOpportunityId = (int)reader[_tableInfo.OpportunityId];
            _persistedTaskId = (int)reader[_tableInfo.TaskId];
            _persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
            _persistedDoBy = (DateTime)reader[_tableInfo.DoBy];
            _persistedDuration = (int)reader[_tableInfo.Duration];
            _persistedDone = (int)reader[_tableInfo.Done];
            _persistedPersonId = (int)reader[_tableInfo.PersonId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedTextId = (int)reader[_tableInfo.TextId];
            _persistedRecordType = (short)reader[_tableInfo.RecordType];
            _persistedDirection = (short)reader[_tableInfo.Direction];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }
        
        /// <summary>
        /// Changes only the current key. The persisted key stays at its old value until OnSaved, so
        /// during an insert the row still reports IsNew and its pairs include this new key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentOptItemId = primaryKey;
        }

        /// <summary>
        /// Adds no behaviour of its own and simply passes the batch to the base implementation.
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }
        
        /// <summary>
        /// Only a successful insert or update promotes the current values to persisted ones. A
        /// failed save, or any other SqlType, leaves both sets as they were, so unsaved edits
        /// remain visible through IsDirty.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            // After this copy, IsDirty is false, and IsNew is false provided the current key was
            // non-zero.
            if(bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate))
            {
                _persistedOptItemId = _currentOptItemId;
                _persistedOpportunityId = _currentOpportunityId;
                _persistedTaskId = _currentTaskId;
                _persistedAppointmentId = _currentAppointmentId;
                _persistedDoBy = _currentDoBy;
                _persistedDuration = _currentDuration;
                _persistedDone = _currentDone;
                _persistedPersonId = _currentPersonId;
                _persistedAssociateId = _currentAssociateId;
                _persistedTextId = _currentTextId;
                _persistedRecordType = _currentRecordType;
                _persistedDirection = _currentDirection;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            // The base handler runs after the persisted copy, so it already sees the row in its
            // saved state.
            base.OnSaved(bSucceeded);
        }
        
        /// <summary>
        /// Passes each current field by reference so the validator can correct values in place.
        /// Such corrections bypass the property setters and raise no change events, and the key
        /// field is included.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentOptItemId, _tableInfo.OptItemId);
            rowValidator.ValidateField(ref _currentOpportunityId, _tableInfo.OpportunityId);
            rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
            rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
            rowValidator.ValidateField(ref _currentDoBy, _tableInfo.DoBy);
            rowValidator.ValidateField(ref _currentDuration, _tableInfo.Duration);
            rowValidator.ValidateField(ref _currentDone, _tableInfo.Done);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentRecordType, _tableInfo.RecordType);
            rowValidator.ValidateField(ref _currentDirection, _tableInfo.Direction);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Field names are matched after underscores are removed and the name is lowercased
        /// invariantly, so "Opt_Item_Id", "OPTITEMID" and "optItemId" all select the key. A null
        /// name throws NullReferenceException, and an unrecognised name throws SoException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch(fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "optitemid":
                        return this.OptItemId;
                    case "opportunityid":
                        return this.OpportunityId;
                    case "taskid":
                        return this.TaskId;
                    case "appointmentid":
                        return this.AppointmentId;
                    case "doby":
                        return this.DoBy;
                    case "duration":
                        return this.Duration;
                    case "done":
                        return this.Done;
                    case "personid":
                        return this.PersonId;
                    case "associateid":
                        return this.AssociateId;
                    case "textid":
                        return this.TextId;
                    case "recordtype":
                        return this.RecordType;
                    case "direction":
                        return this.Direction;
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
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the property setters, so change events fire. Each value is unboxed
            // with a direct cast and must be the exact type: passing an int for RecordType, for
            // example, throws InvalidCastException. The key cannot be set by name.
            set
            {
                switch(fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "optitemid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                    case "opportunityid":
                        this.OpportunityId = (int)value;
                        break;
                    case "taskid":
                        this.TaskId = (int)value;
                        break;
                    case "appointmentid":
                        this.AppointmentId = (int)value;
                        break;
                    case "doby":
                        this.DoBy = (DateTime)value;
                        break;
                    case "duration":
                        this.Duration = (int)value;
                        break;
                    case "done":
                        this.Done = (int)value;
                        break;
                    case "personid":
                        this.PersonId = (int)value;
                        break;
                    case "associateid":
                        this.AssociateId = (int)value;
                        break;
                    case "textid":
                        this.TextId = (int)value;
                        break;
                    case "recordtype":
                        this.RecordType = (short)value;
                        break;
                    case "direction":
                        this.Direction = (short)value;
                        break;
                    case "registered":
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Since &amp;&amp; binds tighter than ||, values are returned only if the row exists and
        /// the field's Parent is this very TableInfo instance, or the row is new and the field's
        /// table IsSameTable as this one. Any other field gets null.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // For a matching field, the persisted value is returned only when _sentries grants
                // read rights on that column. Otherwise the type's default is returned instead: 0,
                // (short)0 or DateTime.MinValue. A name matching no column throws SoException.
                switch(field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optitemid":
                        return (_sentries.FieldRight(_tableInfo.OptItemId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedOptItemId : 0;
                    case "opportunityid":
                        return (_sentries.FieldRight(_tableInfo.OpportunityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedOpportunityId : 0;
                    case "taskid":
                        return (_sentries.FieldRight(_tableInfo.TaskId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedTaskId : 0;
                    case "appointmentid":
                        return (_sentries.FieldRight(_tableInfo.AppointmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedAppointmentId : 0;
                    case "doby":
                        return (_sentries.FieldRight(_tableInfo.DoBy).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedDoBy : DateTime.MinValue;
                    case "duration":
                        return (_sentries.FieldRight(_tableInfo.Duration).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedDuration : 0;
                    case "done":
                        return (_sentries.FieldRight(_tableInfo.Done).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedDone : 0;
                    case "personid":
                        return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedPersonId : 0;
                    case "associateid":
                        return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedAssociateId : 0;
                    case "textid":
                        return (_sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedTextId : 0;
                    case "recordtype":
                        return (_sentries.FieldRight(_tableInfo.RecordType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRecordType : (short)0;
                    case "direction":
                        return (_sentries.FieldRight(_tableInfo.Direction).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedDirection : (short)0;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the same table gate as GetPersistedFieldValue and reports whether the read right
        /// allows the value to be exposed. Unlike the getter, an unknown field name returns false
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // For a new row this can be true even though the persisted fields still hold their
            // initial defaults, because only the table match and the read right are checked.
            if((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch(field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "optitemid":
                        return (_sentries.FieldRight(_tableInfo.OptItemId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "opportunityid":
                        return (_sentries.FieldRight(_tableInfo.OpportunityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "taskid":
                        return (_sentries.FieldRight(_tableInfo.TaskId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "appointmentid":
                        return (_sentries.FieldRight(_tableInfo.AppointmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "doby":
                        return (_sentries.FieldRight(_tableInfo.DoBy).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "duration":
                        return (_sentries.FieldRight(_tableInfo.Duration).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "done":
                        return (_sentries.FieldRight(_tableInfo.Done).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "personid":
                        return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "associateid":
                        return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "textid":
                        return (_sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "recordtype":
                        return (_sentries.FieldRight(_tableInfo.RecordType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "direction":
                        return (_sentries.FieldRight(_tableInfo.Direction).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
                    default:
                        return false;
                }
            }
            else
                return false;
        }
    }
}
