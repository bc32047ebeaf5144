using System;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DynamicQuery;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.CRM.Services;
using LorvoNo.DataDirector.UDT.Data;
using LorvoNo.DataDirector.UDT.Rows.PrivateFactory;

namespace LorvoNo.DataDirector.UDT.Rows
{
	/// <summary>
	/// Contains a set of <see cref="IBDD3RULERow"/> and provides methods for accessing and iterate the list of rows which this container contains.
	/// </summary>
	/// <remarks>
	/// This container makes use of <see cref="ZenreTix.Data.NestedCollectionPersist"/> to manage a list of rows.
	/// </remarks>
	public class IBDD3RULERows : TableRowsBase
	{
		internal IBDD3RULERows(IBDD3RULERow.IBDD3RULERowIdxBase idx)
			: base(idx)
		{
		}

		internal IBDD3RULERows(IBDD3RULERow.IBDD3RULERowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Rows are loaded straight away, so this overload runs a query during construction.
			RowsLoad(tableRowHandlerFactory);
		}

		#region public

		/// <summary>
		/// Call an operation for each of the rows in this container
		/// </summary>
		/// <param name="whatToDo">Operation to perform, either a method or a delegate</param>
		/// <example>
		/// To get all descriptions in a container, do
		/// <code>
		///		String[] fieldValues = new String[rows.Count];
		///		rows.ForEach( delegate(IBDD3RULERow row) { fieldValues[row.Pos] = row.Description; } );
		/// </code>
		/// </example>
		public void ForEach(Action<IBDD3RULERow> whatToDo)
		{
			// Iterates the live list; the callback must not add or remove rows, or the enumeration
			// fails.
			foreach (IBDD3RULERow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Find the first row where a condition is met
		/// </summary>
		/// <param name="condition">Condition to test for, either a method or a delegate</param>
		/// <returns>The row, or null if no row matches the supplied condition</returns>
		/// <example>
		/// To find a specific description in a container, do
		/// <code>
		///		IBDD3RULERow myRow = rows.Find( delegate(IBDD3RULERow row) { return row.Description == myDescription; } );
		/// </code>
		/// </example>
		public IBDD3RULERow Find(Predicate<IBDD3RULERow> condition)
		{
			foreach (IBDD3RULERow row in _innerList)
				if (condition(row))
					return row;
			return null;
		}

		/// <summary>
		/// Finds all rows where a testable condition is met
		/// </summary>
		/// <param name="condition">Condition to test for, either a method or a delegate</param>
		/// <example>
		/// To find rows in a container, do
		/// <code>
		///		IBDD3RULERows rows2 = rows.FindAll( delegate(IBDD3RULERow row) { return row.Description.Length == 1; } );
		/// </code>
		/// </example>
		/// <returns>A new container with the rows that match the supplied condition</returns>
		public IBDD3RULERows FindAll(Predicate<IBDD3RULERow> condition)
		{
			// The result holds the same row objects, not copies, and has no index, so AddNew on it
			// stamps no index values.
			IBDD3RULERows rows = CreateNew();

			foreach (IBDD3RULERow row in _innerList)
				if (condition(row))
					rows.Add(row);

			return rows;
		}
	
		/// <summary>
		/// Create a new container object
		/// </summary>
		/// <returns>A new container object</returns>
		/// <example>
		///		<code>
		/// IBDD3RULERows rows = IBDD3RULERows.CreateNew();
		/// </code>
		/// </example>
		static public IBDD3RULERows CreateNew()
		{
			return (IBDD3RULERows)ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3RULERows));
		}

		/// <summary>
		/// Performs a search based on a custom search object
		/// </summary>
		/// <param name="query">Custom search object</param>
		/// <returns>A containter object with the result of the query</returns>
		/// <remarks>
		/// Please notice that the custom search may not return rows that the current associate do not have access rights to read.
		/// You can alltough retreive those rows by logon/impersonate as a different associate.
		/// Please consult the <see cref="ZenreTix.CRM.Services.PersonService"/> for information on how to create a new associate/person.
		/// </remarks>
		static public IBDD3RULERows GetFromCustomSearch(CustomSearch query) 
		{
			// Runs no query here; the search object is converted to a container by the cast.
			IBDD3RULERows rows = (IBDD3RULERows)query;
			return rows;
		}

		/// <summary>
		/// Performs a search based on the supplied parameters
		/// </summary>
		/// <returns>A containter object with the result of the query</returns>
		static public IBDD3RULERows GetFromIdxRegisteredAssociateId(System.Int32 RegisteredAssociateId)
		{
			// The index object is converted to a container by the return statement, so building it
			// defines the query.
			return new IdxRegisteredAssociateId(RegisteredAssociateId);
		}		
		/// <summary>
		/// Performs a search based on the supplied parameters
		/// </summary>
		/// <returns>A containter object with the result of the query</returns>
		static public IBDD3RULERows GetFromIdxUpdatedAssociateId(System.Int32 UpdatedAssociateId)
		{
			return new IdxUpdatedAssociateId(UpdatedAssociateId);
		}

