/*
 * Holds lock rows in a typed collection over the base class's inner list, and builds that
 * collection from a database query. Each query starts from an index object: IdxTableNumber and
 * IdxKey each restrict on one column, while CustomSearch takes any restriction and ordering the
 * caller builds. The static GetFrom methods create such an index and pass it to
 * ToTempDbLockRowsAsync. The index passed to the constructor is also kept and used by CreateChild,
 * so rows added through AddNew get the index's column value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using PrivateSelect = ZenreTix.Data.SQL.PrivateSelect;
namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public class TempDbLockRows : TableRowsBase
{
	[ExcludeFromCodeCoverage]
	public abstract class TempDbLockRowsIdx : TempDbLockRow.TempDbLockRowIdxBase
	{
		protected TempDbLockRowsIdx()
			: base()
		{
		}
	}
	/// <summary>
	/// Looks rows up by table number. The same value is also copied onto new child rows through
	/// UpdateRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxTableNumber : TempDbLockRowsIdx
	{
		private short _tableNumber;
		public IdxTableNumber(short tableNumber)
			: base()
		{
			this._tableNumber = tableNumber;
		}
		public short TableNumber
		{
			get
			{
				return _tableNumber;
			}
			// Changing the value after the index is built calls OnIndexChanged so the base class
			// is told.
			set
			{
				_tableNumber = value;
				OnIndexChanged();
			}
		}
		public override void UpdateRow(TableRowBase baseRow)
		{
			((TempDbLockRow)baseRow).TableNumber = _tableNumber;
		}
		protected override Restriction InnerRestriction
		{
			get
			{
				return (TableInfo.TableNumber.Equal(S.Parameter(_tableNumber, true)));
			}
		}
	}
	/// <summary>
	/// Looks rows up by key. Unlike IdxTableNumber, it calls S.Parameter without the extra true
	/// argument.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxKey : TempDbLockRowsIdx
	{
		private Int32 _key;
		public IdxKey(Int32 key)
			: base()
		{
			this._key = key;
		}
		public int Key
		{
			get
			{
				return _key;
			}
			set
			{
				_key = value;
				OnIndexChanged();
			}
		}
		public override void UpdateRow(TableRowBase baseRow)
		{
			((TempDbLockRow)baseRow).Key = _key;
		}
		protected override Restriction InnerRestriction
		{
			get
			{
				return (TableInfo.Key.Equal(S.Parameter(_key)));
			}
		}
	}
	internal TempDbLockRows(TempDbLockRow.TempDbLockRowIdxBase idx)
		: base(idx)
	{
	}
	public void ForEach(Action<TempDbLockRow> whatToDo)
	{
		foreach (TempDbLockRow row in this._innerList)
		{
			whatToDo(row);
		}
	}
	/// <summary>
	/// Returns the first row the predicate accepts, in list order, or null when no row matches or
	/// the list is empty.
	/// </summary>
	public TempDbLockRow Find(Predicate<TempDbLockRow> condition)
	{
		foreach (TempDbLockRow row in this._innerList)
		{
			if (condition(row))
				return row;
		}
		return null;
	}
	/// <summary>
	/// The result is a separate collection made by CreateNew, so it has no index and AddNew on it
	/// copies no index value.
	/// </summary>
	public TempDbLockRows FindAll(Predicate<TempDbLockRow> condition)
	{
		var matches = TempDbLockRows.CreateNew();
		foreach (TempDbLockRow row in this._innerList)
		{
			if (condition(row))
				matches.Add(row);
		}
		return matches;
	}
	/// <summary>
	/// Builds an arbitrary query. Its UpdateRow does nothing, so rows created under it get no
	/// column values from the search.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : TempDbLockRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;
		public CustomSearch()
			: base()
		{
			this._orderBy = PrivateSelect.CreateOrderBy();
		}
		public override void UpdateRow(TableRowBase row)
		{
		}
		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy InnerOrderBy { get { return _orderBy; } }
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
		/// The first call, made while the restriction is null, just stores its argument. Later
		/// calls combine with what is already there, so RestrictionAnd(a) followed by
		/// RestrictionOr(b) gives a.Or(b).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.And(rightHandSide);
		}
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.Or(rightHandSide);
		}
	}
	public static TempDbLockRows CreateNew()
	{
		TempDbLockRows result = (TempDbLockRows)ZenreTix.Factory.ClassFactory.Create(typeof(TempDbLockRows));
		return result;
	}
	public static async System.Threading.Tasks.Task<TempDbLockRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToTempDbLockRowsAsync(cancellationToken);
	}
	public static async System.Threading.Tasks.Task<TempDbLockRows> GetFromIdxTableNumberAsync(short tableNumber, System.Threading.CancellationToken cancellationToken = default)
	{
		IdxTableNumber idx = new IdxTableNumber(tableNumber);
		return await idx.ToTempDbLockRowsAsync(cancellationToken);
	}
	public static async System.Threading.Tasks.Task<TempDbLockRows> GetFromIdxKeyAsync(Int32 key, System.Threading.CancellationToken cancellationToken = default)
	{
		IdxKey idx = new IdxKey(key);
		return await idx.ToTempDbLockRowsAsync(cancellationToken);
	}
	/// <summary>
	/// Reads until ReadAsync returns false and adds one row per record. A reader with no rows gives
	/// an empty collection.
	/// </summary>
	public static async System.Threading.Tasks.Task<TempDbLockRows> GetFromReaderAsync(SoDataReader reader, TempDbLockTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
	{
		TempDbLockRows result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(TempDbLockRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}
	public TempDbLockRow this[int index]
	{
		get
		{
			return (TempDbLockRow)this._innerList[index];
		}
	}
	public int Add(TempDbLockRow row)
	{
		return base.Add(row);
	}
	/// <summary>
	/// Returns this collection so calls can be chained.
	/// </summary>
	public TempDbLockRows AddRange(IEnumerable<TempDbLockRow> rows)
	{
		foreach (TempDbLockRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}
	public TempDbLockRow AddNew()
	{
		TempDbLockRow newRow = (TempDbLockRow)CreateChild();
		this.Add(newRow);
		return newRow;
	}
	public void Remove(TempDbLockRow row)
	{
		base.Remove(row);
	}
	/// <summary>
	/// The child's sentries are taken off before the index writes its column value and put back
	/// afterwards. This means UpdateRow runs on the child while it has no sentries attached.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		TempDbLockRow child = (TempDbLockRow)ZenreTix.Factory.ClassFactory.Create(typeof(TempDbLockRow));
		if (this._idx != null)
		{
			SentryCollection saved = RemoveSentriesFrom(child);
			this._idx.UpdateRow(child);
			child.Sentries.Add(saved);
		}
		return child;
	}
	public TempDbLockRow[] ToArray()
	{
		return (TempDbLockRow[])this._innerList.ToArray(typeof(TempDbLockRow));
	}
	/// <summary>
	/// Prints the count and then at most five rows. For example, seven rows give "7 :", five row
	/// lines and a final "..." line.
	/// </summary>
	public override string ToString()
	{
		var sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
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
}
