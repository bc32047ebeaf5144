/*
 * Holds a typed list of IBDD3ROLERow on top of TableRowsBase's inner list. New collections come
 * from the ClassFactory. The static GetFrom methods turn an index object into a collection by
 * casting it. Each index class supplies a Restriction that selects rows, and an UpdateRow that
 * writes its key value into new rows. AddNew therefore gives a row that matches the index the
 * collection was built from.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Rows;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
	public class IBDD3ROLERows : TableRowsBase
	{
		internal IBDD3ROLERows(IBDD3ROLERow.IBDD3ROLERowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Loads rows at once through RowsLoad with the given handler factory. The one-argument
		/// constructor leaves loading to the base class.
		/// </summary>
		internal IBDD3ROLERows(IBDD3ROLERow.IBDD3ROLERowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			base.RowsLoad(tableRowHandlerFactory);
		}

		/// <summary>
		/// Count is read again on each pass, so rows that whatToDo appends to this collection are
		/// visited as well.
		/// </summary>
		public void ForEach(Action<IBDD3ROLERow> whatToDo)
		{
			IBDD3ROLERow currentRow;
			for (int index = 0; index < _innerList.Count; ++index)
			{
				currentRow = (IBDD3ROLERow)_innerList[index];
				whatToDo(currentRow);
			}
		}

		/// <summary>
		/// Returns the first match in list order, or null when the list is empty or nothing
		/// matches.
		/// </summary>
		public IBDD3ROLERow Find(Predicate<IBDD3ROLERow> condition)
		{
			foreach (IBDD3ROLERow currentRow in _innerList)
			{
				if (condition(currentRow)) return currentRow;
			}
            return null;
		}

		/// <summary>
		/// The result keeps the original order and is empty, not null, when nothing matches. It is
		/// made by CreateNew, not from this collection's index.
		/// </summary>
		public IBDD3ROLERows FindAll(Predicate<IBDD3ROLERow> condition)
		{
			IBDD3ROLERows result = CreateNew();
            foreach (IBDD3ROLERow currentRow in _innerList)
			{
				if (condition(currentRow)) result.Add(currentRow);
			}
			return result;
		}

		/// <summary>
		/// Hides the base CreateNew. The concrete instance is whatever the factory registered for
		/// this type returns.
		/// </summary>
		public static new IBDD3ROLERows CreateNew()
		{
			return (IBDD3ROLERows)ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3ROLERows));
		}

		/// <summary>
		/// Casts the query to the row index base type, then to the collection, so the query's
		/// restriction and order define the result.
		/// </summary>
		public static IBDD3ROLERows GetFromCustomSearch(CustomSearch query)
		{
			IBDD3ROLERows result = (IBDD3ROLERows)(IBDD3ROLERow.IBDD3ROLERowIdxBase)query;
			return result;
		}

		/// <summary>
		/// Selects the rows whose RegisteredAssociateId equals the argument.
		/// </summary>
		public static IBDD3ROLERows GetFromIdxRegisteredAssociateId(int RegisteredAssociateId)
		{
			return (IBDD3ROLERows)(IBDD3ROLERow.IBDD3ROLERowIdxBase)
			new IdxRegisteredAssociateId(RegisteredAssociateId);
		}

		public static IBDD3ROLERows GetFromIdxUpdatedAssociateId(int UpdatedAssociateId)
		{
			return (IBDD3ROLERows)(IBDD3ROLERow.IBDD3ROLERowIdxBase)
			new IdxUpdatedAssociateId(UpdatedAssociateId);
		}


		/// <summary>
		/// Advances the reader until Read returns false and builds one row per record. A reader
		/// that has already been partly read gives only the records that remain.
		/// </summary>
		public static IBDD3ROLERows GetFromReader(SoDataReader reader, IBDD3ROLETableInfo tableInfo)
		{
			IBDD3ROLERows result = CreateNew();
			while (reader.Read())
			{
				result.Add(IBDD3ROLERow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Hides the base indexer to return the typed row. An index outside 0 to Count-1 throws.
		/// </summary>
		public new IBDD3ROLERow this[int index]
		{
			get{ return (IBDD3ROLERow)_innerList[index]; } 
		}

		public int Add(IBDD3ROLERow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// CreateChild fills in the index key before the row is added.
		/// </summary>
		public IBDD3ROLERow AddNew()
		{
			IBDD3ROLERow row = (IBDD3ROLERow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(IBDD3ROLERow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			// When an index is present, its key is copied into the new row. For example, a
			// collection from IdxRegisteredAssociateId(42) gives new rows with
			// RegisteredAssociateId 42.
			var row = (IBDD3ROLERow)ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3ROLERow)); if (_idx != null) _idx.UpdateRow(row);
			return row;
		}

		public IBDD3ROLERow[] ToArray()
		{
			// Throws if any element is not an IBDD3ROLERow.
			return (IBDD3ROLERow[])_innerList.ToArray(typeof(IBDD3ROLERow));
		}

		/// <summary>
		/// Shows the count, then at most five rows, one per line. For 7 rows the output is "7 :",
		/// five row lines, then "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", Count);
			for (int index = 0; index < Math.Min(5, Count); ++index)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[index]);
			}
			if (Count > 5)
			{
				result.AppendFormat("{0}...", Environment.NewLine);
			}
			return result.ToString();
		}

		#region Idx classes //------------------------------------------------------------------------------

		public abstract class IBDD3ROLERowsIdx : IBDD3ROLERow.IBDD3ROLERowIdxBase
		{
			protected IBDD3ROLERowsIdx() : base() { }

		}
		#region Generated Idx classes, from fields that are marked as ForeignKey in the dictionary

		#region Registered_Associate_Id //------------------------------------------------------------------------------
		public sealed class IdxRegisteredAssociateId : IBDD3ROLERowsIdx
		{
			private int _registered_associate_id;

			public IdxRegisteredAssociateId(int RegisteredAssociateId)
				: base()
			{
				_registered_associate_id = RegisteredAssociateId;
			}

			/// <summary>
			/// The setter raises OnIndexChanged; setting the value in the constructor does not.
			/// </summary>
			public int RegisteredAssociateId 
			{ 
				get 
				{ 
					return _registered_associate_id;
				} 
				set 
				{ 
					_registered_associate_id = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (IBDD3ROLERow)baseRow;
				row.RegisteredAssociateId = _registered_associate_id;
			}

			protected override Restriction InnerRestriction 
			{ 
				get 
				{ 
					Restriction r = null;
					// Matches on equality with a parameter, so the value goes in as a parameter
					// and is not written into the query text.
					r = TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registered_associate_id));
					return r; 
				} 
			}
		}
		#endregion Registered_Associate_Id //------------------------------------------------------------------------------

		#region Updated_Associate_Id //------------------------------------------------------------------------------
		public sealed class IdxUpdatedAssociateId : IBDD3ROLERowsIdx
		{
			private int _updated_associate_id;

			public IdxUpdatedAssociateId(int UpdatedAssociateId)
				: base()
			{
				_updated_associate_id = UpdatedAssociateId;
			}

			public int UpdatedAssociateId 
			{ 
				get 
				{ 
					return _updated_associate_id;
				} 
				set 
				{ 
					_updated_associate_id = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (IBDD3ROLERow)baseRow;
				row.UpdatedAssociateId = _updated_associate_id;
			}

			protected override Restriction InnerRestriction 
			{ 
				get 
				{ 
					Restriction r = null;
					r = TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updated_associate_id));
					return r; 
				} 
			}
		}
		#endregion Updated_Associate_Id //------------------------------------------------------------------------------


		#endregion
		#region Custom defined idx classes, from [TargetIdxClass] and GenerateDataClasses in the dictionary

		/// <summary>
		/// The caller builds the restriction. It stays null until Restriction is set or one of the
		/// combine methods is called.
		/// </summary>
		public sealed class CustomSearch : IBDD3ROLERowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch()
			{
				// Created here because OrderBy has no setter: it is never null, and callers add
				// sort terms to this object.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction has no single key value to copy, so new rows are left as
			/// they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{ }

			protected override Restriction InnerRestriction 
			{ 
				get 
				{ 
					return _restriction; 
				} 
			}

			protected override OrderBy InnerOrderBy 
			{ 
				get 
				{ 
					return _orderBy; 
				} 
			}

			/// <summary>
			/// Replaces the whole restriction. Unlike the generated index setters, it does not call
			/// OnIndexChanged.
			/// </summary>
			public Restriction Restriction 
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

			public OrderBy OrderBy 
			{ 
				get 
				{ 
					return _orderBy;
				} 
			}

			/// <summary>
			/// The first call only stores its argument. Each later call wraps what is there:
			/// RestrictionAnd(A), RestrictionAnd(B), then RestrictionOr(C) gives (A AND B) OR C.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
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

			public void RestrictionOr(Restriction rightHandSide)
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
		#endregion Custom defined idx classes
		#endregion Idx classes //------------------------------------------------------------------------------

	}
}