		public static IBDD3RULERows GetFromReader(SoDataReader reader, IBDD3RULETableInfo tableInfo)
		{
			IBDD3RULERows rows = CreateNew();

			// Reads every remaining record in the reader; it does not close or dispose the reader.
			while (reader.Read())
				rows.Add(IBDD3RULERow.GetFromReader(reader, tableInfo));

			return rows;
		}

		#endregion public

		/// <summary>
		/// Gets the row at the supplied index position
		/// </summary>
		public new IBDD3RULERow this[int index] { get { return (IBDD3RULERow)_innerList[index]; } }

		/// <summary>
		/// Appends a row to the list of rows in this container
		/// </summary>
		/// <param name="row">Row to add</param>
		public int Add(IBDD3RULERow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a new row to this container
		/// </summary>
		/// <returns>The row added</returns>
		public IBDD3RULERow AddNew()
		{
			// CreateChild applies the index values to the new row before it is added.
			IBDD3RULERow row = (IBDD3RULERow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a row from this container.
		/// </summary>
		/// <param name="row">Row to be removed</param>
		public void Remove(IBDD3RULERow row)
		{
			base.Remove(row);
		}

		#region Overridden methods from TableRowsBase

		/// <summary>
		/// Creates a new row object
		/// </summary>
		/// <returns>A new row object</returns>
		protected override ZenreTix.CRM.Rows.TableRowBase CreateChild()
		{
			IBDD3RULERow row = (IBDD3RULERow)ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3RULERow));

			// Stamps the new row with the index key, for example RegisteredAssociateId 7 when
			// loaded by IdxRegisteredAssociateId(7), so it belongs to the same search.
			if (_idx != null) _idx.UpdateRow(row);

			return row;
		}

		#endregion Overridden methods from TableRowsBase

		/// <summary>
		/// Returns this container as an array of rows
		/// </summary>
		public IBDD3RULERow[] ToArray()
		{
			// Copies the current rows into a typed array; later changes to the container are not
			// reflected.
			return (IBDD3RULERow[])_innerList.ToArray(typeof(IBDD3RULERow));
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows; with 8 rows the text is "8 :", five row lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		public abstract class IBDD3RULERowsIdx : IBDD3RULERow.IBDD3RULERowIdxBase
		{
			protected IBDD3RULERowsIdx()
			{
			}
		}

		public sealed class IdxRegisteredAssociateId : IBDD3RULERowsIdx
		{
			private System.Int32 _registered_associate_id;

			public IdxRegisteredAssociateId(System.Int32 RegisteredAssociateId)
			{
				_registered_associate_id = RegisteredAssociateId;
			}

			public System.Int32 RegisteredAssociateId
			{
				get { return _registered_associate_id; }
				set
				{
					_registered_associate_id = value;
					// Notifies listeners that the key changed, so the container can react to the
					// new key.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3RULERow row = (IBDD3RULERow)baseRow;

				// Only the key column is set; other fields keep their defaults.
				row.RegisteredAssociateId = _registered_associate_id;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction restriction = null;

					// Parameterized equality on the creator column, one key value per search.
					restriction = TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registered_associate_id));

					return restriction;
				}
			}
		}

		public sealed class IdxUpdatedAssociateId : IBDD3RULERowsIdx
		{
			private System.Int32 _updated_associate_id;

			public IdxUpdatedAssociateId(System.Int32 UpdatedAssociateId)
			{
				_updated_associate_id = UpdatedAssociateId;
			}

			public System.Int32 UpdatedAssociateId
			{
				get { return _updated_associate_id; }
				set
				{
					_updated_associate_id = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3RULERow row = (IBDD3RULERow)baseRow;

				row.UpdatedAssociateId = _updated_associate_id;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction restriction = null;

					// Parameterized equality on the last-modifier column.
					restriction = TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updated_associate_id));

					return restriction;
				}
			}
		}

		/// <summary>
		/// Search defined by the caller's own restriction and order; rows added through it get no
		/// field values.
		/// </summary>
		public sealed class CustomSearch : IBDD3RULERowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// Starts with an empty order-by, so OrderBy is never null and callers add sort
				// columns to it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Null until a restriction is set or combined.
			/// </summary>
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

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call adopts the restriction as given; later calls combine it with what
				// is already there.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Combines left to right, so A, then AND B, then OR C groups as (A AND B) OR C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
