using System;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL.Helpers.BDO;
using ZenreTix.Security.Permissions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	public partial class OLESubjectTextRow : TableRowBase
	{
		/// <summary>
		/// Created and returned by the static methods in the OLESubjectTextRow class.
		/// You should never create an instance of the IdxSearch class yourself.
		/// </summary>
		public abstract class OLESubjectTextRowIdxBase : IdxBase<OLESubjectTextTableInfo>
		{
			/// <summary>
			/// Every index starts with the default table info for this table.
			/// </summary>
			protected OLESubjectTextRowIdxBase() : base(TablesInfo.GetOLESubjectTextTableInfo()) { }

			/// <summary>
			/// Called in the super class when changing the connection.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public OLESubjectTextTableInfo OLESubjectTextTableInfo { get { return (OLESubjectTextTableInfo)this.TableInfo; } }

			/// <summary>
			/// Returns a OLESubjectTextRow object loaded from the database with the values at
			/// the current position of the index.
			/// </summary>
			public OLESubjectTextRow ToOLESubjectTextRow()
			{
				return ToOLESubjectTextRow(null);
			}

			/// <summary>
			/// Returns a OLESubjectTextRow object loaded from the database with the values 
			/// at the current position of the index using the handler to load the row.
			/// </summary>
			/// <param name="handler">Specifies the handler to use when loading the row.</param>
			public OLESubjectTextRow ToOLESubjectTextRow(ITableRowLoadHandler handler)
			{
				// Asserts the strong-name permission so that callers further up the stack need not
				// hold it for the factory creation and load that follow.
				SoStrongName.Permission.Assert();
				// The index is passed to the row constructor, so the row takes the index's table
				// info.
				OLESubjectTextRow row = (OLESubjectTextRow)ClassFactory.Create(typeof(OLESubjectTextRow), new object [] {this});
				// Loads through the index; a search with no match yields a row that stays new.
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Returns the OLESubjectTextRow for the current position in the search results.
			/// </summary>
			public static implicit operator OLESubjectTextRow(OLESubjectTextRowIdxBase pThis)
			{
				// Each conversion runs a fresh database load, so converting the same index twice
				// queries twice.
				return pThis.ToOLESubjectTextRow();
			}

			/// <summary>
			/// Returns a OLESubjectTextRows object containing the complete results with all
			/// the fields from the table loaded. If you don't load all the results then use the
			/// TotalCount property to determine the total number of rows available.
			/// </summary>
			public OLESubjectTextRows ToOLESubjectTextRows()
			{
				return ToOLESubjectTextRows(null);
			}

			/// <summary>
			/// Returns a OLESubjectTextRows collection containing the complete results with all
			/// the fields from the table loaded using the handler to load the rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Specifies the table row handler factory to
			/// create new ITableRowLoadHandler objects.</param>
			public OLESubjectTextRows ToOLESubjectTextRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				return (OLESubjectTextRows)ClassFactory.Create(typeof(OLESubjectTextRows), new object [] {this, tableRowHandlerFactory});
			}

			/// <summary>
			/// Returns the OLESubjectTextRows object for the complete search results. If you don't
			/// load all the results, use the TotalCount property to determine the actual
			/// number of rows available.
			/// </summary>
			public static implicit operator OLESubjectTextRows(OLESubjectTextRowIdxBase pThis)
			{
				return pThis.ToOLESubjectTextRows();
			}
		}

		/// <summary>
		/// Provides a mechanism for creating your own custom search on the OLESubjectText tabe.
		/// This is an advanced technique that should only be used if you
		/// cannot perform the search using the other methods generated, because those are safer
		/// and easier to use.
		/// </summary>
		public sealed class CustomSearch : OLESubjectTextRow.OLESubjectTextRowIdx
		{
			private Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created empty up front, so OrderBy is never null and callers add
				// to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Intentionally empty: a custom restriction has no single key value that could be
			/// copied into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
			{
				// Null until Restriction, RestrictionAnd or RestrictionOr is used; the search then
				// runs with this null restriction as it is.
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Specifies the restriction of the custom search or overrides the restriction
			/// if it was inititialized before by calling RestrictionAnd() or RestrictionOr().
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Specifies the order by clause of the custom search.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Combines the restriction on the custom search with an AND operator with
			/// the argument restrition if the search restriction is not null.
			/// If the restriction is null the argument restriction becomes the restriction
			/// for this custom search.
			/// </summary>
			/// <param name="rightHandSide">Specifies the restriction to be combined with
			/// the current restriction with an AND operator.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the argument, and later calls wrap the existing
				// restriction. For example, RestrictionAnd(a) followed by RestrictionOr(b) gives
				// (a) OR b.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the restriction on the custom search with an OR operator with
			/// the argument restrition if the search restriction is not null.
			/// If the restriction is null the argument restriction becomes the restriction
			/// for this custom search.
			/// </summary>
			/// <param name="rightHandSide">Specifies the restriction to be combined with
			/// the current restriction with an OR operator.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		/// <summary>
		/// Provides a mechanism for specifying search criteria for the OLESubjectText table. To
		/// use the search you need to use one of the factory methods on the OLESubjectText row class.
		/// The following methods are available:
		/// OLESubjectTextRow.GetFromIdxOLESubjectTextId(...), OLESubjectTextRow.GetFromReader(...), OLESubjectTextRow.GetFromCustomSearch(...)
		/// </summary>
		public abstract class OLESubjectTextRowIdx : OLESubjectTextRow.OLESubjectTextRowIdxBase
		{
			protected OLESubjectTextRowIdx() { }
		}

		#region IdxOLESubjectTextId

		/// <summary>
		/// Represents a search on the OLESubjectText table using the OLESubjectTextId field
		/// as the search criteria. If the search criteria does not match with any row
		/// in the OLESubjectText table the TotalCount property will return a value
		/// of zero.
		/// </summary>
		public class IdxOLESubjectTextId : OLESubjectTextRow.OLESubjectTextRowIdx
		{
			private int _oLESubjectTextId;

			public IdxOLESubjectTextId(int oLESubjectTextId)
			{
				_oLESubjectTextId = oLESubjectTextId;
			}

			/// <summary>
			/// Copies the searched key into the current key of the row. The persisted key is set
			/// only by loading, so a row with no match keeps a persisted key of 0 and stays new.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				//Update the value of field OLESubjectTextId
				((OLESubjectTextRow)baseRow)._currentOLESubjectTextId = _oLESubjectTextId;
			}
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Built on each access from the stored key, as an equality test on the primary
				// key.
				get { return TableInfo.OLESubjectTextId.Equal(S.Parameter(_oLESubjectTextId)); }
			}
		}

		#endregion
	}
}
