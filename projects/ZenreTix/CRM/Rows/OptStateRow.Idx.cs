using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	public partial class OptStateRow
	{
		/// <summary>
		/// Base for all lookups on this table. It converts implicitly to a single row or to a row
		/// collection, and that conversion runs the query.
		/// </summary>
		public abstract class OptStateRowIdxBase : IdxBase<OptStateTableInfo>
		{
			protected OptStateRowIdxBase()
				: base(TablesInfo.GetOptStateTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public OptStateTableInfo OptStateTableInfo { get { return TableInfo; } }

			public OptStateRow ToOptStateRow()
			{
				return ToOptStateRow(null);
			}

			public OptStateRow ToOptStateRow(ITableRowLoadHandler handler)
			{
				// Asserts the strong-name permission so the factory and load can run for callers
				// that would otherwise fail the demand.
				SoStrongName.Permission.Assert();

				// Passes this index to the row constructor, so the row takes its table info from
				// the index before RowLoad runs the query.
				OptStateRow row = (OptStateRow)ClassFactory.Create(typeof(OptStateRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public static implicit operator OptStateRow(OptStateRowIdxBase pThis)
			{
				return pThis.ToOptStateRow();
			}

			public OptStateRows ToOptStateRows()
			{
				return ToOptStateRows((ITableRowLoadHandlerFactory)null);
			}

			public OptStateRows ToOptStateRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();

				OptStateRows rows = (OptStateRows)ClassFactory.Create(typeof(OptStateRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}

			public static implicit operator OptStateRows(OptStateRowIdxBase pThis)
			{
				return pThis.ToOptStateRows();
			}
		}

		public abstract class OptStateRowIdx : OptStateRowIdxBase
		{
		}

		[Obsolete("This table is no longer in use!", true)]
		public class IdxName : OptStateRow.OptStateRowIdx
		{
			private string _name; 

			[Obsolete("This table is no longer in use!", true)]
			public IdxName(string name)
			{
				_name = name;
			}

			/// <summary>
			/// Copies the looked-up name into the row's current value, so a row that was not found
			/// still carries the name that was asked for.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				OptStateRow o = (OptStateRow)row;
				o._currentName = _name;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Name.Equal(S.Parameter(_name)); }
			}
		}

		[Obsolete("This table is no longer in use!", true)]
		public class IdxOptStateId : OptStateRow.OptStateRowIdx
		{
			private int _optStateId; 

			[Obsolete("This table is no longer in use!", true)]
			public IdxOptStateId(int optStateId)
			{
				_optStateId = optStateId;
			}

			/// <summary>
			/// Writes only the current id; the persisted id stays 0 unless the row is loaded, so a
			/// missing row remains IsNew.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				OptStateRow o = (OptStateRow)row;
				o._currentOptStateId = _optStateId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.OptStateId.Equal(S.Parameter(_optStateId)); }
			}
		}

		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptStateRow.OptStateRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				// This IDX has primary key translation ignored, so we do not need to update any of the primary key fields
			}

			/// <summary>
			/// Null until a restriction is assigned or added through RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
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

			#region Helper methods
			/// <summary>
			/// This method will "And" the rightHandSide with the Restriction terms already supplied.<br />
			/// This method simplifies handling the Restriction of a CustomSearch.<br />
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the expression - the relationship operation is always <c>AND</c>.</param>
			/// <see cref="RestrictionOr">RestrictionOr method</see>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first term becomes the restriction as it is. Each later term is joined to
				// the whole expression built so far, so And(a), And(b) and then Or(c) gives (a AND
				// b) OR c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// This method will "Or" the rightHandSide with the Restriction terms already supplied.<br />
			/// This method simplifies handling the Restriction of a CustomSearch.<br />
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the expression - the relationship operation is always <c>OR</c>.</param>
			/// <see cref="RestrictionAnd">RestrictionAnd method</see>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// On the first call the term is stored as it is, so an Or on an empty search acts
				// as a plain restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
	}
}
