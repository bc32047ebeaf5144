/*
 * Maps one DeliveryTerms record to an object that keeps two copies of every column: persisted
 * values, as last loaded or saved, and current values, which callers read and edit. Nested index
 * classes build a restriction (by id, by name, or a free-form CustomSearch) and turn it into a
 * loaded row or row collection. The row's constructor takes the index and adopts its table info.
 * Loading fills the persisted copy and calls Reset to mirror it into the current copy. IsDirty
 * compares the two copies, InnerFieldValuePairs turns the differences into insert or update
 * values, and OnSavedAsync copies current to persisted after a successful insert or update; a
 * persisted id of 0 marks the row as new.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Collections;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Application specific code should derive from this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DeliveryTermsRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Base class for all indexes to rows.
        /// This is where common restrictions should go.
        /// </summary> 
        [ExcludeFromCodeCoverage]
        public abstract partial class DeliveryTermsRowIdxBase : IdxBase<DeliveryTermsTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs the query at once through the synchronous
            /// ToDeliveryTermsRow with no load handler, so an assignment such as DeliveryTermsRow r
            /// = new IdxDeliveryTermsId(7); already reads the record.
            /// </summary>
            public static implicit operator DeliveryTermsRow(DeliveryTermsRowIdxBase pThis)
            {
                return pThis.ToDeliveryTermsRow();
            }

            /// <summary>
            /// The collection conversion does the same: it builds a DeliveryTermsRows over this
            /// index and loads it synchronously without a handler factory.
            /// </summary>
            public static implicit operator DeliveryTermsRows(DeliveryTermsRowIdxBase pThis)
            {
                return pThis.ToDeliveryTermsRows();
            }

            /// <summary>
            /// This field can be removed, it is here for syntactical sugar; will not incur runtime overhead
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
		    public DeliveryTermsTableInfo DeliveryTermsTableInfo
            {
                // Returns the same object as the inherited TableInfo, which the IdxBase generic
                // argument already types as DeliveryTermsTableInfo.
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Loads one row without a load handler; CreateSyncVersion has the generator emit the
            /// synchronous counterpart of this method.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTermsRow> ToDeliveryTermsRowAsync(CancellationToken cancellationToken = default)
			{
                return await ToDeliveryTermsRowAsync(null, cancellationToken);
			}
	
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTermsRow> ToDeliveryTermsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is made through ClassFactory with this index as the single constructor
                // argument, so the row adopts this index's table info. The cast requires whatever
                // the factory returns to be a DeliveryTermsRow or a subclass.
                DeliveryTermsRow row = (DeliveryTermsRow) ClassFactory.Create(typeof(DeliveryTermsRow), new object[] { this });
                // The row holds only defaults until RowLoadAsync runs; the handler, which may be
                // null, is passed on unchanged.
                await row.RowLoadAsync(handler, cancellationToken);
                
                return row;
            }

            /// <summary>
            /// Collection form of the async load, given no handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTermsRows> ToDeliveryTermsRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDeliveryTermsRowsAsync(null, cancellationToken);
            }
		
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DeliveryTermsRows> ToDeliveryTermsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query and stays empty until RowsLoadAsync
                // runs.
                DeliveryTermsRows rows = new DeliveryTermsRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// This synchronous path is the one the implicit row conversion uses; it mirrors the
            /// async overload step for step.
            /// </summary>
            public DeliveryTermsRow ToDeliveryTermsRow()
			{
                return ToDeliveryTermsRow(null);
			}
	
            public DeliveryTermsRow ToDeliveryTermsRow(ITableRowLoadHandler handler)
            {
                // Built the same way as in the async overload, then filled with the blocking
                // RowLoad.
                DeliveryTermsRow row = (DeliveryTermsRow) ClassFactory.Create(typeof(DeliveryTermsRow), new object[] { this });
                
                row.RowLoad(handler);
                
                return row;
            }
            
            /// <summary>
            /// Loads every record the index matches into a collection, without a handler factory.
            /// </summary>
            public DeliveryTermsRows ToDeliveryTermsRows()
            {
                return ToDeliveryTermsRows(null);
            }
		
            public DeliveryTermsRows ToDeliveryTermsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                DeliveryTermsRows rows = new DeliveryTermsRows(this);
                // RowsLoad receives the factory as given, null included.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

            /// <summary>
            /// Every index starts from the shared DeliveryTerms table info from TablesInfo, so the
            /// index types below need no table argument.
            /// </summary>
            protected DeliveryTermsRowIdxBase() : base(TablesInfo.GetDeliveryTermsTableInfo()) { }
        }
        
        /// <summary>
        /// This forces you to add some extra code before the object is usable
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DeliveryTermsRowIdx : DeliveryTermsRowIdxBase
        {
            /// <summary>
            /// Only subclasses can be made; the index types below each override UpdateRow and
            /// InnerRestriction.
            /// </summary>
            protected DeliveryTermsRowIdx() {}
        }
        

        [ExcludeFromCodeCoverage]
        public class IdxDeliveryTermsId : DeliveryTermsRowIdx
        {
            /// <summary>
            /// Stores the key to look up without checking it, so 0 or a negative id simply becomes
            /// part of the restriction.
            /// </summary>
            public IdxDeliveryTermsId(int deliveryTermsId)
            {
                _deliveryTermsId = deliveryTermsId;
            }

            /// <summary>
            /// Copies the looked-up key into the row's current id only. The persisted id is
            /// untouched, so a row whose persisted id is still 0 stays new yet carries this id, and
            /// InnerFieldValuePairs would put that id in an insert.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTermsRow) baseRow)._currentDeliveryTermsId = _deliveryTermsId;
            }

            /// <summary>
            /// The key given to the constructor; it feeds both the restriction and UpdateRow.
            /// </summary>
            private int _deliveryTermsId;
                
            protected override Restriction InnerRestriction
            {
                get
                {
                    // For new IdxDeliveryTermsId(7) this gives DeliveryTermsId = 7, with 7 sent as
                    // a query parameter rather than inline text.
                    return TableInfo.DeliveryTermsId.Equal(S.Parameter(_deliveryTermsId));
                }
            }

            
        }
        

        [ExcludeFromCodeCoverage]
        public class IdxName : DeliveryTermsRowIdx
        {
            /// <summary>
            /// The name is kept as given, null included, and used for an equality match, which can
            /// meet more than one record.
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Writes the searched name into the current name only, so if the persisted name
            /// differs, IsDirty becomes true and an update would send this name.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTermsRow) baseRow)._currentName = _name;
            }

            private string _name;
                
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is exact equality, not Like; pattern searches go through CustomSearch.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }

            
        }
        
        /// <summary>
        /// Based on an ADO.NET command builder. Normally, the queries created by this are simple restrictions concatenated with an <see langref="And" />.<para />
        /// This example searches all records with number of employees >= 5 and contact name LIKE "joh%".<para />
        /// <code>
        /// this.Restriction = this.Restriction.And(this.TableInfo.NumberOfEmployees.GreaterOrEqual(S.Parameter(5)));
        /// this.Restriction = this.Restriction.And(this.TableInfo.ContactName.Like(S.Parameter("joh%")));
        /// </code>
        /// <para />
        /// Of course, you may want to check the _currentValues field for what their values should be. You can put any condition you want in here,
        /// nested, not nested, etc. It is almost a 1:1 representation of the actual SQL query being built.<para />
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTermsRowIdx
        {
            /// <summary>
            /// The OrderBy object is created once here and never replaced, so callers add sort
            /// columns to the instance that OrderBy returns.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form search has no single key value to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Set or get the restriction used for this custom search
            /// Be aware that setting this value to <see langword="null"/> will cause an <see cref="ArgumentNullException"/> thrown by underlying
            /// framework code. An alternative for setting a non-restrictive filter on the table is to use <see langword="Restriction.All" />. 
            /// Generated restriction objects can be conveniently combined using <see langword="And"/> and <see langword="Or"/> methods.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces any restriction already built with RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Sets the <see cref="Restriction" /> to be a combination of itself And the <paramref name="rightHandSide"/> to the call
            /// </summary>
            /// <param name="rightHandSide">The restriction to apply a conjunction with</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On the first call there is nothing to combine with, so the argument becomes the
                // whole restriction instead of And being called on null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Calls combine left to right: RestrictionAnd(a), RestrictionAnd(b),
                // RestrictionOr(c) gives ((a And b) Or c).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Sets the <see cref="Restriction" /> to be a combination of itself Or the <paramref name="rightHandSide"/> to the call
            /// </summary>
            /// <param name="rightHandSide">The restriction to apply a conjunction with</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same first-call rule as RestrictionAnd: with no restriction yet, the argument is
                // taken as it is.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }

            /// <summary>
            /// Set or get the ordering used to output the search list
            /// </summary>
            public OrderBy OrderBy
            {
                // There is no setter, so the ordering is changed through the returned object, not
                // by replacing it.
                get { return _orderBy; }
            }

            /// <summary>
            /// Null until the Restriction setter, RestrictionAnd or RestrictionOr gives it a value.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            protected override Restriction InnerRestriction
            {
                // Returns null until a restriction is set or combined; the Restriction remarks say
                // what null leads to.
                get { return _restriction; }
            }
                
            protected override OrderBy InnerOrderBy
            {
                // Supplies this search's ordering to the base query; the id and name indexes do
                // not override it.
                get { return _orderBy; }
            }
        }

        /// <summary>
        /// Table metadata that every field lookup in this class goes through; the constructor sets
        /// it, and OnLoad replaces it with the table info the row was read with.
        /// </summary>
        private DeliveryTermsTableInfo _tableInfo;

        /// <summary>
        /// Values as last loaded or saved; a DeliveryTermsId of 0 here is what IsNew tests.
        /// </summary>
        protected int _persistedDeliveryTermsId = 0;
        protected string _persistedName = string.Empty;
        protected short _persistedRank = 0;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;

        /// <summary>
        /// Values that callers see and edit. The properties read and write only these, and IsDirty,
        /// Reset, OnSavedAsync and InnerFieldValuePairs compare or copy them against the persisted
        /// set.
        /// </summary>
        protected int _currentDeliveryTermsId = 0;
        protected string _currentName = string.Empty;
        protected short _currentRank = 0;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;
        /// <summary>
        /// Node kind used only by the list element members; Key depends on it.
        /// </summary>
        protected MDOListElementType 	_nodeType = default(MDOListElementType);

        public override object this[string fieldName]
        {
            get
            {
                // Names match after lower-casing and dropping underscores, so
                // "Registered_Associate_Id" and "RegisteredAssociateId" both read the same column;
                // any other name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsid":
                        return DeliveryTermsId;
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
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsid":
                        // The key changes only by loading, SetPrimaryKey, SetRowAsNew or an
                        // index's UpdateRow, never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // Each value is unboxed or cast to the exact property type, so a boxed int
                        // given for a short column such as Rank throws InvalidCastException
                        // instead of converting.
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
                    default: throw new ArgumentException("Unknown field: " + fieldName);

                }
            }
        }

        /// <summary>
        /// Repeats the indexer setter's name matching and casts, including the refusal to set the
        /// key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "deliverytermsid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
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
                default: throw new ArgumentException("Unknown field: " + fieldName);

            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row needs the very same table info, compared with ==, while a new row
            // accepts any table info for the same table; a field from any other table falls
            // through to null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // equal tables or row-insert with different table info
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsid":
                        // Without read right on a field, the type's default is returned in place
                        // of the stored value, so a 0 or empty result alone does not show the
                        // value was read; IsPersistedFieldValueKnown tells the two apart.
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsId).CanDo(EFieldRight.Read) ? _persistedDeliveryTermsId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short) 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test and read rights as GetPersistedFieldValue and returns true
        /// exactly where that method would give the stored value.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // equal tables or row-insert with different table info
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsid":
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsId).CanDo(EFieldRight.Read);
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
            // Reached for fields of another table and for names outside the switch; unlike
            // GetPersistedFieldValue, these give false and no exception.
            return false;
        }

        /// <summary>
        /// A null index gives the shared DeliveryTerms table info; otherwise the row takes the
        /// index's own table info, the one its restriction was built on.
        /// </summary>
        protected internal DeliveryTermsRow(DeliveryTermsRowIdxBase idx) : base(idx)
        {
            if (idx == null)
            {
                _tableInfo= TablesInfo.GetDeliveryTermsTableInfo();
            }
            else
            {
                _tableInfo = idx.TableInfo;
            }
        }

        public static DeliveryTermsRow CreateNew()
        {
            // The factory result is cast, so it must be a DeliveryTermsRow or a subclass; with
            // nothing loaded, the row starts with id 0 and is therefore new.
            return (DeliveryTermsRow) ClassFactory.Create(typeof(DeliveryTermsRow));
        }

        public static DeliveryTermsRow GetFromReader(SoDataReader reader, DeliveryTermsTableInfo tableInfo)
        {
            DeliveryTermsRow row = DeliveryTermsRow.CreateNew();

            // A null key column leaves the row unloaded, so the caller gets a blank new row
            // instead of an exception.
            if (reader[tableInfo.DeliveryTermsId] != null)
            {
                // Load gets the caller's tableInfo, which OnLoad then keeps as this row's table
                // info.
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Loads a single row for the search through the index's own ToDeliveryTermsRowAsync.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTermsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDeliveryTermsRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTermsRow> GetFromIdxDeliveryTermsIdAsync(int deliveryTermsId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index and loads one row through it without a load handler.
            var index = new IdxDeliveryTermsId(deliveryTermsId);
            return await index.ToDeliveryTermsRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks the row up by exact Name equality through IdxName.
        /// </summary>
        public static async Task<DeliveryTermsRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            var index = new IdxName(name);
            return await index.ToDeliveryTermsRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Same object as TableInfo, but typed so the DeliveryTerms column fields can be reached
        /// directly.
        /// </summary>
        public DeliveryTermsTableInfo DeliveryTermsTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaults are applied to this row by RowDefaulter according to the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // For a new, edited row named "Net 30" with an empty tooltip, the result is
            // "DeliveryTerms [New] [Dirty] (0) Net 30, ". An empty name or tooltip part is left
            // out, and each kept part ends with ", ".
            string result = "DeliveryTerms ";

            if (IsNew)
            {
                result += "[New] ";
            }

            if (IsDirty)
            {
                result += "[Dirty] ";
            }

            result += "(" + DeliveryTermsId.ToString() + ") ";
            
            result += (_currentName != string.Empty) ? _currentName + ", " : string.Empty;
            result += (_currentTooltip != string.Empty) ? _currentTooltip + ", " : string.Empty;
            
            return result;
        }
        // IMDOListElement implementation

        public MDOListElementType ElementType
        {
            get {return _nodeType;}
            set {_nodeType = value;}
        }

        public int Key
        {
            get 	
            {
                // Only Item, Heading and HeadingLink nodes have a key, the record id; any other
                // node type throws SoException.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return DeliveryTermsId;
                }
                
                throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
            }
        }
        public object Value
        {
            // The list element's value is the whole row, not one of its fields.
            get { return (object) this; }
        }

        protected override Parameter InnerPrimaryKeyValue {
            // Convert.ToInt32 on an int returns it unchanged; the parameter carries the current
            // id, not the persisted one.
            get { return S.Parameter(Convert.ToInt32(_currentDeliveryTermsId)); }
        }
        protected override FieldInfo InnerPrimaryKey 
        {
            get {return _tableInfo.DeliveryTermsId;}
        }

        /// <summary>
        /// Tells wheter the persisted value(s) are reset; e.g. merge-inserted 
        /// </summary>
        public override bool IsNew
        {
            // A row is new whenever its persisted id is 0: after CreateNew, after GetFromReader
            // meets a null key, or after SetRowAsNew.
            get { return _persistedDeliveryTermsId == 0; }
        }
        
        /// <summary>
        /// Prepare the current values of this class to be persisted (inserted) as a new row, at the next call of Save().
        /// This is only needed when the object handlers are unique; normally, it is not required to call this function.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedDeliveryTermsId = 0; // This is all it takes to make this row "new"
            
            // Setting -1 makes the current id differ from the persisted 0, so IsDirty becomes true
            // and an insert sends DeliveryTermsId = -1 with the other values.
            _currentDeliveryTermsId = -1;
        }

        /// <summary>
        /// Tells wheter the current values are different from the persisted value(s)
        /// </summary>
        public override bool IsDirty
        {
            get {
                // Dirtiness is worked out from the two value sets on every read, with no change
                // flags: setting Name to "B" and back to the loaded "A" leaves the row clean.
                return ( _currentDeliveryTermsId != _persistedDeliveryTermsId
                || _currentName != _persistedName
                || _currentRank != _persistedRank
                || _currentTooltip != _persistedTooltip
                || _currentDeleted != _persistedDeleted
                || _currentRegistered != _persistedRegistered
                || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                || _currentUpdated != _persistedUpdated
                || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                || _currentUpdatedCount != _persistedUpdatedCount );
            }
        }			

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection dirtyFields = new ArgumentParameterCollection();
                
                // An insert sends every column, the current id included, whether changed or not.
                if (IsNew)
                {
                    dirtyFields[_tableInfo.DeliveryTermsId] = S.Parameter(_currentDeliveryTermsId);
                    dirtyFields[_tableInfo.Name] = S.Parameter(_currentName);
                    dirtyFields[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    dirtyFields[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    dirtyFields[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    dirtyFields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    dirtyFields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    dirtyFields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    dirtyFields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    dirtyFields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The primary key must never change, so it is not added to the collection, unless IsNew
                    if (_currentDeliveryTermsId != _persistedDeliveryTermsId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. DeliveryTerms.DeliveryTermsId) should be the same for an SQL UPDATE command!", true);
                    // An update sends only changed columns: a loaded row whose Name went from "A"
                    // to "B" yields a collection holding just Name = "B", and with no changes the
                    // collection is empty.
                    if (_currentName != _persistedName) dirtyFields[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank) dirtyFields[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip) dirtyFields[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted) dirtyFields[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered) dirtyFields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) dirtyFields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) dirtyFields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) dirtyFields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) dirtyFields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return dirtyFields;
            }
        }

        

        // Column: DeliveryTermsId; Column type: int; Nullable = False

        /// <summary>
        /// Primary key
        /// Equivalent to column: DeliveryTerms.DeliveryTermsId
        /// </summary>
        public virtual int DeliveryTermsId
        {
            // There is no setter; the id changes only through loading, SetPrimaryKey, SetRowAsNew
            // or an index's UpdateRow.
            get {return _currentDeliveryTermsId;}
        }

        // Column: Name; Column type: nvarchar; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Name
        /// </summary>
        public virtual string Name
        {
            get {return _currentName;}
            set {
                // Assigns only on a real change and records nothing else, because IsDirty finds
                // changes by comparing with the persisted name.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        // Column: Rank; Column type: int; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Rank
        /// </summary>
        public virtual short Rank
        {
            get {return _currentRank;}
            set {
                // Same compare-then-assign pattern as Name, with no range check on the value.
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        // Column: Tooltip; Column type: ntext; Nullable = True

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Tooltip
        /// </summary>
        public virtual string Tooltip
        {
            get {return _currentTooltip;}
            set {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        // Column: Deleted; Column type: int; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Deleted
        /// </summary>
        public virtual short Deleted
        {
            get {return _currentDeleted;}
            set {
                // Any short value is stored as given; the row does nothing else when it changes.
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        // Column: Registered; Column type: datetime; Nullable = True

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Registered
        /// </summary>
        public virtual DateTime Registered
        {
            get {return _currentRegistered;}
            set {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        // Column: RegisteredAssociateId; Column type: int; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.RegisteredAssociateId
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get {return _currentRegisteredAssociateId;}
            set {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        // Column: Updated; Column type: datetime; Nullable = True

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.Updated
        /// </summary>
        public virtual DateTime Updated
        {
            get {return _currentUpdated;}
            set {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        // Column: UpdatedAssociateId; Column type: int; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.UpdatedAssociateId
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get {return _currentUpdatedAssociateId;}
            set {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        // Column: UpdatedCount; Column type: int; Nullable = False

        /// <summary>
        /// Optionally add addition logic to this method, however; the method signature must not be modified
        /// Equivalent to column: DeliveryTerms.UpdatedCount
        /// </summary>
        public virtual short UpdatedCount
        {
            get {return _currentUpdatedCount;}
            set {
                // Stored as given; nothing in this class raises it on save, since OnSavedAsync
                // only copies it to the persisted set.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back to the current set.
        /// </summary>
        protected override void Reset()
        {
            _currentDeliveryTermsId = _persistedDeliveryTermsId;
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

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Keeps the table info the row was read with; the cast throws if it is not a
            // DeliveryTermsTableInfo.
            _tableInfo = (DeliveryTermsTableInfo) tableInfo;

            // Each column is unboxed to its exact type, so the reader must return Int32 for the
            // ids, Int16 for Rank, Deleted and UpdatedCount, and DateTime for the dates; anything
            // else throws InvalidCastException.
            _persistedDeliveryTermsId = (int) reader[_tableInfo.DeliveryTermsId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedRank = (short) reader[_tableInfo.Rank];
            _persistedTooltip = (string) reader[_tableInfo.Tooltip];
            _persistedDeleted = (short) reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Without this, the current values would keep their old content and the row would look
            // dirty right after loading.
            Reset();
        }

        /// <summary>
        /// Only the current id changes; the persisted id stays 0 until OnSavedAsync copies it after
        /// a successful save, so IsNew remains true until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDeliveryTermsId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }
        
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // A failed save leaves the persisted values alone, so the row stays dirty and, if new,
            // still new.
            if (bSucceeded)
            {
                // After a successful insert or update the current values become persisted, so
                // IsDirty turns false and IsNew turns false for any nonzero id; any other SqlType
                // leaves them as they were.
                switch (SqlType)
                {
                    case SqlType.IsInsert:
                    case SqlType.IsUpdate:
                        _persistedDeliveryTermsId = _currentDeliveryTermsId;
                        _persistedName = _currentName;
                        _persistedRank = _currentRank;
                        _persistedTooltip = _currentTooltip;
                        _persistedDeleted = _currentDeleted;
                        _persistedRegistered = _currentRegistered;
                        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                        _persistedUpdated = _currentUpdated;
                        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                        _persistedUpdatedCount = _currentUpdatedCount;
                        break;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can replace it in place; the
            // calls follow the column order of the fields.
            rowValidator.ValidateField(ref  _currentDeliveryTermsId, 
                    _tableInfo.DeliveryTermsId ); 

            rowValidator.ValidateField(ref  _currentName, 
                    _tableInfo.Name ); 

            rowValidator.ValidateField(ref  _currentRank, 
                    _tableInfo.Rank ); 

            rowValidator.ValidateField(ref  _currentTooltip, 
                    _tableInfo.Tooltip ); 

            rowValidator.ValidateField(ref  _currentDeleted, 
                    _tableInfo.Deleted ); 

            rowValidator.ValidateField(ref  _currentRegistered, 
                    _tableInfo.Registered ); 

            rowValidator.ValidateField(ref  _currentRegisteredAssociateId, 
                    _tableInfo.RegisteredAssociateId ); 

            rowValidator.ValidateField(ref  _currentUpdated, 
                    _tableInfo.Updated ); 

            rowValidator.ValidateField(ref  _currentUpdatedAssociateId, 
                    _tableInfo.UpdatedAssociateId ); 

            rowValidator.ValidateField(ref  _currentUpdatedCount, 
                    _tableInfo.UpdatedCount ); 

        }


        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync, which loads through the index's
        /// blocking ToDeliveryTermsRow.
        /// </summary>
        public static DeliveryTermsRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToDeliveryTermsRow();
        }
    }
}
