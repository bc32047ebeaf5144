/*
 * Keeps one row of the source table in memory and moves it between the database and callers. Each
 * column is held twice: a persisted value, set by OnLoad or by a successful save, and a current
 * value, changed through the setters. IsDirty and InnerFieldValuePairs compare the two to decide
 * what to write, and OnSavedAsync copies current over persisted once an insert or update succeeds.
 * A row is fetched by building a lookup object (by SourceId, by Name, or a CustomSearch with its
 * own restriction and order), which ClassFactory passes into the row constructor before RowLoad or
 * RowsLoad runs the query. A row whose persisted key is 0 counts as new and is written with an
 * insert; any other row is written with an update that carries only its changed columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Log;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Plain field-for-field carrier of the ten source columns with no change tracking; strings
    /// start empty and dates at DateTime.MinValue, the same defaults the row class uses.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SourceRecordData
    {
        public int SourceId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
	}

	/// <summary>
	/// Row class for the source table that also acts as an element of an MDO list, where
	/// ElementType decides whether Key may be read.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class SourceRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Common base of every lookup that fetches source rows. It binds the lookup to the source
        /// table description and supplies the load helpers, so each subclass only supplies a
        /// restriction and the way it seeds a fresh row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SourceRowIdxBase : IdxBase< SourceTableInfo >
        {
            /// <summary>
            /// Converting a lookup to a row runs a blocking database load through ToSourceRow, so a
            /// plain assignment such as SourceRow r = new IdxSourceId(5); performs a query.
            /// </summary>
            public static implicit operator SourceRow(SourceRowIdxBase pThis)
            {
                return pThis.ToSourceRow();
            }

            /// <summary>
            /// Collection form of the conversion above: the assignment loads every matching row
            /// through ToSourceRows.
            /// </summary>
            public static implicit operator SourceRows(SourceRowIdxBase pThis)
            {
                return pThis.ToSourceRows();
            }

            /// <summary>
            /// Takes the table description from TablesInfo at construction, so the restriction
            /// built later and the row created from this lookup both use the description captured
            /// here.
            /// </summary>
            protected SourceRowIdxBase() : base(TablesInfo.GetSourceTableInfo())
            {
            }

            /// <summary>
            /// Alias that returns the inherited TableInfo unchanged.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SourceTableInfo SourceTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// CreateSyncVersion asks the Zomp sync method generator to emit a synchronous twin of
            /// the method; this overload just forwards with no load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceRow> ToSourceRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSourceRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            /// <summary>
            /// Creates the row through ClassFactory with this lookup as the single constructor
            /// argument, so the row takes over the lookup's table description. It then awaits
            /// RowLoadAsync to fill the row; handler may be null, as the overload above passes.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceRow> ToSourceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                SourceRow row = (SourceRow)ClassFactory.Create(typeof(SourceRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Forwards with a null handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceRows> ToSourceRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSourceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }
            /// <summary>
            /// Builds a SourceRows collection bound to this lookup and fills it with the rows the
            /// restriction matches.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceRows> ToSourceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SourceRows rows = new SourceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterpart of ToSourceRowAsync, and the path the implicit conversion to
            /// SourceRow takes.
            /// </summary>
            public SourceRow ToSourceRow()
            {
                return ToSourceRow((ITableRowLoadHandler)null);
            }
            /// <summary>
            /// Same construction as the async version, but calls RowLoad synchronously.
            /// </summary>
            public SourceRow ToSourceRow(ITableRowLoadHandler handler)
            {
                SourceRow row = (SourceRow)ClassFactory.Create(typeof(SourceRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Blocking counterpart of ToSourceRowsAsync, used by the implicit conversion to
            /// SourceRows.
            /// </summary>
            public SourceRows ToSourceRows()
            {
                return ToSourceRows((ITableRowLoadHandlerFactory)null);
            }
            /// <summary>
            /// The handler factory may be null; it is passed straight to RowsLoad.
            /// </summary>
            public SourceRows ToSourceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SourceRows rows = new SourceRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// Abstract layer that every concrete source lookup derives from; it adds nothing to the
        /// base.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SourceRowIdx : SourceRowIdxBase
        {
            protected SourceRowIdx() { }
        }

        /// <summary>
        /// Lookup by primary key. The restriction is SourceId equal to the given value, passed as a
        /// query parameter rather than written into the SQL text.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSourceId : SourceRowIdx
        {
            int _sourceId;

            public IdxSourceId(int sourceId)
            {
                _sourceId = sourceId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key only. The persisted key stays as
            /// it was, so on a row whose persisted key is 0, IsNew stays true while SourceId
            /// already returns the searched value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SourceRow row = (SourceRow)baseRow;
                row._currentSourceId = _sourceId;
            }

            protected override Restriction  InnerRestriction
            {
                get
                {
                    return TableInfo.SourceId.Equal(S.Parameter(_sourceId));
                }
            }
        }

        /// <summary>
        /// Lookup by exact Name match, with the name passed as a parameter like IdxSourceId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : SourceRowIdx
        {
            string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Copies the searched name into the row's current Name and leaves the persisted name
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SourceRow row = (SourceRow)baseRow;
                row._currentName = _name;
            }

            protected override Restriction  InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        /// <summary>
        /// Free-form lookup whose restriction and ordering the caller builds up. The restriction
        /// starts null. The order-by object is created once in the constructor and exposed
        /// read-only, so callers add sort terms to it rather than replace it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SourceRowIdx
    	{
            Restriction _restriction;
            OrderBy     _orderBy;
            
            public CustomSearch()
            {
                _orderBy    = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because an arbitrary restriction has no single value to copy back into
            /// the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Returns whatever the caller assembled, which is null until Restriction is set or one
            /// of the combine methods runs.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Supplies the order object created in the constructor, so sort terms added through
            /// OrderBy reach the query.
            /// </summary>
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
            /// The first call only stores rightHandSide; later calls wrap the existing restriction.
            /// So RestrictionAnd(a); RestrictionAnd(b); RestrictionOr(c) yields ((a AND b) OR c),
            /// grouped from the left in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same seeding rule as RestrictionAnd. Earlier terms stay grouped on the left of the
            /// new Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        
        /// <summary>
        /// Table description used for every column reference in this row. The constructor sets it,
        /// and OnLoad replaces it with the description the reader was read against.
        /// </summary>
        SourceTableInfo _tableInfo;

        /// <summary>
        /// Persisted values: what the database held at the last load or successful save. A
        /// persisted SourceId of 0 is what marks the row as new.
        /// </summary>
        protected int       _persistedSourceId  = 0;
        protected string    _persistedName = string.Empty;
        protected short     _persistedRank  = 0;
        protected string    _persistedTooltip = string.Empty;
        protected short     _persistedDeleted  = 0;
        protected DateTime  _persistedRegistered = DateTime.MinValue;
        protected int       _persistedRegisteredAssociateId  = 0;
        protected DateTime  _persistedUpdated = DateTime.MinValue;
        protected int       _persistedUpdatedAssociateId  = 0;
        protected short     _persistedUpdatedCount  = 0;

        /// <summary>
        /// Current values: what callers see and change. IsDirty, the save argument list and
        /// Validate all work from these.
        /// </summary>
        protected int       _currentSourceId  = 0;
        protected string    _currentName = string.Empty;
        protected short     _currentRank  = 0;
        protected string    _currentTooltip = string.Empty;
        protected short     _currentDeleted  = 0;
        protected DateTime  _currentRegistered = DateTime.MinValue;
        protected int       _currentRegisteredAssociateId  = 0;
        protected DateTime  _currentUpdated = DateTime.MinValue;
        protected int       _currentUpdatedAssociateId  = 0;
        protected short     _currentUpdatedCount  = 0;

        /// <summary>
        /// Set by list code through ElementType; Key throws unless it holds Item, Heading or
        /// HeadingLink.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Falls back to the table description from TablesInfo when no lookup is given, so
        /// _tableInfo is set after construction either way.
        /// </summary>
        protected internal SourceRow(SourceRow.SourceRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSourceTableInfo();
        }

        /// <summary>
        /// Builds a blank row through ClassFactory without arguments. Every field keeps its
        /// default, so the row is new until it is loaded or saved.
        /// </summary>
        public static SourceRow CreateNew()
        {
            return (SourceRow)ClassFactory.Create(typeof(SourceRow));
        }

        /// <summary>
        /// Loads only when the reader's SourceId value is non-null. Otherwise the caller still gets
        /// a blank new row rather than null, so callers should test IsNew, not null.
        /// </summary>
        public static SourceRow GetFromReader(SoDataReader reader, SourceTableInfo tableInfo)
        {
            SourceRow row = CreateNew();

            if (reader[tableInfo.SourceId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Loads a single row through the caller's CustomSearch.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SourceRow> GetFromCustomSearchAsync(SourceRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSourceRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds the matching lookup and loads one row asynchronously; the Name overload below
        /// works the same way.
        /// </summary>
        public static async Task<SourceRow> GetFromIdxSourceIdAsync(int sourceId, CancellationToken cancellationToken = default)
        {
            return await new SourceRow.IdxSourceId(sourceId).ToSourceRowAsync(cancellationToken);
        }

        public static async Task<SourceRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            return await new SourceRow.IdxName(name).ToSourceRowAsync(cancellationToken);
        }

        /// <summary>
        /// Same object as SourceTableInfo, typed as the base TableInfo for shared code.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public SourceTableInfo SourceTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Hands this row and the chosen strategy to RowDefaulter.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {   
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debugging label. For a fresh row named Web with no tooltip it yields "Source
        /// [New] [Dirty] (0) Web, ": the row is dirty because Name differs from the persisted empty
        /// string, and the trailing comma is kept.
        /// </summary>
        public override string ToString()
        {
            string s = "Source ";
            
            if (IsNew)
                s = s + "[New] ";
            
            if (IsDirty)
                s = s + "[Dirty] ";

            s = s + "(" + SourceId.ToString() + ") ";
            
            if (_currentName != string.Empty)
                s = s + _currentName + ", ";

            if (_currentTooltip != string.Empty)
                s = s + _currentTooltip + ", ";

            return s;
        }

        #region IMDOListElement Members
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
        /// Returns SourceId for the three element types that stand for a real entry; any other
        /// value of _nodeType raises SoException.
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
                        return SourceId;
                    default:
                    {
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                    } 
                }
            }
        }

        /// <summary>
        /// Hands the row itself to the list as the element's value.
        /// </summary>
        public object Value
        {
            get
            {
                return this;
            }
        }
        #endregion

        /// <summary>
        /// Key value the base class uses to address this row. It is taken from the current key, so
        /// a key written by SetPrimaryKey or by a lookup's UpdateRow is the one targeted.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentSourceId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SourceId;
            }
        }

        /// <summary>
        /// A row is new only while its persisted key is 0. OnLoad and a successful save both set
        /// that key, so a row loaded with a real key switches to update mode.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedSourceId == Convert.ToInt32(0));
            }
        }

        /// <summary>
        /// Sets the persisted key to 0, so IsNew becomes true, and the current key to -1, which
        /// differs from 0 and so leaves the row dirty. The next save takes the insert branch with
        /// SourceId -1 in the argument list; every other current value stays as it was.
        /// </summary>
        public override void SetRowAsNew()
        {
			_persistedSourceId = 0;
			_currentSourceId = -1;
        }

        /// <summary>
        /// Dirty whenever any current value differs from its persisted twin. Setting a field back
        /// clears the difference: changing Rank from 3 to 5 and back to 3 leaves the row clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (  (_currentSourceId != _persistedSourceId) 
                       || (_currentName != _persistedName) 
                       || (_currentRank != _persistedRank) 
                       || (_currentTooltip != _persistedTooltip) 
                       || (_currentDeleted != _persistedDeleted) 
                       || (_currentRegistered != _persistedRegistered) 
                       || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
                       || (_currentUpdated != _persistedUpdated) 
                       || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
                       || (_currentUpdatedCount != _persistedUpdatedCount)  );
            }
        }

        /// <summary>
        /// Builds the column-to-value list for the save. A new row sends every column; an existing
        /// row sends only the changed ones, so an unchanged existing row yields an empty list.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection args = new ArgumentParameterCollection();

                // On insert every current column is sent, SourceId included, whatever its value.
                if (IsNew)
                {
                    args[_tableInfo.SourceId]   = S.Parameter(_currentSourceId);
                    args[_tableInfo.Name]   = S.Parameter(_currentName);
                    args[_tableInfo.Rank]   = S.Parameter(_currentRank, true);
                    args[_tableInfo.Tooltip]   = S.Parameter(_currentTooltip);
                    args[_tableInfo.Deleted]   = S.Parameter(_currentDeleted, true);
                    args[_tableInfo.Registered]   = S.Parameter(_currentRegistered);
                    args[_tableInfo.RegisteredAssociateId]   = S.Parameter(_currentRegisteredAssociateId);
                    args[_tableInfo.Updated]   = S.Parameter(_currentUpdated);
                    args[_tableInfo.UpdatedAssociateId]   = S.Parameter(_currentUpdatedAssociateId);
                    args[_tableInfo.UpdatedCount]   = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The update addresses the row by the current key (see InnerPrimaryKeyValue).
                    // A current key that moved away from the persisted one, through SetPrimaryKey
                    // or a lookup's UpdateRow, would aim the UPDATE at another row, so that case
                    // raises instead.
                    if (_currentSourceId != _persistedSourceId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Source.SourceId) should be the same for an SQL UPDATE command!", true);

	                if (_currentName != _persistedName)
			            args[_tableInfo.Name]   = S.Parameter(_currentName);

	                if (_currentRank != _persistedRank)
			            args[_tableInfo.Rank]   = S.Parameter(_currentRank, true);

	                if (_currentTooltip != _persistedTooltip)
			            args[_tableInfo.Tooltip]   = S.Parameter(_currentTooltip);

	                if (_currentDeleted != _persistedDeleted)
			            args[_tableInfo.Deleted]   = S.Parameter(_currentDeleted, true);

	                if (_currentRegistered != _persistedRegistered)
			            args[_tableInfo.Registered]   = S.Parameter(_currentRegistered);

	                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
			            args[_tableInfo.RegisteredAssociateId]   = S.Parameter(_currentRegisteredAssociateId);

	                if (_currentUpdated != _persistedUpdated)
			            args[_tableInfo.Updated]   = S.Parameter(_currentUpdated);

	                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
			            args[_tableInfo.UpdatedAssociateId]   = S.Parameter(_currentUpdatedAssociateId);

	                if (_currentUpdatedCount != _persistedUpdatedCount)
			            args[_tableInfo.UpdatedCount]   = S.Parameter(_currentUpdatedCount, true);

                }

                return args;
            }
        }

        /// <summary>
        /// Read-only to callers. The key changes only through OnLoad and Reset, SetPrimaryKey,
        /// SetRowAsNew and a lookup's UpdateRow.
        /// </summary>
        public virtual int SourceId
        {
            get
            {
                return _currentSourceId;
            }
        }

        /// <summary>
        /// The equality test only skips a redundant write. No change flag is raised here; IsDirty
        /// derives dirtiness later by comparison, so the setters have no other side effects.
        /// </summary>
        public virtual string Name
        {
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
            get
            {
                return _currentName;
            }
        }

        public virtual short Rank
        {
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
            get
            {
                return _currentRank;
            }
        }

        public virtual string Tooltip
        {
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
            get
            {
                return _currentTooltip;
            }
        }

        public virtual short Deleted
        {
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
            get
            {
                return _currentDeleted;
            }
        }

        /// <summary>
        /// DateTime inequality compares ticks only, so assigning the same instant with a different
        /// Kind neither changes the stored value nor makes the row dirty.
        /// </summary>
        public virtual DateTime Registered
        {
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
            get
            {
                return _currentRegistered;
            }
        }

        public virtual int RegisteredAssociateId
        {
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
            get
            {
                return _currentRegisteredAssociateId;
            }
        }

        public virtual DateTime Updated
        {
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
            get
            {
                return _currentUpdated;
            }
        }

        public virtual int UpdatedAssociateId
        {
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
            get
            {
                return _currentUpdatedAssociateId;
            }
        }

        public virtual short UpdatedCount
        {
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
            get
            {
                return _currentUpdatedCount;
            }
        }

        /// <summary>
        /// Name-based access for generic code. The name is lowercased with the invariant culture
        /// and underscores are removed, so "Registered_Associate_Id", "REGISTEREDASSOCIATEID" and
        /// "registeredAssociateId" all reach the same case. A null fieldName throws
        /// NullReferenceException before the switch.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourceid":
                        return SourceId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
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
            // Each assignment unboxes with an exact cast, so the boxed value must already have the
            // column's type. Passing (object)5 for rank throws InvalidCastException, because a
            // boxed int cannot be unboxed as short. Null for a value-type column throws; null for
            // a string column is stored and then differs from the persisted text.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is refused here, so name-based writers cannot retarget the row.
                    case "sourceid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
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
        /// Same mapping and cast rules as the indexer setter, reached by the base class through
        /// this overridable hook.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sourceid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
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
        /// Returns a persisted value only for a field of this row's table. For a saved row,
        /// field.Parent must equal TableInfo under ==; for a new row, any description passing
        /// IsSameTable is accepted. A field from another table yields null. Without read rights the
        /// type's default (0, (short)0, empty string or DateTime.MinValue) replaces the stored
        /// value, and an unmatched name throws ArgumentException.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((((field.Parent == TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew))))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourceid":
                        return (_sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _persistedSourceId : 0);
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0);
                    case "tooltip":
                        return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty);
                    case "deleted":
                        return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0);
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table check and read-right test as GetPersistedFieldValue but only reports
        /// whether the value may be shown. Unlike that method, an unknown field name falls through
        /// to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((((field.Parent == TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew))))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sourceid":
                        return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
                }
            }

            return false;
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over its current twin, which
        /// makes IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentSourceId = _persistedSourceId;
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
        /// Adopts the reader's table description, then reads the persisted values with direct
        /// casts, so each column must come back with exactly the CLR type cast here. The closing
        /// Reset copies them to current, leaving the row clean and, with a non-zero key, no longer
        /// new.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo          = (SourceTableInfo)tableInfo;
            _persistedSourceId  = (int)reader[_tableInfo.SourceId];
            _persistedName  = (string)reader[_tableInfo.Name];
            _persistedRank  = (short)reader[_tableInfo.Rank];
            _persistedTooltip  = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted  = (short)reader[_tableInfo.Deleted];
            _persistedRegistered  = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId  = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated  = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId  = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount  = (short)reader[_tableInfo.UpdatedCount];
            
            Reset();
        }

        /// <summary>
        /// Writes only the current key. The persisted key takes this value only when OnSavedAsync
        /// runs after a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSourceId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {			
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only after a successful insert or update are current values copied to persisted, which
        /// clears IsDirty and, once the key is non-zero, IsNew. After a failure, or for any other
        /// SQL type, pending changes remain. The base call runs last, so it sees the updated state.
        /// </summary>
        protected override async Task OnSavedAsync( bool bSucceeded )
        {
            if (bSucceeded)
            {
                if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
                {
                    _persistedSourceId = _currentSourceId;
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

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference with its column description, so the validator can
        /// replace values in place before they are written.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSourceId, _tableInfo.SourceId);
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

        /// <summary>
        /// Blocking form of the custom-search lookup, taking the same ToSourceRow path as the
        /// implicit conversion.
        /// </summary>
        public static SourceRow GetFromCustomSearch(SourceRow.CustomSearch query)
        {
            return query.ToSourceRow();
        }
    }
}
