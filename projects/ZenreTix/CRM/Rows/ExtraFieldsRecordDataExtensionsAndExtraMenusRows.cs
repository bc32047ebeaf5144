using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization.Countries;
using ZenreTix.CRM.Menus;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

using System.Threading;

namespace ZenreTix.CRM.Rows
{
	#region Record Data Definitions

	#region ExtraFieldsRecordData - Extensions

	/// <summary>
	/// Extensions for working with ExtraFieldsRecordData instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class ExtraFieldsRecordDataExtensions
	{
		/// <summary>
		/// Fetches data from the database and creates ExtraFieldsRecordData instances from it.
		/// </summary>
		/// <param name="select">Object that selects data from the database.</param>
		/// <returns>Returns a list of the contents in the specified <c>TargetedDataReader</c> as <c>ExtraFieldsRecordData</c> instances.</returns>
		public static async IAsyncEnumerable<ExtraFieldsRecordData> FromSelectAsync(
			this TargetedSelect<ExtraFieldsTableInfo> select,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
			// Reads all columns of the table so that FromRecord can find every field it expects.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
				yield return FromRecord(record);
			}
		}
		/// <summary>
		/// Fetches data from the record and creates ExtraFieldsRecordData instance.
		/// </summary>
		/// <param name="record">Object that describes a data record.</param>
		/// <returns>Returns a ExtraFieldsRecordData instance from the record.</returns>
		public static ExtraFieldsRecordData FromRecord(
			this TargetedDataRecord<ExtraFieldsTableInfo> record)
		{
			var ti = record.Table;

			var recordData = new ExtraFieldsRecordData();

			// Each value is cast directly from the reader, so a column that does not hold exactly
			// the expected type, including a database null, throws an InvalidCastException here
			// instead of yielding a default.
			recordData.ExtraFieldsId = (int)record.Reader[ti.ExtraFieldsId];
			recordData.Domain = (short)record.Reader[ti.Domain];
			recordData.ExtraTable = (int)record.Reader[ti.ExtraTable];
			recordData.TargetExtraTable = (int)record.Reader[ti.TargetExtraTable];
			recordData.FieldName = (string)record.Reader[ti.FieldName];
			recordData.Name = (string)record.Reader[ti.Name];
			recordData.DefaultValue = (string)record.Reader[ti.DefaultValue];
			recordData.Type = (short)record.Reader[ti.Type];
			recordData.Flags = (int)record.Reader[ti.Flags];
			recordData.Params = (string)record.Reader[ti.Params];
			recordData.OrderPos = (int)record.Reader[ti.OrderPos];
			recordData.Description = (string)record.Reader[ti.Description];
			return recordData;
		}

