/*
 * Defines index objects that locate person rows: each index supplies a restriction, and optionally
 * an ordering, that selects rows, and can be turned into one loaded row or a loaded row
 * collection. The conversion methods create the row through the class factory, or the collection
 * directly, passing the index itself and then loading. IdxPersonId matches one id and copies it
 * onto rows, while CustomSearch lets callers build restrictions step by step and add ordering.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using Restriction = ZenreTix.Data.SQL.Restriction;
using System.Diagnostics.CodeAnalysis;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	public partial class PersonRow
	{
		/// <summary>
		/// Base class for Row Idx classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class PersonRowIdxBase : IdxBase<PersonTableInfo>
		{
			/// <summary>
			/// Calls ToPersonRow, the synchronous form generated from ToPersonRowAsync, so a plain
			/// assignment creates and loads a row.
			/// </summary>
			public static implicit operator PersonRow(PersonRowIdxBase pThis)
			{
			    return pThis.ToPersonRow();
			}

			public static implicit operator PersonRows(PersonRowIdxBase pThis)
			{
			    return pThis.ToPersonRows();
			}

			protected PersonRowIdxBase()
				: base(TablesInfo.GetPersonTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public PersonTableInfo PersonTableInfo
			{
				get { return TableInfo; }
			}
	
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersonRow> ToPersonRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means the row loads with no load handler.
				return await ToPersonRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersonRow> ToPersonRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row comes from ClassFactory with this index as its only constructor
				// argument, so a registered subtype of PersonRow can be returned in its place.
				PersonRow row = (PersonRow)ClassFactory.Create(typeof(PersonRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
		
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersonRows> ToPersonRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToPersonRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PersonRows> ToPersonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				PersonRows rows = new PersonRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class PersonRowIdx : PersonRowIdxBase
		{
			protected PersonRowIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// Is found by the first index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPersonId : PersonRowIdx
		{
			private int _personId;

			public IdxPersonId(int personId)
			{
				this._personId = personId;
			}

			/// <summary>
			/// Copies the searched id onto the row so it refers to the person this index selects.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PersonRow)baseRow)._currentPersonId = this._personId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The id goes in as an SQL parameter, not a literal.
					return TableInfo.PersonId.Equal(S.Parameter(_personId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersonRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Ordering starts as an empty OrderBy from PrivateSelect; callers add to it
				// through the OrderBy property, which has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy onto a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction				{ get { return _restriction; } }
			protected override OrderBy InnerOrderBy						{ get { return _orderBy; } }

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{ get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call stores the restriction; later calls combine left to right, so
				// RestrictionAnd(a) then RestrictionOr(b) gives a.Or(b).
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
