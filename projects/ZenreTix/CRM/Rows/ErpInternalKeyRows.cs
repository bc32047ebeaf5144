#region auto generated

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Security;
using ZenreTix;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Summary description for ErpInternalKeyRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ErpInternalKeyRows : TableRowsBase
    {
        internal ErpInternalKeyRows(ErpInternalKeyRow.ErpInternalKeyRowIdxBase idx)
            : base(idx)
        {
        }


        /// <summary>
        /// Executes the specified delegate for each element
        /// </summary>
        public void ForEach(Action<ErpInternalKeyRow> whatToDo)
        {
            foreach (ErpInternalKeyRow Current in _innerList) {
                whatToDo(Current);
            }
        }


        /// <summary>
        /// Returns the first element that matches the condition. Returns null of no elment was found.
        /// </summary>
        public ErpInternalKeyRow Find(Predicate<ErpInternalKeyRow> condition)
        {
            foreach (ErpInternalKeyRow Current in _innerList) {
                if (condition(Current)) {
                    // Stops at the first match in list order, so later matches are never passed to
                    // the condition.
                    return Current;
                }
            }
            // Null also comes back for an empty collection.
            return null;
        }

        /// <summary>
        /// Returns a new collection where all the elements match the provided condition.
        /// </summary>
        public ErpInternalKeyRows FindAll(Predicate<ErpInternalKeyRow> condition)
        {
            // The result comes from CreateNew and has no index, so rows added later with AddNew
            // get no search values. Matching rows are the same objects, not copies.
            ErpInternalKeyRows Result = CreateNew();
            foreach (ErpInternalKeyRow Current in _innerList) {
                if (condition(Current)) {
                    Result.Add(Current);
                }
            }
            return Result;
        }

        /// <summary>
        /// Create a new instance of the ErpInternalKeyRows class.
        /// </summary>
        public static ErpInternalKeyRows CreateNew()
        {
            return (ErpInternalKeyRows)ClassFactory.Create(typeof(ErpInternalKeyRows));
        }

        /// <summary>
        /// Returns the result from the provided CustomSearch.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpInternalKeyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToErpInternalKeyRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Returns the result from the provided IdxRecordId.
        /// </summary>
        public static async Task<ErpInternalKeyRows> GetFromIdxRecordIdAsync(int recordId, CancellationToken cancellationToken = default)
        {
            return await new IdxRecordId(recordId).ToErpInternalKeyRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Construct a new ErpInternalKeyRows by using the provided SoReader
        /// </summary>
        public static async Task<ErpInternalKeyRows> GetFromReaderAsync(SoDataReader reader, ErpInternalKeyTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ErpInternalKeyRows Result = CreateNew();
            // Reads until the reader is exhausted; an empty result gives an empty collection, not
            // null. The reader is not closed here.
            while (await reader.ReadAsync(cancellationToken)) {
                // Rows are added in reader order, so any OrderBy in the query is kept.
                Result.Add(ErpInternalKeyRow.GetFromReader(reader, tableInfo));
            }
            return Result;
        }

        /// <summary>
        /// Returns an indexed element
        /// </summary>
        public new ErpInternalKeyRow this[int index] {
            // The cast assumes only ErpInternalKeyRow objects are in the inner list, which the
            // typed Add methods keep true.
            get { return (ErpInternalKeyRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a new ErpInternalKeyRow. It must already contain a unique PkId to belong in the collection.
        /// </summary>
        public int Add(ErpInternalKeyRow	row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a collection of new ErpInternalKeyRow objects. Each ErpInternalKeyRow must already contain unique PkIds.
        /// </summary>
        public ErpInternalKeyRows AddRange(IEnumerable<ErpInternalKeyRow>	rows)
        {
            foreach (var row in rows) {
                // Calls base.Add one row at a time, so a failure partway through leaves the
                // earlier rows added.
                base.Add(row);
            }
            // Returns this collection so calls can be chained.
            return this;
        }


        /// <summary>
        /// Create a new row and add it to the collection.
        /// </summary>
        public ErpInternalKeyRow AddNew()
        {
            ErpInternalKeyRow Row;
            // AddNew goes through CreateChild, so the row already carries the search's values,
            // such as RecordId for an IdxRecordId, before it joins the collection.
            Row = (ErpInternalKeyRow)CreateChild();
            base.Add(Row);
            return Row;
        }


        /// <summary>
        /// Remove a row from the RowsCollection
        /// </summary>
        public void Remove(ErpInternalKeyRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Internal: Add a new row that must be filled in from outside.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ErpInternalKeyRow Row = (ErpInternalKeyRow)ClassFactory.Create(typeof(ErpInternalKeyRow));
            // A collection built without an index (for example through CreateNew or FindAll)
            // yields a bare row with no search values applied and its rights untouched.
            if (_idx != null) {
                SentryCollection NewRights;

                // The new row's access rights are taken off before the index stamps its values and
                // put back afterwards, so UpdateRow cannot alter or lose them. Keep this order:
                // removing after UpdateRow would strip rights the caller expects the row to keep.
                NewRights = RemoveSentriesFrom(Row);
                _idx.UpdateRow(Row);
                Row.Sentries.Add(NewRights);
            }
            return Row;
        }

        /// <summary>
        /// Returns all the rows as an indexed array
        /// </summary>
        public ErpInternalKeyRow[] ToArray()
        {
            // Returns a new array; changing it does not change the collection.
            return (ErpInternalKeyRow[])_innerList.ToArray(typeof(ErpInternalKeyRow));
        }

        /// <summary>
        /// Returns a string version of the collection. Not meant for end user.
        /// </summary>
        public override string ToString()
        {
            StringBuilder Result = new StringBuilder();
            
            Result.AppendFormat("{0} :", Count);
            // Only the first five rows are listed; a count of 0 gives just "0 :". For 7 rows the
            // output is the count, five rows, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++) {
                Result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5) {
                Result.AppendFormat("{0}...", Environment.NewLine);
            }
            return Result.ToString();
        }


#region ErpInternalKeyRowsIdx
        /// <summary>
        /// Indexable implementation of ErpInternalKeyRows class. Used to read data from, modify data in or delete data from the system.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpInternalKeyRowsIdx : ErpInternalKeyRow.ErpInternalKeyRowIdxBase
        {
            /// <summary>Create a new instance of the object.</summary>
            protected ErpInternalKeyRowsIdx()
            {
            }
        }
        /// <summary>
        /// Defines indexing options on ErpInternalKeyRows, much like a database index. Only a dunamic search can use a custom search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxRecordId : ErpInternalKeyRowsIdx
        {
            private 		int			_recordId;

            /// <summary>
            /// Constructor
            /// </summary>
            public IdxRecordId(int recordId)
            {
                _recordId = recordId;
            }

            /// <summary>
            /// RecordId
            /// </summary>
            public  int RecordId 
            {
                get {
                    return _recordId;
                }
                set {
                    _recordId = value;
                    // Changing the id after construction raises OnIndexChanged so cached results
                    // for the old id are not reused; the constructor sets the field directly and
                    // raises nothing.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Method to initialize a new ErpInternalKeyRow before adding it
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpInternalKeyRow Row = (ErpInternalKeyRow)baseRow;
                // Stamps the searched record id on new rows, so a row added to a by-record
                // collection matches the search that loaded it.
                Row.RecordId = _recordId;
            }

            /// <summary>
            /// Implemented by concrete collection classes to build up a list
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // The id goes in as a parameter rather than literal SQL text.
                    return TableInfo.RecordId.Equal(S.Parameter(_recordId));
                }
            }
        }
        /// <summary>
        /// Defines indexing options on ErpInternalKeyRows, much like a database index. A custom index can only be used within a dynamic search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpInternalKeyRowsIdx
        {
            Restriction _restriction;
            OrderBy     _orderBy;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch() 
            {
                // The order starts out empty and is filled through the OrderBy property; there is
                // no setter, so callers add to this instance instead of replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// No-op for CustomSearch
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
            {
            }

            /// <summary>
            /// Implemented by concrete collection classes to build up a list
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    // A null restriction means no Where condition is added by this search.
                    return _restriction;
                }
            }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Sets or retrieves the restriction of the search. The restriction becomes the Where subtree of the SQL query
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Return the OrderBy definition. This will define what order the rows will be retrieved in
            /// </summary>
            public OrderBy	OrderBy {
                get {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Add a new logical AND-condition. For example, if Restriction is currently "a = b", after calling RestrictionAnd(c = d), Restriction will be "a = b AND c = d".
            /// <br /><br />
            /// Note that the incoming rightHandSide vil be modified and SHOULD NOT be used after this call. It is simply added to the right hand side. Also, rightHandSide MUST NOT
            /// be null.
            /// <br />
            /// Note that due to operator precedence, the execution will often not be what you expect. For example, adding "e=f" in the above example will yield "a = b AND c = d OR e = f"
            /// which in turn will be equivalent to "a = b AND (c = d OR e = f)".
            /// </summary>
            /// <param name="rightHandSide">Must not be null. Will be part of the modified restriction</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, so an empty search never
                // starts with a dangling AND.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    // Each call wraps the current tree on the left, so the order of calls decides
                    // grouping as described above.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Add a new logical OR-condition. For example, if Restriction is currently "a = b", after calling RestrictionOr(c = d), Restriction will be "a = b Or c = d".
            /// <br /><br />
            /// Note that the incoming rightHandSide vil be modified and SHOULD NOT be used after this call. It is simply added to the right hand side. Also, rightHandSide MUST NOT
            /// be null.
            /// <br />
            /// Note that due to operator precedence, the execution will often not be what you expect. For example, adding "e=f" + RestrictionAnd in the above example will yield
            /// "a = b Or c = d AND e = f" which in turn will be equivalent to "a = b Or (c = d AND e = f)".
            /// </summary>
            /// <param name="rightHandSide">Must not be null. Will be part of the modified restriction</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first condition is taken as the whole restriction.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
#endregion
    }
}
#endregion
