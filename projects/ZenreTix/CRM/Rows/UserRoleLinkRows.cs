namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Principal;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    /// <summary>
    /// This is the collection class for the UserRoleLinkRow class
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class UserRoleLinkRows : TableRowsBase
    {
        /// <summary>
        /// The idx decides how new children are filled in (see CreateChild); it may be null, and
        /// then new rows are left as the factory made them.
        /// </summary>
        internal UserRoleLinkRows(UserRoleLinkRow.UserRoleLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Loops through all the rows in the collection and applies the given action to each row.
        /// </summary>
        /// <param name="whatToDo">A delegate pointing to a method that should take a UserRoleLinkRow as parameter</param>
        public void ForEach(System.Action<UserRoleLinkRow> whatToDo)
        {
            // The cast in foreach throws if the inner list holds anything that is not a
            // UserRoleLinkRow, so the list should only be filled through the typed Add methods.
            foreach (UserRoleLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first UserRoleLinkRow in the collection for which the delegate returns True.
        /// </summary>
        /// <param name="condition">A delegate pointing to a method that should take a UserRoleLinkRow as parameter and return a bool</param>
        public UserRoleLinkRow Find(System.Predicate<UserRoleLinkRow> condition)
        {
            foreach (UserRoleLinkRow row in _innerList)
            {
                // Returns on the first match in list order, so when several rows match, the
                // earliest added one wins; when none match the result is null.
                if (condition(row)) return row;
            }

            return null;
        }

        /// <summary>
        /// Returns all UserRoleLinkRows in the collection for which the delegate returns True.
        /// </summary>
        /// <param name="condition">A delegate pointing to a method that should take a UserRoleLinkRow as parameter and return a bool</param>
        public UserRoleLinkRows FindAll(System.Predicate<UserRoleLinkRow> condition)
        {
            // The result is a fresh collection made through the factory and has no idx, but it
            // holds the same row objects, so changes to those rows show up in both collections.
            UserRoleLinkRows result = CreateNew();
            foreach (UserRoleLinkRow row in _innerList)
            {
                if (condition(row)) result.Add(row);
            }

            return result;
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <returns>A new UserRoleLinkRows object. </returns>
        public static UserRoleLinkRows CreateNew()
        {
            // Creation goes through ClassFactory, so a registered subtype can be returned in place
            // of this class; the cast expects that type to derive from UserRoleLinkRows.
            return (UserRoleLinkRows)ClassFactory.Create(typeof(UserRoleLinkRows));
        }

        /// <summary>
        /// Executes the given custom search and returns the result as a collection.
        /// </summary>
        /// <param name="query">A class deriving from UserRoleLinkRowsIdx with an overload building a restriction, orderby and (optionally) groupby expression.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UserRoleLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query is run right away and every matching row is read into memory.
            return await query.ToUserRoleLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a collection of UserRoleLinkRows based on a SoDataReader.
        /// Used to read the result of an UserRoleLinkRows.CustomSearch.
        /// </summary>
        public static async Task<UserRoleLinkRows> GetFromReaderAsync(SoDataReader reader, UserRoleLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            UserRoleLinkRows result = UserRoleLinkRows.CreateNew();
            // The reader is read to the end but not closed or disposed here; that stays the
            // caller's job.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(UserRoleLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Gets the UserRoleLinkRow on the given index in the collection.
        /// </summary>
        /// <param name="index">Index to take the row from. Index goes from 0 on.</param>
        /// <returns>A UserRoleLinkRow on the given index.</returns>
        public new UserRoleLinkRow this[int index]
        {
            get
            {
                // Index runs from 0 to Count - 1; an index outside that range throws from the
                // inner list.
                return (UserRoleLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds an UserRoleLinkRow object to the collection.
        /// </summary>
        /// <param name="row">An UserRoleLinkRow object to store in the collection</param>
        /// <returns>Index in the collection.</returns>
        public int Add(UserRoleLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds several UserRoleLinkRow objects to the collection.
        /// </summary>
        /// <param name="rows">An IEnumerable of UserRoleLinkRows to store in the collection</param>
        public UserRoleLinkRows AddRange(System.Collections.Generic.IEnumerable<UserRoleLinkRow> rows)
        {
            foreach (UserRoleLinkRow row in rows)
            {
                // Rows are added one by one in the order the sequence gives; if it throws partway
                // through, the rows already added stay in the collection.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new UserRoleLinkRow object in the collection.
        /// </summary>
        /// <returns>The newly created UserRoleLinkRow object. </returns>
        public UserRoleLinkRow AddNew()
        {
            // CreateChild applies the idx before the row is added, so the new row already carries
            // the idx values when it goes into the list.
            var child = (UserRoleLinkRow)CreateChild();
            base.Add(child);
            return child;
        }

        /// <summary>
        /// Removes an UserRoleLinkRow object from the collection.
        /// </summary>
        /// <param name="row">UserRoleLinkRow object to remove from the collection</param>
        public new void Remove(UserRoleLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// This method is called by the AddNew() method (and its overloads).
        /// This makes it possible to perform extra tasks every time a new child-object is created.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UserRoleLinkRow newRow = (UserRoleLinkRow)ClassFactory.Create(typeof(UserRoleLinkRow));
            if (_idx != null)
            {
                // The sentries are taken off while the idx fills in the row and are put back
                // afterwards, so the values set by the idx are not handled as user edits by those
                // sentries.
                SentryCollection s = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(s);
            }
            return newRow;
        }

        /// <summary>
        /// Returns an array of <see cref="UserRoleLinkRow"/>s in this collection
        /// </summary>
        public UserRoleLinkRow[] ToArray()
        {
            // The typed array is a snapshot: adding or removing rows later does not change it,
            // though the row objects are shared.
            return (UserRoleLinkRow[])_innerList.ToArray(typeof(UserRoleLinkRow));
        }

        /// <summary>
        /// Returns a string containing the result of the ToString method on each UserRoleLinkRow in the collection
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Only the first five rows are written out, to keep the text short; for example, 8
            // rows give "8 :" followed by five row lines and then a closing "..." line.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Base Idx implementation for UserRoleLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public new abstract class UserRoleLinkRowsIdx : UserRoleLinkRow.UserRoleLinkRowIdxBase
        {
        }

        /// <summary>
        /// idx-able Class for performing custom searches on UserRoleLinkRows.
        /// <para>On it's own this class allows for searches on all UserRoleLinks in the Contact Database.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserRoleLinkRows.UserRoleLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor.
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is created once and only exposed through a getter, so callers add
                // sort orders to this same object and cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();

            }

            /// <summary>
            /// This method is called when objects are created in this idx.
            /// </summary>
            /// <param name="row">The UserRoleLinkRow object to update</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Returns the Restriction object of this search
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set; with no restriction the search is meant to
                    // match all user role links.
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns the OrderBy object of this search
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the Restriction object of this search
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy object of this search
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call takes the restriction as it is; each later call joins it to what is
            /// already there, so calls chain left to right, as in ((a AND b) AND c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Mixing calls follows call order with no regrouping: calling RestrictionAnd(b) and
            /// then RestrictionOr(c) gives (a AND b) OR c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
