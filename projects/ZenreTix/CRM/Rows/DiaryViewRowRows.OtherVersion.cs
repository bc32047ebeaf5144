using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

// This file is machine generated, please do not edit (except in the user section)

namespace ZenreTix.CRM.Rows
{

	public class DiaryViewRowRows: TableRowsBase
	{

		internal DiaryViewRowRows(DiaryViewRowRow.DiaryViewRowIdxBase idx)
			: base(idx)
		{
		}



#region [ user defined methods ]
		public void ForEach(Action<DiaryViewRowRow> whatToDo)
		{
			foreach (DiaryViewRowRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		public DiaryViewRowRow Find(Predicate<DiaryViewRowRow> condition)
		{
			foreach (DiaryViewRowRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		public DiaryViewRowRows FindAll(Predicate<DiaryViewRowRow> condition)
		{
			DiaryViewRowRows rows = CreateNew();
			foreach (DiaryViewRowRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}
			return rows;
		}

		public static DiaryViewRowRows CreateNew()
		{
			return (DiaryViewRowRows)ZenreTix.Factory.ClassFactory.Create(typeof(DiaryViewRowRows));
		}
#pragma warning disable CA1849
		#region [ Static methods for geting records from database ]

		/// <summary>
		/// Gets DiaryViewRowRows from a CustomSearch query.
		/// </summary>
		/// <param name="query">The query to be used when selecting the records.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DiaryViewRowRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToDiaryViewRowRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DiaryViewRowRows from a Index on DiaryViewId.
		/// </summary>
		/// <param name="diaryviewid">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DiaryViewRowRows> GetFromIdxDiaryViewIdAsync(int diaryviewid, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDiaryViewId(diaryviewid).ToDiaryViewRowRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DiaryViewRowRows from a Index on AssocId.
		/// </summary>
		/// <param name="associd">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DiaryViewRowRows> GetFromIdxAssocIdAsync(int associd, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxAssocId(associd).ToDiaryViewRowRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets all DiaryViewRowRows where Rank matches.
		/// </summary>
		/// <param name="rank">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DiaryViewRowRows> GetFromIdxRankAsync(short rank, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxRank(rank).ToDiaryViewRowRowsAsync(cancellationToken);
		}
#pragma warning restore CA1849
		/// <summary>
		/// Gets a row from a data reader.
		/// Use this method to create rows from a custom select.
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <param name="tableInfo">The table info.</param>
		/// <returns>And DiaryViewRowRow.</returns>
		public static async System.Threading.Tasks.Task<DiaryViewRowRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, DiaryViewRowTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			DiaryViewRowRows rows = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(DiaryViewRowRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}
		#endregion
#endregion


		public DiaryViewRowRow this[int index]
		{
			get { return (DiaryViewRowRow)_innerList[index]; }
		}

		public int Add(DiaryViewRowRow row)
		{
			return base.Add(row);
		}

		public DiaryViewRowRows AddRange(IEnumerable<DiaryViewRowRow> rows)
		{
			foreach (DiaryViewRowRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		public DiaryViewRowRow AddNew()
		{
			DiaryViewRowRow row = (DiaryViewRowRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(DiaryViewRowRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			DiaryViewRowRow row = (DiaryViewRowRow)ZenreTix.Factory.ClassFactory.Create(typeof(DiaryViewRowRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public DiaryViewRowRow[] ToArray()
		{
			return (DiaryViewRowRow[])_innerList.ToArray(typeof(DiaryViewRowRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Index base.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DiaryViewRowRowsIdx : DiaryViewRowRow.DiaryViewRowIdxBase
		{
			/// <summary>
			/// Should not be used directly.
			/// </summary>
			protected DiaryViewRowRowsIdx() { }
		}

		/// <summary>
		/// Index on DiaryViewId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDiaryViewId : DiaryViewRowRowsIdx
		{
			private int _diaryViewId = Int32.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxDiaryViewId(int diaryviewid)
			{
				_diaryViewId = diaryviewid;

    		}
#region [ user defined properties ]
#endregion
			#region DiaryViewId
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public int DiaryViewId
			{
				get { return _diaryViewId; }
				set
				{
					_diaryViewId = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DiaryViewRowRow row = (DiaryViewRowRow)baseRow;
				row.DiaryViewId = (int)_diaryViewId;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on DiaryViewId
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.DiaryViewId.Equal(ZenreTix.Data.S.Parameter(_diaryViewId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Index on AssocId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAssocId : DiaryViewRowRowsIdx
		{
			private int _assocId = Int32.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxAssocId(int associd)
			{
				_assocId = associd;

    		}
#region [ user defined properties ]
#endregion
			#region AssocId
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public int AssocId
			{
				get { return _assocId; }
				set
				{
					_assocId = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DiaryViewRowRow row = (DiaryViewRowRow)baseRow;
				row.AssocId = (int)_assocId;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on AssocId
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.AssocId.Equal(ZenreTix.Data.S.Parameter(_assocId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Index for searching all DiaryViewRowRows where Rank matches.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxRank : DiaryViewRowRowsIdx
		{
			private short _rank = Int16.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxRank(short rank)
			{
				_rank = rank;

    		}
#region [ user defined properties ]
#endregion
			#region Rank
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public short Rank
			{
				get { return _rank; }
				set
				{
					_rank = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DiaryViewRowRow row = (DiaryViewRowRow)baseRow;
				row.Rank = (short)_rank;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on Rank
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.Rank.Equal(ZenreTix.Data.S.Parameter(_rank));
				}
			}
			#endregion
		}

		/// <summary>
		/// Perform a custom search. This class will give you full control over
		/// the search condition and the way the result records are sorted.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch : DiaryViewRowRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction = null;	// Holds the search condition.
			private ZenreTix.Data.SQL.OrderBy _orderBy;								// Holds the order by

#region [ user defined constructors ]
#endregion
#region [ user defined properties ]
#endregion
			/// <summary>
			/// Constructor, nothing to do.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Not used. Implemented becuase a subclass of DiaryViewRowRows.DiaryViewRowRowsIdx.
			/// </summary>
			/// <param name="row">Not used, nothing is set.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The inner restriction is the complete search condition.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}


			/// <summary>
			/// Use the orderBy property to set search order.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Set the search condition. This property will override any setting done with the
			/// methods RestrictionAnd and RestrictionOr.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Use this property to add ascending or descending orders by fields.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds the given restriction by AND to the current search condition.
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the given restriction by OR to the current search condition.
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated row extensions for DiaryViewRowRecordData.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class DiaryViewRowRecordDataExtensions
	{
		#region [ FromSelectAsync ]
		/// <summary>
		/// Returns `DiaryViewRowRecordData`s from a select.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static System.Collections.Generic.IAsyncEnumerable<DiaryViewRowRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.DiaryViewRowTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(delegate (ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.DiaryViewRowTableInfo> @record)
			{
				return FromRecord(@record);
			});
		}
		#endregion
		#region [ FromRecord ]
		/// <summary>
		/// Creates a `DiaryViewRowRecordData` from a `TargetedDataRecord`.
		/// </summary>
		public static DiaryViewRowRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.DiaryViewRowTableInfo> @record)
		{
			var ti = @record.Table;
			return new DiaryViewRowRecordData()
			{
				DiaryViewRowId = (int)@record.Reader[ti.DiaryViewRowId],
				DiaryViewId = (int)@record.Reader[ti.DiaryViewId],
				AssocId = (int)@record.Reader[ti.AssocId],
				Rank = (short)@record.Reader[ti.Rank],
				Registered = (System.DateTime)@record.Reader[ti.Registered],
				RegisteredAssociateId = (int)@record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)@record.Reader[ti.Updated],
				UpdatedAssociateId = (int)@record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)@record.Reader[ti.UpdatedCount],
			};
		}
		#endregion
		#region [ ToInsertAsync ]
		/// <summary>
		/// Converts a `DiaryViewRowRecordData` to a `Insert` statement.
		/// </summary>
		public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this DiaryViewRowRecordData @record, System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetDiaryViewRowTableInfo();
			var ins = ZenreTix.Data.S.NewInsert();
			@record.DiaryViewRowId = @record.DiaryViewRowId != 0 ? @record.DiaryViewRowId : (await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken)); //set a new id if not set
			ins.FieldValuePairs.Add(ti.DiaryViewRowId, ZenreTix.Data.S.Parameter(@record.DiaryViewRowId));
			ins.FieldValuePairs.Add(ti.DiaryViewId, ZenreTix.Data.S.Parameter(@record.DiaryViewId));
			ins.FieldValuePairs.Add(ti.AssocId, ZenreTix.Data.S.Parameter(@record.AssocId));
			ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(@record.Rank, convertIfNotSet: true));
			ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(@record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(@record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(@record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(@record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(@record.UpdatedCount, convertIfNotSet: true));
			return ins;
		}
		#endregion
		#region [ ToInsertsAsync ]
		/// <summary>
		/// Converts a `IEnumerable` of `DiaryViewRowRecordData` to a `Insert` statement async. Will set the id of the record if it is not set.
		/// </summary>
		public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<DiaryViewRowRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
		{
			var recordCount = records.Count(r => r.DiaryViewRowId == 0);
			var ti = ZenreTix.Data.TablesInfo.GetDiaryViewRowTableInfo();
			int nextId = recordCount > 0 ? (await ZenreTix.Data.Sequence.GetNextAsync(ti, recordCount, cancellationToken)) : 0;
			foreach (var record in records)
			{
				record.DiaryViewRowId = record.DiaryViewRowId != 0 ? record.DiaryViewRowId : nextId++; //set a new id if not set
				var ins = ZenreTix.Data.S.NewInsert();
				ins.FieldValuePairs.Add(ti.DiaryViewRowId, ZenreTix.Data.S.Parameter(record.DiaryViewRowId));
				ins.FieldValuePairs.Add(ti.DiaryViewId, ZenreTix.Data.S.Parameter(record.DiaryViewId));
				ins.FieldValuePairs.Add(ti.AssocId, ZenreTix.Data.S.Parameter(record.AssocId));
				ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, convertIfNotSet: true));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, convertIfNotSet: true));
				yield return ins;
			}
		}
		#endregion
		#region [ ToRecordData ]
		/// <summary>
		/// Creates a `DiaryViewRowRecordData` from the generated row.
		/// </summary>
		public static DiaryViewRowRecordData ToRecordData(this DiaryViewRowRow row)
		{
			return new DiaryViewRowRecordData()
			{
				DiaryViewRowId = row.DiaryViewRowId,
				DiaryViewId = row.DiaryViewId,
				AssocId = row.AssocId,
				Rank = row.Rank,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}
		#endregion
	}
}
