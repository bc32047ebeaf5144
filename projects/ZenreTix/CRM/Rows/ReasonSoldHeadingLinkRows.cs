using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.LocalObjects;

namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
public partial class ReasonSoldHeadingLinkRows : TableRowsBase
    {
        internal ReasonSoldHeadingLinkRows(ReasonSoldHeadingLinkRow.ReasonSoldHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Use this to perform an action on all objects within this collection.
        /// <para>Usage:</para>
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRows collection;
        /// collection.ForEach((row) => { row.SomeProperty = someValue; });
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="whatToDo">The action to perform on all ReasonSoldHeadingLinkRow</param>
        public void ForEach(Action<ReasonSoldHeadingLinkRow> whatToDo)
        {
            foreach(ReasonSoldHeadingLinkRow theRow in _innerList)
                whatToDo(theRow);
        }

        /// <summary>
        /// Use this to find the first ReasonSoldHeadingLinkRow that matches the given condition.
        /// <para>Usage:</para>
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRows collection;
        /// ReasonSoldHeadingLinkRow firstFoundRow = collection.Find(x => row.SomeProperty == xyz);
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="condition">The predicate used to find the first ReasonSoldHeadingLinkRow.</param>
        /// <returns>null if nothing was found.</returns>
        public ReasonSoldHeadingLinkRow Find(Predicate<ReasonSoldHeadingLinkRow> condition)
        {
            foreach (ReasonSoldHeadingLinkRow theRow in _innerList)
                if (condition(theRow))
                    return theRow;
            return null;
        }

        /// <summary>
        /// Use this to find all ReasonSoldHeadingLinkRow that match the given condition.
        /// <para>Usage:</para>
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRows collection;
        /// ReasonSoldHeadingLinkRows subCollection = collection.FindAll(x => row.SomeProperty == xyz);
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="condition">The predicate used to find all ReasonSoldHeadingLinkRow.</param>
        /// <returns>An empty ZenreTix.CRM.Rows.ReasonSoldHeadingLinkRows if nothing was found.</returns>
        public ReasonSoldHeadingLinkRows FindAll(Predicate<ReasonSoldHeadingLinkRow> condition)
        {
            // The result is built through the class factory, so it has the same concrete type as
            // CreateNew gives, but it carries no index of its own.
            ReasonSoldHeadingLinkRows result = CreateNew();

            foreach(ReasonSoldHeadingLinkRow theRow in _innerList)
                if (condition(theRow))
                    result.Add(theRow);
            return result;
        }

        /// <summary>
        /// Please do not call ReasonSoldHeadingLinkRow row = new ReasonSoldHeadingLinkRow(), as ClassFactory makes sure that your class is generated correctly.
        /// This makes it easy to override any methods you need to override (See ZenreTix.CRM.Rows.Override Namespace).
        /// <para>Usage:</para>
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRow row = ReasonSoldHeadingLinkRow.CreateNew();
        /// row.SomeInt = 10;
        /// row.SomeString = "Hello world"; 
        /// 
        /// table.Rows.Add(row);
        /// table.Commit();
        /// </code>
        /// </example>
        /// </summary>
        /// <returns></returns>
        public static ReasonSoldHeadingLinkRows CreateNew()
        {
            return (ReasonSoldHeadingLinkRows)ClassFactory.Create(typeof(ReasonSoldHeadingLinkRows));
        }

        /// <summary>
        /// Gets the rows, based on custom search.
        /// The object that you enter as a parameter could be created like this:
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRows.CustomSearch search = new ReasonSoldHeadingLinkRows.CustomSearch();
        /// search.OrderBy.Descending(ReasonSoldHeadingLinkTable.TableInfo.Something); // Optional
        /// search.RestrictionAnd(ReasonSoldHeadingLinkTable.TableInfo.Something.Equal(S.Parameter(xyz)));
        /// ReasonSoldHeadingLinkRows rows = ReasonSoldHeadingLinkRows.GetFromCustomSearch(search);
        /// </code>
        /// </example>
        /// </summary>
        /// <returns></returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ReasonSoldHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToReasonSoldHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<ReasonSoldHeadingLinkRows> GetFromIdxReasonSoldIdAsync(int reasonSoldId, CancellationToken cancellationToken = default)
        {
            IdxReasonSoldId Restrictions = new ReasonSoldHeadingLinkRows.IdxReasonSoldId(reasonSoldId);
            return await Restrictions.ToReasonSoldHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<ReasonSoldHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            IdxHeadingId Restrictions = new ReasonSoldHeadingLinkRows.IdxHeadingId(headingId);
            return await Restrictions.ToReasonSoldHeadingLinkRowsAsync(cancellationToken);
        }

        public static async Task<ReasonSoldHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.ReasonSoldHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ReasonSoldHeadingLinkRows result = CreateNew();
            // Reads until the reader is exhausted; an empty reader gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ReasonSoldHeadingLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Casts the stored item, so an element that is not a ReasonSoldHeadingLinkRow throws here.
        /// </summary>
        public new ReasonSoldHeadingLinkRow this[int index]
        {
            get { return (ReasonSoldHeadingLinkRow) _innerList[index]; }
        }

        public new int Add(ReasonSoldHeadingLinkRow row)
        {
            return base.Add(row);
        }

        public ReasonSoldHeadingLinkRows AddRange(IEnumerable<ReasonSoldHeadingLinkRow> rows)
        {
            // Rows are appended one by one; the collection itself is returned so calls can be
            // chained.
            foreach (ReasonSoldHeadingLinkRow row in rows)
                base.Add(row);
            return this;
        }

        public ReasonSoldHeadingLinkRow AddNew()
        {
            ReasonSoldHeadingLinkRow result = (ReasonSoldHeadingLinkRow)CreateChild();
            base.Add(result);
            return result;
        }

        public void Remove(ReasonSoldHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ReasonSoldHeadingLinkRow result = (ReasonSoldHeadingLinkRow)ClassFactory.Create(typeof(ReasonSoldHeadingLinkRow));
            // Rows created through an index get that index's key stamped on them. The row's
            // sentries are taken off first and put back afterwards, so that setting the key field
            // does not go through them.
            if (_idx != null)
            {
                // Removing the sentries before UpdateRow and restoring them after is
                // order-sensitive; swapping these steps would run the key assignment with sentries
                // attached.
                SentryCollection collection = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(collection);
            }
            return result;
        }

        public ReasonSoldHeadingLinkRow[] ToArray()
        {
            // The array is a fresh copy; changing it does not change this collection.
            return (ReasonSoldHeadingLinkRow[])_innerList.ToArray(typeof(ReasonSoldHeadingLinkRow));
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            // At most five rows are listed, followed by an ellipsis line when more exist, so large
            // collections give a short text. For 8 rows the output is the count, five row lines
            // and "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5) result.AppendFormat("{0}...", Environment.NewLine);

            return result.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class ReasonSoldHeadingLinkRowsIdx : ReasonSoldHeadingLinkRow.ReasonSoldHeadingLinkRowIdxBase
        {
            protected ReasonSoldHeadingLinkRowsIdx()
            {

            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxReasonSoldId : ReasonSoldHeadingLinkRowsIdx
        {
            private int _reasonSoldId;
            public IdxReasonSoldId(int reasonSoldId)
            {
                _reasonSoldId = reasonSoldId;
            }

            public int ReasonSoldId
            {
                // Changing the key raises the index-changed notification so dependents can react
                // to the new selection.
                set
                {
                    _reasonSoldId = value;
                    OnIndexChanged();
                }
                get
                {
                    return _reasonSoldId;
                }
            }

            /// <summary>
            /// Sets the row's ReasonSoldId to this index's key, so rows added through AddNew belong
            /// to the same reason sold that the index selects.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonSoldHeadingLinkRow)baseRow).ReasonSoldId = _reasonSoldId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReasonSoldId.Equal(S.Parameter(_reasonSoldId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ReasonSoldHeadingLinkRowsIdx
        {
            private int _headingId;
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            public int HeadingId
            {
                // Changing the key raises the index-changed notification, the same way as for
                // IdxReasonSoldId.
                set
                {
                    _headingId = value;
                    OnIndexChanged();
                }
                get
                {
                    return _headingId;
                }
            }

            /// <summary>
            /// Sets the row's HeadingId to this index's key, which keeps new rows matching the
            /// restriction below.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonSoldHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        /// <summary>
        /// You can make custom queries by using this class.
        /// Usage:
        /// <example>
        /// <code>
        /// ReasonSoldHeadingLinkRows.CustomSearch search = new ReasonSoldHeadingLinkRows.CustomSearch();
        /// search.OrderBy.Descending(ReasonSoldHeadingLinkTable.TableInfo.Something); // Optional
        /// search.RestrictionAnd(ReasonSoldHeadingLinkTable.TableInfo.Something.Equal(S.Parameter(xyz)));
        /// ReasonSoldHeadingLinkRows rows = ReasonSoldHeadingLinkRows.GetFromCustomSearch(search);
        /// </code>
        /// </example>    
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonSoldHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by starts empty and has no setter, so ordering is added through the
                // returned object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // The storage is not indexed by anything in particular, so
                // this method does nothing.
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until a restriction is set or combined, so an untouched search
                    // has no restriction.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added is taken as is, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Restrictions are combined left to right: after A, then AND B, then OR C, the
                // result is (A AND B) OR C.
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // With no earlier restriction, the right-hand side alone becomes the restriction,
                // as in RestrictionAnd.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

}
