/*
 * Holds a list of PersIntHeadingLinkRow objects and loads it from the database through nested
 * index objects. IdxPersIntId, IdxHeadingId and CustomSearch each supply a restriction for the
 * select, and each can copy its key into rows it creates through UpdateRow. The static GetFrom
 * methods build such an index and call its ToPersIntHeadingLinkRowsAsync, while GetFromReaderAsync
 * reads rows from an already open reader. Both the collection and its rows are created through
 * ClassFactory rather than with new.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    /// <summary>
    /// A strongly typed collection of <see cref="PersIntHeadingLinkRow"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersIntHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index that selected these rows is passed to the base constructor; CreateChild later
        /// reads _idx to preset key columns on new rows.
        /// </summary>
        internal PersIntHeadingLinkRows(PersIntHeadingLinkRow.PersIntHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <example>
        /// <code>
        ///   PersonRows rows = PersonRows.CreateNew();
        ///   rows.ForEach(item => item.Name = item.Firstname + " " + item.Lastname);
        /// </code>
        /// </example>
        public void ForEach(Action<PersIntHeadingLinkRow> whatToDo)
        {
            // Iterates the underlying list directly, so adding or removing rows inside whatToDo
            // invalidates the enumerator and throws.
            foreach (PersIntHeadingLinkRow item in base._innerList)
            {
                whatToDo(item);
            }
        }

        /// <example>
        /// <code>
        ///    int employeeId = rows.Find(delegate(Person item) { return item.Associate.Registered.Year == 2001; }).AssociateId;
        /// </code>
        /// </example>
        public PersIntHeadingLinkRow Find(Predicate<PersIntHeadingLinkRow> condition)
        {
            // Returns the first match in list order; returns null when nothing matches or the
            // collection is empty.
            foreach (PersIntHeadingLinkRow item in base._innerList)
            {
                if (condition(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <example>
        ///    rows = PersonRows.CreateNew().FindAll(delegate(Person item) { return item.LastUpdatedAt > DateTime.Now.Subtract(TimeSpan.FromDays(365)); });
        /// </example>
        public PersIntHeadingLinkRows FindAll(Predicate<PersIntHeadingLinkRow> condition)
        {
            // The result comes from CreateNew and so has no index; it holds the same row objects,
            // not copies.
            PersIntHeadingLinkRows result = CreateNew();
            foreach (PersIntHeadingLinkRow item in base._innerList)
            {
                if (condition(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public static PersIntHeadingLinkRows CreateNew()
        {
            // The factory supplies the instance, and the cast throws if it returns a different
            // type.
            return (PersIntHeadingLinkRows)ClassFactory.Create(typeof(PersIntHeadingLinkRows));
        }

        /// <summary>
        /// Database search by criteria delivered by <see cref="PersIntHeadingLinkRows.CustomSearch"/>.
        /// </summary>
        public static async Task<PersIntHeadingLinkRows> GetFromCustomSearchAsync(PersIntHeadingLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's restriction and order by decide which rows come back.
            return await query.ToPersIntHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<PersIntHeadingLinkRows> GetFromIdxPersIntIdAsync(int persIntId, CancellationToken cancellationToken = default)
        {
            // For example, persIntId 42 selects every link row whose PersIntId column equals 42.
            return await new IdxPersIntId(persIntId).ToPersIntHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<PersIntHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToPersIntHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<PersIntHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, PersIntHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PersIntHeadingLinkRows result = CreateNew();

            // Reads until ReadAsync returns false; the reader is not closed or disposed here, so
            // the caller still owns it.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current position, using tableInfo to locate
                // the columns.
                result.Add(PersIntHeadingLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public PersIntHeadingLinkRow this[int index]
        {
            // An index outside the list's range throws from the underlying list.
            get { return (PersIntHeadingLinkRow)base._innerList[index]; }
        }

        public int Add(PersIntHeadingLinkRow row)
        {
            // Returns the position that base.Add reports for the new row.
            return base.Add(row);
        }

        public PersIntHeadingLinkRows AddRange(IEnumerable<PersIntHeadingLinkRow> rows)
        {
            // Each row is added in enumeration order; returning this allows calls to be chained.
            foreach (PersIntHeadingLinkRow item in rows)
            {
                base.Add(item);
            }

            return this;
        }

        public PersIntHeadingLinkRow AddNew()
        {
            // The row is created first, so it already carries the index key, and is then added to
            // the list.
            PersIntHeadingLinkRow result = (PersIntHeadingLinkRow)this.CreateChild();
            base.Add(result);
            return result;
        }

        public void Remove(PersIntHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            PersIntHeadingLinkRow row = (PersIntHeadingLinkRow)ClassFactory.Create(typeof(PersIntHeadingLinkRow));
            // A collection built without an index returns a plain new row with no key preset.
            if (_idx != null)
            {
                // Sentries are detached while UpdateRow writes the key and are reattached
                // afterwards, so the key assignment runs with no sentries on the row.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <returns>A list of PersIntHeadingLinkRow.</returns>
        public PersIntHeadingLinkRow[] ToArray()
        {
            // Copies into a new typed array, so later changes to the collection do not affect it.
            return (PersIntHeadingLinkRow[])_innerList.ToArray(typeof(PersIntHeadingLinkRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows at most five rows; with 8 rows the text is "8 :", five row lines, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]

        public abstract class PersIntHeadingLinkRowsIdx : PersIntHeadingLinkRow.PersIntHeadingLinkRowIdxBase
        {
            protected PersIntHeadingLinkRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]

        public sealed class IdxPersIntId : PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx
        {
            /// <summary>
            /// Key value used both for the select restriction and for presetting new rows.
            /// </summary>
            private int _persIntId;

            public IdxPersIntId(int persIntId)
            {
                _persIntId = persIntId;
            }

            public int PersIntId
            {
                get
                {
                    return _persIntId;
                }

                set
                {
                    _persIntId = value;
                    // Only the setter calls OnIndexChanged; the constructor assigns the field
                    // without notification.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the key into a row created for this collection, so rows added with AddNew
            /// match the selection.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PersIntHeadingLinkRow)baseRow).PersIntId = _persIntId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter and compared with equality against the
                    // PersIntId column.
                    return TableInfo.PersIntId.Equal(S.Parameter(_persIntId));
                }
            }
        }

        [ExcludeFromCodeCoverage]

        public sealed class IdxHeadingId : PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx
        {
            private int _headingId;

            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            public int HeadingId
            {
                get
                {
                    return _headingId;
                }

                set
                {
                    _headingId = value;
                    // Raises the same index-changed notification as IdxPersIntId when the key
                    // changes after construction.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PersIntHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter and compared with equality against the
                    // HeadingId column.
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        /// <summary>
        /// Class for generating database queries based on searchcriteria. Use<br/>
        /// It is possible to call the RestictionOr and RestrictionAnd multiple times.<br/>
        /// This can be convenient, but every time you call any of these methods, <br/>
        /// the restictions are grouped. This will not cause silly syntax errors, <br/>
        /// but you might see *interesting* results if your grouping is wrong.
        /// </summary>
        [ExcludeFromCodeCoverage]

        public sealed class CustomSearch : PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx
        {
            /// <summary>
            /// Stays null until the Restriction setter or one of the Restriction methods assigns
            /// it; InnerRestriction returns it unchanged.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Starts with an empty OrderBy; callers add to it through the read-only OrderBy
                // property, because it has no setter.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form restriction has no single key to copy, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Restriction to customize selection.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }

                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// OrderBy to customize selection.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Customize database selection. The restriction is added with the AND operator.
            /// </summary>
            /// <param name="rightHandSide">Restriction on the selection.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the restriction, so there is no empty left-hand side
                // to combine with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the whole previous restriction; for example, a, then Or(b), then
                // And(c) gives (a or b) and c.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Customize database selection. The restriction is added with the OR operator.
            /// </summary>
            /// <param name="rightHandSide">Restriction on the selection</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Same nesting as RestrictionAnd: the new term is ORed with everything combined so
                // far.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
