using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of RoleMemberRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RoleMemberRows : TableRowsBase
    {

        internal RoleMemberRows(RoleMemberRow.RoleMemberRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Calls an Action for each row in a RoleMemberRows instance.
        /// </summary>
        /// <param name="whatToDo">The Action to execute.</param>
        public void ForEach(Action<RoleMemberRow> whatToDo)
        {
            foreach (RoleMemberRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds a RoleMemberRow in a RoleMemberRows collection given a condition.
        /// </summary>
        public RoleMemberRow Find(Predicate<RoleMemberRow> condition)
        {
            foreach (RoleMemberRow foundRow in _innerList)
            {
                if (condition(foundRow))
                    return foundRow;
            }
            // Returns null rather than throwing when no row matches; only the first match in list
            // order is returned.
            return null;
        }

        /// <summary>
        /// Finds all RoleMemberRow in a RoleMemberRows collection given a condition.
        /// </summary>
        public RoleMemberRows FindAll(Predicate<RoleMemberRow> condition)
        {
            // The result is a fresh collection that holds the same row objects, not copies;
            // changing a found row changes it in this collection too.
            RoleMemberRows roleMemberRows = CreateNew();

            foreach (RoleMemberRow foundRow in _innerList)
            {
                if (condition(foundRow))
                    roleMemberRows.Add(foundRow);
            }

            return roleMemberRows;
        }

        /// <summary>
        /// Creates a new instance of RoleMemberRows.
        /// </summary>
        /// <returns></returns>
        public static RoleMemberRows CreateNew()
        {
            // Created through the class factory so a registered subclass can stand in for this
            // type; the cast fails if the factory returns something else.
            return (RoleMemberRows)ClassFactory.Create(typeof(RoleMemberRows));
        }

        /// <summary>
        /// Returns RoleMemberRows from a given existing query object.
        /// </summary>
        /// <param name="query">The CustomSearch instance.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns></returns>
        public static async Task<RoleMemberRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToRoleMemberRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns RoleMemberRows from the index, without building a query, using the Role index.
        /// </summary>
        /// <param name="role">Role</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns></returns>
        public static async Task<RoleMemberRows> GetFromIdxRoleAsync(int role, CancellationToken cancellationToken = default)
        {
            return await new IdxRole(role).ToRoleMemberRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns RoleMemberRows from the index, without building a query, using the Ejuser index.
        /// </summary>
        /// <param name="ejuser">Ejuser</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns></returns>
        public static async Task<RoleMemberRows> GetFromIdxEjuserAsync(int ejuser, CancellationToken cancellationToken = default)
        {
            return await new IdxEjuser(ejuser).ToRoleMemberRowsAsync(cancellationToken);
        }

        /// <summary>
        /// This is the function called by ToRoleMemberRows and SoDataReader.CreateChildObject, if you pass type
        /// RoleMemberRows as the type to create in SoDataReader.CreateChildObject. Please notice that this 
        /// function is static. It is declared static so it is easier to call the 'constructor' of the
        /// class RoleMemberRows when you already have an instance.
        /// </summary>
        /// <param name="reader">Will read the columns from this SoDataReader.</param>
        /// <param name="tableInfo">An object that contains information about the table and columns to read.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RoleMemberRows</returns>
        public static async Task<RoleMemberRows> GetFromReaderAsync(SoDataReader reader, RoleMemberTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            RoleMemberRows result = CreateNew();

            // Reads until the reader is exhausted; an empty result gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(RoleMemberRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Gets a row from the collection
        /// </summary>
        public RoleMemberRow this[int index]
        {
            get { return (RoleMemberRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a RoleMemberRow to the collection
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        new public int Add(RoleMemberRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds all rows in a collection to this collection.
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public RoleMemberRows AddRange(System.Collections.Generic.IEnumerable<RoleMemberRow> rows)
        {
            foreach (var row in rows)
            {
                Add(row);
            }

            return this;
        }

        /// <summary>
        /// Creates and adds a new RoleMemberRow to the collection
        /// </summary>
        /// <returns></returns>
        public RoleMemberRow AddNew()
        {
            // CreateChild may pre-fill the row from this collection's index, so a row added here
            // already carries the index key values.
            RoleMemberRow result = (RoleMemberRow)CreateChild();
            Add(result);
            return result;
        }

        /// <summary>
        /// Removes a RoleMemberRow from a collection.
        /// </summary>
        /// <param name="row"></param>
        public void Remove(RoleMemberRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new instance of RoleMemberRow and copy the current schema and sentries to it.
        /// </summary>
        /// <returns>The new RoleMemberRow</returns>
        protected override TableRowBase CreateChild()
        {
            RoleMemberRow row = (RoleMemberRow)ClassFactory.Create(typeof(RoleMemberRow));

            // A collection built without an index gives plain rows with no key values filled in.
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its key values into the
                // row, then put back, so the index update is not subject to them.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Returns an array containing all the rows in the collection.
        /// </summary>
        /// <returns></returns>
        public RoleMemberRow[] ToArray()
        {
            // Copies the references into a new typed array; later changes to the collection do not
            // change the array.
            return (RoleMemberRow[])_innerList.ToArray(typeof(RoleMemberRow));
        }

        /// <summary>
        /// Returns a dump of this RoleMemberRows instances values.
        /// </summary>
        /// <returns>A dump of this RoleMemberRows instances values.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most the first five rows, with "..." marking that more exist. For example,
            // a count of 8 prints "8 :", five rows, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }



        /// <summary>
        /// Base class for indexes on RoleMemberRows instances.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RoleMemberRowsIdx : RoleMemberRow.RoleMemberRowIdxBase
        {
        }

        /// <summary>
        /// Use this index for creating new RoleMemberRows instances, based on the Role column.
        /// That is, this index will create a query that will return <c>RoleMemberRows</c> where the search 
        /// criteria is <c>(this instance of <c>IdxRole</c>).Role = Role</c> 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxRole : RoleMemberRows.RoleMemberRowsIdx
        {
            private Int32 _role;

            /// <summary>
            /// Creates a new instance of this type.
            /// </summary>
            public IdxRole(Int32 role)
            {
                _role = role;
            }

            /// <summary>
            /// Gets or sets the Role value of this index.
            /// </summary> 
            public Int32 Role
            {
                get { return _role; }
                // Changing the key raises OnIndexChanged so anything built from this index can
                // react to the new value.
                set
                {
                    _role = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies all values in the index to the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RoleMemberRow row = (RoleMemberRow)baseRow;
                // Writes the key into a new row so it satisfies this index's restriction; the cast
                // throws if the row is not a RoleMemberRow.
                row.Role = _role;
            }

            /// <summary>
            /// Will return a restriction that equates the object with the index object
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The value goes in as a parameter, not as literal text in the query.
                    return TableInfo.Role.Equal(S.Parameter(_role));
                }
            }
        }

        /// <summary>
        /// Use this index for creating new RoleMemberRows instances, based on the Ejuser column.
        /// That is, this index will create a query that will return <c>RoleMemberRows</c> where the search 
        /// criteria is <c>(this instance of <c>IdxEjuser</c>).Ejuser = Ejuser</c> 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxEjuser : RoleMemberRows.RoleMemberRowsIdx
        {
            private Int32 _ejuser;

            /// <summary>
            /// Creates a new instance of this type.
            /// </summary>
            public IdxEjuser(Int32 ejuser)
            {
                _ejuser = ejuser;
            }

            /// <summary>
            /// Gets or sets the Ejuser value of this index.
            /// </summary> 
            public Int32 Ejuser
            {
                get { return _ejuser; }
                // Raises OnIndexChanged after storing the value so listeners see the new key.
                set
                {
                    _ejuser = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies all values in the index to the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RoleMemberRow row = (RoleMemberRow)baseRow;
                // Gives a row created through this index the same Ejuser the index searches on.
                row.Ejuser = _ejuser;
            }

            /// <summary>
            /// Will return a restriction that equates the object with the index object
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches rows whose Ejuser equals this index's value, passed as a parameter.
                    return TableInfo.Ejuser.Equal(S.Parameter(_ejuser));
                }
            }
        }

        /// <summary>
        /// Harnesses the power of the RoleMemberRows-, RoleMemberRow- and RoleMemberTableInfo classes to
        /// create custom searches on the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RoleMemberRows.RoleMemberRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// The Contructor
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order-by always exists, so callers can add sort columns without a null
                // check; the restriction starts out null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Empty. Not implemented.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing here
            }

            /// <summary>
            /// Yields the restriction object for this search to work.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined; what a null restriction
                // selects depends on the base index.
                get { return _restriction; }
            }

            /// <summary>
            /// Yields the order by object for the search.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets/sets the Restriction of this Restriction.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy object of this CustomSearch.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Performs a 'and' operation on the Restriction of this CustomSearch object.
            /// </summary>
            /// <param name="rightHandSide">The restriktion to AND with the rest of the criteria.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term becomes the whole restriction, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Terms combine left to right in call order, so mixing And and Or calls groups as
                // ((a AND b) OR c).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Performs an 'or' operation on the Restriction of this CustomSearch object.
            /// </summary>
            /// <param name="rightHandSide">The restriktion to OR with the rest of the criteria.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first term is taken as is.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Wraps everything so far as the left side, so earlier And terms bind tighter than
                // this Or.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

}
