/*
 * A typed collection of UDefFieldRow objects built on TableRowsBase, with lookup helpers and index
 * classes that describe which rows to load. Loading goes through an index:
 * GetFromIdxOwnerTableIdAsync and GetFromCustomSearchAsync call that index's ToUDefFieldRowsAsync,
 * while GetFromReaderAsync turns every remaining reader record into a row. When an index is held
 * in _idx, rows made by AddNew get that index's UpdateRow applied, so they carry the indexed
 * values. CustomSearch holds a restriction that callers build up step by step, plus an order-by.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class UDefFieldRows : TableRowsBase
	{
		internal UDefFieldRows(UDefFieldRow.UDefFieldRowIdxBase idx) : base(idx)
		{
		}
		
		public void ForEach(Action<UDefFieldRow> whatToDo)
		{
			foreach (UDefFieldRow item in _innerList)
				whatToDo(item);
		}
		
		/// <summary>
		/// Returns the first match in list order, or null when no row matches.
		/// </summary>
		public UDefFieldRow Find(Predicate<UDefFieldRow> condition)
		{
			foreach (UDefFieldRow item in _innerList)
				if (condition(item))
					return item;
			return null;
		}
		
		/// <summary>
		/// Matching rows are added to a new collection made by CreateNew, so the original
		/// collection is left unchanged.
		/// </summary>
		public UDefFieldRows FindAll(Predicate<UDefFieldRow> condition)
		{
			UDefFieldRows newList = CreateNew();
			foreach (UDefFieldRow item in _innerList)
				if (condition(item))
					newList.Add(item);
			return newList;
		}

		public static new UDefFieldRows CreateNew()
		{
			return (UDefFieldRows)ClassFactory.Create(typeof(UDefFieldRows));
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDefFieldRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToUDefFieldRowsAsync(cancellationToken);
		}

		public static async Task<UDefFieldRows> GetFromIdxOwnerTableIdAsync(short ownerTableId, CancellationToken cancellationToken = default)
		{
			return await new IdxOwnerTableId(ownerTableId).ToUDefFieldRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false, so a reader with no remaining records gives an
		/// empty collection.
		/// </summary>
		public static async Task<UDefFieldRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, UDefFieldTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			UDefFieldRows newRows = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				newRows.Add(UDefFieldRow.GetFromReader(reader, tableInfo));
			return newRows;
		}

		public UDefFieldRow this[int index] => (UDefFieldRow)_innerList[index];

		public int Add(UDefFieldRow row) => base.Add(row);

		/// <summary>
		/// Returns this so that calls can be chained.
		/// </summary>
		public UDefFieldRows AddRange(IEnumerable<UDefFieldRow> rows)
		{
			foreach (UDefFieldRow item in rows)
				Add(item);
			return this;
		}

		public UDefFieldRow AddNew()
		{
			UDefFieldRow newRow = (UDefFieldRow)CreateChild();
			Add(newRow);
			return (newRow);
		}

		public void Remove(UDefFieldRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			UDefFieldRow newRow = (UDefFieldRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDefFieldRow));
			if (_idx != null)
			{
				// The sentries are taken off before UpdateRow sets the indexed field and are put
				// back afterwards, so that assignment happens while the row has none of them.
				SentryCollection removedSentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(removedSentries);
			}
			return newRow;
		}

		public UDefFieldRow[] ToArray() => (UDefFieldRow[])_innerList.ToArray(typeof (UDefFieldRow));

		/// <summary>
		/// For example, 7 rows give "7 :", then five row lines, then a final "..." line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("{0} :", Count);
			for ( int i = 0 ; i < Math.Min(5, Count) ; i++ )
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);
			return builder.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class UDefFieldRowsIdx : UDefFieldRow.UDefFieldRowIdxBase
		{
			protected UDefFieldRowsIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxOwnerTableId : UDefFieldRowsIdx
		{
			private short _ownerTableId;
	
			public IdxOwnerTableId(short ownerTableId)
			{
				_ownerTableId = ownerTableId;
			}

			public short OwnerTableId
			{
				get { return _ownerTableId; }
				set
				{
					_ownerTableId = value;
					// Raised after the new value is stored, so handlers see the updated id.
					OnIndexChanged();
				}
			}
	
			/// <summary>
			/// Stamps the indexed owner table id onto the row, so a row from AddNew matches this
			/// index's filter.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((UDefFieldRow)baseRow).OwnerTableId = _ownerTableId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
			get
			{
				return TableInfo.OwnerTableId.Equal(S.Parameter(_ownerTableId, true));
			}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDefFieldRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
	
			public CustomSearch()
			{
				// The restriction starts as null, but the order-by exists from construction, so
				// callers can add to it through OrderBy straight away.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, because an arbitrary restriction gives no single field value to copy
			/// onto a new row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
			get
			{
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
				get { return _restriction; }
				set { _restriction = value; }
			}
	
			public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

			/// <summary>
			/// The first call only stores the restriction, and later calls combine onto it. For
			/// example, RestrictionAnd(A), RestrictionOr(B), RestrictionAnd(C) gives
			/// A.Or(B).And(C).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
	
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
	
		}
	}
}
