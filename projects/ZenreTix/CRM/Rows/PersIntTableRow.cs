/*
 * Supplies PersIntRow with index classes. Each index holds lookup values, turns them into an SQL
 * restriction, and loads either one row (through ClassFactory and RowLoadAsync) or a PersIntRows
 * collection. IdxPersIntId and IdxName match one column by equality and copy their value into the
 * created row through UpdateRow. CustomSearch builds its restriction and ordering from calls made
 * before loading. The static GetFrom helpers create an index and load a single row.
 * PersIntRecordData holds one plain field per table column.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	public partial class PersIntRow : TableRowBase, IMDOListElement
	{
		[ExcludeFromCodeCoverage]
		public abstract partial class PersIntRowIdxBase : IdxBase<PersIntTableInfo>
		{
			/// <summary>
			/// The conversion calls the synchronous ToPersIntRow, so assigning an index to a
			/// PersIntRow variable performs a database load.
			/// </summary>
			public static implicit operator PersIntRow(PersIntRowIdxBase pThis)
			{
			    return pThis.ToPersIntRow();
			}

			public static implicit operator PersIntRows(PersIntRowIdxBase pThis)
			{
			    return pThis.ToPersIntRows();
			}

			/// <summary>
			/// Every index is tied to the metadata from TablesInfo.GetPersIntTableInfo. TableInfo
			/// and InnerRestriction rely on this.
			/// </summary>
			protected PersIntRowIdxBase() : base(TablesInfo.GetPersIntTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public PersIntTableInfo PersIntTableInfo => TableInfo;

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersIntRow> ToPersIntRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToPersIntRowAsync(null as ITableRowLoadHandler, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersIntRow> ToPersIntRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed as the constructor argument. The PersIntRow constructor then
				// takes its _tableInfo from this index's TableInfo instead of fetching it again.
				PersIntRow row = (PersIntRow)ClassFactory.Create(typeof(PersIntRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersIntRows> ToPersIntRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToPersIntRowsAsync(null as ITableRowLoadHandlerFactory, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersIntRows> ToPersIntRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built from this index. The parameterless overload passes a
				// null handler factory to RowsLoadAsync.
				PersIntRows rows = new PersIntRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		[ExcludeFromCodeCoverage]
		public abstract class PersIntRowIdx : PersIntRowIdxBase
		{
			protected PersIntRowIdx() { }
		} // class PersIntRowIdx
		
		[ExcludeFromCodeCoverage]
		public class IdxPersIntId : PersIntRowIdx
		{
			private int _persIntId;
			public IdxPersIntId(int persIntId)
			{
				_persIntId = persIntId;
			}
			/// <summary>
			/// Only the current id is written, and the persisted id is left untouched. IsNew
			/// therefore keeps its value, and IsDirty turns true when the values differ, for
			/// example 7 over a persisted 0.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				PersIntRow row = (PersIntRow)baseRow;
				row._currentPersIntId = _persIntId;
			}
			/// <summary>
			/// Matches rows whose PersIntId equals the stored value, sent as a parameter rather
			/// than inlined.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.PersIntId.Equal(S.Parameter(_persIntId));
		} // class IdxPersIntId

		public static async Task<PersIntRow> GetFromIdxPersIntIdAsync(int persIntId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxPersIntId(persIntId);
			return await idx.ToPersIntRowAsync(cancellationToken);
		} 
		
		[ExcludeFromCodeCoverage]
		public class IdxName : PersIntRowIdx
		{
			private string _name;
			public IdxName(string name)
			{
				_name = name;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				PersIntRow row = (PersIntRow)baseRow;
				// As in IdxPersIntId, only the current name is set, so a persisted name that
				// differs makes the row dirty.
				row._currentName = _name;
			}
			protected override Restriction InnerRestriction => TableInfo.Name.Equal(S.Parameter(_name));
		} // class IdxName

		public static async Task<PersIntRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			var idx = new IdxName(name);
			return await idx.ToPersIntRowAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersIntRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Ordering starts from PrivateSelect.CreateOrderBy. The OrderBy property has no
				// setter, so callers add to this object rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Search conditions are not column values, so nothing is copied into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction => _restriction;
			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction { get => _restriction; set => _restriction = value; }
			public OrderBy OrderBy => _orderBy;

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// A null restriction means no condition yet, so the first call stores the argument
				// unchanged. Later calls wrap what exists, so And(a), And(b), Or(c) yields (a and
				// b) or c.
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

		} // class CustomSearch

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PersIntRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query loads only one row, even when the restriction matches several.
			return await query.ToPersIntRowAsync(cancellationToken);
		}

	} // class PersIntRow
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PersIntRecordData
	{
		/// <summary>
		/// The default values match PersIntRow's field defaults: empty strings and
		/// DateTime.MinValue.
		/// </summary>
		public int PersIntId;
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
