using Zomp.SyncMethodGenerator;
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix;
using ZenreTix.CML;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.ProgressReporting;
using ZenreTix.CRM.Logic;
using ZenreTix.Factory;
using ZenreTix.ICDEntities;
using ZenreTix.Util;
using System.Threading.Tasks;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Registration;
using ZenreTix.CRM.Logging;
using ZenreTix.Parameters.CRM.Keys;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Rows
{
	#pragma warning disable      // pragma does not work well with generated code

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CopilotDataSourceRows : TableRowsBase
	{
		internal CopilotDataSourceRows(CopilotDataSourceRow.CopilotDataSourceRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Executes the specified operation on all (loaded) rows.
		/// </summary>
		public void ForEach(Action<CopilotDataSourceRow> whatToDo)
		{
			// The action runs on the loaded rows. Changing the collection from inside the action
			// can break the enumeration.
			foreach (CopilotDataSourceRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Finds first row matching the specified condition.
		/// </summary>
		/// <param name="condition">Specified condition.</param>
		/// <returns>First row matching the specified condition, null if no match is found.</returns>
		public CopilotDataSourceRow Find(Predicate<CopilotDataSourceRow> condition)
		{
			foreach (CopilotDataSourceRow row in _innerList)
			{
				if (condition(row))
		      		return row;
			}
			// Null is returned both for an empty collection and when no row matches.
			return null;
		}

		/// <summary>
		/// Finds all rows matching the specified condition.
		/// </summary>
		/// <param name="condition">Specified condition.</param>
		/// <returns>All matching rows, empty rowset if no match is found.</returns>
		public CopilotDataSourceRows FindAll(Predicate<CopilotDataSourceRow> condition)
		{
			// The results are a new collection that holds the same row objects, so changes to
			// those rows show up in both collections.
			CopilotDataSourceRows results = CopilotDataSourceRows.CreateNew();
			foreach (CopilotDataSourceRow row in _innerList)
			{
				if (condition(row))
			      	results.Add(row);
			}
			return results;
		}

		/// <summary>
		/// Creates a new empty collection.
		/// </summary>
		/// <returns>A new empty collection.</returns>
		public static CopilotDataSourceRows CreateNew()
		{
			// The collection is built through ClassFactory rather than with new, so a type
			// registered in its place can be returned. The cast then requires that type to derive
			// from CopilotDataSourceRows.
			return (CopilotDataSourceRows)ClassFactory.Create(typeof(CopilotDataSourceRows));
		}

		/// <summary>
		/// Gets a collection of rows that fits the specified search.
		/// </summary>
		/// <param name="query">An instance of CopilotDataSourceRows.CustomSearch that specifies the desired search criteria.</param>
		/// <param name="cancellationToken">Token to observe while waiting for the task to complete.</param>
		/// <returns>Object of type CopilotDataSourceRows with the desired information.</returns>
		public static async Task<CopilotDataSourceRows> GetFromCustomSearchAsync(CopilotDataSourceRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)

		{
			return await query.ToCopilotDataSourceRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets all the requested rows in the specified SoDataReader.
		/// </summary>
		/// <param name="reader">SoDataReader that already contains data.</param>
		/// <param name="tableInfo">CopilotDataSourceTableInfo that lists the desired columns.</param>
		/// <param name="cancellationToken">Token to observe while waiting for the task to complete.</param>
		/// <returns>CopilotDataSourceRows filled with information from the specified reader.</returns>
		/// <remarks>
		/// Generally this method should not be called directly.
		/// </remarks>
		public static async Task<CopilotDataSourceRows> GetFromReaderAsync(SoDataReader reader, CopilotDataSourceTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			CopilotDataSourceRows result = CopilotDataSourceRows.CreateNew();
			// Rows are read from the reader's current position until it is exhausted, and the
			// reader is left open for the caller to dispose.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(CopilotDataSourceRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Returns the specified element in the collection.
		/// </summary>
		/// <param name="index">Index of desired sentreceiver.</param>
		public CopilotDataSourceRow this[int index] { get { return  (CopilotDataSourceRow)_innerList[index]; } }

		/// <summary>
		/// Adds the specified row.
		/// </summary>
		/// <param name="row">Row to add.</param>
		/// <returns>The position into which the new element was inserted</returns>
		public int Add(CopilotDataSourceRow row)
		{
			// This passes through to the base class, which owns the inner list.
			return base.Add(row);
		}

		/// <summary>
		/// Adds all the specified rows.
		/// </summary>
		/// <param name="rows">Rows to add.</param>
		/// <returns>this</returns>
		public CopilotDataSourceRows AddRange(IEnumerable<CopilotDataSourceRow> rows)
		{
			// A null rows argument throws here. Rows added before an exception stay in the
			// collection.
			foreach (CopilotDataSourceRow row in rows)
			{
				this.Add(row);
			}

			return this;
		}


		/// <summary>
		/// Creates and adds a new row for a CopilotDataSourceTableInfo.
		/// </summary>
		/// <returns>A newly created and loaded database row.</returns>
		public CopilotDataSourceRow AddNew()
		{
			// The child is created through CreateChild, so it gets the index setup before it is
			// added.
			CopilotDataSourceRow child = (CopilotDataSourceRow)CreateChild();
			this.Add(child);
			return child;
		}

		/// <summary>
		/// Removes the specified row, if it exists in this rowset.
		/// </summary>
		/// <param name="row">Row to remove.</param>
		public void Remove(CopilotDataSourceRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new CopilotDataSourceRow.
		/// </summary>
		/// <returns>A new CopilotDataSourceRow.</returns>
		protected override TableRowBase CreateChild()
		{
			// The row is also created through ClassFactory, so the cast needs the created type to
			// derive from CopilotDataSourceRow.
			CopilotDataSourceRow child = (CopilotDataSourceRow)ClassFactory.Create(typeof(CopilotDataSourceRow));
			if (_idx != null)
			{
				// The sentries are taken off the child while the index updates it, then put back
				// afterwards.
				SentryCollection sentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}
			return child;
		}

		/// <summary>
		/// Returns an array with this CopilotDataSourceRows' rows.
		/// </summary>
		/// <returns>An array with this CopilotDataSourceRows' rows.</returns>
		public CopilotDataSourceRow[] ToArray()
		{
			// The typed array overload is used so the result can be cast to
			// CopilotDataSourceRow[]. It fails if the list holds any other type.
			return (CopilotDataSourceRow[])_innerList.ToArray(typeof(CopilotDataSourceRow));
		}

		/// <summary>
		/// Returns this class' string representation.
		/// </summary>
		/// <returns>A string with information about this CopilotDataSourceRows and its most interesting rows.</returns>
		public override string ToString()
		{
			StringBuilder res = new StringBuilder();
			res.AppendFormat("{0} :", Count);
			// At most five rows are listed. For example, with eight rows the text is the count,
			// five rows, and an ellipsis line.
			for (int n = 0; n < Math.Min(5, Count); n++)
				res.AppendFormat("{0}{1}", System.Environment.NewLine, this[n].ToString());
			if (Count > 5)
				res.AppendFormat("{0}...", System.Environment.NewLine);
			return res.ToString();
		}

		/// <summary>
		/// A specification that enables searching for CopilotDataSourceRows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CopilotDataSourceRowsIdx : CopilotDataSourceRow.CopilotDataSourceRowIdxBase
		{
			protected CopilotDataSourceRowsIdx()
			{
			}
		}

		/// <summary>
		/// A class enabling free-form searching for CopilotDataSourceRows.
		/// </summary>
		/// <remarks>
		/// Example:
		/// <code>
		/// <![CDATA[CopilotDataSourceRows.CustomSearch search = new CopilotDataSourceRows.CustomSearch();
		/// search.Restriction = ;]]>
		/// </code>
		/// Example to get all CopilotDataSourceRows rows with Name = 'Example':
		/// <code>
		/// <![CDATA[...
		/// search.RestrictionAnd(kunde.Name.IsEqualTo("Example"));
		/// var candidates = search.ToCopilotDataSourceRows();
		/// foreach (kunde in candidates)
		/// {
		///    Console.WriteLine( kunde.Name );
		/// }
		/// ...]]>
		/// </code>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CopilotDataSourceRows.CopilotDataSourceRowsIdx
		{
			/// <summary>
			/// A null restriction means nothing has been added yet. The first RestrictionAnd or
			/// RestrictionOr call then uses its argument as it is.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
          
			/// <summary>
			/// Creates a new instance of Copilot Data Source. CmlCommand.
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy is created here and only has a getter, so callers change it in place
				// and never replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
          	/// Generally this method should not be called directly.
          	/// </summary>
			/// <param name="row">Row to be updated</param>
			public override void UpdateRow(TableRowBase row)
			{
			}



			/// <summary>
			/// Property Restriction
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }
          	/// <summary>
          	/// The OrderBy used for this search.
          	/// </summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

          	/// <summary>
          	/// The Restriction used for this search.
          	/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
          	/// <summary>
          	/// The OrderBy used for this search.
          	/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Helper method that adds to the search by ANDing a new Restriction.
			/// </summary>
			/// <param name="rightHandSide">The right part of the AND</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// When there is no restriction yet, the argument becomes the whole restriction
				// instead of being combined with null.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps everything before it. And after Or gives (A OR B) AND C, so
					// the order of calls decides the grouping.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Helper method that adds to the search by ORing a new Restriction.
			/// </summary>
			/// <param name="rightHandSide">The right part of the OR</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps everything before it. Or after And gives (A AND B) OR C.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
