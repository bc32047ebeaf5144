using Microsoft.Extensions.Logging;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows.Composite;
using ZenreTix.CRM.Security;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Logging;
using System;
using System.Collections;
using System.Text;
using SoData = ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Audit.AuditRecords;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of EjselResultSetRow objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjselResultSetRows : TableRowsBase
	{
		internal EjselResultSetRows(EjselResultSetRow.EjselResultSetRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Method that preforms the action for each item in the list.
		/// </summary>
		/// <param name="whatToDo">What To Do for each item</param>
		public void ForEach(Action<EjselResultSetRow> whatToDo)
		{
			foreach (EjselResultSetRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Searches for the row that matches the condition. Null if none found.
		/// </summary>
		/// <param name="condition">What is being searched for</param>
		/// <returns>The found row. Null if none found.</returns>
		public EjselResultSetRow Find(Predicate<EjselResultSetRow> condition)
		{
			foreach (EjselResultSetRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}

		/// <summary>
		/// Searches for all the rows that match the condition.
		/// </summary>
		/// <param name="condition">What is being searched for</param>
		/// <returns>The found rows. Empty list if none are found.</returns>
		public EjselResultSetRows FindAll(Predicate<EjselResultSetRow> condition)
		{
			// The new list comes from CreateNew and is never given this collection's index, so
			// rows added to it through AddNew get no key values.
			var newList = CreateNew();
			foreach (EjselResultSetRow row in _innerList)
				if (condition(row))
					newList.Add(row);

			return newList;
		}

		/// <summary>
		/// Create the most truthful type of EjselResultSetRows
		/// </summary>
		/// <returns>A new EjselResultSetRows row</returns>
		public static EjselResultSetRows CreateNew()
		{
			// Rows are created through ClassFactory rather than new, so a registered subclass can
			// take the place of this type.
			return (EjselResultSetRows)ClassFactory.Create(typeof(EjselResultSetRows));
		}


		#region Get From ..

		public static async Task<EjselResultSetRows> GetFromCustomSearchAsync(EjselResultSetRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToEjselResultSetRowsAsync(cancellationToken);
		}
 
		public static async Task<EjselResultSetRows> GetFromIdxMetaResultAsync(int metaResult, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxMetaResult(metaResult).ToEjselResultSetRowsAsync(cancellationToken);
		}
 
		public static async Task<EjselResultSetRows> GetFromIdxRefIdAsync(int refId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxRefId(refId).ToEjselResultSetRowsAsync(cancellationToken);
		}
 
	
		public static async Task<EjselResultSetRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, EjselResultSetTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			EjselResultSetRows result = EjselResultSetRows.CreateNew();

			// Reads until the reader runs out and does not close or dispose it; that is left to
			// the caller.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(EjselResultSetRow.GetFromReader(reader, tableInfo));

			return result;
		}


	
		#endregion

		#region Member methods

		/// <summary>
		/// Gets an EjselResultSet row by its index
		/// </summary>
		/// <param name="index">The index</param>
		/// <returns>The row at the specified index</returns>
		public new EjselResultSetRow this[int index]
		{
			get
			{
				// Casts each stored element to EjselResultSetRow, which holds as long as rows only
				// come in through the typed Add, AddRange and AddNew.
				return (EjselResultSetRow)_innerList[index];
			}
		}
		
		/// <summary>
		/// Add Row.
		/// </summary>
		public int Add(EjselResultSetRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows in the array to this TableRows
		/// </summary>
		/// <param name="rows">a list of rows</param>
		/// <returns>this object to allow chaining AddRange method calls.</returns>
		public EjselResultSetRows AddRange(System.Collections.Generic.IEnumerable<EjselResultSetRow> rows)
		{ 
			foreach (EjselResultSetRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Adds an unsaved EjselResultSetRow to this TableRows
		/// </summary>
		/// <returns>The added EjselResultSet row</returns> 
		public EjselResultSetRow AddNew()
		{
			EjselResultSetRow row = (EjselResultSetRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes the row from this TableRows
		/// </summary>
		public void Remove(EjselResultSetRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			EjselResultSetRow row = (EjselResultSetRow)ClassFactory.Create(typeof(EjselResultSetRow));

			// Without an index a new child row is returned as the factory made it, with no key
			// column preset.
			if (_idx != null)
			{
				// The sentries are taken off before the index writes its key value into the row
				// and are put back afterwards, so the key is stored in the new row without going
				// through them.
				var mySentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(mySentries);
			}

			return row;
		}

		public EjselResultSetRow[] ToArray()
		{
			return (EjselResultSetRow[])this._innerList.ToArray(typeof(EjselResultSetRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most the first five rows after the count; for 8 rows it prints "8 :", five
			// rows and then a line with "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion

		#region BaseIndex interface
		/// <summary>
		/// Base class for all Indexes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EjselResultSetRowsIdx : EjselResultSetRow.EjselResultSetRowIdxBase
		{
		}
		#endregion

		/// <summary>
		/// Supports search/index where IdxMetaResult = ?
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMetaResult : EjselResultSetRowsIdx
		{
			private int _metaResult;

			/// <summary>
			/// Create an instance of a new IdxMetaResult: Search/Index where IdxMetaResult = ?
			/// </summary>
			/// <param name="metaResult">Wait for it...</param>
			public IdxMetaResult(int metaResult)
			{
				_metaResult = metaResult;
			}

			public int MetaResult
			{
				get { return _metaResult; }
				// Changing the key raises OnIndexChanged so anything built from the old value can
				// react.
				set { _metaResult = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Sets the row's MetaResult to this index's value, so rows added through AddNew on a
			/// collection loaded by this index already belong to it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjselResultSetRow)baseRow).MetaResult = _metaResult;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.MetaResult.Equal(ZenreTix.Data.S.Parameter(_metaResult));
				}
			}
		}
		/// <summary>
		/// Supports search/index where IdxRefId = ?
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRefId : EjselResultSetRowsIdx
		{
			private int _refId;

			/// <summary>
			/// Create an instance of a new IdxRefId: Search/Index where IdxRefId = ?
			/// </summary>
			/// <param name="refId">Wait for it...</param>
			public IdxRefId(int refId)
			{
				_refId = refId;
			}

			public int RefId
			{
				get { return _refId; }
				// Changing the key raises OnIndexChanged so anything built from the old value can
				// react.
				set { _refId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Sets the row's RefId to this index's value, so rows added through AddNew on a
			/// collection loaded by this index already match it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjselResultSetRow)baseRow).RefId = _refId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.RefId.Equal(ZenreTix.Data.S.Parameter(_refId));
				}
			}
		}

		#region CustomSearch

		/// <summary>
		/// EjselResultSet CustomSearch
		/// </summary>

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjselResultSetRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Create an instance of a new CustomSearch
			/// </summary>
			public CustomSearch()
			{
				// Default value, to avoid null reference exception
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key column to copy into new rows, so rows created
			/// under it are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return this._restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return this._restriction;
				}
				set
				{
					this._restriction = value;
				}
			}

			/// <summary>
			/// There is no setter; callers add sort terms to the object returned here, which the
			/// constructor always creates.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added is stored as it is; later ones are combined with it,
				// so the conditions nest from left to right, for example (A and B) or C.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// With no restriction yet, OR-ing just keeps the new condition rather than
				// combining it with an empty one.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
