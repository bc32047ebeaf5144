/*
 * A typed collection of ShipmentTypeRow kept in the base class's _innerList, with search helpers
 * and a nested CustomSearch index that collects a restriction and an ordering for queries. Rows
 * arrive from a reader loop or from a CustomSearch through ToShipmentTypeRowsAsync. New rows can
 * also be made with AddNew, which goes through CreateChild so the collection's index can update
 * each new row. Collections and rows are both created through ClassFactory.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data.SQL.Join;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ShipmentTypeRows : TableRowsBase
	{
		internal ShipmentTypeRows(ShipmentTypeRow.ShipmentTypeRowIdxBase idx)
			: base(idx)
		{
		}

        public void ForEach(Action<ShipmentTypeRow> whatToDo)
        {
            foreach (ShipmentTypeRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public ShipmentTypeRow Find(Predicate<ShipmentTypeRow> condition)
        {
            foreach (ShipmentTypeRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a fresh collection from CreateNew filled with the matching row references,
        /// and it is empty when nothing matches.
        /// </summary>
        public ShipmentTypeRows FindAll(Predicate<ShipmentTypeRow> condition)
        {
            ShipmentTypeRows rows = CreateNew();

            foreach (ShipmentTypeRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

		public static ShipmentTypeRows CreateNew()
		{
            // The cast throws if ClassFactory returns something not derived from ShipmentTypeRows.
            return (ShipmentTypeRows)ClassFactory.Create(typeof(ShipmentTypeRows));
		}

		public static async Task<ShipmentTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToShipmentTypeRowsAsync(cancellationToken);
		}

		public static async Task<ShipmentTypeRows> GetFromReaderAsync(SoDataReader reader, ShipmentTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
            ShipmentTypeRows result = CreateNew();
			// Reads until the reader is exhausted, adding one row per record; the reader is left
			// open.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ShipmentTypeRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

        public new ShipmentTypeRow this[int index]
        {
            get
            {
                // Indexing is by list position, and the cast throws if the element is not a
                // ShipmentTypeRow.
                return (ShipmentTypeRow)((TableRowBase)_innerList[index]);
            }
        }
   
		public int Add(ShipmentTypeRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public ShipmentTypeRows AddRange(IEnumerable<ShipmentTypeRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// The row is built through CreateChild so the index is applied before the row joins the
        /// list.
        /// </summary>
        public ShipmentTypeRow AddNew()
        {
            ShipmentTypeRow row = (ShipmentTypeRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(ShipmentTypeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
			ShipmentTypeRow row = (ShipmentTypeRow)ClassFactory.Create(typeof(ShipmentTypeRow));
            
			// With an index present, the row's sentries are detached, the index updates the row,
			// and the detached sentries are added back. Without an index, the factory-made row is
			// returned unchanged.
			if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public ShipmentTypeRow[] ToArray()
        {
            return (ShipmentTypeRow[])_innerList.ToArray(typeof(ShipmentTypeRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);

            // At most the first five rows follow the count. With 7 rows, "7 :" is followed by five
            // lines and then a final "..." marking the rest.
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

		#region Composite IDX
        [ExcludeFromCodeCoverage]
        public abstract class ShipmentTypeRowsIdx : ShipmentTypeRow.ShipmentTypeRowIdxBase
        {
			protected ShipmentTypeRowsIdx() : base()
            {
            }
        }
		/// <summary>
		/// Supplies its restriction and ordering to the base query code through InnerRestriction
		/// and InnerOrderBy. UpdateRow does nothing, so rows created under this index are left
		/// unchanged.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ShipmentTypeRowsIdx
		{
			Restriction _restriction = null;
			OrderBy _orderBy = null;

			public CustomSearch() : base()
			{
				// The ordering exists from construction and OrderBy has no setter, so callers add
				// sort terms to this object rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// The first restriction is stored as given and later ones are combined in call order.
			/// For example, a, b, c give (a AND b) AND c, and a following RestrictionOr(d) gives
			/// ((a AND b) AND c) OR d.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And( rightHandSide );
				}
			}

			public void RestrictionOr( Restriction rightHandSide )
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}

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
			/// Setting replaces any combined restriction, and setting null makes the next
			/// RestrictionAnd or RestrictionOr start fresh.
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
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
		}
		#endregion
	}
}
