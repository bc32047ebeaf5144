/*
 * Holds a typed list of OptState rows on top of TableRowsBase. A list is filled in one of two
 * ways: a query index such as CustomSearch is given to the constructor, which loads rows through a
 * load-handler factory, or GetFromReader reads rows from a data reader. New rows come from
 * ClassFactory, and the list's index may preset their values. Most public members carry Obsolete
 * with the error flag set, so any caller that uses them fails to compile.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Statements;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	[Obsolete("Table OptState is no longer in use", true)]
	public class OptStateRows : TableRowsBase
	{
		internal OptStateRows(OptStateRow.OptStateRowIdxBase idx)
			: base(idx)
		{
		}

		internal OptStateRows(OptStateRow.OptStateRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Rows load as soon as the base constructor has stored the index, so the list is
			// filled when construction ends.
			RowsLoad(tableRowHandlerFactory);
		}

		[Obsolete("Table OptState is no longer in use", true)]
		public static OptStateRows CreateNew()
		{
			// This creates the list through ClassFactory with no constructor arguments, not
			// through the internal constructors.
			return (OptStateRows)ClassFactory.Create(typeof(OptStateRows));
		}


		#region FromQuery

		public abstract class OptStateRowsIdx : OptStateRow.OptStateRowIdxBase
		{
			protected OptStateRowsIdx()
				: base()
			{
			}
		}

		[Obsolete("Table OptState is no longer in use", true)]
		public sealed class CustomSearch : OptStateRows.OptStateRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			[Obsolete("Table OptState is no longer in use", true)]
			public CustomSearch()
				: base()
			{
				// The order-by is created here, so OrderBy never returns null; the restriction
				// starts out null.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so rows created under this search keep their default values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return this._restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return this._orderBy; }
			}

			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return this._orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction on its own. Later calls chain in call order,
				// so And(a), Or(b), And(c) gives a.Or(b).And(c).
				if (this._restriction == null) this._restriction = rightHandSide;
				else this._restriction = this._restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null) this._restriction = rightHandSide;
				else this._restriction = this._restriction.Or(rightHandSide);
			}
		}

		[Obsolete("Table OptState is no longer in use", true)]
		public static OptStateRows GetFromCustomSearch(CustomSearch query)
		{
			// The search is widened to its index base type before it is cast to the list type.
			OptStateRows rows = (OptStateRows)(OptStateRow.OptStateRowIdxBase)query;
			return rows;
		}

		#endregion

		#region FromReader

		[Obsolete("Table OptState is no longer in use", true)]
		public static OptStateRows GetFromReader(SoDataReader reader, OptStateTableInfo tableInfo)
		{
			// The loop reads until the reader has no more rows, so an empty reader gives an empty
			// list. The reader is not closed here.
			OptStateRows rows = OptStateRows.CreateNew();
			while (reader.Read()) rows.Add(OptStateRow.GetFromReader(reader, tableInfo));
			return rows;
		}

		#endregion

		public OptStateRow this[int index]
		{
			get
			{
				// This cast holds as long as items enter only through the typed Add and AddNew
				// methods.
				return (OptStateRow)this._innerList[index];
			}
		}

		public int Add(OptStateRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Creates and adds a new child row.
		/// </summary>
		/// <returns>The created row.</returns>
		public OptStateRow AddNew()
		{
			// CreateChild lets the list's index preset the new row before it is added.
			OptStateRow row = (OptStateRow)this.CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(OptStateRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			OptStateRow row = (OptStateRow)ClassFactory.Create(typeof(OptStateRow));
			if (this._idx != null)
			{
				// Sentries already on the row are taken off while the index updates it, then put
				// back.
				SentryCollection sentrysAlreadyAssigned = RemoveSentriesFrom(row);
				this._idx.UpdateRow(row);
				row.Sentries.Add(sentrysAlreadyAssigned);
			}
			return row;
		}

		/// <summary>
		/// Returns all the rows as an array.
		/// </summary>
		/// <returns>The rows in an array.</returns>
		public OptStateRow[] ToArray()
		{
			// Copies the rows into a new typed array in list order.
			return (OptStateRow[])this._innerList.ToArray(typeof(OptStateRow));
		}
	}
}
