/*
 * Maps the travel-generated-database table between a plain field-per-column record, reader
 * records, source rows and parameterized insert statements. The insert builders fill in a zero id
 * from the table's sequence before building the statement. The second half is a typed collection
 * of travel-generated-transaction rows over TableRowsBase, plus search index classes. Each index
 * supplies a restriction for querying and, through UpdateRow, stamps its key values onto rows the
 * collection creates in CreateChild. CustomSearch instead holds a restriction and ordering that
 * callers build up themselves.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using System.Collections;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Database;
using ZenreTix.Util;
using ZenreTix.DSL.Enums;
using ZenreTix.CRM.Services;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
	#region TravelGeneratedDatabaseRecordData

	/// <summary>
	/// Plain holder with one public field per table column; dates start at DateTime.MinValue and
	/// DbTag at an empty string rather than the type defaults.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TravelGeneratedDatabaseRecordData
	{
		/// <summary>
		/// Zero means no id has been assigned yet; ToInsertAsync and ToInsertsAsync replace a zero
		/// with a sequence value and write it back into this field.
		/// </summary>
		public int TravelgenerateddatabaseId;
		public short Databasetype;
		public int AreaId;
		public int LastLogId;
		public DateTime Generatedtime = DateTime.MinValue;
		public short State;
		public string DbTag = String.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}

	[ExcludeFromCodeCoverage]
	public static partial class TravelGeneratedDatabaseRecordDataExtensions
	{
		#region TravelGeneratedDatabaseRecordData members

		/// <summary>
		/// Get the specified records (Read-Only)
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TravelGeneratedDatabaseRecordData> FromSelectAsync(this TargetedSelect<TravelGeneratedDatabaseTableInfo> select, CancellationToken cancellationToken = default)
		{
			// All columns are selected because FromRecord reads every one of them by its
			// table-info column; each record is converted only as the caller pulls it from the
			// async stream.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Convert a TravelGeneratedDatabaseTable record into a TravelGeneratedDatabaseRecordData class
		/// </summary>
		public static TravelGeneratedDatabaseRecordData FromRecord(this TargetedDataRecord<TravelGeneratedDatabaseTableInfo> record)
		{
			// The column objects used as reader keys come from the record's own table info, so
			// they match the select that produced the reader.
			var ti = record.Table;
			// Values are cast directly, so every column must come back non-null and already of the
			// field's exact type, or the cast throws.
			return new TravelGeneratedDatabaseRecordData
			{
				TravelgenerateddatabaseId = (int)record.Reader[ti.TravelgenerateddatabaseId],
				Databasetype = (short)record.Reader[ti.Databasetype],
				AreaId = (int)record.Reader[ti.AreaId],
				LastLogId = (int)record.Reader[ti.LastLogId],
				Generatedtime = (DateTime)record.Reader[ti.Generatedtime],
				State = (short)record.Reader[ti.State],
				DbTag = (string)record.Reader[ti.DbTag],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}


		/// <summary>
		/// Create an insert statement from a TravelGeneratedDatabase record
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this TravelGeneratedDatabaseRecordData record, CancellationToken cancellationToken = default)
		{
			// Table info supplies both the column keys for the insert and the sequence that issues
			// new ids.
			var ti = TablesInfo.GetTravelGeneratedDatabaseTableInfo();

			var ins = S.NewInsert();
			// A non-zero id is kept; a zero id is replaced by the next sequence value and stored
			// on the record, so after awaiting, the caller sees the id that was inserted.
			record.TravelgenerateddatabaseId = record.TravelgenerateddatabaseId != 0 ? record.TravelgenerateddatabaseId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.TravelgenerateddatabaseId, S.Parameter(record.TravelgenerateddatabaseId));
			ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
			ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
			ins.FieldValuePairs.Add(ti.LastLogId, S.Parameter(record.LastLogId));
			ins.FieldValuePairs.Add(ti.Generatedtime, S.Parameter(record.Generatedtime));
			ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State, true));
			ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			// Only builds the statement; nothing is written until the caller executes it.
			return ins;
		}
		/// <summary>
		/// Batch form of ToInsertAsync that makes at most one sequence request for all records
		/// lacking an id.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravelGeneratedDatabaseRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTravelGeneratedDatabaseTableInfo();

			// The records are enumerated twice (here and in the loop), so the source must yield
			// the same items each time, such as a list rather than a one-shot query.
			var count = records.Count(r => r.TravelgenerateddatabaseId == 0);
			// The value returned for a request of count ids is used as the first of a consecutive
			// block. Example: three records with id 0 and one with id 77, sequence returns 500;
			// the zeros get 500, 501 and 502 in enumeration order, and 77 is kept. With no zero
			// ids the sequence is not called.
			var indexOffset = count > 0 ? (await Sequence.GetNextAsync(ti, count, cancellationToken)) : 0;
			foreach (var record in records)
			{
				// Postfix increment hands out the current block value, then moves to the next one.
				record.TravelgenerateddatabaseId = record.TravelgenerateddatabaseId != 0 ? record.TravelgenerateddatabaseId : indexOffset++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.TravelgenerateddatabaseId, S.Parameter(record.TravelgenerateddatabaseId));
				ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
				ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
				ins.FieldValuePairs.Add(ti.LastLogId, S.Parameter(record.LastLogId));
				ins.FieldValuePairs.Add(ti.Generatedtime, S.Parameter(record.Generatedtime));
				ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State, true));
				ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Inserts are yielded lazily, so ids are assigned only as far as the caller
				// enumerates; records past an abandoned enumeration keep id 0.
				yield return ins;
			}
		}

		/// <summary>
		/// Convert a TravelGeneratedDatabaseTableRow to a record data
		/// </summary>
		public static TravelGeneratedDatabaseRecordData ToRecordData(this TravelGeneratedDatabaseRow row)
		{
			// Field-by-field copy from a row object into a new record.
			return new TravelGeneratedDatabaseRecordData
			{
				TravelgenerateddatabaseId = row.TravelgenerateddatabaseId,
				Databasetype = row.Databasetype,
				AreaId = row.AreaId,
				LastLogId = row.LastLogId,
				Generatedtime = row.Generatedtime,
				State = row.State,
				DbTag = row.DbTag,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		#endregion
	}

	#endregion

	#region TravelGeneratedTransactionRows

	/// <summary>
	/// Typed view over the untyped _innerList held by TableRowsBase; each accessor casts items to
	/// TravelGeneratedTransactionRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TravelGeneratedTransactionRows : TableRowsBase
	{
		#region Constructors and factory methods

		/// <summary>
		/// The index is handed to the base class; outside code obtains instances through CreateNew
		/// or the GetFrom methods.
		/// </summary>
		internal TravelGeneratedTransactionRows(TravelGeneratedTransactionRow.TravelGeneratedTransactionRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<TravelGeneratedTransactionRow> whatToDo)
		{
			foreach (TravelGeneratedTransactionRow travelGeneratedTransaction in _innerList)
				whatToDo(travelGeneratedTransaction);
		}

		/// <summary>
		/// Scans in list order and returns the first match, or null when none matches or the list
		/// is empty.
		/// </summary>
		public TravelGeneratedTransactionRow Find(Predicate<TravelGeneratedTransactionRow> condition)
		{
			foreach (TravelGeneratedTransactionRow travelGeneratedTransaction in _innerList)
			{
				if (condition(travelGeneratedTransaction))
					return travelGeneratedTransaction;
			}
			return null;
		}

		/// <summary>
		/// Matches go into a fresh collection from CreateNew, which is empty when nothing matches;
		/// this collection is left unchanged.
		/// </summary>
		public TravelGeneratedTransactionRows FindAll(Predicate<TravelGeneratedTransactionRow> condition)
		{
			TravelGeneratedTransactionRows result = CreateNew();

			foreach (TravelGeneratedTransactionRow travelGeneratedTransaction in _innerList)
			{
				if (condition(travelGeneratedTransaction))
					result.Add(travelGeneratedTransaction);
			}
			return result;
		}

		/// <summary>
		/// Built through ClassFactory rather than the internal constructor, and the created object
		/// is cast to this type.
		/// </summary>
		public static TravelGeneratedTransactionRows CreateNew()
		{
			return (TravelGeneratedTransactionRows)ClassFactory.Create(typeof(TravelGeneratedTransactionRows));
		}

		/// <summary>
		/// Runs the caller-built search; the GetFromIdx methods below do the same with a fixed
		/// index built from their arguments.
		/// </summary>
		public static async Task<TravelGeneratedTransactionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTravelGeneratedTransactionRowsAsync(cancellationToken);
		}

		// IdxTravelId

		public static async Task<TravelGeneratedTransactionRows> GetFromIdxTravelIdAsync(int travelId, CancellationToken cancellationToken = default)
		{
			return await (new IdxTravelId(travelId)).ToTravelGeneratedTransactionRowsAsync(cancellationToken);
		}
		// IdxTransmissionnumber

		public static async Task<TravelGeneratedTransactionRows> GetFromIdxTransmissionnumberAsync(uint transmissionnumber, CancellationToken cancellationToken = default)
		{
			return await (new IdxTransmissionnumber(transmissionnumber)).ToTravelGeneratedTransactionRowsAsync(cancellationToken);
		}
		// IdxTransmissionnumberTravelId

		public static async Task<TravelGeneratedTransactionRows> GetFromIdxTransmissionnumberTravelIdAsync(uint transmissionnumber, int travelId, CancellationToken cancellationToken = default)
		{
			return await (new IdxTransmissionnumberTravelId(transmissionnumber, travelId)).ToTravelGeneratedTransactionRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Consumes the reader from its current position to the end, one row per read; the reader
		/// is left open for the caller to dispose.
		/// </summary>
		public static async Task<TravelGeneratedTransactionRows> GetFromReaderAsync(SoDataReader reader, TravelGeneratedTransactionTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
				result.Add(TravelGeneratedTransactionRow.GetFromReader(reader, tableInfo));

			return result;
		}
		#endregion

		#region List members

		/// <summary>
		/// Read-only indexer; rows are added and removed through the methods below.
		/// </summary>
		public TravelGeneratedTransactionRow this[int index]
		{
			get { return (TravelGeneratedTransactionRow)(_innerList[index]); }
		}

		public int Add(TravelGeneratedTransactionRow row)
		{
			return base.Add(row);
		}
		public TravelGeneratedTransactionRows AddRange(IEnumerable<TravelGeneratedTransactionRow> rows)
		{
			foreach (TravelGeneratedTransactionRow row in rows)
			{
				Add(row);
			}
			return this;
		}
		/// <summary>
		/// Goes through CreateChild, so when this collection has an index, the new row already
		/// carries the index key values before it is added.
		/// </summary>
		public TravelGeneratedTransactionRow AddNew()
		{
			var rec = (TravelGeneratedTransactionRow) CreateChild();
			base.Add(rec);
			return rec;
		}




		public void Remove(TravelGeneratedTransactionRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When an index is set, the row's sentries are taken off while UpdateRow writes the key
		/// values and are put back afterwards, so those writes happen without them attached.
		/// Without an index, the row is returned as the factory made it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var row = (TravelGeneratedTransactionRow) ClassFactory.Create(typeof (TravelGeneratedTransactionRow));
			if (_idx != null)
			{
				var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public TravelGeneratedTransactionRow[] ToArray()
		{
			return ((TravelGeneratedTransactionRow[]) _innerList.ToArray(typeof (TravelGeneratedTransactionRow)));
		}

		/// <summary>
		/// Shows the count, then at most five rows one per line, and a trailing "..." when more
		/// exist. Example: with 7 rows the text is "7 :", five row lines, then "...".
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			int maxLines = Math.Min(5, Count);
			for (int i = 0; i < maxLines; ++i)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion


		#region Operation index (Search)

		/// <summary>
		/// Provides methods for constructing a CustomSearch object
		/// 
		/// <para>
		/// Table handler 'TravelGeneratedTransaction'.<br/>
		/// Use this field on the 'Search' property.
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx
		{
			/// <summary>
			/// Null until a restriction is set or first combined in.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			#region Constructor and factory methods

			public CustomSearch()
			{
				// Created up front, because OrderBy has no setter and callers add sort terms to
				// this one instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#endregion

			#region Custom properties

			/// <summary>
			/// A free-form search has no key values to write, so rows created under it are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{                
			}
            
			/// <summary>
			/// Search restrictions for a query on this table.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Sorting restrictions that has been added to this CustomSearch object.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			#endregion
   
			#region Public accessors

			/// <summary>
			/// Assigning replaces everything built so far by RestrictionAnd and RestrictionOr.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// The first call adopts the argument as is; later calls wrap the existing restriction.
			/// Example: RestrictionAnd(A) then RestrictionAnd(B) gives A.And(B).
			/// </summary>
			public new void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Or is applied to the whole restriction built so far. Example: after A.And(B),
			/// RestrictionOr(C) gives A.And(B).Or(C).
			/// </summary>
			public new void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion

		#region Operation indexes (Search)

		/// <summary>
		/// An operation index identifies a unique operation for searching for rows in a TableRows object (for example by ID number or customer number).
		/// 
		/// <para>
		/// Table handler 'TravelGeneratedTransaction'.
		/// Extend this class to add methods that updates the operation index.
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TravelGeneratedTransactionRowsIdx : TravelGeneratedTransactionRow.TravelGeneratedTransactionRowIdxBase
		{
		}

		/// <summary>
		/// Use this field on the 'Search' property.
		/// 
		/// <para>
		/// Table handler 'TravelGeneratedTransaction'.<br/>
		/// This index provides access to the following restrictions  the search would be performed on:
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTravelId : TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx
		{
			/// <summary>
			/// Single-key index on the travel id; the same value feeds both the query restriction
			/// and new rows.
			/// </summary>
			private int _travelId;

			#region Constructor and factory methods

			public IdxTravelId(int travelId)
			{
				_travelId = travelId;
			}

			#endregion

			#region Public accessors

			public int TravelId
			{
				get { return _travelId; }
				// Changes go through OnIndexChanged; writing the field directly would bypass that
				// notification.
				set
				{
					_travelId = value;
					OnIndexChanged();
				}
			}
			#endregion


			#region Custom members

			/// <summary>
			/// Gives rows created under this index the searched travel id, so they match the
			/// index's own restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TravelGeneratedTransactionRow) baseRow).TravelId = _travelId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ 
					// The key is passed as a parameter instead of being written into the SQL text.
					return TableInfo.TravelId.Equal(S.Parameter(_travelId));

				}
			}
			#endregion
		}
		/// <summary>
		/// Use this field on the 'Search' property.
		/// 
		/// <para>
		/// Table handler 'TravelGeneratedTransaction'.<br/>
		/// This index provides access to the following restrictions  the search would be performed on:
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTransmissionnumber : TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx
		{
			/// <summary>
			/// Single-key index on the transmission number, used the same way as IdxTravelId.
			/// </summary>
			private uint _transmissionnumber;

			#region Constructor and factory methods

			public IdxTransmissionnumber(uint transmissionnumber)
			{
				_transmissionnumber = transmissionnumber;
			}

			#endregion

			#region Public accessors

			public uint Transmissionnumber
			{
				get { return _transmissionnumber; }
				set
				{
					_transmissionnumber = value;
					OnIndexChanged();
				}
			}
			#endregion


			#region Custom members

			/// <summary>
			/// Gives new rows the searched transmission number so they satisfy this index's
			/// restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TravelGeneratedTransactionRow) baseRow).Transmissionnumber = _transmissionnumber;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ 
					return TableInfo.Transmissionnumber.Equal(S.Parameter(_transmissionnumber));

				}
			}
			#endregion
		}
		/// <summary>
		/// Use this field on the 'Search' property.
		/// 
		/// <para>
		/// Table handler 'TravelGeneratedTransaction'.<br/>
		/// This index provides access to the following restrictions  the search would be performed on:
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTransmissionnumberTravelId : TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx
		{
			/// <summary>
			/// Composite index: both keys must match for a row to be selected.
			/// </summary>
			private uint _transmissionnumber;
			private int _travelId;

			#region Constructor and factory methods

			public IdxTransmissionnumberTravelId(uint transmissionnumber, int travelId)
			{
				_transmissionnumber = transmissionnumber;
				_travelId = travelId;
			}

			#endregion

			#region Public accessors

			public uint Transmissionnumber
			{
				get { return _transmissionnumber; }
				set
				{
					_transmissionnumber = value;
					OnIndexChanged();
				}
			}
			public int TravelId
			{
				get { return _travelId; }
				set
				{
					_travelId = value;
					OnIndexChanged();
				}
			}
			#endregion


			#region Custom members

			/// <summary>
			/// Both key values are written so a new row satisfies both halves of the restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var thisRow = (TravelGeneratedTransactionRow) baseRow;
				thisRow.Transmissionnumber = _transmissionnumber;
				thisRow.TravelId = _travelId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ 
					// Both equalities are parameterized and joined with And, so only rows matching
					// the transmission number and the travel id are returned.
					return TableInfo.Transmissionnumber.Equal(S.Parameter(_transmissionnumber))
								.And(TableInfo.TravelId.Equal(S.Parameter(_travelId)));

				}
			}
			#endregion
		}
		#endregion
	}
	#endregion

}