		/// <summary>
		/// Uses the ExtraFieldsRecordData instance to produce an Insert instance.
		/// </summary>
		/// <param name="record">The ExtraFieldsRecordData that describes the record.</param>
		/// <param name="cancellationToken">A cancellation token that is used to signal external cancellation.</param>
		/// <returns>Returns the created Insert instance.</returns>
		public static async Task<Insert> ToInsertAsync(
			this ExtraFieldsRecordData record,
			CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetExtraFieldsTableInfo();
			var ins = S.NewInsert();

            // An id of 0 means "not yet assigned": only then is a new value drawn from the table's
            // sequence, and it is written back into the record so the caller sees the id that was
            // inserted. A non-zero id is kept as given.
            record.ExtraFieldsId = record.ExtraFieldsId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ExtraFieldsId;
			ins.FieldValuePairs.Add(ti.ExtraFieldsId, S.Parameter(record.ExtraFieldsId));
			// The Domain and Type columns are shorts and are passed with an extra true flag,
			// unlike the int and string columns.
			ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain, true));
			ins.FieldValuePairs.Add(ti.ExtraTable, S.Parameter(record.ExtraTable));
			ins.FieldValuePairs.Add(ti.TargetExtraTable, S.Parameter(record.TargetExtraTable));
			ins.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.DefaultValue, S.Parameter(record.DefaultValue));
			ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.Params, S.Parameter(record.Params));
			ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			return ins;
		}
		/// <summary>
		/// Uses the ExtraFieldsRecordData instances to produce an Insert instance.
		/// </summary>
		/// <param name="records">The ExtraFieldsRecordData that describes the records.</param>
		/// <param name="cancellationToken">A cancellation token that is used to signal external cancellation.</param>
		/// <returns>Returns the created Insert instances.</returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<ExtraFieldsRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
			var ti = TablesInfo.GetExtraFieldsTableInfo();
			// Counts the records still lacking an id so that a single sequence call can reserve
			// that many values at once instead of one call per record.
			var newIdCount = records.Count(r => r.ExtraFieldsId == 0);
			// With no new ids needed the sequence is not touched at all; the 0 seed is then never
			// used because every record keeps its own id.
			var extraFieldsIdSequence = newIdCount > 0 ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;

			foreach (var record in records)
            {
				// Post-increment hands out consecutive values from the reserved block in
				// enumeration order. For example, with three records of which the first and third
				// have id 0 and the block starts at 500, they get 500 and 501 while the middle
				// record keeps its id. The records are enumerated twice (count, then loop), so the
				// sequence must yield the same items both times or the reserved block will not
				// match.
				record.ExtraFieldsId = record.ExtraFieldsId == 0 ? extraFieldsIdSequence++ : record.ExtraFieldsId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ExtraFieldsId, S.Parameter(record.ExtraFieldsId));
				ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain, true));
				ins.FieldValuePairs.Add(ti.ExtraTable, S.Parameter(record.ExtraTable));
				ins.FieldValuePairs.Add(ti.TargetExtraTable, S.Parameter(record.TargetExtraTable));
				ins.FieldValuePairs.Add(ti.FieldName, S.Parameter(record.FieldName));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.DefaultValue, S.Parameter(record.DefaultValue));
				ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
				ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
				ins.FieldValuePairs.Add(ti.Params, S.Parameter(record.Params));
				ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));

				yield return ins;
            }
		}

		/// <summary>
		/// Converts a table row to a data record.
		/// </summary>
		/// <param name="row">The table row to convert.</param>
		/// <returns>Returns a data record created from the table row.</returns>
		public static ExtraFieldsRecordData ToRecordData(this ExtraFieldsRow row)
		{
			var recordData = new ExtraFieldsRecordData();
			recordData.ExtraFieldsId = row.ExtraFieldsId;
			recordData.Domain = row.Domain;
			recordData.ExtraTable = row.ExtraTable;
			recordData.TargetExtraTable = row.TargetExtraTable;
			recordData.FieldName = row.FieldName;
			recordData.Name = row.Name;
			recordData.DefaultValue = row.DefaultValue;
			recordData.Type = row.Type;
			recordData.Flags = row.Flags;
			recordData.Params = row.Params;
			recordData.OrderPos = row.OrderPos;
			recordData.Description = row.Description;
			return recordData;
		}

		/// <summary>
		/// Fetches data from the database and creates ExtraFieldsRecordData instances from it.
		/// </summary>
		/// <param name="select">Object that selects data from the database.</param>
		/// <returns>Returns a list of the contents in the specified <c>TargetedDataReader</c> as <c>ExtraFieldsRecordData</c> instances.</returns>
		public static IEnumerable<ExtraFieldsRecordData> FromSelect(
			this TargetedSelect<ExtraFieldsTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync; rows are converted lazily as the caller
			// enumerates.
			foreach (TargetedDataRecord<ExtraFieldsTableInfo> record in select.Records(select.Table.All))
				yield return FromRecord(record);
		}
    }

	#endregion
	#endregion

	#region ExtraMenusRows
	/// <summary>
	/// Provides the ability to work with a collection of rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ExtraMenusRows : TableRowsBase
	{
		#region Initialization

		internal ExtraMenusRows(ExtraMenusRow.ExtraMenusRowIdxBase idx) : base(idx) { }


		#endregion

		#region Public Methods

		/// <summary>
		/// Executes a delegate for each element in the collection.
		/// </summary>
		/// <param name="whatToDo">A delegate which is executed for each element.</param>
		public void ForEach(Action<ExtraMenusRow> whatToDo)
		{
			foreach (ExtraMenusRow tableRow in _innerList)
			{
				whatToDo(tableRow);
			}
		}

		/// <summary>
		/// Finds the first element in the collection that meets a given condition.
		/// </summary>
		/// <param name="condition">The delegate that defines the condition to check
		/// against the elements.</param>
		/// <returns>The first element that meets the condition</returns>
		public ExtraMenusRow Find(Predicate<ExtraMenusRow> condition)
		{
			foreach (ExtraMenusRow tableRow in _innerList)
			{
				if (condition(tableRow))
					return tableRow;
			}
			// Returns null rather than throwing when no row matches, including on an empty
			// collection.
			return null;
		}

		/// <summary>
		/// Finds all elements that meet a given condition.
		/// </summary>
		/// <param name="condition">The delegate that defines the condition to check
		/// against the elements.</param>
		/// <returns>All elements that met the condition.</returns>
		public ExtraMenusRows FindAll(Predicate<ExtraMenusRow> condition)
		{
			// The result is a new collection made through the class factory, so it has no index;
			// rows created on it with AddNew are not pre-filled from this collection's index.
			ExtraMenusRows rows = CreateNew();

			foreach (ExtraMenusRow tableRow in _innerList)
			{
				if (condition(tableRow))
					rows.Add(tableRow);
			}
			return rows;
		}

		/// <summary>
		/// Creates a new collection of rows.
		/// </summary>
		/// <returns>A newly created collection of rows.</returns>
		public static ExtraMenusRows CreateNew()
		{
			// Goes through the class factory rather than a constructor, so a registered
			// replacement type can be returned; the cast fails if that type does not derive from
			// ExtraMenusRows.
			return (ExtraMenusRows)ClassFactory.Create(typeof(ExtraMenusRows));
		}

		/// <summary>
		/// Gets rows from a database table based on the provided search criteria.
		/// </summary>
		/// <param name="query">The search criteria to use for the retrieval.</param>
		/// <param name="cancellationToken">A cancellation token that is used to signal external cancellation.</param>
		/// <returns>Returns a <c>ExtraMenusRows</c> instance containing the result
		/// of the retrieval.</returns>
        public static async Task<ExtraMenusRows> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default)
		{
            return await query.ToExtraMenusRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets rows from a database table based on the provided <c>ExtraTable</c>.
		/// </summary>
		/// <param name="extraTable">The parameter to match in the retrieval.</param>
		/// <param name="cancellationToken">A cancellation token that is used to signal external cancellation.</param>
		/// <returns>Returns a <c>ExtraMenusRows</c> instance containing the result of the retrieval.</returns>
		public static async Task<ExtraMenusRows> GetFromIdxExtraTableAsync(
			int extraTable,
			CancellationToken cancellationToken = default)
		{
			return await new IdxExtraTable(extraTable).ToExtraMenusRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates an <c>ExtraMenusRows</c> instance from a <c>SoDataReader</c> instance.
		/// </summary>
		/// <param name="reader">A <c>SoDataReader</c> instance.</param>
		/// <param name="tableInfo">An object describing the properties of the table from which the
		/// <c>SoDataReader</c> is reading.</param>
		/// <param name="cancellationToken">A cancellation token that is used to signal external cancellation.</param>
		/// <returns>Returns a <c>ExtraMenusRows</c> instance containing the result of the retrieval.</returns>
		public static async Task<ExtraMenusRows> GetFromReaderAsync(
			SoDataReader reader,
			ExtraMenusTableInfo tableInfo,
			CancellationToken cancellationToken = default)
		{
			var result = CreateNew();

			// Reads from the reader's current position until it is exhausted; the caller keeps
			// ownership of the reader and must dispose it.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ExtraMenusRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		#endregion

		#region Indexer

		/// <summary>
		/// Gets a <c>ExtraMenusRow</c> instance with a given index.
		/// </summary>
		public new ExtraMenusRow this[int index]
		{
			get { return (ExtraMenusRow)_innerList[index]; }
		}

		#endregion

		#region Collection management methods

		/// <summary>
		/// Adds a <c>ExtraMenusRow</c> to the collection.
		/// </summary>
		/// <param name="row">The element to add to the collection.</param>
		/// <returns>The index of the added row in the collection.</returns>
		public int Add(ExtraMenusRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the elements of a specified collection to this collection.
		/// </summary>
		/// <param name="rows">The collection of <c>ExtraMenusRow</c> instances to add to the collection.</param>
		/// <returns>This collection of <c>ExtraMenusRow</c> instances with the added rows.</returns>
		public ExtraMenusRows AddRange(IEnumerable<ExtraMenusRow> rows)
		{
			foreach (ExtraMenusRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Adds a new <c>ExtraMenusRow</c> element created from the <c>ExtraMenusTable</c>.
		/// </summary>
		/// <returns>A new row in the collection.</returns>
		public ExtraMenusRow AddNew()
		{
			// CreateChild applies the collection's index, so a row added here already carries the
			// restricted column values.
			ExtraMenusRow row = (ExtraMenusRow)CreateChild();
			// add it to the collection
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a <c>ExtraMenusRow</c> from the collection, if it exists.
		/// </summary>
		/// <param name="row">The element to remove from the collection.</param>
		public void Remove(ExtraMenusRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new <c>ExtraMenusRow</c> instance.
		/// </summary>
		/// <returns>Returns the newly created <c>ExtraMenusRow</c> instance.</returns>
		protected override TableRowBase CreateChild()
		{
			ExtraMenusRow row = (ExtraMenusRow)ClassFactory.Create(typeof(ExtraMenusRow));
			// all new rows in a collection will have an index.
			if (_idx != null)
			{
				// Sentries are detached while the index writes its column values into the new row
				// and reattached afterwards, so setting those values does not go through them.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Gets a trongly typed copy of the collection as an <c>ExtraMenusRow</c> array.
		/// </summary>
		/// <returns>Returns a trongly typed copy of the collection as an <c>ExtraMenusRow</c> array.</returns>
		public ExtraMenusRow[] ToArray()
		{
			// Copies the rows into a new array; changes to the array do not affect the collection.
			return (ExtraMenusRow[])_innerList.ToArray(typeof(ExtraMenusRow));
		}



		/// <summary>
		/// Returns an informative message about this object.
		/// </summary>
		/// <returns>Returns an informative message about this object.</returns>
		public override string ToString()
		{
			// StringBuilder is most efficient when doing string manipulation
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most the first five rows; a trailing ellipsis marks that more exist.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}",
					Environment.NewLine,
					// call the element's ToString() method
					this[i].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		#endregion

		#region Nested classes

		/// <summary>
		/// Abstract base class for indexed table rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExtraMenusRowsIdx : ExtraMenusRow.ExtraMenusRowIdxBase
		{
			#region Initialization

			/// <summary>
			/// Initializes a new instance of the ExtraMenusRowsIdx class.
			/// </summary>
			protected ExtraMenusRowsIdx() { }

			#endregion
		}

		/// <summary>
		/// Represents a collection of rows that have the specified id.
		/// </summary>
		/// <remarks>
		/// Indicates that a restriction must be applied against the "ExtraTable" column of the
		/// database when selecting data.
		/// </remarks>
		[ExcludeFromCodeCoverage]
		public sealed class IdxExtraTable : ExtraMenusRowsIdx
		{
			int _extraTable;

			/// <summary>
			/// Initializes a new instance of the IdxExtraTable class.
			/// </summary>
			/// <remarks>
			/// When specified this index will ensure that a restriction is made against the
			/// given column and parameter when selecting from the database.
			/// </remarks>
			/// <param name="extraTable">Restriction against "ExtraTable" column of the database.</param>
			public IdxExtraTable(int extraTable)
			{
				_extraTable = extraTable;
			}

			/// <summary>
			/// Gets or sets the "ExtraTable" column value.
			/// </summary>
			public int ExtraTable
			{
				get
				{
					return _extraTable;
				}
				set
				{
					_extraTable = value;
					// Changing the value notifies the base index so anything depending on the
					// restriction can react.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets the "ExtraTable" column value from this instance of the index.
			/// </summary>
			/// <param name="baseRow">The table row whose any indexed columns should be set from
			/// this instance of the index.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ExtraMenusRow)baseRow).ExtraTable = _extraTable;
			}

			/// <summary>
			/// Gets the SQL fragment that defines the restriction for the index.
			/// </summary>
			/// <remarks>
			/// Used to create the full restriction that is applied against the specific database table.
			/// </remarks>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ExtraTable.Equal(S.Parameter(_extraTable)); }
			}
		}


		/// <summary>
		/// Index that specifies a custom SQL where clause.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ExtraMenusRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;


			/// <summary>
			/// Initializes a new instance of the CustomSearch class.
			/// </summary>
			public CustomSearch()
			{
				// The order-by object is created up front so callers can add sort columns through
				// OrderBy without a null check.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Abstract method. Not implemented in this class.
			/// </summary>
			/// <param name="row">Not used.</param>
			public override void UpdateRow(TableRowBase row)
			{ /* no op! */ }

			/// <summary>
			/// Gets the SQL restriction part for the index.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Stays null until a restriction is set or combined; what a null restriction
				// selects is decided by the base index.
				get { return _restriction; }
			}

			/// <summary>
			/// Gets the OrderBy part of the SQL statement.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction for this index instance.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
            /// Gets the OrderBy instance for this instance.
            /// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Joins this restriction with an AND operator with another restriction instance into a single restriction.
			/// </summary>
			/// <param name="rightHandSide">The restriction that is right of the <c>AND</c> operator in the produced query.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction combined becomes the whole clause, so starting with either
				// And or Or gives the same result.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Joins this restriction with an <c>OR</c> operator with another restriction
			/// instance into a single restriction.
			/// </summary>
			/// <param name="rightHandSide">The restriction that is right of the <c>OR</c> operator
			/// in the produced query.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion
	}

	#endregion
}
