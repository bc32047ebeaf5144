/*
 * Holds a typed list of SaleTypeGroupLinkRow objects, along with the index classes used to fill
 * it. Each index, whether IdxSaleTypeId, IdxGroupId or CustomSearch, supplies the restriction for
 * querying the table, and the static GetFrom methods run it through ToSaleTypeGroupLinkRowsAsync.
 * When the collection has an index, CreateChild lets it stamp its key value onto every row made by
 * AddNew. Rows live in the base class's untyped inner list and are cast back on each access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class SaleTypeGroupLinkRows: TableRowsBase
	{
		/// <summary>
		/// The constructor is internal, so outside code gets instances through CreateNew or the
		/// GetFrom methods.
		/// </summary>
		internal SaleTypeGroupLinkRows(SaleTypeGroupLinkRow.SaleTypeGroupLinkRowIdxBase idx): base(idx) { }

		public void ForEach(Action<SaleTypeGroupLinkRow> whatToDo)
		{
			foreach (SaleTypeGroupLinkRow row in (IEnumerable)_innerList)
				whatToDo(row);
		}
		
		/// <summary>
		/// Returns the first row in list order for which condition holds. It returns null when none
		/// matches or the list is empty.
		/// </summary>
		public SaleTypeGroupLinkRow Find(Predicate<SaleTypeGroupLinkRow> condition)
		{
			foreach (SaleTypeGroupLinkRow row in (IEnumerable)_innerList)
				if (condition(row))
					return row;
			return null;
		}
		
		/// <summary>
		/// Matching rows are added by reference to a fresh collection from CreateNew, so a change
		/// to a row shows in both collections.
		/// </summary>
		public SaleTypeGroupLinkRows FindAll(Predicate<SaleTypeGroupLinkRow> condition)
		{
			SaleTypeGroupLinkRows result = CreateNew();
			foreach (SaleTypeGroupLinkRow row in _innerList)
				if (condition(row))
					result.Add(row);
			return result;
		}

		/// <summary>
		/// Instances come from ClassFactory rather than a constructor call. FindAll and
		/// GetFromReaderAsync both build their results this way.
		/// </summary>
		public static SaleTypeGroupLinkRows CreateNew() { return (SaleTypeGroupLinkRows)ClassFactory.Create(typeof(SaleTypeGroupLinkRows)); }
		public static async Task<SaleTypeGroupLinkRows> GetFromCustomSearchAsync( SaleTypeGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default) 
		{ 
			return await query.ToSaleTypeGroupLinkRowsAsync(cancellationToken); 
		}

		public static async Task<SaleTypeGroupLinkRows> GetFromIdxSaleTypeIdAsync( int saleTypeId, CancellationToken cancellationToken = default) 
		{ 
			return await (new SaleTypeGroupLinkRows.IdxSaleTypeId( saleTypeId)).ToSaleTypeGroupLinkRowsAsync(cancellationToken); 
		}

		public static async Task<SaleTypeGroupLinkRows> GetFromIdxGroupIdAsync( int groupId, CancellationToken cancellationToken = default) 
		{ 
			return await (new SaleTypeGroupLinkRows.IdxGroupId( groupId)).ToSaleTypeGroupLinkRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// Reads until ReadAsync returns false, adding one row per record. The reader is left at
		/// its end and is not closed. An empty reader yields an empty collection.
		/// </summary>
		public static async Task<SaleTypeGroupLinkRows> GetFromReaderAsync(SoDataReader reader, SaleTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(SaleTypeGroupLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}

		public SaleTypeGroupLinkRow this[int index] { get { return (SaleTypeGroupLinkRow)_innerList[index]; } }
		public int Add(SaleTypeGroupLinkRow row) { return base.Add(row); }
		public SaleTypeGroupLinkRows AddRange(IEnumerable<SaleTypeGroupLinkRow> rows)
		{
			foreach (var row in rows)
				Add(row);
			return this;
		}
		/// <summary>
		/// Because the row comes from CreateChild, it already carries the index key value when
		/// there is an index.
		/// </summary>
		public SaleTypeGroupLinkRow AddNew()
		{
			var result = (SaleTypeGroupLinkRow)CreateChild();
			Add(result);
			return result;
		}
		public void Remove(SaleTypeGroupLinkRow row) { base.Remove(row); }

		/// <summary>
		/// The sentries are taken off the new row while UpdateRow sets the key fields, then put
		/// back, so the key values are set with no sentries attached. With no index, the row keeps
		/// its defaults.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var result = (SaleTypeGroupLinkRow)ClassFactory.Create(typeof(SaleTypeGroupLinkRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}
			return result;
		}

		public SaleTypeGroupLinkRow[] ToArray() { return (SaleTypeGroupLinkRow[])_innerList.ToArray(typeof(SaleTypeGroupLinkRow)); }
		/// <summary>
		/// Shows the count and at most the first five rows. Example: with 7 rows the text is "7 :",
		/// then five row lines, then a line with "...".
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeGroupLinkRowsIdx: SaleTypeGroupLinkRow.SaleTypeGroupLinkRowIdxBase
		{
			protected SaleTypeGroupLinkRowsIdx() { }
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleTypeId: SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx
		{
			private int _saleTypeId;
			public IdxSaleTypeId( int saleTypeId) { _saleTypeId = saleTypeId; }
			/// <summary>
			/// Setting the key after construction also calls OnIndexChanged, which the constructor
			/// does not.
			/// </summary>
			public int SaleTypeId { get { return _saleTypeId; } set { _saleTypeId = value; OnIndexChanged(); } }
			/// <summary>
			/// UpdateRow and InnerRestriction use the same _saleTypeId, so a row made by AddNew
			/// matches the query that filled the list.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SaleTypeGroupLinkRow row = (SaleTypeGroupLinkRow)baseRow;
				row.SaleTypeId = _saleTypeId;
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return TableInfo.SaleTypeId.Equal( S.Parameter( _saleTypeId)); } }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupId: SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx
		{
			private int _groupId;
			public IdxGroupId( int groupId) { _groupId = groupId; }
			public int GroupId { get { return _groupId; } set { _groupId = value; OnIndexChanged(); } }
			/// <summary>
			/// As with IdxSaleTypeId, the stamped GroupId and the restricted GroupId come from the
			/// same field.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SaleTypeGroupLinkRow row = (SaleTypeGroupLinkRow)baseRow;
				row.GroupId = _groupId;
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return TableInfo.GroupId.Equal( S.Parameter( _groupId)); } }
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private OrderBy _orderBy;
			/// <summary>
			/// The OrderBy is created once here and has no setter, so callers add sort terms to the
			/// object returned by the OrderBy property.
			/// </summary>
			public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }
			/// <summary>
			/// There is no key to stamp, so rows from AddNew keep their default values.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }
			/// <summary>
			/// The first call stores rightHandSide as is, and later calls wrap the current
			/// restriction, so terms combine left to right in call order. Example:
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yield (a Or b) And c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}	}
}
