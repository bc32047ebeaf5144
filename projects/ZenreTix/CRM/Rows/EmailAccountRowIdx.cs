/*
 * Defines the query objects that produce EmailAccountRow and EmailAccountRows: an abstract base
 * with load helpers and implicit conversions, a lookup by key, and a free-form search. A single
 * row is created through ClassFactory with the query object as its constructor argument, so it
 * takes its table description from the query. It is then filled by RowLoad or RowLoadAsync. Each
 * query supplies its filter through InnerRestriction, and UpdateRow lets a query write its own
 * values into a row.
 */
using ZenreTix.CollectionTypes;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{

partial class EmailAccountRow
{

 #region Idx

	[ExcludeFromCodeCoverage]
	public abstract class EmailAccountRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.EmailAccountTableInfo>
	{
		/// <summary>
		/// Assigning a query to a row or row-collection variable runs the synchronous load at that
		/// point.
		/// </summary>
		public static implicit operator EmailAccountRow(EmailAccountRowIdxBase pThis)
		{
		    return pThis.ToEmailAccountRow();
		}

		public static implicit operator EmailAccountRows(EmailAccountRowIdxBase pThis)
		{
		    return pThis.ToEmailAccountRows();
		}

		/// <summary>
		/// Every query starts from the table description returned by TablesInfo.
		/// </summary>
		protected EmailAccountRowIdxBase()
			:
			base(ZenreTix.Data.TablesInfo.GetEmailAccountTableInfo())
		{
		}

		[Obsolete("Use the inherited TableInfo property instead.")]
		public ZenreTix.CRM.Data.EmailAccountTableInfo EmailAccountTableInfo
		{
			get
			{
				return TableInfo;
			}
		}

        /// <summary>
        /// Populates the first row of the query into an 
        /// EmailAccountRow object.
        /// </summary>
        public async System.Threading.Tasks.Task<EmailAccountRow> ToEmailAccountRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
        	// Same as the overload below, with no load handler.
        	return await ToEmailAccountRowAsync(null, cancellationToken);
        }

        /// <summary>
        /// Populates the first row of the query into an 
        /// EmailAccountRow object.
        /// </summary>
        public async System.Threading.Tasks.Task<EmailAccountRow> ToEmailAccountRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
        	// The query object is passed to the row's constructor, which copies the query's
        	// TableInfo into the row.
        	EmailAccountRow row = (EmailAccountRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailAccountRow), new Object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        /// <summary>
        /// Populates the result of the query into
        /// EmailAccountRow objects.
        /// </summary>
        public async System.Threading.Tasks.Task<EmailAccountRows> ToEmailAccountRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
        	return await ToEmailAccountRowsAsync(null, cancellationToken);
        }

        /// <summary>
        /// Populates the result of the query into
        /// EmailAccountRow objects.
        /// </summary>
        public async System.Threading.Tasks.Task<EmailAccountRows> ToEmailAccountRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The collection receives the query and fills itself; the handler factory may be null.
            EmailAccountRows rows = new EmailAccountRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Populates the first row of the query into an 
        /// EmailAccountRow object.
        /// </summary>
        public EmailAccountRow ToEmailAccountRow()
        {
        	return ToEmailAccountRow(null);
        }

        /// <summary>
        /// Populates the first row of the query into an 
        /// EmailAccountRow object.
        /// </summary>
        public EmailAccountRow ToEmailAccountRow(ITableRowLoadHandler handler)
        {
        	// Blocking form of ToEmailAccountRowAsync, building the row the same way.
        	EmailAccountRow row = (EmailAccountRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailAccountRow), new Object[] { this });
            row.RowLoad(handler);
            return row;
        }

        /// <summary>
        /// Populates the result of the query into
        /// EmailAccountRow objects.
        /// </summary>
        public EmailAccountRows ToEmailAccountRows()
        {
        	return ToEmailAccountRows(null);
        }

        /// <summary>
        /// Populates the result of the query into
        /// EmailAccountRow objects.
        /// </summary>
        public EmailAccountRows ToEmailAccountRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            EmailAccountRows rows = new EmailAccountRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
	}

	[ExcludeFromCodeCoverage]
	public abstract class EmailAccountRowIdx : EmailAccountRow.EmailAccountRowIdxBase
	{
		protected EmailAccountRowIdx()
			: base()
		{
		}
    }

	/// <summary>
	/// Looks up a single account by its key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxEmailAccountId : EmailAccountRow.EmailAccountRowIdx
	{
		private int _emailAccountId;

		public IdxEmailAccountId(int emailAccountId)
		{
			this._emailAccountId = emailAccountId;
		}

		/// <summary>
		/// Copies the looked-up id into the row's current key. As a nested class, this index can
		/// reach the protected field directly.
		/// </summary>
		public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow) 
		{
			EmailAccountRow row = (EmailAccountRow) baseRow;
			row._currentEmailAccountId = _emailAccountId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Matches rows whose EmailAccountId equals the stored id.
				return TableInfo.EmailAccountId.Equal(S.Parameter(_emailAccountId));
			}
		}

	}

	/// <summary>
	/// A query whose filter and sort order are assembled by the caller.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : EmailAccountRow.EmailAccountRowIdx
	{
		/// <summary>
		/// Null until set or combined, and InnerRestriction returns it even when it is null.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy; 

		public CustomSearch()
			: base()
		{
			// Starts with an OrderBy object so callers can add sort terms through the get-only
			// OrderBy property.
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}
		
		/// <summary>
		/// Does nothing, because a free-form search has no key of its own to copy into the row.
		/// </summary>
		public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
		{
		}
		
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
		/// The first call only stores the argument; later calls wrap the existing restriction, so
		/// terms nest in call order. For example, RestrictionOr(a), RestrictionAnd(b),
		/// RestrictionOr(c) gives ((a AND b) OR c).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Same as RestrictionAnd, but combines with OR. Setting Restriction directly replaces
		/// everything combined so far.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
        
	}

 #endregion

}
}
