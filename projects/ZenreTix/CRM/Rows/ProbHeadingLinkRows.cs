using System;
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

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains TableRows of the type ProbHeadingLinkRow.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Properties:<br />
    /// <see cref="this" /><br />
    /// </para>
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ProbHeadingLinkRows : TableRowsBase
    {
        internal ProbHeadingLinkRows(ProbHeadingLinkRow.ProbHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        #region List specifics
        /// <summary>
        /// Performs the specified <b>whatToDo</b> action on each element of the ProbHeadingLinkRows.
        /// See also System.Collections.Generic.List&lt;ProbHeadingLinkRow&gt;.ForEach.
        /// </summary>
        public void ForEach(System.Action<ProbHeadingLinkRow> whatToDo)
        {
            foreach (ProbHeadingLinkRow row in _innerList)
                whatToDo(row);
        }
        #endregion

        /// <summary>
        /// The first found element.
        /// </summary>
        public ProbHeadingLinkRow Find(System.Predicate<ProbHeadingLinkRow> condition)
        {
            foreach (ProbHeadingLinkRow row in _innerList)
                if (condition(row))
                    return row;
            // Null when no row matches, including on an empty collection.
            return null;
        }

        /// <summary>
        /// <para>Finds all elements in the ProbHeadingLinkRows matching the <b>condition</b></para>
        /// <para>See also System.Collections.Generic.List&lt;ProbHeadingLinkRow&gt;.FindAll</para>
        /// </summary>
        public ProbHeadingLinkRows FindAll(System.Predicate<ProbHeadingLinkRow> condition)
        {
            // The result is a fresh collection from the class factory with no index attached, so
            // rows later added through AddNew on it get no key values filled in. The matched rows
            // are the same objects as in this collection, not copies.
            ProbHeadingLinkRows rows = CreateNew();
            foreach (ProbHeadingLinkRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        /// <summary>
        /// <para>Creates a new ProbHeadingLinkRows object that is associated with CRM.</para>
        /// </summary>
        public static ProbHeadingLinkRows CreateNew()
        {
            // Instances are made through the class factory rather than the constructor, which is
            // internal and needs an index.
            return (ProbHeadingLinkRows)ClassFactory.Create(typeof(ProbHeadingLinkRows));
        }               

        /// <summary>
        /// A search defined by a predicate matching against fields in a ProbHeadingLink.
        /// </summary>
        public static async Task<ProbHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProbHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get PROBHEADINGLINK row by primary key.
        /// </summary>
        public static async Task<ProbHeadingLinkRows> GetFromIdxProbIdAsync(int probId, CancellationToken cancellationToken = default)
        {
            return await new IdxProbId(probId).ToProbHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get PROBHEADINGLINK rows by several secondary keys.
        /// </summary>
        public static async Task<ProbHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new IdxHeadingId(headingId).ToProbHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a new <see cref="ProbHeadingLinkRows">row collection</see> from a <see cref="SoDataReader">ZenreTix datareader</see>.
        /// The <see cref="ProbHeadingLinkTableInfo">tableinfo</see> object is used to lookup several values for each column.
        /// </summary>
        public static async Task<ProbHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ProbHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ProbHeadingLinkRows result = CreateNew();
            // Rows are appended in the order the reader returns them. A reader with no rows gives
            // an empty collection, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ProbHeadingLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// <para>Gets the ProbHeadingLinkRow at the specified index.</para>
        /// </summary>
        public new ProbHeadingLinkRow this[int index] => (ProbHeadingLinkRow)_innerList[index];

        /// <summary>
        /// <para>Adds a ProbHeadingLinkRow to the collection.</para>
        /// </summary>
        public int Add(ProbHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add rows to this collection.
        /// </summary>
        public ProbHeadingLinkRows AddRange(IEnumerable<ProbHeadingLinkRow> rows)
        {
            foreach (ProbHeadingLinkRow row in rows)
                Add(row);
            return this;
        }

        /// <summary>
        /// <para>Factory method for a new ProbHeadingLinkRow.</para>
        /// </summary>
        public ProbHeadingLinkRow AddNew()
        {
            ProbHeadingLinkRow row = (ProbHeadingLinkRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// <para>Removes a ProbHeadingLinkRow from the collection</para>
        /// </summary>
        public void Remove(ProbHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new ProbHeadingLinkRow and fills in the index field values.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ProbHeadingLinkRow row = (ProbHeadingLinkRow)ClassFactory.Create(typeof(ProbHeadingLinkRow));
            // A collection built without an index hands out a bare row with no key fields filled
            // in.
            if (_idx != null)
            {
                // The sentries are detached while the index writes its key values into the new row
                // and reattached afterwards, so filling in those fields does not run through them.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copies the entire ProbHeadingLinkRows to an array.
        /// </summary>
        public ProbHeadingLinkRow[] ToArray()
        {
            return (ProbHeadingLinkRow[])_innerList.ToArray(typeof(ProbHeadingLinkRow));
        }

        /// <summary>
        /// The row count followed by at most the first five rows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed. With 8 rows the output is "8 :", five row lines, then
            // "..." to show the rest were left out.
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region Index classes
        /// <summary>
        /// Index base class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProbHeadingLinkRowsIdx : ProbHeadingLinkRow.ProbHeadingLinkRowIdxBase
        {
        }

        /// <summary>
        /// Rows by primary key (Primary key)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProbId : ProbHeadingLinkRowsIdx
        {
            private int _probId;

            /// <summary>Constructs the index with known key values.</summary>
            public IdxProbId(int probId)
            {
                _probId = probId;
            }


            /// <summary>Primary key.</summary>
            public int ProbId
            {
                get => _probId;
                // Changing the key notifies the base index so it can react to the new value.
                set { _probId = value; OnIndexChanged(); }
            }

            /// <summary>Update the fields of a row object with the index field values.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProbHeadingLinkRow)baseRow).ProbId = _probId;
            }

            /// <summary>Index based restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.ProbId.Equal(S.Parameter(_probId));
        }


        /// <summary>
        /// Rows by secondary keys (HeadingId)
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ProbHeadingLinkRowsIdx
        {
            private int _headingId;

            /// <summary>Constructs the index with known key values.</summary>
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }


            /// <summary>Part of the secondary key.</summary>
            public int HeadingId
            {
                get => _headingId;
                // Changing the key notifies the base index so it can react to the new value.
                set { _headingId = value; OnIndexChanged(); }
            }

            /// <summary>Update the fields of a row object with the index field values.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProbHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            /// <summary>Index based restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
        }

        /// <summary>
        /// A free-form search with no key fields, whose restriction and ordering are set by the
        /// caller.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProbHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// constructs with known key values.
            /// </summary>
            public CustomSearch()
            {
                // The ordering object exists from construction and is only exposed read-only, so
                // callers add sort terms to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>Update the field(s) of a tablerow object with the index fields values.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Tablerow object if we have index restriction. Null otherwise.</summary>
            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined.
                get { return _restriction; }
            }

            /// <summary>Tablerow object if we have index restriction. Null otherwise.</summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Combines the left and right sides with an and operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first combined restriction is stored as it is, since there is nothing yet to
                // join it with. Later ones are joined with And.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the left and right sides with an or operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first combined restriction is stored as it is. Later ones are joined with Or
                // onto everything gathered so far, so mixing And and Or builds left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
