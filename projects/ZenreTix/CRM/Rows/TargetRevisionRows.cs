namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Factory;
	using ZenreTix.Stats;
	using ZenreTix.Data;

	/// <summary>
	/// A collection containing <see cref="TargetRevisionRow"/>.
	/// </summary>
	/// <example>
	/// <para>
	/// Create a new TargetRevisionRows collection
	/// </para>
	/// <code language="C#">
	/// TargetRevisionRows rows = null;
	/// 
	/// // How to create another collection with the same index as an already existing one
	/// rows = rows.CreateNew();
	/// 
	/// // Optionally fill the collection with rows
	/// TargetRevisionRow row = rows.AddNew();
	/// row.Text = "Sample";
	/// </code>
	/// <para>
	/// Find all rows matching a condition
	/// </para>
	/// <code language="C#">
	/// TargetRevisionRows rows = null;
	/// System.Predicate&lt;TargetRevisionRow&gt; where = delegate (TargetRevisionRow row) { return row.Text.Contains("SO"); };
	/// rows = rows.FindAll(where);
	/// </code>
	/// </example>
	[ExcludeFromCodeCoverage]
	public class TargetRevisionRows : TableRowsBase
	{
		internal TargetRevisionRows(TargetRevisionRow.TargetRevisionRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Performs an action on each element in the collection.
		/// </summary>
		/// <example>
		/// <para>
		/// Usage of the ForEach method
		/// </para>
		/// <code language="C#">
		/// TargetRevisionRows rows = null;
		/// rows.ForEach(delegate (TargetRevisionRow row) { row.Text = "Sample"; } );
		/// </code>
		/// </example>
		/// <param name="whatToDo">
		/// A <see cref="System.Action&lt;T&gt;">Action&lt;TargetRevisionRow&gt;</see> to execute on each row in the collection.
		/// </param>
		public void ForEach(Action<TargetRevisionRow> whatToDo)
		{
			foreach (TargetRevisionRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Find a specific TargetRevisionRow
		/// </summary>
		/// <param name="condition">The condition to match to be able to find a row</param>
		/// <returns>
		/// The found row or null if one was not found.
		/// </returns>
		/// <example>
		/// <para>
		/// Find a specific TargetRevisionRow in the collection.
		/// </para>
		/// <code language="C#">
		/// TargetRevisionRows rows = null;
		/// System.Predicate&lt;TargetRevisionRow&gt; where = delegate(TargetRevisionRow row) { return row.Text.Contains("SO"); };
		/// TargetRevisionRow row = rows.Find(where);
		/// </code>
		/// </example>
		public TargetRevisionRow Find(Predicate<TargetRevisionRow> condition)
		{
			foreach (TargetRevisionRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Retrieves all of the rows in the collection that match the conditions defined by the specified predicate.
		/// </summary>
		/// <param name="condition">The matching condition</param>
		/// <returns>A new collection with the TargetRevisionRow(s) that matches the specified condition</returns>
		/// <example>
		/// <para>
		/// Find all rows matching a condition
		/// </para>
		/// <code language="C#">
		/// TargetRevisionRows rows = null;
		/// System.Predicate&lt;TargetRevisionRow&gt; where = delegate(TargetRevisionRow row) { return row.Text.Contains("SO"); };
		/// rows = rows.FindAll(where);
		/// </code>
		/// </example>
		public TargetRevisionRows FindAll(Predicate<TargetRevisionRow> condition)
		{
			// The result is made by the class factory with no index, so rows found here are not
			// tied to this collection's index.
			TargetRevisionRows foundRows = CreateNew();

			foreach (TargetRevisionRow row in _innerList)
			{
				if (condition(row))
				{
					// The same row objects are added, not copies, so changes through either
					// collection show in both.
					foundRows.Add(row);
				}
			}

			return foundRows;
		}

		/// <summary>
		/// Creates a new collection of TargetRevisionRow using the current TargetRevisionRow.TargetRevisionRowIdxBase.
		/// </summary>
		/// <returns>A new collection of TargetRevisionRow</returns>
		/// <example>
		/// <para>
		/// Create a new TargetRevisionRows collection
		/// </para>
		/// <code language="C#">
		/// TargetRevisionRows rows = null;
		/// 
		/// // How to create another collection with the same index as an already existing one
		/// rows = rows.CreateNew();
		/// 
		/// // Optionally fill the collection with rows
		/// TargetRevisionRow row = rows.AddNew();
		/// row.Text = "Sample";
		/// </code>
		/// </example>
		public static TargetRevisionRows CreateNew()
		{
			// Goes through ClassFactory rather than the constructor so that a registered subtype
			// can be produced instead.
			return (TargetRevisionRows)ClassFactory.Create(typeof(TargetRevisionRows));
		}

		public static async Task<TargetRevisionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTargetRevisionRowsAsync(cancellationToken);
		}
		
		public static async Task<TargetRevisionRows> GetFromIdxAssignmentInfoIdAsync(int assignmentInfoId, CancellationToken cancellationToken = default)
		{
			return await new IdxAssignmentInfoId(assignmentInfoId).ToTargetRevisionRowsAsync(cancellationToken);
		}

		public static async Task<TargetRevisionRows> GetFromReaderAsync(SoDataReader reader, Data.TargetRevisionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			// Reads from the reader's current position until it is exhausted; the caller keeps
			// ownership of the reader.
			TargetRevisionRows result = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TargetRevisionRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		/// <summary>
		/// Gets the TargetRevisionRow at the given position in the collection.
		/// </summary>
		public TargetRevisionRow this[int index]
		{
			get
			{
				return (TargetRevisionRow)_innerList[index];
			}
		}

		/// <summary>
		/// Adds a TargetRevisionRow to the collection.
		/// </summary>
		public int Add(TargetRevisionRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of TargetRevisionRow to the collection.
		/// </summary>
		public TargetRevisionRows AddRange(IEnumerable<TargetRevisionRow> rows)
		{
			foreach (TargetRevisionRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Creates a new TargetRevisionRow, adds it to the collection and returns it.
		/// </summary>
		public TargetRevisionRow AddNew()
		{
			TargetRevisionRow row = (TargetRevisionRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a TargetRevisionRow from the collection.
		/// </summary>
		public void Remove(TargetRevisionRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			TargetRevisionRow row = (TargetRevisionRow)ClassFactory.Create(typeof(TargetRevisionRow));

			// With an index present, the new row takes the index value; for IdxAssignmentInfoId
			// that is its AssignmentInfoId.
			if (_idx != null)
			{
				// Sentries are taken off while the index writes to the row and put back
				// afterwards, so those writes are not seen by the sentries.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		/// <summary>
		/// Copies the rows of the collection to a new array.
		/// </summary>
		public TargetRevisionRow[] ToArray()
		{
			// The cast fails if the inner list holds anything other than TargetRevisionRow.
			return (TargetRevisionRow[])_innerList.ToArray(typeof(TargetRevisionRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);

			// Shows only the first five rows, with "..." after them when there are more; for 7
			// rows the text is "7 :", five row lines, then "...".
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

		/// <summary>
		/// Abstract base class for all TargetRevisionRows-specific TargetRevisionRow.TargetRevisionRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TargetRevisionRowsIdx : TargetRevisionRow.TargetRevisionRowIdxBase
		{
			protected TargetRevisionRowsIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// Table specific class used to filter out rows in the TargetRevisionRows collection based on "AssignmentInfoId" field
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssignmentInfoId : TargetRevisionRowsIdx
		{
			private int _assignmentInfoId;

			public IdxAssignmentInfoId(int assignmentInfoId)
			{
				_assignmentInfoId = assignmentInfoId;
			}

			/// <summary>
			/// The value used for the index. Setting this property will refill the collection.
			/// </summary>
			public int AssignmentInfoId
			{
				get
				{
					return _assignmentInfoId;
				}
				set
				{
					_assignmentInfoId = value;
					// Raises the index change, which the summary above says refills the
					// collection.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps the index value onto rows created through a collection using this index, so
			/// new rows fall inside its restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TargetRevisionRow row = (TargetRevisionRow)baseRow;

				row.AssignmentInfoId = _assignmentInfoId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Passed as a parameter and not as literal text in the SQL.
					return TableInfo.AssignmentInfoId.Equal(ZenreTix.Data.S.Parameter(_assignmentInfoId));
				}
			}
		}

		/// <summary>
		/// Table specific TargetRevisionRow.TargetRevisionRowIdxBase
		/// </summary>
		/// <example>
		/// <para>
		/// Example with usage for doing a custom query in the database producing a TargetRevisionRows collection as a result  
		/// </para>
		/// <code language="C#">
		/// TargetRevisionRows.CustomSearch customQuery = new TargetRevisionRows.CustomSearch();
		/// customQuery.Restriction = TargetRevisionRow.Table.Text.Equal(...);
		/// customQuery.OrderBy.Add(TargetRevisionRow.Table.CreatedDate);
		/// TargetRevisionRows rows = customQuery.ToTargetRevisionRows();
		/// </code>
		/// </example>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetRevisionRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because an arbitrary restriction has no single field value to copy onto
			/// new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Null while no restriction has been set or combined.
					return _restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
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

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the given restriction; later calls AND it onto the
			/// existing one.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// ORs onto the existing restriction. Mixing this with RestrictionAnd builds left to
			/// right, so A, then And B, then Or C gives (A and B) or C.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}


}
