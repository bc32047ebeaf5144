/*
 * Holds a typed collection of selection task rows and the index objects that select them. Static
 * factories turn an index (by associate, by selection, or a free-form CustomSearch) into a
 * collection through a conversion from the index base type, or fill one from a data reader. When a
 * collection tied to an index creates a new row, the index writes its key onto that row, so rows
 * made by AddNew match the query that produced the collection.
 */
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Indexer;
using ZenreTix.Indexer.Entities;
using ZenreTix.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;
#pragma warning disable 0109 // new on static doesn't do anything than suppresses warning, so disable it as there are many.
namespace ZenreTix.CRM.Rows
{
public class SelectionTaskRows : TableRowsBase
{
	
	
	
	internal SelectionTaskRows(SelectionTaskRow.SelectionTaskRowIdxBase idx) : base(idx)
	{	}



	/// <summary>
	/// Unlike the one-argument constructor, this one loads rows at once through the given handler
	/// factory.
	/// </summary>
	internal SelectionTaskRows(SelectionTaskRow.SelectionTaskRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
		: this(idx)
	{
		RowsLoad(tableRowHandlerFactory);
	}
	
	
	
	
	public static SelectionTaskRows CreateNew()
	{
		return (SelectionTaskRows) ClassFactory.Create(typeof(SelectionTaskRows));
	}
	
	
	
	
	public static SelectionTaskRows GetFromCustomSearch(SelectionTaskRows.CustomSearch query)
	{
			// The inner cast to the index base type is what selects the conversion that turns the
			// search into a rows collection.
			return (SelectionTaskRows)  (SelectionTaskRow.SelectionTaskRowIdxBase) query;
	}
	
	
	
	
	public static SelectionTaskRows GetFromIdxAssociateId(Int32 associateId)
	{
		return (SelectionTaskRows) (SelectionTaskRow.SelectionTaskRowIdxBase)
							new SelectionTaskRows.IdxAssociateId(associateId);
	}
	
	
	
	
	public static SelectionTaskRows GetFromIdxSelectionId(Int32 selectionId)
	{
		return (SelectionTaskRows) (SelectionTaskRow.SelectionTaskRowIdxBase)
							new SelectionTaskRows.IdxSelectionId(selectionId);
	}
	
	
	
	
	
	public static SelectionTaskRows GetFromReader(SoDataReader reader, SelectionTaskTableInfo tableInfo)
	{
		SelectionTaskRows rows = SelectionTaskRows.CreateNew();

		// Reads until the reader is exhausted; an empty result gives an empty collection rather
		// than null.
		while (reader.Read())
		{
			rows.Add(SelectionTaskRow.GetFromReader(reader, tableInfo));
		}

		return rows;
	}



	public SelectionTaskRow this[int index]
	{
		get { return (SelectionTaskRow) _innerList[index]; }
	}


	public int Add(SelectionTaskRow row)
	{
		return base.Add(row);
	}

	public SelectionTaskRow AddNew()
	{
		// CreateChild, not a bare factory call, so the new row picks up the index key before it is
		// added.
		SelectionTaskRow row = (SelectionTaskRow) this.CreateChild();
		base.Add(row);
		return row;
	}

	public void Remove(SelectionTaskRow row)
	{
		base.Remove(row);
	}


	protected override TableRowBase CreateChild()
	{
		SelectionTaskRow row = (SelectionTaskRow) ClassFactory.Create(typeof(SelectionTaskRow));

		// A collection built without an index (for example through CreateNew) leaves new rows
		// untouched.
		if (_idx != null)
		{
			// Sentries are taken off the row while the index writes its key and then put back on
			// it.
			SentryCollection sentries = this.RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}

		return row;
	}
	
	
	
	public SelectionTaskRow[] ToArray()
	{
		return (SelectionTaskRow[]) _innerList.ToArray( typeof(SelectionTaskRow) );
	}



	public abstract class SelectionTaskRowsIdx : SelectionTaskRow.SelectionTaskRowIdxBase
	{
		protected SelectionTaskRowsIdx() : base() {	}
	}

	public sealed class IdxAssociateId : SelectionTaskRows.SelectionTaskRowsIdx
	{
		private Int32 _associateId;

		public IdxAssociateId(Int32 associateId) : base()
		{
			_associateId = associateId;
		}

		public Int32 AssociateId
		{
			get { return _associateId; }
			set
			{
				_associateId = value;
				// Signals the index base that the key changed after construction.
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase row)
		{
			SelectionTaskRow selectionTaskRow = (SelectionTaskRow) row;
			// For example, IdxAssociateId(42) makes every row from AddNew carry AssociateId 42.
			selectionTaskRow.AssociateId = _associateId;
		}

		#region Indexer Implementation
		protected override Restriction InnerRestriction
		{
			get
			{
  			Restriction restriction = null;
  			// The id is bound as a parameter, giving the condition AssociateId = 42 for the
  			// example above.
  			restriction = TableInfo.AssociateId.Equal(S.Parameter(_associateId));

    		return restriction;
      }
		}
		#endregion
	}

	public sealed class IdxSelectionId : SelectionTaskRows.SelectionTaskRowsIdx
	{
		private Int32 _selectionId;

		public IdxSelectionId(Int32 selectionId) : base()
		{
			_selectionId = selectionId;
		}

		public Int32 SelectionId
		{
			get { return _selectionId; }
			set
			{
				_selectionId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase row)
		{
			SelectionTaskRow selectionTaskRow = (SelectionTaskRow) row;
			// Same pattern as IdxAssociateId: new rows inherit the selection id used in the query.
			selectionTaskRow.SelectionId = _selectionId;
		}

		#region Indexer Implementation
		protected override Restriction InnerRestriction
		{
			get
			{
  			Restriction restriction = null;
  			restriction = TableInfo.SelectionId.Equal(S.Parameter(_selectionId));

    		return restriction;
      }
		}
		#endregion
	}

	public sealed class CustomSearch : SelectionTaskRows.SelectionTaskRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch() : base()
		{
			_orderBy = PrivateSelect.CreateOrderBy();
		}


		/// <summary>
		/// Left empty because an arbitrary restriction gives no single key value to copy onto new
		/// rows.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{

		}

		protected override Restriction InnerRestriction
		{
			get { return _restriction; }
		}

		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call just sets the restriction; later calls combine it with what is there,
			// so calling with A then B gives A And B.
			if ( _restriction == null) _restriction = rightHandSide;
			else _restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
			// Mixing RestrictionAnd and RestrictionOr applies them in call order, each one
			// wrapping the restriction built so far.
			if ( _restriction == null) _restriction= rightHandSide;
			else _restriction = _restriction.Or(rightHandSide);
		}
	}
	
}

}
#pragma warning restore 0109
