using System.Diagnostics.CodeAnalysis;
#pragma warning disable CA1704 // Fix identifier spelling

[assembly: SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Scope = "namespaceanddescendants", Target = "~N:ZenreTix.CRM.Rows", Justification = "<Pending>")]
[assembly: SuppressMessage("Maintainability", "CA1505:AvoidUnmaintainableCode", Scope = "namespaceanddescendants", Target = "~N:ZenreTix.CRM.Rows", Justification = "<Pending>")]

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    /// <summary>
    /// Represents a collection of InvoiceTypeRow objects used to map InvoiceType rows in the Database.
    /// </summary>
    /// <example>
    /// <code>
    /// InvoiceTypeRows rows = InvoiceTypeRows.GetFromCustomSearchAsync(query);
    /// foreach (InvoiceTypeRow row in rows)
    ///     Console.WriteLine(row.ToString());
    /// </code>
    /// </example>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InvoiceTypeRows : TableRowsBase
    {
        internal InvoiceTypeRows(InvoiceTypeRow.InvoiceTypeRowIdxBase idx)
            : base(idx)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class InvoiceTypeRowsIdx : InvoiceTypeRow.InvoiceTypeRowIdxBase
        {
            protected InvoiceTypeRowsIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// Creates an object that can be used to search for rows which are passed to the select statement.
        /// The search is configured using object route paths.
        /// </summary>
        /// <example>
        /// <code>
        /// InvoiceTypeRows rows;
        /// InvoiceTypeRows.CustomSearch query = new InvoiceTypeRows.CustomSearch();
        /// query.RestrictionAnd(Restriction.Field(path.Field,comparison,value));
        /// rows = InvoiceTypeRows.GetFromCustomSearchAsync(query);
        /// </code>
        /// You can search for rows that share links with other entities.
        /// The example gets all projects that are related to a person.
        /// <code>
        /// InvoiceTypeRows.CustomSearch search = new InvoiceTypeRows.CustomSearch();
        /// //This will return a list of prosjects related to a specified person
        /// search.RestrictionAnd(Restriction.Field("InvoiceType_User_assemblyfield_Assembly.person_id",Comparison.Equals,personId));
        /// InvoiceTypeRows rowsRelatedToPerson = InvoiceTypeRows.GetFromCustomSearchAsync(search);
        /// </code>
        /// </example>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvoiceTypeRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search carries no default field values, so rows created through it are left
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;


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

            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// add a restriction with and as infix
            /// 
            /// this=this.And(rightHandSide) if this!=null
            /// this=rightHandSide otherwise
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole expression. Later ones are combined with
                // And. Calls run left to right, so mixing RestrictionAnd and RestrictionOr nests
                // earlier terms inside later ones. For example, A, then And B, then Or C gives (A
                // And B) Or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// add a restriction with or as infix
            /// this=this.Or(rightHandSide) if this!=null
            /// this=rightHandSide otherwise
            /// </summary>
            /// <param name="rightHandSide"> The restriction that should be added using Or..</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This follows the same rule as RestrictionAnd, but joins with Or. Passing null as
                // the first restriction leaves the search unrestricted.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        public void ForEach(Action<InvoiceTypeRow> whatToDo)
        {
            foreach (InvoiceTypeRow row in _innerList)
                whatToDo(row);
        }

        public InvoiceTypeRow Find(Predicate<InvoiceTypeRow> condition)
        {
            foreach (InvoiceTypeRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            // Returns null when no row matches; only the first match in list order is returned.
            return null;
        }

        public InvoiceTypeRows FindAll(Predicate<InvoiceTypeRow> condition)
        {
            // The result is a new collection with no index, built through the factory, so it does
            // not share the source's search. The matching row objects themselves are shared rather
            // than copied.
            InvoiceTypeRows result = CreateNew();
            foreach (InvoiceTypeRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }

            return result;
        }

        public static InvoiceTypeRows CreateNew()
        {
            // Creation goes through the class factory, so a registered subclass may be returned in
            // place of this type.
            return (InvoiceTypeRows)ClassFactory.Create(typeof(InvoiceTypeRows));
        }

        public static async Task<InvoiceTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToInvoiceTypeRowsAsync(cancellationToken);
        }

        public static async Task<InvoiceTypeRows> GetFromReaderAsync(SoDataReader reader, InvoiceTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            InvoiceTypeRows result = CreateNew();
            // Reading starts at the reader's current position and continues until the reader is
            // exhausted. The caller keeps ownership of the reader and must dispose it.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(InvoiceTypeRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public InvoiceTypeRow this[int index] => (InvoiceTypeRow)_innerList[index];

        public int Add(InvoiceTypeRow row)
        {
            return base.Add(row);
        }

        public InvoiceTypeRows AddRange(IEnumerable<InvoiceTypeRow> rows)
        {
            foreach (InvoiceTypeRow row in rows)
                base.Add(row);
            return this;
        }

        public InvoiceTypeRow AddNew()
        {
            InvoiceTypeRow row = (InvoiceTypeRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(InvoiceTypeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            InvoiceTypeRow row = (InvoiceTypeRow)ClassFactory.Create(typeof(InvoiceTypeRow));
            if (_idx != null)
            {
                // The row's sentries are detached while the index applies its values, then
                // attached again afterwards. This means the UpdateRow changes are applied without
                // the sentries present. Without an index, the row is returned exactly as the
                // factory built it.
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// ToArray
        /// </summary>
        /// <returns>Returns an array of types that can be cast to the appropriate subclass</returns>
        public InvoiceTypeRow[] ToArray()
        {
            return (InvoiceTypeRow[])_innerList.ToArray(typeof(InvoiceTypeRow));
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Implemented to show the five first objects. </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            // Only the first five rows are listed after the total count. A trailing "..." marks
            // that more rows exist, so a list of eight rows prints its count, five rows and then
            // "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (this.Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
    }
}
