using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection of rows of the Message table.</summary>
    [ExcludeFromCodeCoverage]
    public class MessageRows : TableRowsBase
    {
        internal MessageRows(MessageRow.MessageRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<MessageRow> whatToDo)
        {
            foreach (MessageRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public MessageRow Find(System.Predicate<MessageRow> condition)
        {
            foreach (MessageRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public MessageRows FindAll(System.Predicate<MessageRow> condition)
        {
            MessageRows foundRows = MessageRows.CreateNew();
            foreach (MessageRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of MessageRows.</summary>
        public static MessageRows CreateNew()
        {
            return (MessageRows)ClassFactory.Create(typeof(MessageRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<MessageRows> GetFromCustomSearchAsync(MessageRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToMessageRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static MessageRows GetFromCustomSearch(MessageRows.CustomSearch query)
        {
            return query.ToMessageRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<MessageRows> GetFromReaderAsync(SoDataReader reader, MessageTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = MessageRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(MessageRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new MessageRow this[int index] => (MessageRow)_innerList[index];

        public int Add(MessageRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public MessageRows AddRange(System.Collections.Generic.IEnumerable<MessageRow> rows)
        {
            foreach (MessageRow row in rows)
                base.Add(row);
            return this;
        }

        public MessageRow AddNew()
        {
            MessageRow row = (MessageRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(MessageRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            MessageRow row = (MessageRow)ClassFactory.Create(typeof(MessageRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public MessageRow[] ToArray()
        {
            return (MessageRow[])_innerList.ToArray(typeof(MessageRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for MessageRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class MessageRowsIdx : MessageRow.MessageRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for MessageRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MessageRowsIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows created through it keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
