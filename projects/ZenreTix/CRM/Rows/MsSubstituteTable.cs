/*
 * Converts database records to and from MsSubstituteRecordData objects and turns those objects
 * into parameterized inserts, and also holds a typed collection of MsTrashbinRow objects with
 * index classes used to load and seed them. Reading goes from a TargetedSelect through
 * RecordsAsync or Records into FromRecord, which copies each column into a new data object.
 * Writing goes through ToInsertAsync or ToInsertsAsync, which first give keyless records an id
 * from Sequence and then add one parameter per column. MsTrashbinRows keeps its rows in the
 * inherited _innerList, and the index given to its constructor is what CreateChild uses to seed
 * new rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Kernel;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Analysis;
using ZenreTix.DSLService;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Provides strongly typed MsSubstituteRecordData objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class MsSubstituteRecordDataExtensions
	{
		/// <summary>
		/// Maps the data reader to a list of MsSubstituteRecordData.
		/// </summary>
		/// <param name="select">The select that will yield the returned records.</param>
		/// <returns>A list of MsSubstituteRecordData objects representing the selected records.</returns>
		public static async IAsyncEnumerable<MsSubstituteRecordData> FromSelectAsync(this TargetedSelect<MsSubstituteTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute()] CancellationToken cancellationToken = default)
		{
			// Asking for select.Table.All brings back every column that FromRecord reads. The
			// EnumeratorCancellation attribute means a token given through WithCancellation also
			// reaches RecordsAsync.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
				yield return record.FromRecord();
		}
		/// <summary>
		/// Maps the data reader to a MsSubstituteRecordData.
		/// </summary>
		/// <param name="record">The record to map to a new object.</param>
		/// <returns>An object of type MsSubstituteRecordData.</returns>
		public static MsSubstituteRecordData FromRecord(this TargetedDataRecord<MsSubstituteTableInfo> record)
		{
			var t = record.Table;
			return new MsSubstituteRecordData
			{
				MsSubstituteId = (int)record.Reader[t.MsSubstituteId],
				MsFilterId = (int)record.Reader[t.MsFilterId],
				ParserName = (string)record.Reader[t.ParserName],
				TheRegexp = (string)record.Reader[t.TheRegexp],
				SubstType = (Int16)record.Reader[t.SubstType],
				Flags = (int)record.Reader[t.Flags],
			};
		}
		/// <summary>
		/// Converts a MsSubstituteRecordData to an Insert.
		/// </summary>
		/// <param name="record">The record data to convert into an insert.</param>
		/// <returns>An insert that will insert the data.</returns>
		public static async Task<Insert> ToInsertAsync(this MsSubstituteRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetMsSubstituteTableInfo();
			var ins = S.NewInsert();

			// An id of zero means the record has no key yet, and only then is a sequence value
			// fetched. The key is written back into the record so the caller can see it, for
			// example 0 becomes the next sequence value while 42 stays 42.
			record.MsSubstituteId = record.MsSubstituteId != 0 ? record.MsSubstituteId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.MsSubstituteId, S.Parameter(record.MsSubstituteId));
			ins.FieldValuePairs.Add(ti.MsFilterId, S.Parameter(record.MsFilterId));
			ins.FieldValuePairs.Add(ti.ParserName, S.Parameter(record.ParserName));
			ins.FieldValuePairs.Add(ti.TheRegexp, S.Parameter(record.TheRegexp));
			ins.FieldValuePairs.Add(ti.SubstType, S.Parameter(record.SubstType, true));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			return ins;
		}
		/// <summary>
		/// Converts a list of MsSubstituteRecordData to Inserts.
		/// </summary>
		/// <param name="records">The record data to convert into an insert.</param>
		/// <returns>An insert that will insert the data.</returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MsSubstituteRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute()] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetMsSubstituteTableInfo();
			// The records are counted so that one sequence call can cover every missing key.
			// Because records is enumerated twice, here and in the loop below, it must give back
			// the same objects in the same order both times.
			var nullKeysCount = records.Count(r => r.MsSubstituteId == 0);
			int nextId = 0;

			// If every record already has a key, the sequence is not called at all and nextId is
			// never used.
			if (nullKeysCount > 0)
                nextId = await Sequence.GetNextAsync(ti, nullKeysCount, cancellationToken);

			foreach (var record in records)
			{
				// The value returned by the sequence is used as the first of a run of consecutive
				// ids. For records with ids 0, 7, 0 and a returned value of 100, the ids become
				// 100, 7, 101.
				record.MsSubstituteId = record.MsSubstituteId != 0 ? record.MsSubstituteId : nextId++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.MsSubstituteId, S.Parameter(record.MsSubstituteId));
				ins.FieldValuePairs.Add(ti.MsFilterId, S.Parameter(record.MsFilterId));
				ins.FieldValuePairs.Add(ti.ParserName, S.Parameter(record.ParserName));
				ins.FieldValuePairs.Add(ti.TheRegexp, S.Parameter(record.TheRegexp));
				ins.FieldValuePairs.Add(ti.SubstType, S.Parameter(record.SubstType, true));
				ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
				// Inserts are built lazily, so ids are only assigned as the caller iterates.
				// Records after the point where iteration stops keep an id of zero.
				yield return ins;
			}
		}
		/// <summary>
		/// Gets the MsSubstituteRecordData from the MsSubstituteRow.
		/// </summary>
		/// <param name="row">The MsSubstituteRow to get from.</param>
		/// <returns>The MsSubstituteRecordData.</returns>
		public static MsSubstituteRecordData ToRecordData(this MsSubstituteRow row)
		{
			// Copies the row's values field for field into a new data object that is separate from
			// the row.
			return new MsSubstituteRecordData
			{
				MsSubstituteId = row.MsSubstituteId,
				MsFilterId = row.MsFilterId,
				ParserName = row.ParserName,
				TheRegexp = row.TheRegexp,
				SubstType = row.SubstType,
				Flags = row.Flags,
			};
		}
		/// <summary>
		/// Maps the data reader to a list of MsSubstituteRecordData.
		/// </summary>
		/// <param name="select">The select that will yield the returned records.</param>
		/// <returns>A list of MsSubstituteRecordData objects representing the selected records.</returns>
		public static IEnumerable<MsSubstituteRecordData> FromSelect(this TargetedSelect<MsSubstituteTableInfo> select)
		{
			// Does the same as FromSelectAsync but blocks; it also asks for all columns so that
			// FromRecord can read every field.
			foreach(var record in select.Records(select.Table.All))
				yield return record.FromRecord();
		}
	}
	/// <summary>
	/// Generated strongly typed DataRow collection for the DataTable: MsTrashbin
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MsTrashbinRows : TableRowsBase
	{
		/// <summary>
		/// The index passed in is stored by the base class and is later used by CreateChild to fill
		/// in key columns on new rows.
		/// </summary>
		internal MsTrashbinRows(MsTrashbinRow.MsTrashbinRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<MsTrashbinRow> whatToDo)
		{
			foreach (MsTrashbinRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Searches in list order and returns the first match, or null when nothing matches or the
		/// list is empty.
		/// </summary>
		public MsTrashbinRow Find(Predicate<MsTrashbinRow> condition)
		{
			foreach (MsTrashbinRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}

		public MsTrashbinRows FindAll(Predicate<MsTrashbinRow> condition)
		{
			// The result is a new collection from the factory that has no index. It shares the
			// same row objects, so changing a row through one collection also changes it in the
			// other.
			var retVal = CreateNew();
			foreach (MsTrashbinRow row in _innerList)
			{
				if (condition(row))
					retVal.Add(row);
			}
			return retVal;
		}

		public static MsTrashbinRows CreateNew() => ClassFactory.Create<MsTrashbinRows>();

		public static async Task<MsTrashbinRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
			=> await query.ToMsTrashbinRowsAsync(cancellationToken);

		public static async Task<MsTrashbinRows> GetFromIdxMailSorterIdAsync(int mailSorterId, CancellationToken cancellationToken = default)
			=> await new IdxMailSorterId(mailSorterId).ToMsTrashbinRowsAsync(cancellationToken);

		public static async Task<MsTrashbinRows> GetFromIdxMailInFilterIdAsync(int mailInFilterId, CancellationToken cancellationToken = default)
			=> await new IdxMailInFilterId(mailInFilterId).ToMsTrashbinRowsAsync(cancellationToken);

		public static async Task<MsTrashbinRows> GetFromReaderAsync(SoDataReader reader, MsTrashbinTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			// Reads until the reader is exhausted and builds one row per record. The caller still
			// owns the reader and must close it.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(MsTrashbinRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		public MsTrashbinRow this[int index]
		{
			get { return (MsTrashbinRow)_innerList[index]; }
		}
		public int Add(MsTrashbinRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds each row through base.Add and returns this so calls can be chained.
		/// </summary>
		public MsTrashbinRows AddRange(IEnumerable<MsTrashbinRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		public MsTrashbinRow AddNew()
		{
			// Rows are created through CreateChild, so index values are already in place before
			// the row joins the list.
			MsTrashbinRow row = (MsTrashbinRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(MsTrashbinRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			MsTrashbinRow child = ClassFactory.Create<MsTrashbinRow>();
			// A collection created without an index, such as one from CreateNew, gives out new
			// rows with no key values filled in.
			if (_idx != null)
			{
				// The sentries are taken off the child while UpdateRow sets the index columns, and
				// put back afterwards. This way those assignments run while no sentries are
				// attached.
				SentryCollection savedSentries = RemoveSentriesFrom(child);

				// Initialize index values.
				_idx.UpdateRow(child);

				// Reapply sentries.
				child.Sentries.Add(savedSentries);
			}
			return child;
		}

		public MsTrashbinRow[] ToArray()
		{
			return (MsTrashbinRow[])_innerList.ToArray(typeof(MsTrashbinRow));
		}
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", Count);
			// At most the first five rows are printed. With 8 rows the text is "8 :", five row
			// lines, then "...".
			int numRowsToPrint = Math.Min(5, Count);
			for (int i = 0; i < numRowsToPrint; i++)
			{
				result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				result.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return result.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class MsTrashbinRowsIdx : MsTrashbinRow.MsTrashbinRowIdxBase
		{
			protected MsTrashbinRowsIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxMailSorterId : MsTrashbinRowsIdx
		{
			private int _mailSorterId;

			// Constructors
			public IdxMailSorterId(int mailSorterId)
			{
				_mailSorterId = mailSorterId;
			}

			// Properties
			public int MailSorterId
			{
				get { return _mailSorterId; }
				set
				{
					_mailSorterId = value;
					// Only the setter raises OnIndexChanged; setting the value through the
					// constructor does not.
					OnIndexChanged();
				}
			}

			// Functions
			public override void UpdateRow(TableRowBase baseRow)
			{
				MsTrashbinRow row = (MsTrashbinRow)baseRow;
				// Copies the index key into a new row so that the row matches the restriction this
				// index searches with.
				row.MailSorterId = _mailSorterId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction compares MailSorterId with a parameter holding the current
					// value of _mailSorterId.
					return (TableInfo.MailSorterId).Equal(S.Parameter(_mailSorterId));
				}
			}
        }

		[ExcludeFromCodeCoverage]
		public sealed class IdxMailInFilterId : MsTrashbinRowsIdx
		{
			private int _mailInFilterId;

			// Constructors
			public IdxMailInFilterId(int mailInFilterId)
			{
				_mailInFilterId = mailInFilterId;
			}

			// Properties
			public int MailInFilterId
			{
				get { return _mailInFilterId; }
				set
				{
					_mailInFilterId = value;
					OnIndexChanged();
				}
			}

			// Functions
			public override void UpdateRow(TableRowBase baseRow)
			{
				MsTrashbinRow row = (MsTrashbinRow)baseRow;
				// Puts the filter id into a new row so the row falls within this index's
				// restriction.
				row.MailInFilterId = _mailInFilterId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return (TableInfo.MailInFilterId).Equal(S.Parameter(_mailInFilterId));
				}
			}
        }

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MsTrashbinRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created up front so callers can add sort terms through the
				// OrderBy property before the search runs.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, so rows created under a custom search get no key values from it.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			protected override Restriction InnerRestriction => _restriction;

			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction
			{
				get { return _restriction; }
				set{ _restriction = value; }
			}

			public OrderBy OrderBy => _orderBy;

			public void RestrictionAnd( Restriction rightHandSide)
			{
				// The first call simply stores the restriction, and each later call wraps
				// everything before it. So RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives ((a Or b) And c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			public void RestrictionOr( Restriction rightHandSide)
			{
				// Works like RestrictionAnd but joins with Or, and the same call-order grouping
				// applies.
				if(_restriction == null)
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
