/*
 * Wraps a list of ComptrGroupLinkRow objects, held in the base class's inner list, with typed add,
 * find, remove and array access, plus static loaders that fetch rows by comptr id, by group id, by
 * a custom search or from an open reader. Each collection is built around an index object, and the
 * nested index classes do two jobs: their InnerRestriction supplies the WHERE clause for a fetch,
 * and their UpdateRow stamps the index's key onto new rows. A row created through AddNew therefore
 * starts with the ComptrId or GroupId of the index the collection was loaded by, while
 * CustomSearch leaves new rows unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Caching;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Serialization;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Services;
using ZenreTix.Collections;
using ZenreTix.DateTimeUtilities;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Data.Schema;
using ZenreTix.Storage;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ComptrGroupLinkRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here is kept by the base class, and CreateChild later uses it to set
		/// the key of each new row.
		/// </summary>
		internal ComptrGroupLinkRows(ComptrGroupLinkRow.ComptrGroupLinkRowIdxBase idx)
		: base(idx)
		{
		}

		public void ForEach(Action<ComptrGroupLinkRow> whatToDo)
		{
		foreach (ComptrGroupLinkRow row in _innerList)
		{
			whatToDo(row);
		}
	}
	

	/// <summary>
	/// Scans in list order and returns the first row the condition accepts, or null when none
	/// matches or the list is empty.
	/// </summary>
	public ComptrGroupLinkRow Find(Predicate<ComptrGroupLinkRow> condition)
	{
		foreach (ComptrGroupLinkRow row in _innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}
		return null;
	}
	/// <summary>
	/// Builds a separate collection through CreateNew and adds only the matching rows to it, so the
	/// result can be empty but never null.
	/// </summary>
	public ComptrGroupLinkRows FindAll(Predicate<ComptrGroupLinkRow> condition)
	{
		ComptrGroupLinkRows rows = CreateNew();
		foreach (ComptrGroupLinkRow row in _innerList)
		{
			if (condition(row))
			{
				rows.Add(row);
			}
		}
		return rows;
	}

	/// <summary>
	/// Goes through ClassFactory rather than the internal constructor, so the factory decides which
	/// concrete instance is returned.
	/// </summary>
	public static ComptrGroupLinkRows CreateNew()
	{
			
			return (ComptrGroupLinkRows) ClassFactory.Create(typeof(ComptrGroupLinkRows));
	}
	public static async Task<ComptrGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToComptrGroupLinkRowsAsync(cancellationToken);
	}
	public static async Task<ComptrGroupLinkRows> GetFromIdxComptrIdAsync(int comptrId, CancellationToken cancellationToken = default)
	{
		return await new IdxComptrId(comptrId).ToComptrGroupLinkRowsAsync(cancellationToken);
	}
	public static async Task<ComptrGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
	{
		return await new IdxGroupId(groupId).ToComptrGroupLinkRowsAsync(cancellationToken);
	}
	/// <summary>
	/// Reads until ReadAsync returns false and turns each record into a row using the given table
	/// info, leaving the reader's cursor at the end; an empty reader gives an empty collection.
	/// </summary>
	public static async Task<ComptrGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ComptrGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		ComptrGroupLinkRows result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(ComptrGroupLinkRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}
	public ComptrGroupLinkRow this[int index]
	{
		get
		{
			return (ComptrGroupLinkRow)_innerList[index];
		}
	}

	public int Add(ComptrGroupLinkRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Returns this collection so that calls can be chained.
	/// </summary>
	public ComptrGroupLinkRows AddRange(IEnumerable<ComptrGroupLinkRow> rows)
	{
		foreach (ComptrGroupLinkRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}



	/// <summary>
	/// The row comes from CreateChild, so its key field is already set from this collection's index
	/// before it is added.
	/// </summary>
	public ComptrGroupLinkRow AddNew()
	{
		ComptrGroupLinkRow row = (ComptrGroupLinkRow) CreateChild();
		base.Add(row);
		return row;
	}



	public void Remove(ComptrGroupLinkRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Any sentries on the new row are removed before the index writes its key and are added back
	/// afterwards, so writing the key goes on without them; with no index the row is returned as
	/// the factory made it.
	/// </summary>
	protected override TableRowBase CreateChild()
		{
			
			
		ComptrGroupLinkRow row = (ComptrGroupLinkRow) ClassFactory.Create(typeof(ComptrGroupLinkRow));
		if (_idx != null)
		{
		SentryCollection sentries = RemoveSentriesFrom(row);
		_idx.UpdateRow(row);
		row.Sentries.Add(sentries);
		}
		return row;
	}

	public ComptrGroupLinkRow[] ToArray()
	{
		return (ComptrGroupLinkRow[])_innerList.ToArray(typeof(ComptrGroupLinkRow));
	}

	/// <summary>
	/// Gives the count followed by at most five rows, one per line; for 7 rows that is "7 :", five
	/// row lines and then a line "...".
	/// </summary>
	public override string ToString()
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendFormat("{0} :", Count);
		for (int x = 0; x < Math.Min(5, Count); x++)
		{
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[x].ToString());
		}
		if (Count > 5)
		{
			sb.AppendFormat("{0}...", Environment.NewLine);
		}
		return sb.ToString();

	}


		
	/// <summary>
	/// Shared base for the three index kinds below, each of which gives its own restriction and
	/// UpdateRow behaviour.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class ComptrGroupLinkRowsIdx : ComptrGroupLinkRow.ComptrGroupLinkRowIdxBase
	{

 		protected ComptrGroupLinkRowsIdx()
 		{
 		}

	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxComptrId : ComptrGroupLinkRowsIdx
	{
		
		
		private int _comptrId;
		public IdxComptrId(int comptrId)
		{
			_comptrId = comptrId;
		}	
		
		
	 	public int ComptrId
	 	{
		 	get { return _comptrId; }
		    // Setting the key informs the base index through OnIndexChanged, which a plain field
		    // assignment would not do.
		    set 
		   	{
		 		_comptrId = value;
		 		OnIndexChanged();
		 	}
	 	}

		/// <summary>
		/// Copies the index's comptr id into the row, so a row made by AddNew on a collection
		/// loaded by comptr id belongs to that comptr.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((ComptrGroupLinkRow)baseRow).ComptrId = _comptrId;
		}

		/// <summary>
		/// Matches rows whose ComptrId equals the stored value, which is sent as a query parameter
		/// rather than written into the SQL text.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.ComptrId.Equal(S.Parameter(_comptrId));
			}
		}
	}
	[ExcludeFromCodeCoverage]
	public sealed class IdxGroupId : ComptrGroupLinkRowsIdx
	{
		
		
		private int _groupId;
		public IdxGroupId(int groupId)
		{
			_groupId = groupId;
		}	
		
		
	 	public int GroupId
	 	{
		 	get { return _groupId; }
		    set 
		   	{
		 		_groupId = value;
		 		OnIndexChanged();
		 	}
	 	}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((ComptrGroupLinkRow)baseRow).GroupId = _groupId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.GroupId.Equal(S.Parameter(_groupId));
			}
		}
	}
	
	/// <summary>
	/// Holds an arbitrary restriction and ordering built by the caller; until a restriction is set,
	/// InnerRestriction is null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ComptrGroupLinkRowsIdx
	{
		private ZenreTix.Data.SQL.Restriction _restriction;
		private ZenreTix.Data.SQL.OrderBy _orderBy;
		
		
		public CustomSearch()
		{
			// The order-by object is created once and has no setter, so callers add sort terms to
			// this instance instead of replacing it.
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}
		/// <summary>
		/// A free-form search has no single key to copy, so new rows are left as they are.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			return;
		}
		protected override Restriction InnerRestriction
		{
			get { return _restriction; }
		}
		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}
		public ZenreTix.Data.SQL.Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}
		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
			get { return _orderBy; }
		}
		/// <summary>
		/// The first call just stores the argument; after that the accumulated restriction becomes
		/// the left operand, so calling with a, then b, gives a.And(b).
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
		/// <summary>
		/// Combines in the same order as RestrictionAnd, so calling RestrictionAnd(a),
		/// RestrictionAnd(b) and then RestrictionOr(c) gives a.And(b).Or(c).
		/// </summary>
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
}
}
