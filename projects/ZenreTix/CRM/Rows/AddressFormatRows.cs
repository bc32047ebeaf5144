/*
 * Holds a typed list of AddressFormatRow objects on top of TableRowsBase. The list is filled
 * either by reading every record from a data reader or by running a CustomSearch query. Lists are
 * made through CreateNew and ClassFactory. Each new child row passes through the index given to
 * the constructor, which can update it before it joins the list. CustomSearch is an index that
 * builds a restriction and an order-by, and it leaves the rows it creates untouched.
 */
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of rows (rows all the way down) representing records from the database
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AddressFormatRows : TableRowsBase
	{
        internal AddressFormatRows(AddressFormatRow.AddressFormatRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<AddressFormatRow> whatToDo)
        {
            foreach (AddressFormatRow row in _innerList)
                whatToDo(row);
        }

        public AddressFormatRow Find(Predicate<AddressFormatRow> condition)
        {
            foreach (AddressFormatRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        public AddressFormatRows FindAll(Predicate<AddressFormatRow> condition)
        {
            // Matching rows are added to the new list by reference, so a change made through
            // either list is seen in both.
            AddressFormatRows result = CreateNew();

            foreach (AddressFormatRow row in _innerList)
                if (condition(row))
                    result.Add(row);

            return result;
        }

		public static AddressFormatRows CreateNew()
		{
            return (AddressFormatRows)ClassFactory.Create(typeof(AddressFormatRows));
		}

        /// <summary>
        /// Search the database for rows that match the Query object
        /// </summary>
        public static async Task<AddressFormatRows> GetFromCustomSearchAsync(CustomSearch query,
                                                CancellationToken cancellationToken = default)
        {
            // All the querying work is done by the query's ToAddressFormatRowsAsync, which is not
            // part of this class.
            return await query.ToAddressFormatRowsAsync(cancellationToken);
		}

        public static async Task<AddressFormatRows> GetFromReaderAsync(SoDataReader reader, AddressFormatTableInfo tableInfo,
                                                CancellationToken cancellationToken = default)
        {
            AddressFormatRows result = CreateNew();
			
            // Reads until the reader has no more records, turning each record into one row. A
            // reader with no records gives an empty list.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AddressFormatRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public AddressFormatRow this[int index] { get { return (AddressFormatRow)_innerList[index]; } }

        public new int Add(AddressFormatRow row)
        {
            return base.Add(row);
        }

        public AddressFormatRows AddRange(IEnumerable<AddressFormatRow> rows)
        {
            foreach (AddressFormatRow row in rows)
                base.Add(row);

            return this;
        }

        public AddressFormatRow AddNew()
        {
            // Goes through CreateChild so that any index can update the row before it is added to
            // this list.
            AddressFormatRow row = (AddressFormatRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(AddressFormatRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            AddressFormatRow row = (AddressFormatRow)ClassFactory.Create(typeof(AddressFormatRow));

            // Without an index, the row is returned as the factory created it.
            if (_idx != null)
            {
                // CopySentriesFrom(row) can also be considered but we copy 
                // instead all sentries (more efficient use of memory). 
                SentryCollection previous = RemoveSentriesFrom(row);
                // The sentries removed from the row are held in previous while the index updates
                // the row, then added back. This means UpdateRow runs on a row with no sentries
                // attached.
                _idx.UpdateRow(row);
                row.Sentries.Add(previous);
            }

            return row;
        }

		public AddressFormatRow[] ToArray()
		{
            return (AddressFormatRow[])_innerList.ToArray(typeof(AddressFormatRow));
		}

		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			// Output begins with the count. For example, 12 rows gives "12 :", then the first five
			// rows on their own lines, then a final "..." line.
			builder.AppendFormat("{0} :", Count);

			// At most five rows are listed. A list of 3 rows prints all three and no ellipsis.
			for (int i = 0; i < Math.Min(5, Count); i++)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);

			return builder.ToString();
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AddressFormatRowsIdx : AddressFormatRow.AddressFormatRowIdxBase
		{
			protected AddressFormatRowsIdx() {}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AddressFormatRowsIdx
		{
			ZenreTix.Data.SQL.Restriction  _restriction;
            ZenreTix.Data.SQL.OrderBy      _orderBy;

            public CustomSearch()
            {
                // Only a getter exposes the order-by, so callers work on this one instance and
                // cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Does nothing, so rows created with a CustomSearch as the index are left as they were
            /// created.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction { get { return _restriction; } }

            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			public OrderBy OrderBy { get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole restriction, and later calls wrap the
				// existing one. For example, A, then Or B, then And C gives (A Or B) And C, so
				// grouping follows call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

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
