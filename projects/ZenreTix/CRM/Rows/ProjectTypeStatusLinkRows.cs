using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Provides static methods for searching for ProjectTypeStatusLinkRowss.
    /// </summary>
    /// <remarks>
    /// This is a typed SQL collection.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ProjectTypeStatusLinkRows : TableRowsBase
    {
        //--------------------------------------------------------------------------------
        #region Create and populated functions
        //--------------------------------------------------------------------------------
        internal ProjectTypeStatusLinkRows
            (ProjectTypeStatusLinkRow.ProjectTypeStatusLinkRowIdxBase idx)
            : base(idx) { }
        /// <summary>
        /// Calls <c>whatToDo</c> for each inner <see cref="ProjectTypeStatusLinkRow"/>.
        /// </summary>
        public void ForEach(System.Action<ProjectTypeStatusLinkRow> whatToDo)
        {
            // Runs over the live inner list, so whatToDo must not add or remove rows in this
            // collection while it runs.
            foreach (ProjectTypeStatusLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Returns the first <see cref="ProjectTypeStatusLinkRow"/> to satisfy <c>condition</c>.
        /// </summary>
        public ProjectTypeStatusLinkRow Find(System.Predicate<ProjectTypeStatusLinkRow> condition)
        {
            foreach (ProjectTypeStatusLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Returns null when no row matches, including when the collection is empty.
            return null;
        }
        /// <summary>
        /// Returns all the <see cref="ProjectTypeStatusLinkRow"/> that satisfy <c>condition</c>.
        /// </summary>
        public ProjectTypeStatusLinkRows FindAll(System.Predicate<ProjectTypeStatusLinkRow> condition)
        {
            // The result comes from CreateNew, so it carries no index, and it holds the same row
            // instances rather than copies.
            ProjectTypeStatusLinkRows result = CreateNew();
            foreach (ProjectTypeStatusLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }
        /// <summary>
        /// Use this method for creating a new, empty ProjectTypeStatusLinkRows
        /// </summary>
        /// <remarks>Calling this method will create a new, empty typed .</remarks>
        public static new ProjectTypeStatusLinkRows CreateNew()
        {
            // Built through ClassFactory so a registered subtype can stand in; the cast throws if
            // the factory returns an unrelated type.
            return (ProjectTypeStatusLinkRows)ClassFactory.Create(typeof(ProjectTypeStatusLinkRows));
        }

        /// <summary>
        /// Represents queries a specific set of table rows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjectTypeStatusLinkRowsIdx : ProjectTypeStatusLinkRow.ProjectTypeStatusLinkRowIdxBase { }

        /// <summary>
        /// Defines database search criteria and returns all ProjectTypeStatusLinkRowss conforming to the criteria.
        /// </summary>
        /// <param name="query">Defines the database search criteria to use.</param>
        /// <returns>A <see cref="ProjectTypeStatusLinkRows"/> of <see cref="ProjectTypeStatusLinkRow"/> objects.</returns>
        public static async Task<ProjectTypeStatusLinkRows> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToProjectTypeStatusLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Defines database search criteria and returns all ProjectTypeStatusLinkRows conforming to the criteria.
        /// </summary>
        /// <param name="projTypeId">The value of <see cref="ProjectTypeStatusLinkRow.ProjTypeId">ProjTypeId</see> to search for.</param>
        /// <returns>A <see cref="ProjectTypeStatusLinkRows"/> of <see cref="ProjectTypeStatusLinkRow"/> objects.</returns>
        ///<remarks>This method searches this table by the values of <see cref="ProjectTypeStatusLinkRow.ProjTypeId"/>.</remarks>
        public static async Task<ProjectTypeStatusLinkRows> GetFromIdxProjTypeIdAsync(int projTypeId,
            CancellationToken cancellationToken = default)
        {
            return await new IdxProjTypeId(projTypeId).ToProjectTypeStatusLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Defines database search criteria and returns all ProjectTypeStatusLinkRows conforming to the criteria.
        /// </summary>
        /// <param name="projTypeId">The value of <see cref="ProjectTypeStatusLinkRow.ProjTypeId">ProjTypeId</see> to search for.</param>
        /// <param name="projStatusId">The value of <see cref="ProjectTypeStatusLinkRow.ProjStatusId">ProjStatusId</see> to search for.</param>
        /// <returns>A <see cref="ProjectTypeStatusLinkRows"/> of <see cref="ProjectTypeStatusLinkRow"/> objects.</returns>
        ///<remarks>This method searches this table by the values of <see cref="ProjectTypeStatusLinkRow.ProjTypeId"/> and <see cref="ProjectTypeStatusLinkRow.ProjStatusId"/>.</remarks>
        public static async Task<ProjectTypeStatusLinkRows> GetFromIdxProjTypeIdProjStatusIdAsync(int projTypeId, int projStatusId,
            CancellationToken cancellationToken = default)
        {
            return await new IdxProjTypeIdProjStatusId(projTypeId, projStatusId).ToProjectTypeStatusLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads all rows from the given reader into a new <see cref="ProjectTypeStatusLinkRows"/>.
        /// </summary>
        /// <param name="reader">The reader to read rows from.</param>
        /// <param name="tableInfo">The table info describing the columns of the reader.</param>
        /// <returns>A <see cref="ProjectTypeStatusLinkRows"/> of <see cref="ProjectTypeStatusLinkRow"/> objects.</returns>
        public static async Task<ProjectTypeStatusLinkRows> GetFromReaderAsync(SoDataReader reader, ProjectTypeStatusLinkTableInfo tableInfo,
            CancellationToken cancellationToken = default)
        {
            ProjectTypeStatusLinkRows result = CreateNew();
            // Reads until the reader is exhausted and leaves it positioned at the end; closing the
            // reader is left to the caller. An empty reader gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ProjectTypeStatusLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Provides access to the member <see cref="ProjectTypeStatusLinkRow.ProjTypeId"/>.
        /// </summary>
        ///<remarks>This class represents a search of <see cref="ProjectTypeStatusLinkRow"/> by the value of <see cref="ProjectTypeStatusLinkRow.ProjTypeId"/>.<br />
        ///Set the value before adding the object to a <see cref="ProjectTypeStatusLinkRows">ProjectTypeStatusLinkRows</see> object.</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProjTypeId : ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx
        {
            int _projTypeId;
            /// <summary>
            /// Initializes a new instance of an IdxProjTypeId
            /// </summary>
            public IdxProjTypeId(int projTypeId)
            {
                _projTypeId = projTypeId;
            }

            /// <summary>
            /// Gets or sets the value of this query's ProjTypeId column.
            /// </summary>
            public int ProjTypeId
            {
                get { return _projTypeId; }
                // Only the setter calls OnIndexChanged; the constructor assigns the field
                // directly, so setting the value at construction raises no notification.
                set { _projTypeId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjectTypeStatusLinkRow row = (ProjectTypeStatusLinkRow)baseRow;
                // Stamps the search key onto new rows, so a row made by AddNew on a collection
                // loaded by this index already matches the search.
                row.ProjTypeId = _projTypeId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ProjTypeId.Equal(S.Parameter(_projTypeId)); }
            }
        }

        /// <summary>
        /// Provides access to the member <see cref="ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.ProjTypeId"/> and <see cref="ProjectTypeStatusLinkRow.ProjStatusId"/>.
        /// </summary>
        ///<remarks>This class represents a search of <see cref="ProjectTypeStatusLinkRow"/> by the value of <see cref="ProjectTypeStatusLinkRow.ProjTypeId"/> and <see cref="ProjectTypeStatusLinkRow.ProjStatusId"/>.<br />
        ///Set the value before adding the object to a <see cref="ProjectTypeStatusLinkRows">ProjectTypeStatusLinkRows</see> object.</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProjTypeIdProjStatusId : ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx
        {
            int _projTypeId;
            int _projStatusId;
            /// <summary>
            /// Initializes a new instance of an IdxProjTypeIdProjStatusId
            /// </summary>
            public IdxProjTypeIdProjStatusId(int projTypeId, int projStatusId)
            {
                _projTypeId = projTypeId;
                _projStatusId = projStatusId;
            }

            /// <summary>
            /// Gets or sets the value of this query's ProjTypeId column.
            /// </summary>
            public int ProjTypeId
            {
                get { return _projTypeId; }
                set { _projTypeId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Gets or sets the value of this query's ProjStatusId column.
            /// </summary>
            public int ProjStatusId
            {
                get { return _projStatusId; }
                set { _projStatusId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjectTypeStatusLinkRow row = (ProjectTypeStatusLinkRow)baseRow;
                row.ProjTypeId = _projTypeId;
                row.ProjStatusId = _projStatusId;
            }

            protected override Restriction InnerRestriction
            {
                // Both columns must match; a row with the right type but another status is
                // excluded.
                get { return TableInfo.ProjTypeId.Equal(S.Parameter(_projTypeId)).And(TableInfo.ProjStatusId.Equal(S.Parameter(_projStatusId))); }
            }
        }

        /// <summary>
        /// Defines criteria for database search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of CustomSearch
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created up front so OrderBy is never null and callers can add to
                // it at once; the restriction stays null until set or combined.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed key values, so new rows are left as created.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or Sets the Restriction for this search
            /// </summary>
            /// <remarks>Set this to restrict the number of objects returned by a search</remarks>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy for this search
            /// </summary>
            /// <remarks>Use Add methods to set the order for a search</remarks>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds the given Restriction to the Restriction by using AND keyword
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is adopted unchanged rather than combined with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call combines with everything gathered so far: RestrictionAnd(a),
                // RestrictionOr(b), RestrictionAnd(c) gives (a OR b) AND c.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds the given Restriction to the Restriction by using OR keyword
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Same accumulation as RestrictionAnd, joined with OR instead.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
        /// <summary>
        /// Gets an item from the collection.
        /// </summary>
        /// <remarks>Gets the item with the given index from the collection.</remarks>
        public ProjectTypeStatusLinkRow this[int index] { get { return (ProjectTypeStatusLinkRow)_innerList[index]; } }

        /// <summary>
        /// Add a ProjectTypeStatusLinkRow to the collection.
        /// </summary>
        /// <param name="row"></param>
        /// <returns>Returns the position where the item was added.</returns>
        public int Add(ProjectTypeStatusLinkRow row)
        {
            // Returns the position where the row was placed in the inner list.
            return base.Add(row);
        }

        /// <summary>
        /// Add an arrayslist of ProjectTypeStatusLinkRow items to the collection.
        /// </summary>
        /// <param name="rows"></param>
        public ProjectTypeStatusLinkRows AddRange(System.Collections.Generic.IEnumerable<ProjectTypeStatusLinkRow> rows)
        {
            foreach (ProjectTypeStatusLinkRow row in rows)
            {
                // The position returned by Add is not needed; returning this lets calls be
                // chained.
                _ = base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds a new <see cref="ProjectTypeStatusLinkRow"/> to the rows.
        /// </summary>
        public ProjectTypeStatusLinkRow AddNew()
        {
            // Built through CreateChild, so a collection loaded by an index gets the index key
            // values on the new row.
            ProjectTypeStatusLinkRow row = (ProjectTypeStatusLinkRow)CreateChild();
            _ = base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a ProjectTypeStatusLinkRow from the collection.
        /// </summary>
        /// <param name="row">ProjectTypeStatusLinkRow to remove.</param>
        public void Remove(ProjectTypeStatusLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ProjectTypeStatusLinkRow row = (ProjectTypeStatusLinkRow)ClassFactory.Create(typeof(ProjectTypeStatusLinkRow));
            // Only collections created from an index stamp key values. The row's sentries are
            // taken off while UpdateRow sets the key fields and are added back afterwards, so this
            // order must be kept.
            if (_idx != null)
            {
                Security.SentryCollection ourSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(ourSentries);
            }
            return row;
        }

        public ProjectTypeStatusLinkRow[] ToArray()
        {
            // Copies into a typed array; the cast throws if the inner list holds anything other
            // than ProjectTypeStatusLinkRow.
            return (ProjectTypeStatusLinkRow[])_innerList.ToArray(typeof(ProjectTypeStatusLinkRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // Shows the count, then at most five rows, with "..." when there are more: eight rows
            // give "8 :", five row lines and a final "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                result.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return result.ToString();
        }
    }
}
