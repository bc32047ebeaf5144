/*
 * Defines the indexes a UDListGroupLinkRows collection is bound to. Each index supplies the
 * restriction used to select rows, and through UpdateRow it stamps its key onto new rows that the
 * collection's CreateChild makes. IdxUDListId and IdxGroupId each filter one int column by
 * equality and raise OnIndexChanged when their key is reassigned. CustomSearch instead carries a
 * caller-built restriction and ordering and leaves new rows untouched.
 */
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.LanguageCommon;
using ZenreTix.CRM.Logic;
using ZenreTix.Data.CT;
using ZenreTix.ArgumentChecking;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ColumnsInfo;
using ZenreTix.Data;
using ZenreTix.Data.Persistence.SQL;
using ZenreTix.Data.Persistence.SQL.Backward.Improved.v100.Rows;
using ZenreTix.Util.Text;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
#nullable enable

namespace ZenreTix.CRM.Rows
{
    public partial class UDListGroupLinkRows
    {
		/// <summary>
		/// Base class of all indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract new class UDListGroupLinkRowsIdx : global::ZenreTix.CRM.Rows.UDListGroupLinkRow.UDListGroupLinkRowIdxBase
        {
		}

        /// <summary>
        /// Selects link rows whose UDListId equals the stored value.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class IdxUDListId : UDListGroupLinkRowsIdx
		{
			int _uDListId;
			public IdxUDListId(int uDListId)
			{
				_uDListId=uDListId;
			}


			/// <summary>
			/// The uDListId for the index
			/// </summary>
			public int UDListId
			{
				set
				{
					_uDListId=value;
					// Only the property setter raises OnIndexChanged; the constructor sets the
					// field without notifying.
					OnIndexChanged();
				}
				get { return _uDListId; }
			}

			/// <summary>
			/// CreateChild uses this to give new rows the index's UDListId; a row of another type
			/// makes the cast throw InvalidCastException.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row=(UDListGroupLinkRow)baseRow;
				row.UDListId=_uDListId;
			}

			protected override Restriction InnerRestriction
			{
				// The restriction is rebuilt on every read as a parameterised equality, so it
				// always reflects the current key.
				get { return TableInfo.UDListId.Equal(S.Parameter(_uDListId)); }
			}
		}
		
        /// <summary>
        /// Works like IdxUDListId, but on the GroupId column.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : UDListGroupLinkRowsIdx
		{
			int _groupId;
			public IdxGroupId(int groupId)
			{
				_groupId=groupId;
			}


			/// <summary>
			/// The groupId for the index
			/// </summary>
			public int GroupId
			{
				set
				{
					_groupId=value;
					OnIndexChanged();
				}
				get { return _groupId; }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row=(UDListGroupLinkRow)baseRow;
				row.GroupId=_groupId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
			}
		}
		
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDListGroupLinkRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			
			public CustomSearch()
			{
				// The ordering is created up front, so the OrderBy getter never returns null and
				// callers can add sort terms to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction gives no single column value to copy, so new rows are left
			/// as they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override Restriction InnerRestriction
			{
				get
				{
					// This is null until it is set or combined.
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

			public Restriction Restriction
			{
				set
				{
					// Replacing the restriction does not raise OnIndexChanged, unlike the key
					// setters of the other indexes.
					_restriction = value;
				}
				get
				{
					return _restriction;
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
			/// The first call simply adopts the right-hand side, and later calls nest to the left.
			/// For example, And(a), And(b), then Or(c) gives (a And b) Or c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
    }
}
