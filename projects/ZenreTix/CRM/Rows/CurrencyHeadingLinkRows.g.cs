namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///  A strongly typed collection of <see cref="ZenreTix.CRM.Rows.CurrencyHeadingLinkRow"/> objects. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    #nullable enable
    public class CurrencyHeadingLinkRows : TableRowsBase
    {
        internal CurrencyHeadingLinkRows(CurrencyHeadingLinkRow.CurrencyHeadingLinkRowIdxBase idx) :
            base(idx) { }

        public void ForEach(System.Action<CurrencyHeadingLinkRow> whatToDo)
        {
            foreach (CurrencyHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        public CurrencyHeadingLinkRow? Find(System.Predicate<CurrencyHeadingLinkRow> condition)
        {
            foreach (CurrencyHeadingLinkRow row in _innerList)
            {
                if (condition(row)) return row;
            }
            return null;
        }

        public CurrencyHeadingLinkRows FindAll(System.Predicate<CurrencyHeadingLinkRow> condition)
        {
            CurrencyHeadingLinkRows newCol = CreateNew();
            foreach (CurrencyHeadingLinkRow row in _innerList)
            {
                if (condition(row)) newCol.Add(row);
            }
            return newCol;
        }

        /// <summary>
        /// Create a new <see cref="CurrencyHeadingLinkRows"/> object.
        /// </summary>
        public static CurrencyHeadingLinkRows CreateNew() {
            return (CurrencyHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(CurrencyHeadingLinkRows));
        }

        /// <summary>
        /// Fetch a list of <see cref="CurrencyHeadingLinkRow"/> rows using a
        /// custom search base. 
        /// </summary>
        public static async System.Threading.Tasks.Task<CurrencyHeadingLinkRows> GetFromCustomSearchAsync(
                CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
            return await query.ToCurrencyHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetch a list of <see cref="CurrencyHeadingLinkRow"/> rows using
        /// IdxCurrencyId search base. Fetch all rows where CurrencyId = currencyId
        /// </summary>
        public static async System.Threading.Tasks.Task<CurrencyHeadingLinkRows> GetFromIdxCurrencyIdAsync(int currencyId, System.Threading.CancellationToken cancellationToken = default) {
            return await new IdxCurrencyId(currencyId).ToCurrencyHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetch a list of <see cref="CurrencyHeadingLinkRow"/> rows using
        /// IdxHeadingId search base. Fetch all rows where HeadingId = headingId
        /// </summary>
        public static async System.Threading.Tasks.Task<CurrencyHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default) {
            return await new IdxHeadingId(headingId).ToCurrencyHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a list of <see cref="CurrencyHeadingLinkRow"/> from datareader.
        /// </summary>
        public static async System.Threading.Tasks.Task<CurrencyHeadingLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.CurrencyHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = CurrencyHeadingLinkRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CurrencyHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Get row by index.
        /// </summary>
        public CurrencyHeadingLinkRow this[int index] {
            get { return (CurrencyHeadingLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Add a <see cref="CurrencyHeadingLinkRow"/> row.
        /// </summary>
        public int Add(CurrencyHeadingLinkRow row) {
            return base.Add(row);
        }

        /// <summary>
        /// Add a list of <see cref="CurrencyHeadingLinkRow"/> rows.
        /// </summary>
        public CurrencyHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<CurrencyHeadingLinkRow> rows) {
            foreach (CurrencyHeadingLinkRow row in rows) { base.Add(row); }
            return this;
        }

        /// <summary>
        /// Create a new <see cref="Rows.CurrencyHeadingLinkRow"/> and add it to the collection.
        /// </summary>
        public CurrencyHeadingLinkRow AddNew() {
            CurrencyHeadingLinkRow row = (CurrencyHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a <see cref="CurrencyHeadingLinkRow"/> row.
        /// </summary>
        public void Remove(CurrencyHeadingLinkRow row) {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CurrencyHeadingLinkRow row = (CurrencyHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CurrencyHeadingLinkRow));
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copy all rows to an array of <see cref="CurrencyHeadingLinkRow"/>.
        /// </summary>
        public CurrencyHeadingLinkRow[] ToArray()
        {
            return (CurrencyHeadingLinkRow[])_innerList.ToArray(typeof(CurrencyHeadingLinkRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CurrencyHeadingLinkRowsIdx : CurrencyHeadingLinkRow.CurrencyHeadingLinkRowIdxBase
        {
            protected CurrencyHeadingLinkRowsIdx() { }
        }

        /// <summary>
        /// Search on currencyId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCurrencyId : CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx
        {
            private int _currencyId;

            public IdxCurrencyId(int currencyId)
            {
                _currencyId = currencyId;
            }

            public int CurrencyId {
                get { return _currencyId; }
                set { _currencyId = value; OnIndexChanged(); }
            }


            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CurrencyHeadingLinkRow)baseRow;
                row.CurrencyId = _currencyId;
            }


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                        return TableInfo.CurrencyId.Equal(ZenreTix.Data.S.Parameter(_currencyId));
                }
            }
        }

        /// <summary>
        /// Search on headingId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx
        {
            private int _headingId;

            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            public int HeadingId {
                get { return _headingId; }
                set { _headingId = value; OnIndexChanged(); }
            }


            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CurrencyHeadingLinkRow)baseRow;
                row.HeadingId = _headingId;
            }


            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                        return TableInfo.HeadingId.Equal(ZenreTix.Data.S.Parameter(_headingId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction? _restriction = null;

            private ZenreTix.Data.SQL.OrderBy _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();

            public CustomSearch()
            {
            }

            public override void UpdateRow(TableRowBase row) { }

            protected override ZenreTix.Data.SQL.Restriction? InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
    #nullable restore
}
