namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Types;
using ZenreTix;
using System.Diagnostics.CodeAnalysis;
[ExcludeFromCodeCoverage]
public partial class HierarchyRows : TableRowsBase
{

	internal HierarchyRows(HierarchyRow.HierarchyRowIdxBase idx)
		: base(idx)
	{
	}

	/// <summary>
	/// Performs whatToDo on every object in this list.
	/// </summary>
	/// <param name="whatToDo"></param>
	public void ForEach(Action<HierarchyRow> whatToDo)
	{
		// The action runs on the live list, so it must not add or remove rows while the loop is
		// running.
		foreach(HierarchyRow row in _innerList)
		{
			whatToDo(row);
		}

	}

	/// <summary>
	/// Returns the first row that condition returns true for.
	/// </summary>
	/// <param name="condition"></param>
	/// <returns></returns>
	public HierarchyRow Find(Predicate<HierarchyRow> condition)
	{
		foreach(HierarchyRow row in _innerList)
		{
			if(condition(row))
				return row;
		}

		// Null means no row matched, and an empty list also returns null.
		return null;
	}


	/// <summary>
	/// Returns all the rows for which condition is true.
	/// </summary>
	/// <param name="condition"></param>
	/// <returns></returns>
	public HierarchyRows FindAll(Predicate<HierarchyRow> condition)
	{
		// The result is created through the factory and has no index, so rows added to it are not
		// changed to match any index.
		HierarchyRows   results = CreateNew();

		foreach(HierarchyRow row in _innerList)
		{
			if(condition(row))
				results.Add(row);
		}

		return results;
	}

	/// <summary>
	/// Use one of the factory methods (accessers) in the HierarchyRows class instead.
	/// Example: HierarchyRows rows = HierarchyRows.GetFromIdxName(name);
	/// </summary>
	public static HierarchyRows CreateNew()
	{
		return (HierarchyRows)ClassFactory.Create(typeof(HierarchyRows));
	}

	[ExcludeFromCodeCoverage]
	public abstract class HierarchyRowsIdx : HierarchyRow.HierarchyRowIdxBase
	{
		protected HierarchyRowsIdx() { }

	}

	/// <summary>
	/// Use one of the factory methods in the HierarchyRows class instead.
	/// Example: HierarchyRows rows = HierarchyRows.GetFromIdxDomain(domain);
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<HierarchyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		// The rows come back already filtered and ordered by the search's own restriction and
		// order.
		return await query.ToHierarchyRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Use this index to fetch records from database and work with them. Use this instead of querying the database directly because this works with the cache and is the correct way to interact with the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxDomain : HierarchyRows.HierarchyRowsIdx
	{
		private int _domain;

		public IdxDomain(int domain)
		{
			_domain = domain;
		}

		public int Domain
		{
			get { return _domain; }
			set
			{
				_domain = value;
				// Changing the key tells the base index so the rows it holds can be refreshed for
				// the new value.
				this.OnIndexChanged();
			}
		}

		/// <summary>
		/// Sets a new row's domain to the index key, so rows created through this index match its
		/// restriction.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((HierarchyRow)baseRow).Domain = _domain;
		}

