using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Security;
using System.Threading;

#pragma warning disable 1591 // disables all warnings for missing XML comments, this file is completely generated

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A strongly typed collection of LegalBaseRow objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class LegalBaseRows : TableRowsBase
	{
		/// <summary>
		/// Create a new instance of the LegalBaseRows CrmCollection.
		/// </summary>
		/// <remarks>
		/// Makes sure Collections are only allocated in the Factory.
		/// </remarks>
		internal LegalBaseRows(LegalBaseRow.LegalBaseRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Execute some code for each item in this collection.
		/// </summary>
		/// <param name="whatToDo">
		/// Code to execute. Must return void.
		/// </param>
		public void ForEach(Action<LegalBaseRow> whatToDo)
		{
			foreach (LegalBaseRow item in _innerList)
			{
				whatToDo(item);
			}
		}

		/// <summary>
		/// Find the first item in this collection that matches a certain condition.
		/// </summary>
		/// <param name="condition">
		/// Code that evaluates to true if the element passes, otherwise false.
		/// </param>
		/// <returns>
		/// The first item that matches the condition, or null if nothing is found.
		/// </returns>
		public LegalBaseRow Find(Predicate<LegalBaseRow> condition)
		{
			foreach (LegalBaseRow item in _innerList)
			{
				if (condition(item))
					return item;
			}

			return null;
		}

		/// <summary>
		/// Finds all items that meet a certain condition.
		/// </summary>
		/// <param name="condition">
		/// Code that evaluates to true if the element passes, otherwise false.
		/// </param>
		/// <returns>
		/// A new instance of the LegalBaseRows collection
		/// that contain all items that meet the condition.
		/// </returns>
		public LegalBaseRows FindAll(Predicate<LegalBaseRow> condition)
		{
			// The result comes from the factory, like every other instance of this collection, and
			// holds the same row references, not copies.
			var result = CreateNew();

			foreach (LegalBaseRow item in _innerList)
			{
				if (condition(item))
					result.Add(item);
			}

			return result;
		}


		/// <summary>
		/// Create a new instance of the LegalBaseRows CrmCollection.
		/// </summary>
		/// <remarks>
		/// Makes sure Collections are only allocated in the Factory.
		/// </remarks>
		public static LegalBaseRows CreateNew() => (LegalBaseRows)ClassFactory.Create(typeof(LegalBaseRows));








		/// <summary>
		/// Retrieves a <see cref="LegalBaseRows"/> from a custom query
		/// </summary>
		/// <param name="query">The query that specifies the set</param>
		/// <param name="cancellationToken">The cancellation token for long running operations</param>
		/// <returns>A new instance of the LegalBaseRows CrmCollection.</returns>
		public static async Task<LegalBaseRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToLegalBaseRowsAsync(cancellationToken);


		/// <summary>
		/// Loads an instance of LegalBaseRows from a SoDataReader.
		/// </summary>
		/// <remarks>
		/// Normally, you would not call this method. Make sure you call
		/// the Read method of the SoDataReader before calling this method.
		/// </remarks>
		public static async Task<LegalBaseRows> GetFromReaderAsync(SoDataReader reader, LegalBaseTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			// Reads rows until the reader is exhausted, so it starts from the reader's current
			// position; an empty reader gives an empty collection.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(LegalBaseRow.GetFromReader(reader, tableInfo));

			return result;
		}





		/// <summary>
		/// Gets or sets the LegalBaseRow for a given index.
		/// </summary>
		/// <remarks>
		/// LegalBaseRows oRows = new LegalBaseRows();
		/// oRows[index].Field = value;
		/// </remarks>
		public LegalBaseRow this[int index]
		{
			get
			{
				return (LegalBaseRow)_innerList[index];
			}
		}


		/// <summary>
		/// Copies the elements of the specified Row CrmArray to the end of the CrmCollection.
		/// </summary>
		/// <param name="row">
		/// The System.Collections.CrmCollection whose elements
		/// should be added to the end of the System.Collections.CrmCollection.
		/// The collection itself can't be null, but it can contain elements that are null.
		/// </param>
		/// <returns>
		/// The System.Collections.CrmCollection whose elements
		/// are added to the end of the System.Collections.CrmCollection.
		/// </returns>
		public int Add(LegalBaseRow row) => base.Add(row);

		/// <summary>
		/// Copies the elements of the specified enumeration
		/// to the end of the CrmCollection.
		/// </summary>
		/// <param name="rows">
		/// The System.Collections.CrmCollection whose elements
		/// should be added to the end of the System.Collections.CrmCollection.
		/// The range itself can't be null, but it can contain elements that are null.
		/// </param>
		/// <returns>
		/// The System.Collections.CrmCollection whose elements
		/// are added to the end of the System.Collections.CrmCollection.
		/// </returns>
		public LegalBaseRows AddRange(IEnumerable<LegalBaseRow> rows)
		{
			foreach (var row in rows)
				Add(row);

			return this;
		}

		/// <summary>
		/// Create a new LegalBaseRow and add it to the end of the CrmCollection.
		/// The new Row is not allocated from the database and all fields will be initialized to their respective Unknown values
		/// </summary>
		public LegalBaseRow AddNew()
		{
			// CreateChild copies the parent's query settings onto the row, which a plain
			// factory-created row would lack.
			var newRow = (LegalBaseRow)CreateChild();
			this.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes a Row from the CrmCollection.
		/// </summary>
		public void Remove(LegalBaseRow row) => base.Remove(row);




		/// <summary>
		/// Create a new Row from the underlying table
		/// </summary>
		/// <returns>
		/// The newly created LegalBaseRow
		/// </returns>
		protected override TableRowBase CreateChild()
		{
			// Without a query helper the row is returned exactly as the factory built it.
			LegalBaseRow newRow = (LegalBaseRow)ClassFactory.Create(typeof(LegalBaseRow));
			if (_idx != null)
			{
				// "this" will be sentried through the caling restriction
				var removedSentries = RemoveSentriesFrom(newRow);

				// Inherit the parent's restriction and sortorder when I'm being CreateChild()ed - even though I don't actually fulfill the restriction

				_idx.UpdateRow(newRow);

				// Restore our blocks of CompressedSentries
				newRow.Sentries.Add(removedSentries);
			}
			return newRow;
		}

		/// <summary>
		/// Returns a typed CrmArray containing this instance's Rows.
		/// </summary>
		/// <returns>
		/// The Rows in this collection in a LegalBaseRow[] CrmArray.
		/// </returns>
		public LegalBaseRow[] ToArray()
		{
			// Throws if the inner list holds anything that is not a LegalBaseRow.
			return (LegalBaseRow[])_innerList.ToArray(typeof(LegalBaseRow));
		}






		/// <summary>
		/// Return debug friendly string for this collection
		/// </summary>
		public override string ToString()
		{
			var ret = new StringBuilder();
			ret.AppendFormat("{0} :", Count);
			// Prints at most five rows, for example a count of 8 shows five rows and then an
			// ellipsis line.
			for (int i = 0; i < Math.Min(5, Count); ++i)
				ret.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				ret.AppendFormat("{0}...", Environment.NewLine);
			return ret.ToString();
		}





		/// <summary>
		/// Query helper
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class LegalBaseRowsIdx : LegalBaseRow.LegalBaseRowIdxBase
		{
			protected LegalBaseRowsIdx() : base() { }
		}

		/// <summary>
		/// Query helper
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LegalBaseRowsIdx
		{
			private Restriction		_restriction;
			private OrderBy			_orderBy;

			/// <summary>
			/// Only the ordering is created here; the restriction starts as null until one is set
			/// or combined.
			/// </summary>
			public CustomSearch()
			{
				// use private creator, since we can't use PrivateObject here
				// due to inheritance from another class...
				_orderBy		= PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty on purpose, so a row created through this search keeps its fields as the
			/// factory set them.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// nothing to do, I can't be empty, because I have a restriction
			}

			protected override Restriction InnerRestriction => _restriction;

			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			public OrderBy OrderBy => _orderBy;

			/// <summary>
			/// Gets efficient one-liner to create a "and" compare.
			/// The restriction gets more restrictive (not less)
			/// </summary>
			/// <param name="rightHandSide">right hand side</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it stands; combining starts only from the
				// second call onward.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Gets efficient one-liner to create a "or" compare.
			/// The restriction gets less restrictive (not more)
			/// </summary>
			/// <param name="rightHandSide">right hand side</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Behaves like RestrictionAnd when empty, so the first call sets the restriction
				// whichever of the two methods is used.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
