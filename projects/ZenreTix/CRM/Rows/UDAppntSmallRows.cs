using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains a collection of <see cref="UDAppntSmallRow "/> objects
    /// <para>In ZENBEDOR this class cannot be instantiated directly, use 
    /// CreateInstance to get a real instance</para>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDAppntSmallRows : TableRowsBase
    {
        /// <summary>
        /// Internal so callers outside the assembly obtain instances through CreateNew, which goes
        /// through ClassFactory. The idx supplies the search that CreateChild copies into every new
        /// row.
        /// </summary>
        internal UDAppntSmallRows(UDAppntSmallRow.UDAppntSmallRowIdxBase idx)
                : base(idx)
        {
        }

        /// <summary>
        /// Perform an operation on all items in this collection
        /// </summary>
        public void ForEach(Action<UDAppntSmallRow> whatToDo)
        {
            // Runs in list order. The action must not add or remove rows while this runs, or the
            // enumeration of _innerList is disturbed.
            foreach (UDAppntSmallRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Perform an operation on the first item in the collection that match the condition
        /// </summary>
        /// <returns>the item found, null if none is found</returns>
        public UDAppntSmallRow Find(Predicate<UDAppntSmallRow> condition)
        {
            // Returns the first match in list order. Later rows are not tested once one matches.
            foreach (UDAppntSmallRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // An empty collection, or one with no matching row, gives null rather than throwing.
            return null;
        }

        /// <summary>
        /// Perform an operation on all items in the collection that match the condition
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>the subset of this collection found, an empty collection if none is found</returns>
        public UDAppntSmallRows FindAll(Predicate<UDAppntSmallRow> condition)
        {
            // The result is a separate collection built through the factory, but it holds the same
            // row objects, so editing a found row also changes it here.
            UDAppntSmallRows results = CreateNew();
            foreach (UDAppntSmallRow row in _innerList)
            {
                if (condition(row))
                {
                    results.Add(row);
                }
            }
            return results;
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database using a custom search.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance</para>
        /// </summary>
        /// <returns>Returns a new instance</returns>
        public static UDAppntSmallRows CreateNew()
        {
            // The factory may return a subclass, so the cast is to this type rather than a
            // constructor call.
            return (UDAppntSmallRows)ClassFactory.Create(typeof(UDAppntSmallRows));
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the 
        /// values set in the 
        /// <paramref name="query"/>.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="query">Object with values to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search object's restriction and order decide which rows come back. A
            // CustomSearch with no restriction set passes a null restriction on.
            return await query.ToUDAppntSmallRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="long01"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="long01">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxLong01Async(int long01, CancellationToken cancellationToken = default)
        {
            // The search object is also kept as the collection's idx, so rows added later through
            // AddNew get Long01 set to this value.
            var search = new IdxLong01(long01);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="long02"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="long02">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxLong02Async(int long02, CancellationToken cancellationToken = default)
        {
            var search = new IdxLong02(long02);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="long03"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="long03">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxLong03Async(int long03, CancellationToken cancellationToken = default)
        {
            var search = new IdxLong03(long03);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="long04"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="long04">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxLong04Async(int long04, CancellationToken cancellationToken = default)
        {
            var search = new IdxLong04(long04);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="string01"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="string01">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default)
        {
            // Uses exact-match mode, so this is the only string overload whose value is copied
            // into new rows by AddNew.
            var search = new IdxString01(string01);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="string02"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="string02">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default)
        {
            var search = new IdxString02(string02);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="string03"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="string03">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default)
        {
            var search = new IdxString03(string03);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="string04"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="string04">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default)
        {
            var search = new IdxString04(string04);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="double01"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="double01">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxDouble01Async(double double01, CancellationToken cancellationToken = default)
        {
            // The comparison is exact equality on a double, so a stored value that differs only by
            // rounding is not found.
            var search = new IdxDouble01(double01);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="double02"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="double02">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxDouble02Async(double double02, CancellationToken cancellationToken = default)
        {
            var search = new IdxDouble02(double02);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="double03"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="double03">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxDouble03Async(double double03, CancellationToken cancellationToken = default)
        {
            var search = new IdxDouble03(double03);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be fetched from the database based on the  
        /// values in the
        /// <paramref name="double04"/> 
        /// property.
        /// <para>In ZENBEDOR this class cannot be instantiated directly, so use 
        /// this method to get a real instance, populated with values from the 
        /// database.</para>
        /// </summary>
        /// <param name="double04">Value to search on</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromIdxDouble04Async(double double04, CancellationToken cancellationToken = default)
        {
            var search = new IdxDouble04(double04);
            return await search.ToUDAppntSmallRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class that can be created from a 
        /// <see cref="ZenreTix.Data.SoDataReader"/>
        /// that was generated externally with the [tablename]TableInfo class
        /// </summary>
        /// <param name="reader">A data reader to read the results from</param>
        /// <param name="tableInfo"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task object with with new instance of the 
        /// <see cref="UDAppntSmallRows"/>
        /// class</returns>
        public static async Task<UDAppntSmallRows> GetFromReaderAsync(SoDataReader reader, UDAppntSmallTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // With a reader that has no rows, the loop never runs and an empty collection is
            // returned, never null.
            UDAppntSmallRows row = CreateNew();

            // Reads until the reader is exhausted. The reader is left for the caller to close.
            while (await reader.ReadAsync(cancellationToken))
            {
                // The tableInfo given here must be the one used to build the reader's query, so
                // the row can locate its columns.
                row.Add(UDAppntSmallRow.GetFromReader(reader, tableInfo));
            }
            return row;
        }

        /// <summary>
        /// Access to the individual <see cref="UDAppntSmallRow "/> objects
        /// </summary>
        public new UDAppntSmallRow this[int index]
        {
            // Hides the base indexer so callers get the typed row. An index outside 0..Count-1
            // throws from the inner list.
            get { return (UDAppntSmallRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds another <see cref="UDAppntSmallRow "/> object onto the end of the 
        /// collection
        /// </summary>
        public int Add(UDAppntSmallRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a sequence of <see cref="UDAppntSmallRow "/> objects onto the end of the
        /// collection
        /// </summary>
        public UDAppntSmallRows AddRange(IEnumerable<UDAppntSmallRow> rows)
        {
            // Uses base.Add directly for each row. Returns this so calls can be chained.
            foreach (UDAppntSmallRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds another new <see cref="UDAppntSmallRow "/> object onto the end of the collection
        /// </summary>
        public UDAppntSmallRow AddNew()
        {
            // CreateChild fills in the collection's search values before the row is added, so the
            // new row matches the collection's own search.
            UDAppntSmallRow row = (UDAppntSmallRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes another another <see cref="UDAppntSmallRow "/> object from the collection
        /// </summary>
        public void Remove(UDAppntSmallRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create an instance of a new child that is based on the same 
        /// search criteria as the collection. 
        /// The new child must become part of the collection.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Rows are built by the factory, not with new, so a registered subclass is honoured.
            UDAppntSmallRow row = (UDAppntSmallRow)ClassFactory.Create(typeof(UDAppntSmallRow));
            // A collection with no idx, such as one from CreateNew, returns the row with no search
            // values applied.
            if (_idx != null)
            {
                // The row's sentries are taken off while the search values are written in, then
                // put back, so the writes in UpdateRow happen with those sentries detached. Keep
                // these three steps in this order.
                SentryCollection removedRights = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(removedRights);
            }
            return row;
        }

        /// <summary>
        /// Returns an array based on the contents of this instance
        /// </summary>
        public UDAppntSmallRow[] ToArray()
        {
            // Copies references into a new array, so changing the array's slots does not change
            // the collection.
            return (UDAppntSmallRow[])_innerList.ToArray(typeof(UDAppntSmallRow));
        }

        /// <summary>
        /// Returns a string representation of parts of the collection
        /// </summary>
        public override string ToString()
        {
            // At most five rows are shown. For example, with Count 7 the output is "7 :", then
            // five row lines, then a line with "...".
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            // Math.Min keeps the loop inside the list when there are fewer than five rows. With
            // zero rows only "0 :" is written.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                builder.AppendFormat("{0}...", Environment.NewLine);
            }
            return builder.ToString();
        }

        #region IDX classes
        /// <summary>
        /// Base class for "special" <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows"/> search strategies
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDAppntSmallRowsIdx : UDAppntSmallRow.UDAppntSmallRowIdxBase
        {
            /// <summary>
            /// For internal use
            /// </summary>
            protected UDAppntSmallRowsIdx() { }
        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Long01
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxLong01 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            /// <summary>
            /// Only the setter below raises OnIndexChanged. The constructor assigns the field
            /// directly, so constructing the object raises nothing.
            /// </summary>
            private int _long01;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxLong01(int long01)
            {
                _long01 = long01;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public int Long01
            {
                get { return _long01; }
                set
                {
                    _long01 = value;
                    // Notifies the base that the search value changed after the field is updated,
                    // so any listener reads the new value.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Long01 = _long01;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Passed as a parameter, not embedded in the SQL text.
                    return (TableInfo.Long01.Equal(S.Parameter(_long01)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Long02
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxLong02 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private int _long02;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxLong02(int long02)
            {
                _long02 = long02;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public int Long02
            {
                get { return _long02; }
                set
                {
                    _long02 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Long02 = _long02;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Long02.Equal(S.Parameter(_long02)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Long03
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxLong03 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private int _long03;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxLong03(int long03)
            {
                _long03 = long03;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public int Long03
            {
                get { return _long03; }
                set
                {
                    _long03 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Long03 = _long03;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Long03.Equal(S.Parameter(_long03)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Long04
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxLong04 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private int _long04;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxLong04(int long04)
            {
                _long04 = long04;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public int Long04
            {
                get { return _long04; }
                set
                {
                    _long04 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Long04 = _long04;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Long04.Equal(S.Parameter(_long04)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); String01
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxString01 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private string _string01;
            /// <summary>
            /// ExactMatch is the default when the one-argument constructor is used. The mode is
            /// fixed after construction because there is no setter for it.
            /// </summary>
            private StringSearchType _string01SearchType = StringSearchType.Exact;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString01(string string01)
            {
                _string01 = string01;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString01(string string01, StringSearchType string01SearchType)
            {
                _string01 = string01;
                _string01SearchType = string01SearchType;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public string String01
            {
                get { return _string01; }
                set
                {
                    _string01 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDAppntSmallRow row = (UDAppntSmallRow)baseRow;
                // Only an exact search gives the row's real value. A prefix, suffix or substring
                // fragment is not copied, so new rows leave String01 unset in those modes.
                if (_string01SearchType == StringSearchType.Exact)
                    row.String01 = _string01;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Every branch uses LIKE. The chosen mode only decides where the % wildcards
                    // go.
                    Restriction restriction = null;
                    switch (_string01SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // Example: "Ab" becomes "Ab%". A null value concatenates as empty,
                            // giving "%".
                            restriction = TableInfo.String01.Like(S.Parameter(_string01 + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            // Example: "Ab" becomes "%Ab".
                            restriction = TableInfo.String01.Like(S.Parameter('%' + _string01));
                            break;
                        case StringSearchType.Contains:
                            // Example: "Ab" becomes "%Ab%". A null value gives "%%".
                            restriction = TableInfo.String01.Like(S.Parameter('%' + _string01 + '%'));
                            break;
                        default:
                            // ExactMatch, and any value not listed above, passes the text as is.
                            // Any % or _ already in the text is therefore read by LIKE as a
                            // wildcard.
                            restriction = TableInfo.String01.Like(S.Parameter(_string01));
                            break;
                    }
                    return restriction;
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); String02
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxString02 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private string _string02;
            private StringSearchType _string02SearchType = StringSearchType.Exact;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString02(string string02)
            {
                _string02 = string02;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString02(string string02, StringSearchType string02SearchType)
            {
                _string02 = string02;
                _string02SearchType = string02SearchType;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public string String02
            {
                get { return _string02; }
                set
                {
                    _string02 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDAppntSmallRow row = (UDAppntSmallRow)baseRow;
                // As with String01, new rows are filled only for an exact search.
                if (_string02SearchType == StringSearchType.Exact)
                    row.String02 = _string02;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The same pattern rules apply as for String01: prefix "x%", suffix "%x",
                    // contains "%x%", otherwise x unchanged.
                    switch (_string02SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String02.Like(S.Parameter(_string02 + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String02.Like(S.Parameter('%' + _string02));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.String02.Like(S.Parameter('%' + _string02 + '%'));
                            break;
                        default:
                            restriction = TableInfo.String02.Like(S.Parameter(_string02));
                            break;
                    }
                    return restriction;
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); String03
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxString03 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private string _string03;
            private StringSearchType _string03SearchType = StringSearchType.Exact;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString03(string string03)
            {
                _string03 = string03;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString03(string string03, StringSearchType string03SearchType)
            {
                _string03 = string03;
                _string03SearchType = string03SearchType;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public string String03
            {
                get { return _string03; }
                set
                {
                    _string03 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDAppntSmallRow row = (UDAppntSmallRow)baseRow;
                // A partial search value is not copied into new rows.
                if (_string03SearchType == StringSearchType.Exact)
                    row.String03 = _string03;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The same pattern rules apply as for String01.
                    switch (_string03SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String03.Like(S.Parameter(_string03 + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String03.Like(S.Parameter('%' + _string03));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.String03.Like(S.Parameter('%' + _string03 + '%'));
                            break;
                        default:
                            restriction = TableInfo.String03.Like(S.Parameter(_string03));
                            break;
                    }
                    return restriction;
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); String04
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxString04 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private string _string04;
            private StringSearchType _string04SearchType = StringSearchType.Exact;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString04(string string04)
            {
                _string04 = string04;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxString04(string string04, StringSearchType string04SearchType)
            {
                _string04 = string04;
                _string04SearchType = string04SearchType;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public string String04
            {
                get { return _string04; }
                set
                {
                    _string04 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDAppntSmallRow row = (UDAppntSmallRow)baseRow;
                // A partial search value is not copied into new rows.
                if (_string04SearchType == StringSearchType.Exact)
                    row.String04 = _string04;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The same pattern rules apply as for String01.
                    switch (_string04SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String04.Like(S.Parameter(_string04 + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String04.Like(S.Parameter('%' + _string04));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.String04.Like(S.Parameter('%' + _string04 + '%'));
                            break;
                        default:
                            restriction = TableInfo.String04.Like(S.Parameter(_string04));
                            break;
                    }
                    return restriction;
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Double01
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDouble01 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private double _double01;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxDouble01(double double01)
            {
                _double01 = double01;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public double Double01
            {
                get { return _double01; }
                set
                {
                    _double01 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Double01 = _double01;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Exact equality on a double parameter. NaN never equals itself in SQL or
                    // .NET, so searching for NaN cannot match.
                    return (TableInfo.Double01.Equal(S.Parameter(_double01)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Double02
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDouble02 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private double _double02;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxDouble02(double double02)
            {
                _double02 = double02;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public double Double02
            {
                get { return _double02; }
                set
                {
                    _double02 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Double02 = _double02;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Double02.Equal(S.Parameter(_double02)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Double03
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDouble03 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private double _double03;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxDouble03(double double03)
            {
                _double03 = double03;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public double Double03
            {
                get { return _double03; }
                set
                {
                    _double03 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Double03 = _double03;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Double03.Equal(S.Parameter(_double03)));
                }
            }

        }

        /// <summary>
        /// Class for retrieving <see cref="ZenreTix.CRM.Rows.UDAppntSmallRows "/> 
        /// based on the following property value(s); Double04
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDouble04 : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            private double _double04;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxDouble04(double double04)
            {
                _double04 = double04;
            }

            /// <summary>
            /// Value to search for
            /// </summary>
            public double Double04
            {
                get { return _double04; }
                set
                {
                    _double04 = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)baseRow).Double04 = _double04;
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return (TableInfo.Double04.Equal(S.Parameter(_double04)));
                }
            }

        }

        /// <summary>
        /// A search whose restriction and order are built by the caller. Unlike the indexed
        /// searches, it copies nothing into rows created through AddNew.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDAppntSmallRows.UDAppntSmallRowsIdx
        {
            /// <summary>
            /// Stays null until set or combined. A null restriction is what InnerRestriction
            /// reports, meaning no filter from this object.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
            {
                // Created up front so OrderBy is never null, and callers add sort columns to this
                // same object through the getter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// For internal use
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // the restriction and orderby shouldn't be applied to new rows
            }

            /// <summary>
            /// Returns the restriction used by this instance
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Returned as stored. Replacing it through the Restriction setter drops
                    // anything combined earlier.
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns the orderby used by this instance
            /// </summary>
            // This is neccessary when using a custom search and client side
            //     sort ordering is disabled
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    // The same object the public OrderBy getter exposes, so sort columns added
                    // there take effect here.
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assignment replaces the whole accumulated restriction, and null clears it.
                // Unlike the indexed searches' setters, this does not raise OnIndexChanged.
                set { _restriction = value; }
            }

            /// <summary>
            /// Read-only: the order object cannot be replaced, only filled in.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// AND the restriction with the right value
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply adopts the right-hand side, so starting with And or Or
                // gives the same result.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Combines with everything accumulated so far, so the order of And and Or
                    // calls decides the grouping. For example, And(a), And(b), Or(c) combines (a
                    // and b) with c.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// OR the restriction with the right value
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first call adopts the right-hand side, just as RestrictionAnd does.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The new term joins the whole existing restriction, not only the last term
                    // added.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #endregion
    }
}
