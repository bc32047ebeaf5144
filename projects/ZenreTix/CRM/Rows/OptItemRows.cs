/*
 * Holds a typed list of OptItemRow objects on top of TableRowsBase, filled from a data reader, a
 * load handler factory or a custom search query. New child rows come from the class factory. When
 * an index is set, each new child row is also passed to that index's UpdateRow, with its sentries
 * held aside during the call and added back after it. CustomSearch keeps a restriction and an
 * order that it hands to the base index through its inner properties.
 */
using ZenreTix.Factory;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	public class OptItemRows : TableRowsBase
	{
		internal OptItemRows(OptItemRow.OptItemRowIdxBase idx) : base(idx) { }
		/// <summary>
		/// Loads the rows at once through the handler factory, after the other constructor has
		/// stored the index.
		/// </summary>
		internal OptItemRows(OptItemRow.OptItemRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

		public new static OptItemRows CreateNew()
		{
			return (OptItemRows)ClassFactory.Create(typeof(OptItemRows));
		}

		public abstract class OptItemRowsIdx : OptItemRow.OptItemRowIdxBase {protected OptItemRowsIdx() {}}

		public sealed class CustomSearch : OptItemRowsIdx
		{
			public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }
			public override void UpdateRow(TableRowBase row) {}

			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

			public ZenreTix.Data.SQL.Restriction Restriction { get {return _restriction;} set { _restriction = value; } }
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// A null restriction is replaced outright by the right-hand side, so the first call
			/// sets it and later calls join with And.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		public static OptItemRows GetFromCustomSearch(OptItemRows.CustomSearch query) 
		{
			OptItemRows rows = (OptItemRows)query;

			return rows;
		}
		public static OptItemRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OptItemTableInfo tableInfo)
		{
			OptItemRows rows = CreateNew();

			// Reads each remaining record into one row; a reader with no records gives an empty
			// collection.
			while (reader.Read())
				rows.Add(OptItemRow.GetFromReader(reader, tableInfo));

			return (OptItemRows)rows;
		}


		new public OptItemRow this[int index] { get { return (OptItemRow)_innerList[index]; } }
		public int Add(OptItemRow row)
		{
			return base.Add(row);
		}
		new public OptItemRow AddNew()
		{
			OptItemRow row = (OptItemRow)CreateChild();
			base.Add(row);
			return row;
		}
		public void Remove(OptItemRow row)
		{
			base.Remove(row);
		}
		protected override TableRowBase CreateChild()
		{
			OptItemRow row = (OptItemRow)ClassFactory.Create(typeof(OptItemRow));
			if (_idx != null)
			{
				// Sentries are taken off the row for the UpdateRow call and added back to it
				// afterwards.
				ZenreTix.CRM.Security.SentryCollection s = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(s);
			}
			return row;
		}
		new public OptItemRow[] ToArray()
		{
			return (OptItemRow[])_innerList.ToArray(typeof(OptItemRow));
		}
	}
}
