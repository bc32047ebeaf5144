using ZenreTix.CRM.Data;
using ZenreTix.Data;
namespace ZenreTix.CRM.Rows;
/// <summary>
/// This class is used to collect rows from the Publish table, instead of creating an instance directly use the reader or rows property to get an instance of this class.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PublishRows : TableRowsBase
{
	internal PublishRows(PublishRow.PublishRowIdxBase idx)
		: base(idx)
	{
	}

	/// <summary>
	/// The action runs in list order. Adding to or removing from this list inside it may break the
	/// enumeration.
	/// </summary>
	public void ForEach(Action<PublishRow> whatToDo)
	{
		foreach (PublishRow row in _innerList)
			whatToDo(row);
	}


	/// <summary>
	/// Find the first PublishRow in this list that matches 'condition'.
	/// </summary>
	public PublishRow? Find(Predicate<PublishRow> condition)
	{
		foreach (PublishRow row in _innerList)
		{
			if (condition(row))
				return row;
		}

		// Returns null when no row matches, including on an empty list.
		return null;
	}


	/// <summary>
	/// Find all PublishRows in this list that matches 'condition'.
	/// </summary>
	public PublishRows FindAll(Predicate<PublishRow> condition)
	{
		// The result is built through the class factory, not the internal constructor, so it
		// carries no index and new rows added to it are not pre-filled.
		PublishRows result = CreateNew();
		foreach (PublishRow row in _innerList)
		{
			if (condition(row))
				result.Add(row);
		}
		return result;
	}


	public static PublishRows CreateNew()
	{
		// Creation goes through the class factory, so a registered subclass of PublishRows may
		// come back instead.
		return (PublishRows)ZenreTix.Factory.ClassFactory.Create(typeof(PublishRows));
	}


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class PublishRowsIdx : PublishRow.PublishRowIdxBase
	{
		protected PublishRowsIdx() : base()
		{
		}
	}




	/// <summary>
	/// Returns the rows resulting from the custom search.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<PublishRows> GetFromCustomSearchAsync(CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToPublishRowsAsync(cancellationToken);
	}




	/// <summary>
	/// Returns the rows matching the IdxPublishType. primary key: PublishType.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<PublishRows> GetFromIdxPublishTypeAsync(ZenreTix.Data.PublishType publishType, global::System.Threading.CancellationToken cancellationToken = default)
	{
		return await new IdxPublishType(publishType).ToPublishRowsAsync(cancellationToken);
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxPublishType : PublishRowsIdx
	{
		private ZenreTix.Data.PublishType _publishType;

		public IdxPublishType(ZenreTix.Data.PublishType publishType)
		{
			_publishType = publishType;
		}

		public ZenreTix.Data.PublishType PublishType
		{
			get { return _publishType; }
			// Changing a key value signals OnIndexChanged so the base can react to the new
			// restriction.
			set { _publishType = value; OnIndexChanged(); }
		}

		/// <summary>
		/// Copies the index key onto a row, so rows created under this index match it.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((PublishRow)baseRow).PublishType = _publishType;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				return TableInfo.PublishType.Equal(ZenreTix.Data.S.Parameter(_publishType));
			}
		}
	}


	/// <summary>
	/// Returns the rows matching the IdxTableNumber. primary key: TableNumber.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<PublishRows> GetFromIdxTableNumberAsync(short tableNumber, global::System.Threading.CancellationToken cancellationToken = default)
	{
		return await new IdxTableNumber(tableNumber).ToPublishRowsAsync(cancellationToken);
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxTableNumber : PublishRowsIdx
	{
		private short _tableNumber;

		public IdxTableNumber(short tableNumber)
		{
			_tableNumber = tableNumber;
		}

		public short TableNumber
		{
			get { return _tableNumber; }
			set { _tableNumber = value; OnIndexChanged(); }
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((PublishRow)baseRow).TableNumber = _tableNumber;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				// The short TableNumber is passed with the extra true flag, the same way
				// UpdatedCount is passed on insert.
				return TableInfo.TableNumber.Equal(ZenreTix.Data.S.Parameter(_tableNumber, true));
			}
		}
	}


	/// <summary>
	/// Returns the rows matching the IdxTableNumberRecordId. primary key: TableNumber and RecordId.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<PublishRows> GetFromIdxTableNumberRecordIdAsync(short tableNumber, int recordId, global::System.Threading.CancellationToken cancellationToken = default)
	{
		return await new IdxTableNumberRecordId(tableNumber, recordId).ToPublishRowsAsync(cancellationToken);
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxTableNumberRecordId : PublishRowsIdx
	{
		private short _tableNumber;
		private int _recordId;

		public IdxTableNumberRecordId(short tableNumber, int recordId)
		{
			_tableNumber = tableNumber;
			_recordId = recordId;
		}

		public short TableNumber
		{
			get { return _tableNumber; }
			set { _tableNumber = value; OnIndexChanged(); }
		}
		public int RecordId
		{
			get { return _recordId; }
			set { _recordId = value; OnIndexChanged(); }
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			PublishRow row = (PublishRow)baseRow;

			row.TableNumber = _tableNumber;
			row.RecordId = _recordId;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				return TableInfo.TableNumber.Equal(ZenreTix.Data.S.Parameter(_tableNumber, true)).And(
				   TableInfo.RecordId.Equal(ZenreTix.Data.S.Parameter(_recordId)));
			}
		}
	}




	/// <summary>
	/// To perform a query, create an instance of this class. Create restrictions on what to query from the table and then use GetFromCustomSearch passing the CustomSearch as an argument. ... choose records ...
	/// This example shows how to create a custom search.
	/// PublishRows rows = new PublishRows(); PublishRows.CustomSearch cs = new PublishRows.CustomSearch(); cs.Restriction = TablesInfo.GetPublishTableInfo().ColumnName.Equal( "something" ); cs.OrderBy.AddAscending(  TablesInfo.GetPublishTableInfo().ColumnName ); foreach(PublishRow row in PublishRows.GetFromCustomSearch(cs)) { //... choose records }
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : PublishRowsIdx
	{
		private ZenreTix.Data.SQL.Restriction _restriction;
		private ZenreTix.Data.SQL.OrderBy _orderBy;

		public CustomSearch() : base()
		{
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search has no key fields, so new rows are left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			// May be null until a restriction is set or combined; how a null restriction is
			// queried is decided by the base.
			get { return _restriction; }
		}

		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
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
		/// The first call with no restriction set just stores the argument, so chaining starts from
		/// an empty search without a dummy condition.
		/// </summary>
		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}


		/// <summary>
		/// Or is applied to the whole expression built so far, so mixing it with RestrictionAnd
		/// groups in call order: (a And b) Or c.
		/// </summary>
		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}




	/// <summary>
	/// Returns the rows resulting from the reader. When writing a custom select and it returns PublishRows use this method to get the result.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<PublishRows> GetFromReaderAsync(SoDataReader reader, PublishTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default)
	{
		PublishRows result = CreateNew();
		// Reads until the reader is exhausted; it expects a reader that has not been read yet.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(PublishRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}




	public PublishRow this[int index]
	{
		get
		{
			return (PublishRow)_innerList[index];
		}
	}

	public new int Add(PublishRow row)
	{
		return base.Add(row);
	}

	public PublishRows AddRange(IEnumerable<PublishRow> rows)
	{
		foreach (PublishRow row in rows)
		{
			base.Add(row);
		}
		return this;
	}

	public PublishRow AddNew()
	{
		// CreateChild pre-fills the new row with the key values of this list's index.
		PublishRow result = (PublishRow)CreateChild();
		base.Add(result);
		return result;
	}

	public void Remove(PublishRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		PublishRow result = (PublishRow)ZenreTix.Factory.ClassFactory.Create(typeof(PublishRow));
		if (_idx != null)
		{
			// Sentries are taken off before the key values are written and put back afterwards, so
			// setting the key fields is not checked by them.
			ZenreTix.CRM.Security.SentryCollection sentryCollection = RemoveSentriesFrom(result);
			_idx.UpdateRow(result);
			result.Sentries.Add(sentryCollection);
		}

		return result;
	}

	public PublishRow[] ToArray()
	{
		return (PublishRow[])_innerList.ToArray(typeof(PublishRow));
	}


	public override String ToString()
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// Lists at most the first five rows; for 8 rows the output is "8 :", five row lines, then
		// "...".
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}

		if (Count > 5)
			sb.AppendFormat("{0}...", Environment.NewLine);
		return sb.ToString();
	}
}
