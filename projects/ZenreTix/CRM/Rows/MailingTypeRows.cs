using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection of rows of the MailingType table.</summary>
    [ExcludeFromCodeCoverage]
    public class MailingTypeRows : TableRowsBase
    {
        internal MailingTypeRows(MailingTypeRow.MailingTypeRowIdxBase idx) : base(idx) { }

        /// <summary>Builds the collection around the index and loads the rows it finds; the handler factory may be null.</summary>
        internal MailingTypeRows(MailingTypeRow.MailingTypeRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : base(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<MailingTypeRow> whatToDo)
        {
            foreach (MailingTypeRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public MailingTypeRow Find(System.Predicate<MailingTypeRow> condition)
        {
            foreach (MailingTypeRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public MailingTypeRows FindAll(System.Predicate<MailingTypeRow> condition)
        {
            MailingTypeRows foundRows = MailingTypeRows.CreateNew();
            foreach (MailingTypeRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of MailingTypeRows.</summary>
        public static MailingTypeRows CreateNew()
        {
            return (MailingTypeRows)ClassFactory.Create(typeof(MailingTypeRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<MailingTypeRows> GetFromCustomSearchAsync(MailingTypeRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToMailingTypeRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static MailingTypeRows GetFromCustomSearch(MailingTypeRows.CustomSearch query)
        {
            return query.ToMailingTypeRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<MailingTypeRows> GetFromReaderAsync(SoDataReader reader, MailingTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = MailingTypeRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(MailingTypeRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new MailingTypeRow this[int index] => (MailingTypeRow)_innerList[index];

        public int Add(MailingTypeRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public MailingTypeRows AddRange(System.Collections.Generic.IEnumerable<MailingTypeRow> rows)
        {
            foreach (MailingTypeRow row in rows)
                base.Add(row);
            return this;
        }

        public MailingTypeRow AddNew()
        {
            MailingTypeRow row = (MailingTypeRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(MailingTypeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            MailingTypeRow row = (MailingTypeRow)ClassFactory.Create(typeof(MailingTypeRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public MailingTypeRow[] ToArray()
        {
            return (MailingTypeRow[])_innerList.ToArray(typeof(MailingTypeRow));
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

        /// <summary>Base class for search criteria for MailingTypeRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class MailingTypeRowsIdx : MailingTypeRow.MailingTypeRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for MailingTypeRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MailingTypeRowsIdx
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
