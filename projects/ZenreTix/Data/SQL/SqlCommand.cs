using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.Util.Logging;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Abstract base class with methods and functionality for commands that are to be sent to an SQL database.
    /// </summary>
    public abstract class SqlCommand
    {
        /// <summary>
        /// Parameters that may be added to the command from outside.
        /// </summary>
        internal ArrayList ParameterCollection = new ArrayList(); //requires ability to add parameters outside sqlcommand

        /// <summary>
        /// Contains possible additional info
        /// </summary>
        public Dictionary<string, object> AdditionalInfo = new Dictionary<string, object>();

        /// <summary>
        /// Add a table information to our collection of tables that shall ignore any triggered 'AutoSentry'
        /// </summary>
        /// <param name="tableToIgnore">The 'TableInfo' we don't want to trigger AutoSentry for (not enable it back, see the 'IsAutoSentryIgnoredOnTableInfo' method).</param>
        public void AddIgnoreAutoSentryTableInfo(TableInfo tableToIgnore) {
            if(tableToIgnore != null) {
                if(_ignoreSentryOnTables == null) {
                    // The list is created on first use, so an instance that never ignores a table
                    // carries no list.
                    _ignoreSentryOnTables = new List<TableInfo>(1);  // a guess of '1' seems reasonable
                }
                // Duplicates are not filtered; adding the same TableInfo twice means it must be
                // removed twice before it stops being ignored.
                _ignoreSentryOnTables.Add(tableToIgnore);
            }
        }

        /// <summary>
        /// Add a collection of 'TableInfo's to our collection of tables that should ignore any triggered 'AutoSentry'
        /// </summary>
        /// <param name="tablesToIgnore">The collection of 'TableInfo's we don't want to trigger AutoSentry for (not enable it back, see the 'IsAutoSentryIgnoredOnTableInfo' method).</param>
        public void AddIgnoreAutoSentryTableInfo(IEnumerable<TableInfo> tablesToIgnore) {
            if (tablesToIgnore != null) {
                if (_ignoreSentryOnTables == null) {
                    _ignoreSentryOnTables = new List<TableInfo>(3); // a guess of '3' seems good as a average
                }
                // A null element inside the sequence is added as-is, unlike the single-item
                // overload, which skips null.
                _ignoreSentryOnTables.AddRange(tablesToIgnore);
            }
        }

        /// <summary>
        /// Stop ignoring 'AutoSentry' on the given 'TableInfo' (it was 'added' before).
        /// </summary>
        /// <param name="tableToNotIgnoreAnyMore">The 'TableInfo' we should stop ignoring 'AutoSentry' on again.</param>
        /// <returns>True if it was ignored and it removed from the 'ignore AutoSentry' list. [False otherwise]</returns>
        public bool RemoveIgnoreAutoSentryTableInfo(TableInfo tableToNotIgnoreAnyMore) {
            // List.Remove drops only the first match, so a table added more than once stays
            // ignored until every copy is removed.
            return (tableToNotIgnoreAnyMore != null && (_ignoreSentryOnTables != null && _ignoreSentryOnTables.Remove(tableToNotIgnoreAnyMore)));
        }

        /// <summary>
        /// Reset the collection of tables that shall ignore any triggered 'AutoSentry'
        /// </summary>
        public void ClearIgnoreAutoSentryTableInfos() {
            // Setting null rather than clearing returns the instance to its never-used state;
            // every reader checks for null first.
            _ignoreSentryOnTables = null;
        }

        /// <summary>
        /// Check if 'AutoSentry' (the field-level security data extraction towards 'QuadaDorCache') is ignored
        /// on the given 'TableInfo'.
        /// </summary>
        /// <param name="tableInfoToCheck">The 'TableInfo' to check.</param>
        /// <returns>True if the 'TableInfo' is in the 'ignore AutoSentry' list.</returns>
        public bool IsAutoSentryIgnoredOnTableInfo(TableInfo tableInfoToCheck) {
            // A null table or an unused list both mean "not ignored" rather than an error.
            if(_ignoreSentryOnTables == null || tableInfoToCheck == null) {
                return false;
            }
            // Contains uses TableInfo equality, which is reference equality unless a subclass
            // overrides it, so a separate instance of the same table does not match.
            return _ignoreSentryOnTables.Contains(tableInfoToCheck);
        }

        /// <summary>
        /// Get all the 'TableInfo's for the tables that are currently ignored for 'AutoSentry'.
        /// </summary>
        public IEnumerable<TableInfo> AutoSentryIgnoredTables {
            // The list is walked while it is being enumerated, so adding or removing ignored
            // tables during a foreach over this property throws.
            get { 
                if(_ignoreSentryOnTables != null) {
                    foreach(TableInfo ti in _ignoreSentryOnTables) {
                        yield return ti;
                    }
                }
            }
        }

        /// <summary>
        /// Returns type T if this object is of type T, or converts list of PrivateSave objects to Ts if this object
        /// is PrivateSave list of type T.
        /// </summary>
        /// <typeparam name="T">Typeparameter, which objects to return or convert to.</typeparam>
        /// <returns>new object converted to T</returns>
        private IEnumerable<T> GetFromBatch<T>() where T : PrivateSave
        {
            // A batch yields only its members of type T, so GetInserts on a mixed batch skips
            // updates and deletes; any other command yields nothing.
            if (this is T)
                yield return this as T;
            else if (this is BatchSave)
                foreach (PrivateSave ps in (BatchSave)this)
                    if (ps is T)
                        yield return ps as T;
        }

        /// <summary>
        /// Returns an empty sequence if this object is not an PrivateSave statement, returns this statement if this is an PrivateSave,
        /// and returns the PrivateSaves of a batch save if this is a batch save.
        /// </summary>
        /// <returns>this as a list of PrivateSave objects</returns>
        public virtual IEnumerable<PrivateSave> GetPrivateSaves()
        {
            return GetFromBatch<PrivateSave>();
        }

        /// <summary>
        /// Returns an empty sequence if this object is not an Insert statement, returns this statement if this is an Insert,
        /// and returns the inserts of a batch save if this is a batch save
        /// </summary>
        /// <returns>this as a list of Insert objects</returns>
        public virtual IEnumerable<Insert> GetInserts()
        {
            return GetFromBatch<Insert>();
        }

        /// <summary>
        /// Returns an empty sequence if this object is not an Update statement, returns this statement if this is an Update,
        /// and returns the updates of a batch save if this is a batch save
        /// </summary>
        /// <returns>this as a list of Update objects</returns>
        public virtual IEnumerable<Update> GetUpdates()
        {
            return GetFromBatch<Update>();
        }

        /// <summary>
        /// Returns an empty sequence if this object is not a Delete statement, returns this statement if this is a Delete,
        /// and returns the deletes of a batch save if this is a batch save
        /// </summary>
        /// <returns>this as a list of Delete objects</returns>
        public virtual IEnumerable<Delete> GetDeletes()
        {
            return GetFromBatch<Delete>();
        }

        /// <summary>
        /// Returns an empty sequence if this object is not a Select statement, returns this statement if this is a Select,
        /// and returns all selects of this if this is a table expression
        /// </summary>
        /// <returns>this as a list of Select objects</returns>
        public virtual IEnumerable<Select> GetSelect()
        {
            // A table expression yields its selects in TableExp order; nested table expressions
            // are not flattened.
            if (this is Select)
                yield return this as Select;
            else if (this is TableExpression)
                foreach (Select s in ((TableExpression)this).TableExp)
                    yield return s;
        }

        /// <summary>
        /// Returns the <strong>type</strong> of SQL the concrete command represents. 
        /// </summary>
        public abstract SqlType SqlType { get; }

        /// <summary>
        /// Returns the set of all <see cref="TableInfo">TableInfos</see> that are part of any sort of query constructed on the
        /// concrete command.
        /// </summary>
        /// <returns>An array of all <see cref="TableInfo">TableInfos</see> that are part of the query constructed on this object</returns>
        public abstract TableInfo[] GetTableInfos();

        /// <summary>
        /// Null until the first Add; all members treat null as an empty list.
        /// </summary>
        private List<TableInfo> _ignoreSentryOnTables = null;

        /// <summary>
        /// This is the origin of the query - when using SoCommand it is used to register which command was responsible for
        /// the handling of the query. If this is null, it is also the SoCommand.Origin.
        /// </summary>
        public string Origin = null;
    }
}
