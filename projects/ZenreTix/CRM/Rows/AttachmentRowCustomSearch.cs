using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Validation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	public partial class AttachmentRow
	{
		/// <summary>
		/// Idx (index) restriction;
		/// Restricts the rows returned from the database by a preset Where for the PK,
		/// or an (user implemented) Where specified by method calls.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AttachmentRow.AttachmentRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order is created empty and is only ever appended to through the OrderBy
				// getter, since there is no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// No key is known here, so the row's current key is left as it was.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No PK know in custom searches.
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until set or combined, meaning the search has no restriction of its
					// own.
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
			/// The setter of this property will overwrite the inherited Restriction! Make sure you use the
			/// getter if you want to append your restriction(s).
			/// </summary> 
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
			/// On an empty restriction the right side becomes the whole restriction. Otherwise it
			/// is combined with what is already there.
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

			/// <summary>
			/// Mixing RestrictionOr and RestrictionAnd combines left to right. For example, A then
			/// Or B then And C gives (A or B) and C.
			/// </summary>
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
	}
}
