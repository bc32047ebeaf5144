using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A group of <see cref="TaskMenuGroupLinkRow"/>s, typically the result of a 
    /// database search or instantiation of a one-to-many relationship.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TaskMenuGroupLinkRows : TableRowsBase
    {
        internal TaskMenuGroupLinkRows(TaskMenuGroupLinkRow.TaskMenuGroupLinkRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// This iterates through the TaskMenuGroupLinkRow's self and invokes the specified delegate function once per TaskMenuGroupLinkRow
        /// </summary>
        public void ForEach(Action<TaskMenuGroupLinkRow> whatToDo)
        {
            foreach (TaskMenuGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches the list for any TaskMenuGroupLinkRow that match condition 
        /// and returns first instance
        /// </summary>
        /// <param name="condition">find method: i => i.something == somethingelse</param>
        /// <returns>TaskMenuGroupLinkRow</returns>
        public TaskMenuGroupLinkRow Find(Predicate<TaskMenuGroupLinkRow> condition)
        {
            foreach (TaskMenuGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Returns null when nothing matches, including on an empty collection.
            return null;
        }

        /// <summary>
        /// FindAll will take the predicate and return the
        /// TaskMenuGroupLinkRows contained which match the predicate expression
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>TaskMenuGroupLinkRows</returns>
        public TaskMenuGroupLinkRows FindAll(Predicate<TaskMenuGroupLinkRow> condition)
        {
            // The result is a new collection built through the class factory; the matching rows
            // themselves are shared, not copied.
            TaskMenuGroupLinkRows foundRows = CreateNew();

            foreach (TaskMenuGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    foundRows.Add(row);

                }
            }
            return foundRows;
        }

        /// <summary>Create a new <see cref="TaskMenuGroupLinkRows"/></summary>
        public static TaskMenuGroupLinkRows CreateNew()
        {
            // Created through the class factory rather than the constructor, since the constructor
            // needs an index argument.
            return (TaskMenuGroupLinkRows)ClassFactory.Create(typeof(TaskMenuGroupLinkRows));
        }

        /// <summary>
        /// This  method will handle custom paging 
        /// </summary>
        public static async Task<TaskMenuGroupLinkRows> GetFromCustomSearchAsync(TaskMenuGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToTaskMenuGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>This method will retrieve <see cref="TaskMenuGroupLinkRows"/> from database based on one-to-many relationship.</summary>
        public static async Task<TaskMenuGroupLinkRows> GetFromIdxTaskMenuIdAsync(int taskMenuId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads every link row for one task menu entry.
            return await (new IdxTaskMenuId(taskMenuId)).ToTaskMenuGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>This method will retrieve <see cref="TaskMenuGroupLinkRows"/> from database based on one-to-many relationship.</summary>
        public static async Task<TaskMenuGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads every link row for one group.
            return await (new IdxGroupId(groupId)).ToTaskMenuGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a collection of TaskMenuGroupLinkRows instances based on the current rows of the data reader.
        /// Note that the data reader must already be positioned with Read() 
        /// on a record or an exception will be thrown.
        /// </summary>
        /// <param name="tableInfo">can be null to retrieve from database</param>
        public static async Task<TaskMenuGroupLinkRows> GetFromReaderAsync(SoDataReader reader, TaskMenuGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            TaskMenuGroupLinkRows result = CreateNew();

            // Reads rows until the reader is exhausted; an empty result gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Passing null for tableInfo is allowed per the parameter notes above.
                result.Add(TaskMenuGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Returns the <see cref="TaskMenuGroupLinkRow"/> at the given index from the start of the group.
        /// </summary>
        public TaskMenuGroupLinkRow this[int index]
        {
            get
            {
                return (TaskMenuGroupLinkRow)_innerList[index];
            }
        }
        /// <summary>Add an existing TaskMenuGroupLinkRow</summary>
        public new int Add(TaskMenuGroupLinkRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>Add several existing rows</summary>
        /// <returns>this for chaining</returns>
        public TaskMenuGroupLinkRows AddRange(IEnumerable<TaskMenuGroupLinkRow> rows)
        {
            // Calls the base Add directly for each row; the return value of AddRange is this
            // collection, so calls can be chained.
            foreach (TaskMenuGroupLinkRow row in rows) base.Add(row);
            return this;
        }

        /// <summary>Create a new <see cref="TaskMenuGroupLinkRow"/> add it to the collection and return it</summary>
        public TaskMenuGroupLinkRow AddNew()
        {
            // Built through CreateChild so the index key is applied before the row joins the
            // collection.
            TaskMenuGroupLinkRow row = (TaskMenuGroupLinkRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>Remove row from collection.</summary>
        public void Remove(TaskMenuGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new TaskMenuGroupLinkRow
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TaskMenuGroupLinkRow row = (TaskMenuGroupLinkRow)ClassFactory.Create(typeof(TaskMenuGroupLinkRow));
            // Collections without an index get plain rows with no key filled in.
            if (_idx != null)
            {
                // Sentries are detached while the index writes its key into the new row, then
                // reattached, so the key assignment runs without them.
                var sentries = RemoveSentriesFrom(row);
                // Copies this collection's index key onto the new row, so a row created through
                // AddNew already belongs to the same parent.
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>Convert to an array of <see cref="TaskMenuGroupLinkRow"/></summary>
        public TaskMenuGroupLinkRow[] ToArray()
        {
            // Fails with a cast error if the inner list holds anything that is not a
            // TaskMenuGroupLinkRow.
            return (TaskMenuGroupLinkRow[])_innerList.ToArray(typeof(TaskMenuGroupLinkRow));
        }

        /// <summary>Return a string with up to five of the rows as converted to string.</summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Output starts with the total count, then at most five rows; for example 7 rows print
            // the count, rows 0 to 4, then "...".
            sb.AppendFormat("{0} :", Count);
            for (Int32 i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The ellipsis appears only when rows were left out, that is when Count is above five.
            if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// Abstract base for classes that implement the retrieval of TaskMenuGroupLinkRow instances at the database other 
        /// than by simple indexing.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TaskMenuGroupLinkRowsIdx : TaskMenuGroupLinkRow.TaskMenuGroupLinkRowIdxBase
        {
            /// <summary>
            /// Creates a new TaskMenuGroupLinkRowsIdx with itself as its own index provider
            /// </summary>
            protected TaskMenuGroupLinkRowsIdx()
            {
            }
        }

        /// <summary>
		/// Provides access to performing one-to-many relationships on at least the following database columns:
		/// <list type = "bullet" >
		/// <item>TaskMenuId</item> 
		/// </list>
        /// Use the methods in <see cref = "TaskMenuGroupLinkRows" />.
        /// Examples: 
        /// <code language="cs">
        /// TaskMenuGroupLinkRows = new TaskMenuGroupLinkRows.IdxTaskMenuId( /* property = value* / ).ToTaskMenuGroupLinkRowsAsync();
        /// TaskMenuGroupLinkRows = TaskMenuGroupLinkRowInvalid.GetFromSomeMethod();
        /// TaskMenuGroupLinkRows.Add(new TaskMenuGroupLinkRow);
        /// </code>
        /// PK = 
        /// <list type = "bullet" >
        /// <item>TaskMenuId</item> 
        /// </list>
        /// PFKs = 
        /// <list type = "bullet" >
        /// </list>
        /// FKs = 
        /// <list type = "bullet" >
        /// </list>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTaskMenuId : TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx
        {
            private Int32 _taskMenuId;

            /// <summary>
            /// Create an instance of the one-to-many class.
            /// </summary>
            public IdxTaskMenuId(int taskMenuId)
            {
                _taskMenuId = taskMenuId;
            }

            /// <summary>
            /// Get or set the _taskMenuId of the one-to-many class.
            /// </summary>
            /// <remarks>Changing this value will reset the list.</remarks>
            public Int32 TaskMenuId
              {
                get
                {
                    return _taskMenuId;
                }
                set
                {
                    _taskMenuId = value;
                    // Changing the key tells the index it has changed, so rows loaded for the old
                    // key are no longer valid.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// This method copies the index columns' _value to the row.  
            /// </summary>
            /// <param name="baseRow">The row to set</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TaskMenuGroupLinkRow)baseRow).TaskMenuId = _taskMenuId;
            }


            /// <summary>
            /// Return a restriction that will match the rows
            /// in the database with the index
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches only rows whose TaskMenuId equals the key, passed as a parameter.
                    return TableInfo.TaskMenuId.Equal(S.Parameter(_taskMenuId));
				}
            }
        }


        /// <summary>
		/// Provides access to performing one-to-many relationships on at least the following database columns:
		/// <list type = "bullet" >
		/// <item>GroupId</item> 
		/// </list>
        /// Use the methods in <see cref = "TaskMenuGroupLinkRows" />.
        /// Examples: 
        /// <code language="cs">
        /// TaskMenuGroupLinkRows = new TaskMenuGroupLinkRows.IdxGroupId( /* property = value* / ).ToTaskMenuGroupLinkRowsAsync();
        /// TaskMenuGroupLinkRows = TaskMenuGroupLinkRowInvalid.GetFromSomeMethod();
        /// TaskMenuGroupLinkRows.Add(new TaskMenuGroupLinkRow);
        /// </code>
        /// PK = 
        /// <list type = "bullet" >
        /// <item>TaskMenuId</item> 
        /// <item>GroupId</item> 
        /// </list>
        /// PFKs = 
        /// <list type = "bullet" >
        /// <item>TaskMenuId - contained in TaskMenu</item>
        /// <item>GroupId - TaskMenuGroup</item>
        /// </list>
        /// FKs = 
        /// <list type = "bullet" >
        /// </list>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx
        {
            private Int32 _groupId;

            /// <summary>
            /// Create an instance of the one-to-many class.
            /// </summary>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            /// <summary>
            /// Get or set the _groupId of the one-to-many class.
            /// </summary>
            /// <remarks>Changing this value will reset the list.</remarks>
            public Int32 GroupId
              {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = value;
                    // Same as TaskMenuId above: changing the group key signals an index change.
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// This method copies the index columns' _value to the row.  
            /// </summary>
            /// <param name="baseRow">The row to set</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TaskMenuGroupLinkRow)baseRow).GroupId = _groupId;
            }


            /// <summary>
            /// Return a restriction that will match the rows
            /// in the database with the index
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches only rows whose GroupId equals the key, passed as a parameter.
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
				}
            }
        }


        /// <summary>
        /// This  method will handle custom paging 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// Create Custom Search
            /// </summary>
            public CustomSearch() : base()
            {
                // The order-by object is created once here and only exposed through a getter, so
                // callers add sort columns to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method copies the index columns' _value to the row.  
            /// </summary>
            /// <param name="row">The row to set</param>
            public override void UpdateRow(TableRowBase row) { }



            /// <summary>
            /// Inner Restriction
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or added, in which case the search carries no
                // restriction of its own.
                get { return _restriction; }
            }
            /// <summary>
            /// Inner OrderBy
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Get or set the restriction for the custom search
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// Get an OrderBy instance.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add a restriction to the _restriction selection.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it stands; later ones are joined with And, so
                // the order of calls sets the order in the combined expression.
                if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add an alternative restriction to the _restriction selection.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd but joined with Or; mixing both calls builds the
                // expression left to right with no grouping beyond that order.
                if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
