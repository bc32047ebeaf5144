/*
 * Holds project-member rows in a typed collection built on TableRowsBase, and defines index
 * classes that each describe a database restriction and can also write their key values onto a
 * row. Each static GetFrom* method wraps its arguments in one of these index objects and hands it
 * to ToProjectMemberRowsAsync, while GetFromReaderAsync builds rows straight from an open reader.
 * AddNew goes through CreateChild, which copies the index keys into the new row when an index is
 * present. CustomSearch lets callers build a restriction step by step with And/Or and adjust its
 * order-by before running it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class ProjectMemberRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class; CreateChild later reads _idx and, when it is
        /// non-null, prefills every new row with that index's key values.
        /// </summary>
        internal ProjectMemberRows(ProjectMemberRow.ProjectMemberRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Calls the action once per row, in the order the rows are stored.
        /// </summary>
        public void ForEach(Action<ProjectMemberRow> whatToDo)
        {
            foreach (ProjectMemberRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row in stored order that satisfies the condition, or null when none
        /// does, including when the collection is empty.
        /// </summary>
        public ProjectMemberRow Find(Predicate<ProjectMemberRow> condition)
        {
            foreach (ProjectMemberRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Matching rows are added to a new collection from CreateNew, in stored order; the same
        /// row objects end up in both collections rather than copies of them.
        /// </summary>
        public ProjectMemberRows FindAll(Predicate<ProjectMemberRow> condition)
        {
            ProjectMemberRows rows = CreateNew();
            foreach (ProjectMemberRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The instance comes from ClassFactory.Create and is cast here, so an object of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static ProjectMemberRows CreateNew()
        {
            return (ProjectMemberRows)ClassFactory.Create(typeof(ProjectMemberRows));
        }

        /// <summary>
        /// The attribute tells the Zomp sync method generator to emit a synchronous counterpart of
        /// this method alongside it.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProjectMemberRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProjectMemberRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Each GetFromIdx* method works the same way: it wraps its key values in the matching
        /// index class and lets that index produce the rows. For example,
        /// GetFromIdxProjectIdRankAsync(7, 2) builds an IdxProjectIdRank whose restriction is
        /// ProjectId equal to 7 and Rank equal to 2.
        /// </summary>
        public static async Task<ProjectMemberRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
        {
            return await new IdxContactId(contactId).ToProjectMemberRowsAsync(cancellationToken);
        }

        public static async Task<ProjectMemberRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
        {
            return await new IdxPersonId(personId).ToProjectMemberRowsAsync(cancellationToken);
        }

        public static async Task<ProjectMemberRows> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectId(projectId).ToProjectMemberRowsAsync(cancellationToken);
        }

        public static async Task<ProjectMemberRows> GetFromIdxProjectIdRankAsync(int projectId, short rank, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectIdRank(projectId, rank).ToProjectMemberRowsAsync(cancellationToken);
        }

        public static async Task<ProjectMemberRows> GetFromIdxProjectIdEventParticipantStatusAsync(int projectId, ProjectMemberEventParticipantStatus eventParticipantStatus, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectIdEventParticipantStatus(projectId, eventParticipantStatus).ToProjectMemberRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads records until ReadAsync returns false and turns each one into a row, using
        /// tableInfo to locate the columns. A reader with no records gives an empty collection. The
        /// reader is not closed or disposed here.
        /// </summary>
        public static async Task<ProjectMemberRows> GetFromReaderAsync(SoDataReader reader, ProjectMemberTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ProjectMemberRows rows = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                rows.Add(ProjectMemberRow.GetFromReader(reader, tableInfo));
            return rows;
        }

        /// <summary>
        /// Read-only typed access; the cast assumes every stored item is a ProjectMemberRow, which
        /// the typed Add keeps true.
        /// </summary>
        public ProjectMemberRow this[int index]
        {
            get { return (ProjectMemberRow)_innerList[index]; }
        }

        /// <summary>
        /// Hides the untyped base Add so that only project-member rows can be added through this
        /// type; it returns whatever base.Add returns.
        /// </summary>
        public new int Add(ProjectMemberRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one at a time through Add and returns this collection so that calls can be
        /// chained; a null sequence throws when the loop starts.
        /// </summary>
        public ProjectMemberRows AddRange(IEnumerable<ProjectMemberRow> rows)
        {
            foreach (ProjectMemberRow row in rows)
                Add(row);
            return this;
        }

        /// <summary>
        /// Creating the row through CreateChild means any index keys are already set before the row
        /// is appended.
        /// </summary>
        public ProjectMemberRow AddNew()
        {
            ProjectMemberRow row = (ProjectMemberRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(ProjectMemberRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ProjectMemberRow row = (ProjectMemberRow)ClassFactory.Create(typeof(ProjectMemberRow));
            // The row's sentries are taken off before UpdateRow writes the key fields and attached
            // again afterwards, so the key assignments happen while the row has no sentries on it.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        /// <summary>
        /// Returns a new array that is a snapshot; adding or removing rows later does not change
        /// it.
        /// </summary>
        public ProjectMemberRow[] ToArray()
        {
            return (ProjectMemberRow[])_innerList.ToArray(typeof(ProjectMemberRow));
        }

        /// <summary>
        /// Shows the count and at most the first five rows, each on its own line. With 8 rows the
        /// output is "8 :", then rows 0 to 4, then a final line of "..."; with 3 rows there is no
        /// "..." line.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder output = new();
            output.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                output.AppendFormat("{0}...", Environment.NewLine);
            return output.ToString();
        }

        /// <summary>
        /// Common base for the lookup keys of this collection; each subclass supplies a restriction
        /// and a way to stamp its keys onto a row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProjectMemberRowsIdx : ProjectMemberRow.ProjectMemberRowIdxBase
        {
            protected ProjectMemberRowsIdx()
            {
            }
        }

        /// <summary>
        /// Matches rows whose ContactId equals the given value, and sets that ContactId on rows
        /// created through a collection bound to this index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxContactId : ProjectMemberRowsIdx
        {
            private int _contactId;

            public IdxContactId(int contactId)
            {
                _contactId = contactId;
            }

            public int ContactId
            {
                get { return _contactId; }
                // Setting the key through this property also calls OnIndexChanged; the constructor
                // assigns the field directly and does not make that call.
                set { _contactId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjectMemberRow)baseRow).ContactId = _contactId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is passed as a query parameter rather than placed in the restriction
                    // as a literal value.
                    return TableInfo.ContactId.Equal(S.Parameter(_contactId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : ProjectMemberRowsIdx
        {
            private int _personId;

            public IdxPersonId(int personId)
            {
                _personId = personId;
            }

            public int PersonId
            {
                get { return _personId; }
                set { _personId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjectMemberRow)baseRow).PersonId = _personId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.PersonId.Equal(S.Parameter(_personId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjectId : ProjectMemberRowsIdx
        {
            private int _projectId;

            public IdxProjectId(int projectId)
            {
                _projectId = projectId;
            }

            public int ProjectId
            {
                get { return _projectId; }
                set { _projectId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjectMemberRow)baseRow).ProjectId = _projectId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjectId.Equal(S.Parameter(_projectId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjectIdRank : ProjectMemberRowsIdx
        {
            private int _projectId;
            private short _rank;

            public IdxProjectIdRank(int projectId, short rank)
            {
                _projectId = projectId;
                _rank = rank;
            }

            public int ProjectId
            {
                get { return _projectId; }
                set { _projectId = value; OnIndexChanged(); }
            }

            public short Rank
            {
                get { return _rank; }
                set { _rank = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjectMemberRow row = (ProjectMemberRow)baseRow;
                row.ProjectId = _projectId;
                row.Rank = _rank;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both conditions must hold; Rank is the only key in this file that is passed
                    // to S.Parameter with a second argument of true.
                    return TableInfo.ProjectId.Equal(S.Parameter(_projectId))
                        .And(TableInfo.Rank.Equal(S.Parameter(_rank, true)));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxProjectIdEventParticipantStatus : ProjectMemberRowsIdx
        {
            private int _projectId;
            private ProjectMemberEventParticipantStatus _eventParticipantStatus;

            public IdxProjectIdEventParticipantStatus(int projectId, ProjectMemberEventParticipantStatus eventParticipantStatus)
            {
                _projectId = projectId;
                _eventParticipantStatus = eventParticipantStatus;
            }

            public int ProjectId
            {
                get { return _projectId; }
                set { _projectId = value; OnIndexChanged(); }
            }

            public ProjectMemberEventParticipantStatus EventParticipantStatus
            {
                get { return _eventParticipantStatus; }
                set { _eventParticipantStatus = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ProjectMemberRow row = (ProjectMemberRow)baseRow;
                row.ProjectId = _projectId;
                row.EventParticipantStatus = _eventParticipantStatus;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The status enum is passed as a parameter in the same way as the integer
                    // keys.
                    return TableInfo.ProjectId.Equal(S.Parameter(_projectId))
                        .And(TableInfo.EventParticipantStatus.Equal(S.Parameter(_eventParticipantStatus)));
                }
            }
        }

        /// <summary>
        /// Holds a free-form restriction and order-by instead of fixed keys. Its UpdateRow does
        /// nothing, so AddNew on a collection bound to a CustomSearch leaves the key fields unset.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjectMemberRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once here and exposed only through a getter, so callers
                // change it in place and cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// This is null until Restriction is set or RestrictionAnd/RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// When no restriction exists yet, the right-hand side is simply stored; each later
            /// call wraps the current one. For example, RestrictionAnd(a), then RestrictionAnd(b),
            /// then RestrictionOr(c) gives a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Follows the same rule as RestrictionAnd: the first call stores the right-hand side,
            /// and later calls combine it with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
