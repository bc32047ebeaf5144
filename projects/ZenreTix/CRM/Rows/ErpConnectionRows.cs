namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Tables;
	using ZenreTix.CRM.Tables.Columns;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Security;
	using ZenreTix.Util;

	/// <summary>
	/// A rows collection to be used for retrieving and working with ErpConnectionRow
	/// <br />Specifically handles collections of ErpConnectionRow
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ErpConnectionRows : TableRowsBase
	{
		internal ErpConnectionRows(ErpConnectionRow.ErpConnectionRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// The action runs over the live inner list, so it must not add or remove rows from this
		/// collection while iterating.
		/// </summary>
		public void ForEach(Action<ErpConnectionRow> whatToDo)
		{
			foreach (ErpConnectionRow row in _innerList)
				whatToDo(row);
		}

		public ErpConnectionRow Find(Predicate<ErpConnectionRow> condition)
		{
			foreach (ErpConnectionRow row in _innerList)
				if (condition(row))
					return row;
			// Null when no row matches; the first match in list order wins.
			return null;
		}

		public ErpConnectionRows FindAll(Predicate<ErpConnectionRow> condition)
		{
			// The result is a new collection created without an index, so rows added to it are not
			// rewritten by any index.
			ErpConnectionRows foundRows = CreateNew();
			foreach (ErpConnectionRow row in _innerList)
				if (condition(row))
					foundRows.Add(row);
			return foundRows;
		}

		public static ErpConnectionRows CreateNew()
		{
			// Created through the class factory so a registered subclass can be returned instead
			// of this type.
			return (ErpConnectionRows)ClassFactory.Create(typeof(ErpConnectionRows));
		}

		/// <summary>
		///  Populates new ErpConnectionRows from the provided query
		/// </summary>
		/// <param name="query"> The query to use when reading data from database and populating new ErpConnectionRows </param>
		/// <param name="cancellationToken"> The cancellationToken. Default value is 'default' </param>
		/// <returns></returns>
		public static async Task<ErpConnectionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToErpConnectionRowsAsync(cancellationToken);
		}

		/// <summary>
		///  Populates new ErpConnectionRows from the provided query
		/// </summary>
		/// <param name="erpConnectorId">Key field  for the ERP connector row</param>
		/// <param name="cancellationToken"> The cancellationToken. Default value is 'default' </param>
		/// <returns></returns>
		public static async Task<ErpConnectionRows> GetFromIdxErpConnectorIdAsync(int erpConnectorId, CancellationToken cancellationToken = default)
		{
			return await new IdxErpConnectorId(erpConnectorId).ToErpConnectionRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ErpConnectionRows object populated with rows
		/// </summary>
		/// <param name="reader"> A reader that is open, and in a position to read the first record to retrieve. </param>
		/// <param name="cancellationToken"> The cancellationToken. Default value is 'default' </param>
		/// <param name="tableInfo"> The ErpConnectionTableInfo table. </param>
		public static async Task<ErpConnectionRows> GetFromReaderAsync(SoDataReader reader, ErpConnectionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ErpConnectionRows result = CreateNew();
			// Reads until the reader is exhausted; the reader must already be positioned before
			// the first record.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ErpConnectionRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		public new ErpConnectionRow this[int index]
		{
			get
			{
				return (ErpConnectionRow)_innerList[index];
			}
		}

		public new int Add(ErpConnectionRow row)
		{
			return base.Add(row);
		}

		public ErpConnectionRows AddRange(IEnumerable<ErpConnectionRow> rows)
		{
			foreach (ErpConnectionRow row in rows)
			{
				// Rows are added as given; no index values are applied to them, unlike rows made
				// by AddNew.
				base.Add(row);
			}
			return this;
		}

		public new ErpConnectionRow AddNew()
		{
			ErpConnectionRow childRow = (ErpConnectionRow)CreateChild();
			base.Add(childRow);
			return childRow;
		}

		public new void Remove(ErpConnectionRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			// Sentries are detached while the index writes its key values into the new row, then
			// attached again, so setting those values does not go through the sentries.
			ErpConnectionRow newRow = (ErpConnectionRow)ClassFactory.Create(typeof(ErpConnectionRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(sentries);
			}
			return newRow;
		}

		public new ErpConnectionRow[] ToArray()
		{
			return (ErpConnectionRow[])_innerList.ToArray(typeof(ErpConnectionRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are listed, followed by an ellipsis when there are more, to
			// keep the text short for large collections.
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

		#region ErpConnectionRowsIdx

		[ExcludeFromCodeCoverage]
		public abstract class ErpConnectionRowsIdx : ErpConnectionRow.ErpConnectionRowIdxBase
		{
			protected ErpConnectionRowsIdx() : base()
			{
			}
		}

		#endregion ErpConnectionRowsIdx

		#region IdxErpConnectorId

		[ExcludeFromCodeCoverage]
		public sealed class IdxErpConnectorId : ErpConnectionRowsIdx
		{
			private int _erpConnectorId;

			/// <summary>
			///  Select ErpConnectionRow(s) by value of column ErpConnectorId
			/// </summary>
			public IdxErpConnectorId(int erpConnectorId) : base()
			{
				this._erpConnectorId = erpConnectorId;
			}

			/// <summary>
			///  Gets or sets the value of element ErpConnectorId
			/// </summary>
			public int ErpConnectorId
			{
				get
				{
					return _erpConnectorId;
				}

				set
				{
					_erpConnectorId = value;
					// Notifies the base index that its key changed, which the constructor does not
					// do.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Rows created under this index get its connector id, so new rows match the index
			/// restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ErpConnectionRow)baseRow).ErpConnectorId = this._erpConnectorId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a query parameter rather than embedded in the SQL
					// text.
					return TableInfo.ErpConnectorId.Equal(S.Parameter(_erpConnectorId));
				}
			}
		}

		#endregion IdxErpConnectorId

		#region CustomSearch

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ErpConnectionRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction cannot be turned into field values, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// May be null when no restriction has been set.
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

			/// <summary>
			/// Read only; callers add sort terms to the existing order object, which is created in
			/// the constructor and so is never null.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction; later ones are
				// combined with it.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Each call wraps the accumulated restriction, so mixing RestrictionAnd and
				// RestrictionOr groups from the left: A, then And B, then Or C gives (A and B) or
				// C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}

		#endregion CustomSearch

	}
}
