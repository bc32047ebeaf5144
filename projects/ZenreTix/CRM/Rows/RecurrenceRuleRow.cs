using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.ExtensionMethods;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a single row in the RecurrenceRule table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class RecurrenceRuleRow : TableRowBase
    {
        private RecurrenceRuleTableInfo _tableInfo;

        #region Defining the table row used to identify a persisted row in the RecurrenceRule table


        #region The base index class
        /// <summary>
        /// The base class for the index class of the <see cref="RecurrenceRuleRow"/> class
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class RecurrenceRuleRowIdxBase : IdxBase<RecurrenceRuleTableInfo>
        {
            public static implicit operator RecurrenceRuleRow(RecurrenceRuleRowIdxBase pThis)
            {
                return pThis.ToRecurrenceRuleRow();
            }

            public static implicit operator RecurrenceRuleRows(RecurrenceRuleRowIdxBase pThis)
            {
                return pThis.ToRecurrenceRuleRows();
            }

            /// <summary>
            /// Returns the table info object for the RecurrenceRule table
            /// </summary>
            protected RecurrenceRuleRowIdxBase()
                : base(TablesInfo.GetRecurrenceRuleTableInfo())
            {
            }

            /// <summary>
            /// Returns the table info object for the RecurrenceRule table
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public RecurrenceRuleTableInfo RecurrenceRuleTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Returns <see cref="RecurrenceRuleRow"/> for the row that matches the given idx field values
            /// </summary>
            /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RecurrenceRuleRow> ToRecurrenceRuleRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToRecurrenceRuleRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// Returns <see cref="RecurrenceRuleRow"/> for the row that matches the given idx field values
            /// </summary>
            /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
            /// <param name="handler"></param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RecurrenceRuleRow> ToRecurrenceRuleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created through the factory with this index as its constructor
                // argument. Its table info then comes from the index.
                RecurrenceRuleRow row =
                    (RecurrenceRuleRow)ClassFactory.Create(typeof(RecurrenceRuleRow), new object[] { this });
                // Loading may leave the row unmatched. Callers get the row either way and can use
                // IsNew to see whether anything was found.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Returns <see cref="RecurrenceRuleRows"/> for the rows that matches the given idx field values
            /// </summary>
            /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RecurrenceRuleRows> ToRecurrenceRuleRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToRecurrenceRuleRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// Returns <see cref="RecurrenceRuleRows"/> for the rows that matches the given idx field values
            /// </summary>
            /// <param name = "cancellationToken">Optional cancellation token to abort the task. </param>
            /// <param name="tableRowHandlerFactory"></param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RecurrenceRuleRows> ToRecurrenceRuleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows collection takes this index, so a CustomSearch applies its restriction
                // and order to the whole result set.
                RecurrenceRuleRows rows = new RecurrenceRuleRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
        }
        #endregion

        #region The main index class
        /// <summary>
        /// Base class for the second level index class of the <see cref="RecurrenceRuleRow"/> class
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RecurrenceRuleRowIdx : RecurrenceRuleRowIdxBase
        {
            #region Externally visible members
            #endregion
            #region Non-Public members
            #endregion
        }
        #endregion

        #region Idx based on the RecurrenceRuleId column
        /// <summary>
        /// Identifies a specific persisted row
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxRecurrenceRuleId : RecurrenceRuleRowIdx
        {
            private int _recurrenceRuleId;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxRecurrenceRuleId(int recurrenceRuleId)
            {
                // Stored for both the restriction and UpdateRow, so the query and the row's
                // current key use the same id.
                _recurrenceRuleId = recurrenceRuleId;
            }

            /// <summary>
            /// Update the <see cref="TableRowBase"/> object with the values from this object
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RecurrenceRuleRow) baseRow)._currentRecurrenceRuleId = _recurrenceRuleId;
            }

            /// <summary>
            /// Returns the <see cref="Restriction"/> used when retrieving the row from the database
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The id is passed as a parameter, not as literal SQL text.
                get { return TableInfo.RecurrenceRuleId.Equal(S.Parameter(_recurrenceRuleId)); }
            }
        }
        #endregion


        /// <summary>
        /// Use this class instead of creating new instances, if you want your application to be customisable
        /// </summary>
        /// <returns></returns>
        public static RecurrenceRuleRow CreateNew()
        {
            // ClassFactory may return a registered subclass. Callers get that override instead of
            // a plain RecurrenceRuleRow.
            return (RecurrenceRuleRow) ClassFactory.Create(typeof(RecurrenceRuleRow));
        }

        /// <summary>
        /// Creates a new instance of this class and loads the persisted values of all properties from the <see cref="SoDataReader"/>
        /// supplied as the sole argument to this method, provided the reader holds a primary key value.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static RecurrenceRuleRow GetFromReader(SoDataReader reader, RecurrenceRuleTableInfo tableInfo)
        {
            // Rows are created through the factory, so a registered subclass is returned instead
            // of this class.
            RecurrenceRuleRow value = CreateNew();
            // A null key in the reader, for example from a row with no matching record, yields an
            // unloaded new row instead of a cast failure in Load.
            if (null != reader[tableInfo.RecurrenceRuleId])
            {
                value.Load(reader, tableInfo);
            }
            return value;
        }

        /// <summary>
        /// Retrieves the persisted row identified by the given RecurrenceRuleId
        /// </summary>
        /// <param name = "recurrenceRuleId"></param>
        /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RecurrenceRuleRow> GetFromIdxRecurrenceRuleIdAsync(int recurrenceRuleId, CancellationToken cancellationToken = default)
        {
            IdxRecurrenceRuleId idx = new IdxRecurrenceRuleId(recurrenceRuleId);
            return await idx.ToRecurrenceRuleRowAsync(cancellationToken);
        }
        #endregion
        #region CheckDefaults/SetDefaults - setting default values to columns of the RecurrenceRule table
        /// <summary>
        /// Checks and sets default values for all columns of the RecurrenceRule table
        /// </summary>
        /// <param name = "strategy">A <see cref="DefaulterStrategy"/> object specifying your custom property to column matching rules</param>
        /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
           // Defaults are applied by RowDefaulter according to the strategy's property-to-column
           // rules. This method adds no column logic of its own.
           await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        #region Retrieving all persisted rows in the RecurrenceRule table that match a given custom search
        /// <summary>
        /// Retrieves all persisted rows in the RecurrenceRule table that match a given custom search
        /// </summary>
        /// <param name = "query"></param>
        /// <param name = "cancellationToken">Optional cancellation token to abort the task.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RecurrenceRuleRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // This returns a single row even though the search may match many rows.
            // ToRecurrenceRuleRowsAsync on the query returns all of them.
            return await query.ToRecurrenceRuleRowAsync(cancellationToken);
        }

        /// <summary>
        /// An object of this class represents a custom search query.
        /// Whereas an idx object identifies a single specific persisted row in the (underlying) RecurrenceRule table,
        /// an object of this class may match none, one or many persisted rows in the same table.
        /// Notice that the WHERE and ORDER BY clauses are fully modifiable.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch:RecurrenceRuleRowIdx
        {
            /// <summary>
            /// The restriction stays null until set or combined. A null restriction is what
            /// InnerRestriction hands to the base class.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            #region Constructor(s)
            /// <summary>
            /// Default constructor
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order-by starts empty but non-null. Callers add sort columns through
                // OrderBy, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            #region Overrides of the base implementation (...it doesn't make sense for the call to do anything in this class)
            /// <summary>
            /// Does nothing in this class - only there to fulfill the obligations of the base class
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
                
            }
            #endregion

            #region Restrictions, Sorting and Result Set limitation
            /// <summary>
            /// The restrictions (where clauses) of this custom search
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            /// <summary>
            /// The sorting (order by clause) of this custom search
            /// </summary>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// The restrictions (where clauses) of this custom search
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            /// <summary>
            /// The sorting (order by clause) of this custom search
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }


            /// <summary>
            /// Adds a new AND clause to the restriction (where clause)
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first clause becomes the restriction as is. Later ones are combined with the
                // existing expression. For example, calling And(a), then Or(b), then And(c) gives
                // ((a OR b) AND c), built in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Adds a new OR clause to the restriction (where clause)
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
        #endregion

        #region Getting the table info object
        /// <summary>
        /// Returns the table info object for the RecurrenceRule table
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }
        /// <summary>
        /// Returns the table info object for the RecurrenceRule table
        /// </summary>
        public RecurrenceRuleTableInfo RecurrenceRuleTableInfo { get { return _tableInfo; } }
        #endregion

        #region Get/Set values using indexers (fieldName matches the column name, ignoring case and underscores)
        #region Getting/Setting persisted values

        /// <summary>
        /// Gets/sets the value of a field without using the generated Properties. The field name matches the column name, ignoring case and underscores.
        /// The get doesn't impact the row (does not flag it).
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and underscores removed, so "Start_Date", "STARTDATE" and
                // "startdate" all resolve to StartDate.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "recurrenceruleid":
                        return RecurrenceRuleId;
                    case "pattern":
                        return Pattern;
                    case "subpattern":
                        return SubPattern;
                    case "weekdays":
                        return Weekdays;
                    case "startdate":
                        return StartDate;
                    case "enddate":
                        return EndDate;
                    case "cyclicday":
                        return CyclicDay;
                    case "cyclicweek":
                        return CyclicWeek;
                    case "cyclicmonth":
                        return CyclicMonth;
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
                        // An unknown name throws ArgumentException rather than returning null.
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is assigned only through loading, SetPrimaryKey or SetRowAsNew, so
                    // writes to it throw here.
                    case "recurrenceruleid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "pattern":
                        // The value must be boxed as the exact property type. For example, a boxed
                        // int for SubPattern throws InvalidCastException, and a null value for any
                        // of these columns throws NullReferenceException.
                        Pattern = (RecurrencePattern) value;
                        break;
                    case "subpattern":
                        SubPattern = (System.Int16) value;
                        break;
                    case "weekdays":
                        Weekdays = (System.Int16) value;
                        break;
                    case "startdate":
                        StartDate = (System.DateTime) value;
                        break;
                    case "enddate":
                        EndDate = (System.DateTime) value;
                        break;
                    case "cyclicday":
                        CyclicDay = (System.Int16) value;
                        break;
                    case "cyclicweek":
                        CyclicWeek = (System.Int16) value;
                        break;
                    case "cyclicmonth":
                        CyclicMonth = (System.Int16) value;
                        break;
                    case "registered":
                        Registered = (System.DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32) value;
                        break;
                    case "updated":
                        Updated = (System.DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (System.Int16) value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        #endregion
        #region Setting currently assigned values to a row

        /// <summary>
        /// Updates currently assigned column values of a row
        /// </summary>
        /// <param name="fieldName">Matches the name of a db column</param>
        /// <param name="value">The new value - gets transformed into an SQL value before actually being used</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This has the same name normalisation, key protection and exact-type casts as the
            // indexer setter.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "recurrenceruleid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "pattern":
                    Pattern = (RecurrencePattern) value;
                    break;
                case "subpattern":
                    SubPattern = (System.Int16) value;
                    break;
                case "weekdays":
                    Weekdays = (System.Int16) value;
                    break;
                case "startdate":
                    StartDate = (System.DateTime) value;
                    break;
                case "enddate":
                    EndDate = (System.DateTime) value;
                    break;
                case "cyclicday":
                    CyclicDay = (System.Int16) value;
                    break;
                case "cyclicweek":
                    CyclicWeek = (System.Int16) value;
                    break;
                case "cyclicmonth":
                    CyclicMonth = (System.Int16) value;
                    break;
                case "registered":
                    Registered = (System.DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32) value;
                    break;
                case "updated":
                    Updated = (System.DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16) value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion
        #region Getting ALL persisted values

        /// <summary>
        /// <para>Gets the value of a column in the TableRow as it is persisted.</para>
        /// <para>A better name for this method, would have been 'GetOriginalFieldValue' (especially in connection with optimistic concurrency handling), but it hasn't been changed for the time being...</para>
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this exact table info instance for a saved row. For a new
            // row, any table info for the same table is accepted. Otherwise the result is null
            // rather than an exception.
            if ((field.Parent == TableInfo && !IsNew ) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "recurrenceruleid":
                        // Without select rights the persisted value is hidden. Numbers are
                        // returned as 0 and dates as DateTime.MinValue instead.
                        return _sentries.FieldRight(_tableInfo.RecurrenceRuleId).CanDo(EFieldRight.Read)
                                   ? _persistedRecurrenceRuleId
                                   : 0;
                    case "pattern":
                        return _sentries.FieldRight(_tableInfo.Pattern).CanDo(EFieldRight.Read)
                                   ? _persistedPattern
                                   : 0;
                    case "subpattern":
                        return _sentries.FieldRight(_tableInfo.SubPattern).CanDo(EFieldRight.Read)
                                   ? _persistedSubPattern
                                   : (short)0;
                    case "weekdays":
                        return _sentries.FieldRight(_tableInfo.Weekdays).CanDo(EFieldRight.Read)
                                   ? _persistedWeekdays
                                   : (short)0;
                    case "startdate":
                        return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read)
                                   ? _persistedStartDate
                                   : DateTime.MinValue;
                    case "enddate":
                        return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read)
                                   ? _persistedEndDate
                                   : DateTime.MinValue;
                    case "cyclicday":
                        return _sentries.FieldRight(_tableInfo.CyclicDay).CanDo(EFieldRight.Read)
                                   ? _persistedCyclicDay
                                   : (short)0;
                    case "cyclicweek":
                        return _sentries.FieldRight(_tableInfo.CyclicWeek).CanDo(EFieldRight.Read)
                                   ? _persistedCyclicWeek
                                   : (short)0;
                    case "cyclicmonth":
                        return _sentries.FieldRight(_tableInfo.CyclicMonth).CanDo(EFieldRight.Read)
                                   ? _persistedCyclicMonth
                                   : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
                                   ? _persistedRegistered
                                   : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
                                   ? _persistedRegisteredAssociateId
                                   : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
                                   ? _persistedUpdated
                                   : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
                                   ? _persistedUpdatedAssociateId
                                   : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
                                   ? _persistedUpdatedCount
                                   : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }
        #endregion
        #region Find out if a given value is known

        /// <summary>
        /// Finds out if a given of value is known at this point
        /// </summary>
        /// <param name="field"></param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table match as GetPersistedFieldValue. A value counts as known
            // only when the field passes that match and the current rights allow selecting it. An
            // unknown field name falls through to false instead of throwing.
            if ((field.Parent == TableInfo && !IsNew ) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "recurrenceruleid":
                        return _sentries.FieldRight(_tableInfo.RecurrenceRuleId).CanDo(EFieldRight.Read);
                    case "pattern":
                        return _sentries.FieldRight(_tableInfo.Pattern).CanDo(EFieldRight.Read);
                    case "subpattern":
                        return _sentries.FieldRight(_tableInfo.SubPattern).CanDo(EFieldRight.Read);
                    case "weekdays":
                        return _sentries.FieldRight(_tableInfo.Weekdays).CanDo(EFieldRight.Read);
                    case "startdate":
                        return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read);
                    case "enddate":
                        return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read);
                    case "cyclicday":
                        return _sentries.FieldRight(_tableInfo.CyclicDay).CanDo(EFieldRight.Read);
                    case "cyclicweek":
                        return _sentries.FieldRight(_tableInfo.CyclicWeek).CanDo(EFieldRight.Read);
                    case "cyclicmonth":
                        return _sentries.FieldRight(_tableInfo.CyclicMonth).CanDo(EFieldRight.Read);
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
        #endregion
        #endregion
        #region Private members
        #region Persisted field values
        /// <summary>Persisted value of the RecurrenceRuleId column</summary>
        protected int _persistedRecurrenceRuleId;
        /// <summary>Persisted value of the Pattern column</summary>
        protected RecurrencePattern _persistedPattern;
        /// <summary>Persisted value of the SubPattern column</summary>
        protected System.Int16 _persistedSubPattern;
        /// <summary>Persisted value of the Weekdays column</summary>
        protected System.Int16 _persistedWeekdays;
        /// <summary>Persisted value of the StartDate column</summary>
        protected System.DateTime _persistedStartDate = new System.DateTime(0);
        /// <summary>Persisted value of the EndDate column</summary>
        protected System.DateTime _persistedEndDate = new System.DateTime(0);
        /// <summary>Persisted value of the CyclicDay column</summary>
        protected System.Int16 _persistedCyclicDay;
        /// <summary>Persisted value of the CyclicWeek column</summary>
        protected System.Int16 _persistedCyclicWeek;
        /// <summary>Persisted value of the CyclicMonth column</summary>
        protected System.Int16 _persistedCyclicMonth;
        /// <summary>Persisted value of the Registered column</summary>
        protected System.DateTime _persistedRegistered = new System.DateTime(0);
        /// <summary>Persisted value of the RegisteredAssociateId column</summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>Persisted value of the Updated column</summary>
        protected System.DateTime _persistedUpdated = new System.DateTime(0);
        /// <summary>Persisted value of the UpdatedAssociateId column</summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>Persisted value of the UpdatedCount column</summary>
        protected System.Int16 _persistedUpdatedCount;
        #endregion
        #region Current field values

        /// <summary>Current value of the RecurrenceRuleId column</summary>
        protected int _currentRecurrenceRuleId;
        /// <summary>Current value of the Pattern column</summary>
        protected RecurrencePattern _currentPattern;
        /// <summary>Current value of the SubPattern column</summary>
        protected System.Int16 _currentSubPattern;
        /// <summary>Current value of the Weekdays column</summary>
        protected System.Int16 _currentWeekdays;
        /// <summary>Current value of the StartDate column</summary>
        protected System.DateTime _currentStartDate = new System.DateTime(0);
        /// <summary>Current value of the EndDate column</summary>
        protected System.DateTime _currentEndDate = new System.DateTime(0);
        /// <summary>Current value of the CyclicDay column</summary>
        protected System.Int16 _currentCyclicDay;
        /// <summary>Current value of the CyclicWeek column</summary>
        protected System.Int16 _currentCyclicWeek;
        /// <summary>Current value of the CyclicMonth column</summary>
        protected System.Int16 _currentCyclicMonth;
        /// <summary>Current value of the Registered column</summary>
        protected System.DateTime _currentRegistered = new System.DateTime(0);
        /// <summary>Current value of the RegisteredAssociateId column</summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>Current value of the Updated column</summary>
        protected System.DateTime _currentUpdated = new System.DateTime(0);
        /// <summary>Current value of the UpdatedAssociateId column</summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>Current value of the UpdatedCount column</summary>
        protected System.Int16 _currentUpdatedCount;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The table info comes from the index when one is given, so a row built from an index
        /// shares that index's table info object. With a null index it falls back to the shared
        /// RecurrenceRule table info.
        /// </summary>
        protected internal RecurrenceRuleRow(RecurrenceRuleRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetRecurrenceRuleTableInfo();
        }
        #endregion

        #region Externally visible columns

        #region RecurrenceRuleId

        /// <summary>
        /// Gets the current value of the RecurrenceRuleId column.
        /// It is not possible to set this value. It is set during the inserting of a new row in the database
        /// </summary>
        public virtual int RecurrenceRuleId { get { return _currentRecurrenceRuleId; } }
        #endregion

        #region Pattern
        /// <summary>
        /// Gets the values of the Pattern column
        /// </summary>
        public virtual RecurrencePattern Pattern
        {
            get { return _currentPattern; }
            set
            {
                // The setters only store the value and never raise change events. Dirtiness is
                // worked out later by comparing it with the persisted value.
                if (_currentPattern != value)
                {
                    _currentPattern = value;
                }
            }
        }
        #endregion

        #region SubPattern
        /// <summary>
        /// Gets the values of the SubPattern column
        /// </summary>
        public virtual System.Int16 SubPattern
        {
            get { return _currentSubPattern; }
            set
            {
                if (_currentSubPattern != value)
                {
                    _currentSubPattern = value;
                }
            }
        }
        #endregion

        #region Weekdays
        /// <summary>
        /// Gets the values of the Weekdays column
        /// </summary>
        public virtual System.Int16 Weekdays
        {
            get { return _currentWeekdays; }
            set
            {
                if (_currentWeekdays != value)
                {
                    _currentWeekdays = value;
                }
            }
        }
        #endregion

        #region StartDate
        /// <summary>
        /// Gets the values of the StartDate column
        /// </summary>
        public virtual System.DateTime StartDate
        {
            get { return _currentStartDate; }
            set
            {
                if (_currentStartDate != value)
                {
                    _currentStartDate = value;
                }
            }
        }
        #endregion

        #region EndDate
        /// <summary>
        /// Gets the values of the EndDate column
        /// </summary>
        public virtual System.DateTime EndDate
        {
            get { return _currentEndDate; }
            set
            {
                if (_currentEndDate != value)
                {
                    _currentEndDate = value;
                }
            }
        }
        #endregion

        #region CyclicDay
        /// <summary>
        /// Gets the values of the CyclicDay column
        /// </summary>
        public virtual System.Int16 CyclicDay
        {
            get { return _currentCyclicDay; }
            set
            {
                if (_currentCyclicDay != value)
                {
                    _currentCyclicDay = value;
                }
            }
        }
        #endregion

        #region CyclicWeek
        /// <summary>
        /// Gets the values of the CyclicWeek column
        /// </summary>
        public virtual System.Int16 CyclicWeek
        {
            get { return _currentCyclicWeek; }
            set
            {
                if (_currentCyclicWeek != value)
                {
                    _currentCyclicWeek = value;
                }
            }
        }
        #endregion

        #region CyclicMonth
        /// <summary>
        /// Gets the values of the CyclicMonth column
        /// </summary>
        public virtual System.Int16 CyclicMonth
        {
            get { return _currentCyclicMonth; }
            set
            {
                if (_currentCyclicMonth != value)
                {
                    _currentCyclicMonth = value;
                }
            }
        }
        #endregion

        #region Registered
        /// <summary>
        /// Gets the values of the Registered column
        /// </summary>
        public virtual System.DateTime Registered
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
        #endregion

        #region RegisteredAssociateId
        /// <summary>
        /// Gets the values of the RegisteredAssociateId column
        /// </summary>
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
        #endregion

        #region Updated
        /// <summary>
        /// Gets the values of the Updated column
        /// </summary>
        public virtual System.DateTime Updated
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
        #endregion

        #region UpdatedAssociateId
        /// <summary>
        /// Gets the values of the UpdatedAssociateId column
        /// </summary>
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
        #endregion

        #region UpdatedCount
        /// <summary>
        /// Gets the values of the UpdatedCount column
        /// </summary>
        public virtual System.Int16 UpdatedCount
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

        #endregion


        #region Internal/protected/public methods
        /// <summary>
        /// This method gets called, when something wants to tell a row to reset current values to persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Every current value goes back to its persisted value, including the key. This undoes
            // SetRowAsNew's -1 for a row that has a persisted key.
            _currentRecurrenceRuleId = _persistedRecurrenceRuleId;
            _currentPattern = _persistedPattern;
            _currentSubPattern = _persistedSubPattern;
            _currentWeekdays = _persistedWeekdays;
            _currentStartDate = _persistedStartDate;
            _currentEndDate = _persistedEndDate;
            _currentCyclicDay = _persistedCyclicDay;
            _currentCyclicWeek = _persistedCyclicWeek;
            _currentCyclicMonth = _persistedCyclicMonth;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        /// <summary>
        /// Sets the persistent values of this table to the values found in the SoDataRecord object.
        /// Sets the current values to these too
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction. Later field lookups and
            // GetPersistedFieldValue compare against this instance.
            _tableInfo = (RecurrenceRuleTableInfo) tableInfo;

            // Each unboxing cast must match the column's type exactly. A boxed Int32 cast to
            // Int16, or a DBNull, throws InvalidCastException.
            _persistedRecurrenceRuleId = (System.Int32) (reader[_tableInfo.RecurrenceRuleId]);
            // The reader yields a boxed Int16 for Pattern. Unboxing must name the exact type, so
            // it goes through Int16 before becoming RecurrencePattern. A direct cast of the boxed
            // value to the enum would throw.
            _persistedPattern = (RecurrencePattern) (System.Int16) (reader[_tableInfo.Pattern]);
            _persistedSubPattern = (System.Int16) (reader[_tableInfo.SubPattern]);
            _persistedWeekdays = (System.Int16) (reader[_tableInfo.Weekdays]);
            _persistedStartDate = (System.DateTime) (reader[_tableInfo.StartDate]);
            _persistedEndDate = (System.DateTime) (reader[_tableInfo.EndDate]);
            _persistedCyclicDay = (System.Int16) (reader[_tableInfo.CyclicDay]);
            _persistedCyclicWeek = (System.Int16) (reader[_tableInfo.CyclicWeek]);
            _persistedCyclicMonth = (System.Int16) (reader[_tableInfo.CyclicMonth]);
            _persistedRegistered = (System.DateTime) (reader[_tableInfo.Registered]);
            _persistedRegisteredAssociateId = (System.Int32) (reader[_tableInfo.RegisteredAssociateId]);
            _persistedUpdated = (System.DateTime) (reader[_tableInfo.Updated]);
            _persistedUpdatedAssociateId = (System.Int32) (reader[_tableInfo.UpdatedAssociateId]);
            _persistedUpdatedCount = (System.Int16) (reader[_tableInfo.UpdatedCount]);

            // Loading sets only persisted values. Reset then copies them into the current values,
            // so a freshly loaded row is not dirty.
            Reset();
        }

        #region Sets the current value of the primary key
        /// <summary>Sets the current primary key value</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. The persisted key follows in OnSavedAsync after a
            // successful insert.
            _currentRecurrenceRuleId = primaryKey;
        }
        #endregion

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // This adds nothing to the base save. It is kept as the point where this row's save
            // behaviour can be extended.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Only a successful insert or update makes the current values the new
                    // persisted values. Afterwards IsDirty is false, and after an insert IsNew
                    // turns false once SetPrimaryKey has put a nonzero key into the current value.
                    // A failed save, or any other SqlType, leaves the persisted values untouched,
                    // so the changes stay pending.
                    _persistedRecurrenceRuleId = _currentRecurrenceRuleId;
                    _persistedPattern = _currentPattern;
                    _persistedSubPattern = _currentSubPattern;
                    _persistedWeekdays = _currentWeekdays;
                    _persistedStartDate = _currentStartDate;
                    _persistedEndDate = _currentEndDate;
                    _persistedCyclicDay = _currentCyclicDay;
                    _persistedCyclicWeek = _currentCyclicWeek;
                    _persistedCyclicMonth = _currentCyclicMonth;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            // The base handler runs after the persisted values are synced, so it sees the row as
            // saved.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion

        #region Column validation
        /// <summary>
        /// Validates all columns that are allowed be validated
        /// </summary>
        /// <param name = "rowValidator"></param>
        public override void Validate(RowValidator rowValidator)
        {
            // Values are passed by reference, so the validator may replace a current value, for
            // example by trimming or clamping it. That change then shows up in IsDirty.
            rowValidator.ValidateField(ref _currentRecurrenceRuleId, _tableInfo.RecurrenceRuleId);
            rowValidator.ValidateField(ref _currentPattern, _tableInfo.Pattern);
            rowValidator.ValidateField(ref _currentSubPattern, _tableInfo.SubPattern);
            rowValidator.ValidateField(ref _currentWeekdays, _tableInfo.Weekdays);
            rowValidator.ValidateField(ref _currentStartDate, _tableInfo.StartDate);
            rowValidator.ValidateField(ref _currentEndDate, _tableInfo.EndDate);
            rowValidator.ValidateField(ref _currentCyclicDay, _tableInfo.CyclicDay);
            rowValidator.ValidateField(ref _currentCyclicWeek, _tableInfo.CyclicWeek);
            rowValidator.ValidateField(ref _currentCyclicMonth, _tableInfo.CyclicMonth);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion
        #region TableRowBase members

        /// <summary>
        /// Returns a short description of the row: table name, new/dirty flags and primary key.
        /// </summary>
        public override string ToString()
        {
            string value = "RecurrenceRule ";
            if (IsNew)
                value += "[New] ";
            if (IsDirty)
                value += "[Dirty] ";
            // For example, a new changed row gives "RecurrenceRule [New] [Dirty] (-1) ", and a
            // saved clean row with id 12 gives "RecurrenceRule (12) ".
            value = value + "(" + RecurrenceRuleId.ToString() + ") ";
            return value;
        }
        #endregion
        #region Table row side implementation
        /// <summary>
        /// Primary key info used to identify the table row
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentRecurrenceRuleId)); } }

        /// <summary>
        /// The field or the set of fields (only multiple columns when part of the table has a two column primary key)used to identify the table row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.RecurrenceRuleId; } }

        /// <summary>
        /// Checks if the table row has been saved to the database or not
        /// </summary>
        public override bool IsNew
        {
            // A row counts as saved exactly when its persisted key is nonzero. A row read through
            // GetFromReader with a null key, or never loaded, stays new.
            get { return _persistedRecurrenceRuleId == 0; }
        }
        /// <summary>
        /// Resets the table row to new
        /// </summary>
        public override void SetRowAsNew()
        {
            // IsNew depends only on the persisted key being 0. Setting the current key to -1 makes
            // it differ from the persisted key, so IsDirty reports true and the whole row goes out
            // as an insert.
            _persistedRecurrenceRuleId = 0;
            _currentRecurrenceRuleId = -1;
        }

        /// <summary>
        /// Checks if column values have changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // All fourteen columns are compared. Any single difference, including the key,
                // marks the row dirty.
                bool returnValue = false;
                returnValue = returnValue || (_currentRecurrenceRuleId != _persistedRecurrenceRuleId);
                returnValue = returnValue || (_currentPattern != _persistedPattern);
                returnValue = returnValue || (_currentSubPattern != _persistedSubPattern);
                returnValue = returnValue || (_currentWeekdays != _persistedWeekdays);
                returnValue = returnValue || (_currentStartDate != _persistedStartDate);
                returnValue = returnValue || (_currentEndDate != _persistedEndDate);
                returnValue = returnValue || (_currentCyclicDay != _persistedCyclicDay);
                returnValue = returnValue || (_currentCyclicWeek != _persistedCyclicWeek);
                returnValue = returnValue || (_currentCyclicMonth != _persistedCyclicMonth);
                returnValue = returnValue || (_currentRegistered != _persistedRegistered);
                returnValue = returnValue || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId);
                returnValue = returnValue || (_currentUpdated != _persistedUpdated);
                returnValue = returnValue || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId);
                returnValue = returnValue || (_currentUpdatedCount != _persistedUpdatedCount);
                return returnValue;
            }
        }
        #endregion
        #region Saving changes to the table row
        /// <summary>
        /// Gets a collection of columns and values
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection returnValue = new ArgumentParameterCollection();
                // An insert sends every column, changed or not. An update, in the else branch,
                // sends only columns whose current value differs from the persisted one. With no
                // changes it returns an empty collection.
                if (IsNew)
                {
                    // On insert this sends the current key as it stands. After SetRowAsNew that is
                    // -1.
                    returnValue[_tableInfo.RecurrenceRuleId] = S.Parameter(_currentRecurrenceRuleId);
                    // Pattern is stored as a 16-bit number, so the enum is cast to Int16 for the
                    // parameter. This matches the read in OnLoad.
                    returnValue[_tableInfo.Pattern] = S.Parameter((System.Int16) _currentPattern, true);
                    returnValue[_tableInfo.SubPattern] = S.Parameter(_currentSubPattern, true);
                    returnValue[_tableInfo.Weekdays] = S.Parameter(_currentWeekdays, true);
                    returnValue[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
                    returnValue[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    returnValue[_tableInfo.CyclicDay] = S.Parameter(_currentCyclicDay, true);
                    returnValue[_tableInfo.CyclicWeek] = S.Parameter(_currentCyclicWeek, true);
                    returnValue[_tableInfo.CyclicMonth] = S.Parameter(_currentCyclicMonth, true);
                    returnValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    returnValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    returnValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    returnValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    returnValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is addressed by the persisted key, so a changed current key would
                    // point the UPDATE at the wrong row. The check throws rather than sending it.
                    if (_currentRecurrenceRuleId != _persistedRecurrenceRuleId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. RecurrenceRule.RecurrenceRuleId) should be the same for an SQL UPDATE command!", true);

                    if (_currentPattern != _persistedPattern)
                    {
                        returnValue[_tableInfo.Pattern] = S.Parameter((System.Int16) _currentPattern, true);
                    }
                    if (_currentSubPattern != _persistedSubPattern)
                    {
                        returnValue[_tableInfo.SubPattern] = S.Parameter(_currentSubPattern, true);
                    }
                    if (_currentWeekdays != _persistedWeekdays)
                    {
                        returnValue[_tableInfo.Weekdays] = S.Parameter(_currentWeekdays, true);
                    }
                    if (_currentStartDate != _persistedStartDate)
                    {
                        returnValue[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
                    }
                    if (_currentEndDate != _persistedEndDate)
                    {
                        returnValue[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
                    }
                    if (_currentCyclicDay != _persistedCyclicDay)
                    {
                        returnValue[_tableInfo.CyclicDay] = S.Parameter(_currentCyclicDay, true);
                    }
                    if (_currentCyclicWeek != _persistedCyclicWeek)
                    {
                        returnValue[_tableInfo.CyclicWeek] = S.Parameter(_currentCyclicWeek, true);
                    }
                    if (_currentCyclicMonth != _persistedCyclicMonth)
                    {
                        returnValue[_tableInfo.CyclicMonth] = S.Parameter(_currentCyclicMonth, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        returnValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        returnValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        returnValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        returnValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        returnValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return returnValue;
            }
        }
        #endregion
    }
}
