using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    #region Class TravelTransactionLogRows
    /// <summary>
    /// Represents a list of TravelTransactionLogRow objects.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TravelTransactionLogRows : TableRowsBase
    {
        #region .Ctor
        /// <summary>
        /// Creates a new set of TravelTransactionLogRow objects.
        /// </summary>
        /// <param name="idx">The index this TravelTransactionLogRows is associated with.</param>
        internal TravelTransactionLogRows(TravelTransactionLogRow.TravelTransactionLogRowIdxBase idx) : base(idx)
        { }

        #endregion

        #region Linq-like operators
        /// <summary>
        /// Runs <paramref name="whatToDo"/> on every item in the collection.
        /// </summary>
        /// <param name="whatToDo">A reference to a function that takes a TravelTransactionLogRow.</param>
        public void ForEach(Action<TravelTransactionLogRow> whatToDo)
        {
            foreach (TravelTransactionLogRow row in _innerList)
            {
                // The action runs on the live list. If it adds or removes rows in this collection,
                // the enumeration may fail.
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first item in the collection that satisfies <paramref name="condition"/>.
        /// </summary>
        /// <param name="condition">A reference to a function that takes a TravelTransactionLogRow and returns
        /// <code>true</code> if the item is the item you're looking for.</param>
        /// <returns>The TravelTransactionLogRow in the collection that satisfies <code>condition</code> if
        /// found; <code>null</code> otherwise.</returns>
        public TravelTransactionLogRow Find(Predicate<TravelTransactionLogRow> condition)
        {
            foreach (TravelTransactionLogRow row in _innerList)
            {
                // Only the first match in list order is returned. Rows after it are never passed
                // to the condition.
                if (condition(row)) return row;
            }

            // Null here is the only sign that nothing matched, so callers must check for it.
            return null;
        }

        /// <summary>
        /// Finds all items in the collection that satisfy <paramref name="condition"/> and
        /// returns it in a collection, or an empty collection if no such items were found.
        /// </summary>
        /// <param name="condition">A reference to a function that takes a TravelTransactionLogRow and returns
        /// <code>true</code> if the item is the item you're looking for.</param>
        /// <returns> A TravelTransactionLogRows that has all the items in the collection that satisfies
        /// <code>condition</code>.
        /// </returns>
        public TravelTransactionLogRows FindAll(Predicate<TravelTransactionLogRow> condition)
        {
            // The result is a fresh collection from the class factory with no index attached. Rows
            // added to it are the same instances as the rows in this collection, not copies.
            TravelTransactionLogRows rows = CreateNew();

            foreach (TravelTransactionLogRow row in _innerList)
            {
                // Matching rows keep the order they have in this collection. A predicate that
                // matches nothing gives an empty collection, not null.
                if (condition(row)) rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Creates a new TravelTransactionLogRows.
        /// </summary>
        /// <returns>The created TravelTransactionLogRows.</returns>
        public static TravelTransactionLogRows
            CreateNew()
        {
            // Creation goes through ClassFactory rather than a constructor, so whatever type the
            // factory supplies for this type is what gets returned. The cast fails if that type
            // does not derive from TravelTransactionLogRows.
            return (TravelTransactionLogRows)ClassFactory.Create(typeof(TravelTransactionLogRows));
        }

        /// <summary>
        /// Asynchronously executes the query and builds a new TravelTransactionLogRows from the resultset.
        /// </summary>
        /// <param name="query">A TravelTransactionLogRows.CustomSearch object that specifies the query that should
        /// be executed.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the <code>where</code> clause
        /// specified.</returns>
        /// <example>
        /// This example runs a custom search and prints the result.
        /// <code>
        ///     var search = new TravelTransactionLogRows.CustomSearch();
        ///     search.RestrictionAnd(restriction);
        ///     TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromCustomSearchAsync(search);
        ///     Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // This instance method runs the search that was built up on the query. A null query
            // throws a NullReferenceException here.
            return await query.ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously executes a search using the Ttime index and the specified key values.
        /// </summary>
        /// <param name="ttime">Specifies the key value for the ttime index search.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the specified
        /// search criterias.</returns>
        /// <example>This example runs the search and prints the result.
        /// <code>
        /// TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromIdxTtimeAsync(DateTime.Today);
        /// Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromIdxTtimeAsync(DateTime ttime, CancellationToken cancellationToken = default)
        {
            // This constructor uses the Exact search type. For a range search, construct IdxTtime
            // with a DateTimeSearchType and pass it to its own ToTravelTransactionLogRowsAsync.
            return await new IdxTtime(ttime).ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously executes a search using the Tablenumber index and the specified key values.
        /// </summary>
        /// <param name="tablenumber">Specifies the key value for the tablenumber index search.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the specified
        /// search criterias.</returns>
        /// <example>This example runs the search and prints the result.
        /// <code>
        /// TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromIdxTablenumberAsync(123);
        /// Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromIdxTablenumberAsync(short tablenumber, CancellationToken cancellationToken = default)
        {
            // Each call builds a new index object, so the returned collection is tied to that
            // index.
            return await new IdxTablenumber(tablenumber).ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously executes a search using the TablenumberRecordId index and the specified key values.
        /// </summary>
        /// <param name="tablenumber">Specifies the key value for the tablenumber index search.</param>
        /// <param name="recordId">Specifies the key value for the recordId index search.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the specified
        /// search criterias.</returns>
        /// <example>This example runs the search and prints the result.
        /// <code>
        /// TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromIdxTablenumberRecordIdAsync(123, 456);
        /// Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromIdxTablenumberRecordIdAsync(short tablenumber, int recordId, CancellationToken cancellationToken = default)
        {
            // Both key values must match for a row to be returned.
            return await new IdxTablenumberRecordId(tablenumber, recordId).ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously executes a search using the Type index and the specified key values.
        /// </summary>
        /// <param name="type">Specifies the key value for the type index search.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the specified
        /// search criterias.</returns>
        /// <example>This example runs the search and prints the result.
        /// <code>
        /// TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromIdxTypeAsync(type);
        /// Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromIdxTypeAsync(ZenreTix.Data.TrlogTransType type, CancellationToken cancellationToken = default)
        {
            // Rows are matched on equality of the Type column.
            return await new IdxType(type).ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously executes a search using the TypeTablenumber index and the specified key values.
        /// </summary>
        /// <param name="type">Specifies the key value for the type index search.</param>
        /// <param name="tablenumber">Specifies the key value for the tablenumber index search.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows consisting of rows that match the specified
        /// search criterias.</returns>
        /// <example>This example runs the search and prints the result.
        /// <code>
        /// TravelTransactionLogRows rows = await TravelTransactionLogRows.GetFromIdxTypeTablenumberAsync(type, 123);
        /// Console.WriteLine(rows);
        /// </code>
        /// </example>
        public static async Task<TravelTransactionLogRows> GetFromIdxTypeTablenumberAsync(ZenreTix.Data.TrlogTransType type, short tablenumber, CancellationToken cancellationToken = default)
        {
            // Rows must match both the Type and the Tablenumber values.
            return await new IdxTypeTablenumber(type, tablenumber).ToTravelTransactionLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously reads entries from a data reader.
        /// </summary>
        /// <param name="reader">The SoDataReader to read from.</param>
        /// <param name="tableInfo">Holds information about how to interpret the data from the reader.</param>
        /// <param name="cancellationToken">Represents the possiblitiy to cancel the operation.</param>
        /// <returns>A TravelTransactionLogRows with the information read from the reader.</returns>
        public static async Task<TravelTransactionLogRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader,
           ZenreTix.CRM.Data.TravelTransactionLogTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            TravelTransactionLogRows rows = CreateNew();

            // ReadAsync controls the loop and each row is built from the current record. An empty
            // reader gives an empty collection. Cancellation is only checked between records, when
            // ReadAsync is called.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Rows read from the reader go through Add just like rows added by callers. They
                // are not created through CreateChild, so the index key values are not written
                // into them.
                rows.Add(TravelTransactionLogRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets a TravelTransactionLogRow at the specified <code>index</code>.
        /// </summary>
        /// <param name="index">The index of the TravelTransactionLogRow to get.</param>
        /// <returns>A TravelTransactionLogRow.</returns>
        new public TravelTransactionLogRow this[int index]
        {
            // The cast assumes that every element in the list is a TravelTransactionLogRow. An
            // index outside the list throws from the underlying list.
            get { return (TravelTransactionLogRow)_innerList[index]; }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Adds the row <paramref name="row"/>to the collection.
        /// </summary>
        /// <returns>
        /// The zero-based index at which row was inserted or -1 if the row is
        /// not added to the collection.
        /// </returns>
        public int Add(TravelTransactionLogRow row)
        {
            // The return value comes from base.Add. It is the zero-based position of the row, or
            // -1 if the base rejects it.
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows <paramref name="rows"/> to the collection.
        /// </summary>
        /// <param name="rows">The rows to be appended to the end of the collection.</param>
        /// <returns>The instance it was called on.</returns>
        public TravelTransactionLogRows AddRange(IEnumerable<TravelTransactionLogRow> rows)
        {
            foreach (TravelTransactionLogRow row in rows)
            {
                // The result of each add is ignored here, so any rows the base rejects are dropped
                // without notice.
                base.Add(row);
            }

            // Returning the same instance lets calls be chained. A null sequence throws in the
            // foreach before anything is added.
            return this;
        }

        /// <summary>
        /// Creates a new TravelTransactionLogRow and appends it to the end of the
        /// collection.
        /// </summary>
        /// <returns>The appended row.</returns>
        public TravelTransactionLogRow AddNew()
        {
            // CreateChild fills in the attached index's key values before the row is added to the
            // list.
            TravelTransactionLogRow row = (TravelTransactionLogRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the row <paramref name="row"/> from the collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(TravelTransactionLogRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new TravelTransactionLogRow.
        /// </summary>
        /// <returns>The created TravelTransactionLogRow.</returns>
        protected override TableRowBase CreateChild()
        {
            TravelTransactionLogRow row = (TravelTransactionLogRow)ClassFactory.Create(typeof(TravelTransactionLogRow));

            // Only rows created through an index get the index's key values; without an index the
            // row is returned exactly as the class factory built it.
            if (_idx != null)
            {
                // The sentries are detached before the index writes its key columns and are added
                // back afterwards. Setting key values through UpdateRow therefore happens while
                // the row has no sentries, and the row ends up with the same sentry collection it
                // started with.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Copies the rows in the collection to an array.
        /// </summary>
        /// <returns>An array of TravelTransactionLogRow containing the rows.</returns>
        public TravelTransactionLogRow[] ToArray()
        {
            // This is a new array, but its elements are the same row instances that the collection
            // holds.
            return (TravelTransactionLogRow[])_innerList.ToArray(typeof(TravelTransactionLogRow));
        }

        /// <summary>
        /// Builds a string by concatenating each row's <code>ToString()</code>.
        /// If there are more than 5 rows, only the first five will be included.
        /// </summary>
        /// <returns> A string representing the collection.</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // The total Count always comes first, even when only part of the collection is printed
            // after it.
            result.AppendFormat("{0} :", Count);

            // At most five rows are written, each on its own line. For example, eight rows give "8
            // :", then five row lines, then a final "...".
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The ellipsis appears only when rows were left out, which means when Count is 6 or
            // more.
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }

            return result.ToString();
        }
        #endregion
        /// <summary>
        /// Abstract base class for all indexes on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TravelTransactionLogRowsIdx :
            TravelTransactionLogRow.TravelTransactionLogRowIdxBase
        {
            /// <summary>
            /// Initiates a new index to use with a TravelTransactionLogRows.
            /// </summary>
            protected TravelTransactionLogRowsIdx() : base()
            {
            }
        }

        #region TtimeIdx
        /// <summary>
        /// Handles searching on the Ttime index on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxTtime : TravelTransactionLogRowsIdx
        {
            #region Member variables
            private DateTime _ttime;
            /// <summary>
            /// The default is Exact, so the single-argument constructor matches only rows whose
            /// Ttime is equal to the value passed in.
            /// </summary>
            private DateTimeSearchType _ttimeSearchType = DateTimeSearchType.Exact;
            #endregion
            #region .Ctor
            /// <summary>
            /// Constructor specifying all members explicitly.
            /// </summary>
            /// <param name="ttime">The values of the index to use.</param>
            public IdxTtime(DateTime ttime) : base()
            {
                _ttime = ttime;
            }

            /// <summary>
            /// Constructor specifying the arguments of the index to use. The index will
            /// match all rows that satisifies any of the following rules:
            /// <list type="bullet">
            /// <item>
            /// <description>The argument is null and the value in the table is null.</description>
            /// </item>
            /// <item>
            /// <description>The argument is not null and the value in the table is equal to
            /// the given value, and any member without an explicit argument specified is null.</description>
            /// </item>
            /// </list>
            /// <para>
            /// The index will not match a row that has one or more null-valued columns that
            /// has an explicit argument specified.
            /// </para>
            /// <para>
            /// An exception to the above is if a DateTime argument has DateTimeSearchType as
            /// an argument it will match rows according to the table below:
            /// </para>
            /// <para>
            /// <list type="table">
            /// <item>
            ///     <term>Specified value passed to the relative period</term>
            ///     <description>Table value matching the specified value passed</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.Exact</term>
            ///     <description>Based on plain equality (no roundings or relativity applied)</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeMinute</term>
            ///     <description>The specified value is rounded down to the lowest full start of the minute,
            ///     and should match everything up to the next full minute.</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeHour</term>
            ///     <description>The specified value is rounded down to the lowest full start of the hour,
            ///     and should match everything up to the next full hour.</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeDay</term>
            ///     <description>The specified value is rounded down to the lowest full start of the day,
            ///     and should match everything up to the next full day.</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeWeek</term>
            ///     <description>The specified value is rounded down to the lowest full monday,
            ///     and should match everything up to the next week full monday.</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeMonth</term>
            ///     <description>The specified value is rounded down to the 1st of the month,
            ///     and should match everything up to the 1st of next month.</description>
            /// </item>
            /// <item>
            ///     <term>DateTimeSearchType.RelativeYear</term>
            ///     <description>The specified value is rounded down to the 1st of the year,
            ///     and should match everything up to the 1st of next year.</description>
            /// </item>
            /// </list>
            /// </para>
            ///
            /// </summary>
            /// <param name="ttime">The value of the index to use.</param>
            /// <param name="ttimeSearchType">How the value is matched against the table values.</param>
            public IdxTtime(DateTime ttime, DateTimeSearchType ttimeSearchType) : base()
            {
                // None describes no match rule, so it is rejected here rather than later when the
                // restriction is built. The single-argument constructor leaves the field at its
                // Exact default and never reaches this check.
                if (ttimeSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'ttimeSearchType'.", typeof(DateTimeSearchType), ttimeSearchType, true);
                _ttime = ttime;
                _ttimeSearchType = ttimeSearchType;
            }
            #endregion
            #region Properties
            /// <summary>
            /// Gets or sets the value of the Ttime column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public DateTime Ttime
            {
                get { return _ttime; }
                set
                {
                    _ttime = value;
                    // The field is assigned before the notification so that the re-executed query
                    // reads the new value. The search type cannot be changed after construction,
                    // so a new value keeps the mode chosen at construction.
                    OnIndexChanged();
                }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets all values in <paramref name="baseRow"/> that are retrieved by this
            /// index.
            /// </summary>
            /// <param name="baseRow">The row to set properties on.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TravelTransactionLogRow row = (TravelTransactionLogRow)baseRow;
                // A relative search type stands for a range rather than one instant, so there is
                // no single value to write. A row created under a RelativeDay index keeps its own
                // Ttime instead of getting the search value.
                if (_ttimeSearchType == DateTimeSearchType.Exact) row.Ttime = _ttime;
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                        ZenreTix.Data.SQL.Restriction restr = null;
                        // Exact compares for plain equality. Every other search type turns into an
                        // inclusive Between built from the start and end times that DateTimeUtil
                        // derives. For example, with RelativeDay and a ttime of 14:37 on some day,
                        // the range runs from that day's 00:00 up to the end time DateTimeUtil
                        // returns for that day.
                        if (_ttimeSearchType == DateTimeSearchType.Exact)
                            restr = TableInfo.Ttime.Equal(ZenreTix.Data.S.Parameter(_ttime));
                        else
                            restr = TableInfo.Ttime.Between(ZenreTix.Data.S.Parameter(DateTimeUtil.GetStartTime(_ttime, _ttimeSearchType)),ZenreTix.Data.S.Parameter(DateTimeUtil.GetEndTime(_ttime, _ttimeSearchType)));

                        return restr;
                }
            }
            #endregion
        }
        #endregion
        #region TablenumberIdx
        /// <summary>
        /// Handles searching on the Tablenumber index on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxTablenumber : TravelTransactionLogRowsIdx
        {
            #region Member variables
            private Int16 _tablenumber;
            #endregion
            #region .Ctor
            /// <summary>
            /// Constructor specifying all members explicitly.
            /// </summary>
            /// <param name="tablenumber">The values of the index to use.</param>
            public IdxTablenumber(Int16 tablenumber) : base()
            {
                _tablenumber = tablenumber;
            }

            #endregion
            #region Properties
            /// <summary>
            /// Gets or sets the value of the Tablenumber column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public Int16 Tablenumber
            {
                get { return _tablenumber; }
                set
                {
                    _tablenumber = value;
                    OnIndexChanged();
                }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets all values in <paramref name="baseRow"/> that are retrieved by this
            /// index.
            /// </summary>
            /// <param name="baseRow">The row to set properties on.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TravelTransactionLogRow)baseRow).Tablenumber = _tablenumber;
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                        // The tablenumber parameter is created with an extra true flag, unlike the
                        // record id and type parameters. Every index that filters on Tablenumber
                        // passes this same flag.
                        return TableInfo.Tablenumber.Equal(ZenreTix.Data.S.Parameter(_tablenumber, true))
                    ;
                }
            }
            #endregion
        }
        #endregion
        #region TablenumberRecordId
        /// <summary>
        /// Handles searching on the TablenumberRecordId index on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxTablenumberRecordId : TravelTransactionLogRowsIdx
        {
            #region Member variables
            private Int16 _tablenumber;
            private Int32 _recordId;
            #endregion
            #region .Ctor
            /// <summary>
            /// Constructor specifying all members explicitly.
            /// </summary>
            /// <param name="tablenumber">The values of the index to use.</param>
            /// <param name="recordId">The values of the index to use.</param>
            public IdxTablenumberRecordId(Int16 tablenumber, Int32 recordId) : base()
            {
                _tablenumber = tablenumber;
                _recordId = recordId;
            }

            #endregion
            #region Properties
            /// <summary>
            /// Gets or sets the value of the Tablenumber column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public Int16 Tablenumber
            {
                get { return _tablenumber; }
                set
                {
                    _tablenumber = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Gets or sets the value of the RecordId column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public Int32 RecordId
            {
                get { return _recordId; }
                set
                {
                    _recordId = value;
                    OnIndexChanged();
                }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets all values in <paramref name="baseRow"/> that are retrieved by this
            /// index.
            /// </summary>
            /// <param name="baseRow">The row to set properties on.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TravelTransactionLogRow row = (TravelTransactionLogRow)baseRow;
                row.Tablenumber = _tablenumber;
                row.RecordId = _recordId;
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                        // The restriction requires both columns to be equal through And, which
                        // matches the two key values that UpdateRow writes into new rows.
                        return TableInfo.Tablenumber.Equal(ZenreTix.Data.S.Parameter(_tablenumber, true))
                            .And(TableInfo.RecordId.Equal(ZenreTix.Data.S.Parameter(_recordId)))
                    ;
                }
            }
            #endregion
        }
        #endregion
        #region TypeIdx
        /// <summary>
        /// Handles searching on the Type index on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxType : TravelTransactionLogRowsIdx
        {
            #region Member variables
            private ZenreTix.Data.TrlogTransType _type;
            #endregion
            #region .Ctor
            /// <summary>
            /// Constructor specifying all members explicitly.
            /// </summary>
            /// <param name="type">The values of the index to use.</param>
            public IdxType(ZenreTix.Data.TrlogTransType type) : base()
            {
                _type = type;
            }

            #endregion
            #region Properties
            /// <summary>
            /// Gets or sets the value of the Type column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public ZenreTix.Data.TrlogTransType Type
            {
                get { return _type; }
                set
                {
                    _type = value;
                    OnIndexChanged();
                }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets all values in <paramref name="baseRow"/> that are retrieved by this
            /// index.
            /// </summary>
            /// <param name="baseRow">The row to set properties on.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TravelTransactionLogRow)baseRow).Type = _type;
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                        return TableInfo.Type.Equal(ZenreTix.Data.S.Parameter(_type))
                    ;
                }
            }
            #endregion
        }
        #endregion
        #region TypeTablenumberIdx
        /// <summary>
        /// Handles searching on the TypeTablenumber index on the TravelTransactionLog table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxTypeTablenumber : TravelTransactionLogRowsIdx
        {
            #region Member variables
            private ZenreTix.Data.TrlogTransType _type;
            private Int16 _tablenumber;
            #endregion
            #region .Ctor
            /// <summary>
            /// Constructor specifying all members explicitly.
            /// </summary>
            /// <param name="type">The values of the index to use.</param>
            /// <param name="tablenumber">The values of the index to use.</param>
            public IdxTypeTablenumber(ZenreTix.Data.TrlogTransType type, Int16 tablenumber) : base()
            {
                _type = type;
                _tablenumber = tablenumber;
            }

            #endregion
            #region Properties
            /// <summary>
            /// Gets or sets the value of the Type column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public ZenreTix.Data.TrlogTransType Type
            {
                get { return _type; }
                set
                {
                    _type = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Gets or sets the value of the Tablenumber column of this index.
            /// </summary>
            /// <remarks>
            /// Setting this property will re-execute the query and update the row collection.
            /// </remarks>
            public Int16 Tablenumber
            {
                get { return _tablenumber; }
                set
                {
                    _tablenumber = value;
                    OnIndexChanged();
                }
            }
            #endregion
            #region Methods
            /// <summary>
            /// Sets all values in <paramref name="baseRow"/> that are retrieved by this
            /// index.
            /// </summary>
            /// <param name="baseRow">The row to set properties on.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TravelTransactionLogRow row = (TravelTransactionLogRow)baseRow;
                row.Type = _type;
                row.Tablenumber = _tablenumber;
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                        // Type and Tablenumber must both be equal. The Tablenumber parameter uses
                        // the same true flag as in the single-column Tablenumber index.
                        return TableInfo.Type.Equal(ZenreTix.Data.S.Parameter(_type))
                            .And(TableInfo.Tablenumber.Equal(ZenreTix.Data.S.Parameter(_tablenumber, true)))
                    ;
                }
            }
            #endregion
        }
        #endregion
        #region CustomSearch
        /// <summary>
        /// A custom constructed query consisting of a restriction and an order by clause.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TravelTransactionLogRowsIdx
        {
            #region Member variables
            /// <summary>
            /// This starts out null and stays null until a restriction is set or added.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            #endregion
            #region .Ctor
            /// <summary>
            /// Initiates a new CustomSearch query with an empty restriction collection and an empty
            /// order by clause.
            /// </summary>
            public CustomSearch() : base()
            {
                // The order by clause is created here and the OrderBy property has no setter.
                // Callers change sort order by modifying this one instance, so it is never null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            #endregion
            #region Methods
            /// <summary>
            /// Does nothing.
            /// </summary>
            /// <param name="row">A TravelTransactionLogRow instance.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing.
            }

            /// <summary>
            /// Gets the restriction of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // If neither Restriction nor RestrictionAnd/RestrictionOr has been used, this
                    // is null, and the query runs with no restriction from this search.
                    return _restriction;
                }
            }

            /// <summary>
            /// Gets the order by clause of the index.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction for the query.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                // A value set here replaces everything that RestrictionAnd or RestrictionOr has
                // built up so far.
                set { _restriction = value; }
            }
            /// <summary>
            /// Gets the order by clause for the query.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Specifies another restriction collection that should be added (via an
            /// and group) in the query.
            /// </summary>
            /// <param name="rightHandSide">The other restriction collection to use.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added is stored as it is. Later ones are combined with the
                // restriction built so far, so the order of the calls sets how the groups nest.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps what has been built so far. Calling RestrictionAnd(a), then
                    // RestrictionOr(b), then RestrictionAnd(c) gives ((a or b) and c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Specifies another restriction collection that should be added (via an
            /// or group) in the query.
            /// </summary>
            /// <param name="rightHandSide">The other restriction collection to use.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // This follows the same rule as RestrictionAnd. On an empty search the first Or
                // call simply becomes the whole restriction, with no Or applied.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            #endregion

        }
        #endregion
    }
    #endregion
}
