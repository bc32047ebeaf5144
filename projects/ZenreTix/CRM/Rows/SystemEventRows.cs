using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Logging;
using ZenreTix.Diagnostics;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace ZenreTix.CRM.Rows {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SystemEventRows : TableRowsBase
                 {
        /// <summary>
        /// The index given here restricts loads and is applied to every row created through AddNew,
        /// so the collection stays consistent with the query that filled it.
        /// </summary>
        internal SystemEventRows(SystemEventRow.SystemEventRowIdxBase idx) : base(idx) {
        }

        ///<summary>
        /// Performs the specified action on each element of the collection.
        ///</summary>
        ///
        ///<param name="whatToDo">
        /// The <see cref="System.Action`1"/> delegate to perform on each element of the List<SystemEventRow>.
        ///</param>
        public void ForEach(System.Action<SystemEventRow> whatToDo) {
            // Iterates the live inner list; an action that adds or removes rows from this
            // collection during the loop changes the list being enumerated.
            foreach(SystemEventRow row in _innerList) {
                whatToDo(row);
            }
        }

        ///<summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire List<SystemEventRow>.
        ///</summary>
        ///
        ///<param name="condition">
        /// The <see cref="System.Predicate`1"/> delegate that defines the conditions of the element to search for.
        ///</param>
        public SystemEventRow Find(System.Predicate<SystemEventRow> condition) {
            // Returns the first match in list order; rows after it are not tested, so the
            // predicate should not rely on seeing every row.
            foreach(SystemEventRow row in _innerList) {
                if(condition(row)) {
                    return row;
                }
            }

            // Null, not an exception, when no row matches or the collection is empty.
            return null;
        }
    
        ///<summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        ///</summary>
        ///
        ///<param name="condition">
        /// The <see cref="System.Predicate`1"/> delegate that defines the conditions of the elements to search for.
        ///</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public SystemEventRows FindAll(System.Predicate<SystemEventRow> condition) {
            // The result is a new collection without this collection's index, but it holds the
            // same row instances, not copies.
            SystemEventRows result = CreateNew();

            foreach(SystemEventRow row in _innerList) {
                if(condition(row)) {
                    result.Add(row);
                }
            }

            return result;
        }

        ///<summary>
        /// Instantiates a new SystemEventRows instance. 
        ///</summary>
        ///
        public static SystemEventRows CreateNew()
        {
            // Created through the class factory rather than new, so any type registered there is
            // what callers receive; the cast fails if that type is not a SystemEventRows.
            return (SystemEventRows)ZenreTix.Factory.ClassFactory.Create(typeof(SystemEventRows));
        }

        ///<summary>
        /// Retrieves a collection of SystemEventRow's from the database.
        ///</summary>
        ///
        ///<param name="query">
        /// The query parameters.
        ///</param>
        public static async Task<SystemEventRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            // The search object builds the restriction and ordering; this method only awaits the
            // load.
            return await query.ToSystemEventRowsAsync(cancellationToken);
        }      

        ///<summary>
        /// Retrieves a collection of SystemEventRow's from the database.
        ///</summary>
        ///
        ///<param name="eventkey">
        ///</param>
        public static async Task<SystemEventRows> GetFromIdxEventkeyAsync(string eventkey, CancellationToken cancellationToken = default)
        {
            // Exact match is the default search type, since this constructor leaves it unset.
            return await new IdxEventkey(eventkey).ToSystemEventRowsAsync(cancellationToken);
        }
                
        ///<summary>
        /// Retrieves a collection of SystemEventRow's from the database.
        ///</summary>
        ///
        ///<param name="eventkey">
        ///</param>
        ///<param name="scope">
        ///</param>
        public static async Task<SystemEventRows> GetFromIdxEventkeyScopeAsync(string eventkey, int scope, CancellationToken cancellationToken = default)
        {
            // Rows must match both the event key and the scope value.
            return await new IdxEventkeyScope(eventkey, scope).ToSystemEventRowsAsync(cancellationToken);
        }
                
        ///<summary>
        /// Retrieves a collection of SystemEventRow instances from a DataReader.
        ///</summary>
        public static async Task<SystemEventRows> GetFromReaderAsync(SoDataReader reader, SystemEventTableInfo tableInfo, CancellationToken cancellationToken = default) {
            SystemEventRows result = CreateNew();

            // Reads from the reader's current position until it runs out; the reader is not closed
            // or disposed here, so the caller keeps ownership.
            while(await reader.ReadAsync(cancellationToken)) {
                result.Add(SystemEventRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        ///<summary>
        /// Gets the element at the specified index.
        ///</summary>
        ///
        ///<param name="index">
        /// The zero-based index of the element to get.
        ///</param>
        new public SystemEventRow this[int index] {
            get {
                // Read only; an index outside zero to Count minus one throws from the inner list.
                return ((SystemEventRow)_innerList[(int) index]);
            }
        }

        ///<summary>
        /// Adds an element to the List<SystemEventRow>.
        ///</summary>
        ///
        ///<param name="row">
        /// The instance of a SystemEventRow to add
        ///</param>
        public int Add(SystemEventRow row) {
            // Returns the position the row was added at, as reported by the base collection.
            return base.Add(row);
        }

        ///<summary>
        /// Adds an element to the List<SystemEventRow>.
        ///</summary>
        ///
        ///<param name="rows">
        /// The instances of SystemEventRow's to add.
        ///</param>
        public SystemEventRows AddRange(IEnumerable<SystemEventRow> rows)
        {
            // Adds one at a time, so an exception part way leaves the earlier rows added; a null
            // sequence throws before anything is added.
            foreach (SystemEventRow row in rows) Add(row);
            return this;
        }

        ///<summary>
        /// Adds a new row to the collection.
        ///</summary>
        ///
        ///<returns>
        /// The newly created SystemEventRow instance.
        ///</returns>
        public SystemEventRow AddNew() {
            // CreateChild pre-fills the row from the index, so the row is added with those values
            // already set.
            SystemEventRow row = (SystemEventRow)CreateChild();
            base.Add(row);
            return row;
        }

        ///<summary>
        /// Removes the first occurrence of a specific object from the List<SystemEventRow>.
        ///</summary>
        ///
        ///<param name="row">
        /// The instance of SystemEventRow to remove from the List<SystemEventRow> instance.
        ///</param>
        public void Remove(SystemEventRow row) {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild() {
            // The factory may return a registered subtype of SystemEventRow.
            SystemEventRow row = (SystemEventRow) ZenreTix.Factory.ClassFactory.Create(typeof(SystemEventRow));

            if(_idx != null) {
                // Sentries are taken off while the index writes its values, so those assignments
                // are not checked or blocked by them, then put back afterwards.
                SentryCollection parentSentries = RemoveSentriesFrom(row);
                // For an event key index this sets Eventkey only for exact searches, and the scope
                // index also sets Scope; a custom search sets nothing.
                _idx.UpdateRow(row);

                row.Sentries.Add(parentSentries);
            }

            return row;
        }

        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="Array")]        
        public SystemEventRow[] ToArray() {
            // Copies the references into a new array, so changes to the array do not alter the
            // collection, but changes to the rows do.
            return (SystemEventRow[]) _innerList.ToArray(typeof(SystemEventRow));
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            // The output starts with the count, followed by at most five rows.
            sb.AppendFormat("{0} :", Count);
            for(int i = 0; i < Math.Min(5, Count); i++) {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // An ellipsis line shows that rows beyond the first five were left out.
            if(Count > 5) {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