		protected override Restriction InnerRestriction { get { return TableInfo.Domain.Equal(S.Parameter(_domain)); } }
	}

	/// <summary>
	/// Use one of the factory methods in the HierarchyRows class instead.
	/// Example: HierarchyRows rows = HierarchyRows.GetFromIdxDomain(domain);
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<HierarchyRows> GetFromIdxDomainAsync(int domain, CancellationToken cancellationToken = default)
	{
		return await new HierarchyRows.IdxDomain(domain).ToHierarchyRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Use this index to fetch records from database and work with them. Use this instead of querying the database directly because this works with the cache and is the correct way to interact with the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxParentId : HierarchyRows.HierarchyRowsIdx
	{
		private int _parentId;

		public IdxParentId(int parentId)
		{
			_parentId = parentId;
		}

		public int ParentId
		{
			get { return _parentId; }
			set
			{
				_parentId = value;
				this.OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((HierarchyRow)baseRow).ParentId = _parentId;
		}

		protected override Restriction InnerRestriction { get { return TableInfo.ParentId.Equal(S.Parameter(_parentId)); } }
	}

	/// <summary>
	/// Use one of the factory methods in the HierarchyRows class instead.
	/// Example: HierarchyRows rows = HierarchyRows.GetFromIdxParentId(parentId);
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<HierarchyRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
	{
		return await new HierarchyRows.IdxParentId(parentId).ToHierarchyRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Use this index to fetch records from database and work with them. Use this instead of querying the database directly because this works with the cache and is the correct way to interact with the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxName : HierarchyRows.HierarchyRowsIdx
	{
		/// <summary>
		/// A name given without a search type uses the enum's default value, which the restriction
		/// below handles with its default branch.
		/// </summary>
		private string _name;
		private StringSearchType _nameSearchType;



		public IdxName(string name)
		{
			_name = name;
		}

		public IdxName(string name, StringSearchType nameSearchType)
		{
			_name = name;
			_nameSearchType = nameSearchType;
		}


		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				this.OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			HierarchyRow row = (HierarchyRow)baseRow;
			// A pattern search has no single name to copy, so only an exact search sets the name
			// on a new row.
			if (this._nameSearchType == StringSearchType.Exact)
				row.Name = _name;
		}

		protected override Restriction InnerRestriction { get { 
				Restriction restriction = null;
				switch (_nameSearchType)
				{
					case StringSearchType.BeginsWith:
						// The name is not escaped, so % or _ inside it also act as wildcards.
						restriction = TableInfo.Name.Like(S.Parameter(_name + "%"));
						break;
					case StringSearchType.EndsWith:
						restriction = TableInfo.Name.Like(S.Parameter("%" + _name));
						break;
					case StringSearchType.Contains:
						restriction = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
						break;
					default:
						// Exact and any unlisted search type compare for equality, so wildcard
						// characters in the name are matched literally.
						restriction = TableInfo.Name.Equal(S.Parameter(_name));
						break;
				}
				return restriction;
		} }
	}

	/// <summary>
	/// Use one of the factory methods in the HierarchyRows class instead.
	/// Example: HierarchyRows rows = HierarchyRows.GetFromIdxName(name);
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<HierarchyRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
	{
		return await new HierarchyRows.IdxName(name).ToHierarchyRowsAsync(cancellationToken);
	}




	/// <summary>
	/// Use this index to fetch records from database and work with them. Use this instead of querying the database directly because this works with the cache and is the correct way to interact with the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : HierarchyRows.HierarchyRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			this._orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// An arbitrary restriction gives no field values to copy, so new rows are left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <summary>
		/// While no restriction has been set this is null.
		/// </summary>
		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
		/// Combines the current contents of the Restriction property with a new restriction, using an AND.
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction added becomes the whole condition, so nothing is ever combined
			// with a null.
			if(_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Combines the current contents of the Restriction property with a new restriction, using an OR.
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Each OR wraps the whole restriction built so far, so an earlier AND chain becomes
			// one side of the OR.
			if(_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}



	}

	/// <summary>
	/// For performance reasons, do not use this method unless you have profiled performance on a database and it makes sense.
	/// If your code doesn't require that all columns have set field values, consider using a select instead.
	/// The returned list of rows may contain uninitalized values because not all fields in the tables are necessarily selected.
	/// </summary>
	public static async Task<HierarchyRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, HierarchyTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		HierarchyRows result = CreateNew();
		// Reads until the reader runs out of rows. The caller still owns the reader and must
		// dispose of it.
		while(await reader.ReadAsync(cancellationToken))
		{
			result.Add(HierarchyRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}



	public HierarchyRow this[int index] { get { return (HierarchyRow)_innerList[index]; } }

	public int Add(HierarchyRow row)
	{
		return base.Add(row);
	}

	public HierarchyRows AddRange(IEnumerable<HierarchyRow> rows)
	{
		foreach(HierarchyRow row in rows)
		{
			base.Add(row);
		}

		return this;
	}

	public HierarchyRow AddNew()
	{
		HierarchyRow row = (HierarchyRow)this.CreateChild();
		base.Add(row);
		return row;
	}


	public void Remove(HierarchyRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// The sentries are taken off the row while the index fills in its key, then put back, so
	/// setting those fields is not tracked as a change.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		HierarchyRow row = (HierarchyRow)ClassFactory.Create(typeof(HierarchyRow));

		if(_idx != null)
		{
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}

		return row;
	}

	public HierarchyRow[] ToArray()
	{
		return (HierarchyRow[])_innerList.ToArray(typeof(HierarchyRow));
	}

	public override string ToString()
	{
		System.Text.StringBuilder buffer = new System.Text.StringBuilder();
		buffer.AppendFormat("{0} :", Count);

		// Lists at most five rows after the count, and adds an ellipsis line when there are more.
		for(int i = 0; i < Math.Min(5, Count); ++i)
			buffer.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

		if(Count > 5)
			buffer.AppendFormat("{0}...", Environment.NewLine);

		return buffer.ToString();
	}


}
