using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Contains a list of Rows retrieved from the UDListDefinition table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public  partial class UDListDefinitionRows : TableRowsBase
	{
		/// <summary>
		/// This is internal so that only this library can construct the collection. The idx
		/// supplies the shared settings that CreateChild stamps onto new rows, and it may be null.
		/// </summary>
		internal UDListDefinitionRows(UDListDefinitionRow.UDListDefinitionRowIdxBase idx)
            : base(idx)
		{
		}

		/// <summary>
		/// Performs the specified action on each UDListDefinition in this collection.
		/// </summary>
		/// <param name = "whatToDo">Code to run for each UDListDefinition in the collection.</param>
		public void ForEach(Action<UDListDefinitionRow> whatToDo)
		{
			foreach(UDListDefinitionRow t in _innerList)
				whatToDo(t);
		}

		/// <summary>
		/// Returns the first UDListDefinitionRow that matches the condition or null if no matches were found.
		/// </summary>
		/// <param name = "condition">A condition that is used for identifying interesting UDListDefinitionRow items."</param>
		public UDListDefinitionRow Find(Predicate<UDListDefinitionRow> condition)
		{
			foreach(UDListDefinitionRow t in _innerList)
				if (condition(t)) return t;
			return null;
		}


		/// <summary>
		/// Returns a set with the UDListDefinitionRow items that matches the condition.
		/// </summary>
		/// <param name = "condition">The condition that must be fulfilled by chosen items.</param>
		public UDListDefinitionRows FindAll(Predicate<UDListDefinitionRow> condition)
		{
			// The result comes from the ClassFactory rather than a constructor, so a registered
			// subclass is returned; the rows themselves are shared, not copied.
			UDListDefinitionRows result = CreateNew();
			foreach(UDListDefinitionRow t in _innerList)
				if (condition(t)) result.Add(t);
			return result;
		}

		/// <summary>
		/// Creates an instance of <c>UDListDefinitionRows</c> using the ClassFactory.
		/// </summary>
		/// <returns>A new instance of <c>UDListDefinitionRows</c>.</returns>
		public static UDListDefinitionRows CreateNew()
		{
			// The ClassFactory may substitute a registered derived type, so the cast assumes any
			// replacement still derives from UDListDefinitionRows.
			return (UDListDefinitionRows)ClassFactory.Create(typeof(UDListDefinitionRows));
		}

		/// <summary>
		/// Get UDListDefinitionRows from custom search.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDListDefinitionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToUDListDefinitionRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Builds an instance of UDListDefinitionRows using the specified reader.
		/// </summary>
		/// <param name="reader">The reader must point to active data.</param>
		/// <param name="tableInfo">The tableInfo-object associated with the reader.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>The filled reader object.</returns>
		public static async Task<UDListDefinitionRows> GetFromReaderAsync(SoDataReader reader, UDListDefinitionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			UDListDefinitionRows result = CreateNew();
			// Reading starts at the reader's current position and consumes it to the end, so the
			// caller must not have advanced past the rows it wants.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(UDListDefinitionRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>
		/// Gets the element at the specified index.
		/// </summary>
		/// <value>
		/// <para>The element at the specified index.</para>
		/// </value>
		public UDListDefinitionRow this[int index]
		{
			get
			{
				return (UDListDefinitionRow)_innerList[index];
			}
		}

		/// <summary>
		/// Adds a UDListDefinitionRow to the collection.
		/// </summary>
		public int Add(UDListDefinitionRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a range of UDListDefinitionRow's to the collection.
		/// </summary>
		public UDListDefinitionRows AddRange(IEnumerable<UDListDefinitionRow> rows)
		{
			// This calls base.Add directly, so an override of Add in a derived collection is
			// skipped for range additions.
			foreach (UDListDefinitionRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Adds a new UDListDefinitionRow to the collection.
		/// </summary>
		public UDListDefinitionRow AddNew()
		{
			// This goes through CreateChild so that a new row receives the index's settings before
			// it joins the collection.
			UDListDefinitionRow row = (UDListDefinitionRow)CreateChild();
			this.Add(row);
			return row;
		}

		/// <summary>
		/// Remove a UDListDefinitionRow from the collection.
		/// </summary>
		public void Remove(UDListDefinitionRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Creates a new UDListDefinitionRow.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			UDListDefinitionRow row = (UDListDefinitionRow)ClassFactory.Create(typeof(UDListDefinitionRow));
			// The row's sentries are removed before the index updates it and restored afterwards,
			// so that UpdateRow runs on the row without its sentries attached.
			if (_idx != null)
			{
				SentryCollection s = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(s);
			}
			return row;
		}

		/// <summary>
		/// Return a copy of the array containing the contained rows.
		/// </summary>
		public UDListDefinitionRow[] ToArray()
		{
			return (UDListDefinitionRow[])_innerList.ToArray(typeof(UDListDefinitionRow));
		}

		/// <summary>
		/// Returns a string representation of a UDListDefinitionRows
		/// </summary>
		/// <returns>A string representation of a UDListDefinitionRows</returns> 
		/// <remarks>This method will not initialize any lazy-load collections</remarks>
		public override string ToString()
		{
			StringBuilder strBuf = new StringBuilder();
			strBuf.AppendFormat("{0} :", Count);
	
			// At most the first five rows are listed, and an ellipsis line marks any rows beyond
			// that, which keeps the output short for large collections.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				strBuf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				strBuf.AppendFormat("{0}...", Environment.NewLine);
			}
			return strBuf.ToString();
		}

		/// <summary>
		/// Filters and streams UDListDefinition rows from the database based on the specified conditions.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDListDefinitionRowsIdx : UDListDefinitionRow.UDListDefinitionRowIdxBase
		{
			protected UDListDefinitionRowsIdx() { }
		}

		/// <summary>
		/// Filters and streams UDListDefinition rows from the database based on the specified conditions.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDListDefinitionRows.UDListDefinitionRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates a custom query with a custom restriction using AND.
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy is created once and exposed only through a getter, so callers add
				// ordering to this instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <inheritdoc />
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <inheritdoc />
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction of the query.
			/// </summary>
			public Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}

			/// <summary>
			/// Gets the orderBy of the query.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add the new restriction using AND to any previous restrictions. If no restrictions previously existed, rightHandSide becomes the new restriction.
			/// </summary>
			/// <param name = "rightHandSide">restriction to add</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// While the restriction is still null, the first call takes the argument as it is,
				// so no empty condition is ever combined. This applies to both AND and OR.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add the new restriction using OR to any previous restrictions. (Restrictions will be grouped using parentheses.) If no restrictions previously existed, rightHandSide becomes the new restriction.
			/// </summary>
			/// <param name = "rightHandSide">restriction to add</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps the whole accumulated condition, so calling And(A) then Or(B)
				// gives (A) OR B, and the order in which these methods are called changes the
				// result.
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
