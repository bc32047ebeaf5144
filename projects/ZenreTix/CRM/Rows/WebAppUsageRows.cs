using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.UserDefinedFields;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
#pragma warning disable CS1591

namespace ZenreTix.CRM.Rows 
{
	[ExcludeFromCodeCoverage]
	public partial class WebAppUsageRows : TableRowsBase 
	{
		internal WebAppUsageRows(WebAppUsageRow.WebAppUsageRowIdxBase idx)
			: base(idx) 
		{
		}

		public void ForEach(Action<WebAppUsageRow> whatToDo) 
		{
			foreach (var row in _innerList) 
			{
				whatToDo((WebAppUsageRow)row);
			}
		}

		/// <summary>
		/// Returns the first matching row in list order, or null when none matches or the list is
		/// empty.
		/// </summary>
		public WebAppUsageRow Find(Predicate<WebAppUsageRow> condition) 
		{
			foreach (var row in _innerList) 
			{
				if (condition((WebAppUsageRow)row)) 
				{
					return (WebAppUsageRow)row;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a new list holding the matching rows. The rows themselves are shared with this
		/// list, not copied, and this list is left unchanged.
		/// </summary>
		public WebAppUsageRows FindAll(Predicate<WebAppUsageRow> condition) 
		{
			// CreateNew gives the result no index, so rows added to it later through AddNew get no
			// index values.
			var res = CreateNew();
			foreach (var row in _innerList) 
			{
				if (condition((WebAppUsageRow)row)) 
				{
					res.Add((WebAppUsageRow)row);
				}
			}
			return res;
		}

		public static WebAppUsageRows CreateNew() 
		{
			return (WebAppUsageRows)ClassFactory.Create(typeof(WebAppUsageRows));
		}

		/// <summary>
		/// The query decides both the filter and the ordering. Without a restriction set,
		/// InnerRestriction is null.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<WebAppUsageRows> GetFromCustomSearchAsync(WebAppUsageRows.CustomSearch query, CancellationToken cancellationToken = default) 
		{
			return await query.ToWebAppUsageRowsAsync(cancellationToken);
		}

		public static async Task<WebAppUsageRows> GetFromIdxViewStateAsync(string viewState, CancellationToken cancellationToken = default) 
		{
			return await new WebAppUsageRows.IdxViewState(viewState).ToWebAppUsageRowsAsync(cancellationToken);
		}

		public static async Task<WebAppUsageRows> GetFromIdxViewStateTimestampAsync(string viewState, DateTime timestamp, CancellationToken cancellationToken = default) 
		{
			return await new WebAppUsageRows.IdxViewStateTimestamp(viewState, timestamp).ToWebAppUsageRowsAsync(cancellationToken);
		}

		public static async Task<WebAppUsageRows> GetFromIdxViewStateTimestampAssocIdAsync(string viewState, DateTime timestamp, int assocId, CancellationToken cancellationToken = default) 
		{
			return await new WebAppUsageRows.IdxViewStateTimestampAssocId(viewState, timestamp, assocId).ToWebAppUsageRowsAsync(cancellationToken);
		}

		public static async Task<WebAppUsageRows> GetFromReaderAsync(SoDataReader reader, WebAppUsageTableInfo tableInfo, CancellationToken cancellationToken = default) 
		{
			var result = CreateNew();
			// Reads until the reader is exhausted, so an empty reader gives an empty list. Rows
			// are added in reader order.
			while (await reader.ReadAsync(cancellationToken)) 
			{
				result.Add(WebAppUsageRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		public WebAppUsageRow this[int index] 
		{
			get 
			{
				return (WebAppUsageRow)_innerList[index];
			}
		}

		public new int Add(WebAppUsageRow row) 
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this list so calls can be chained.
		/// </summary>
		public WebAppUsageRows AddRange(IEnumerable<WebAppUsageRow> rows) 
		{
			foreach (var row in rows) 
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// The new row is created through CreateChild, so it already holds the index's key values
		/// before it is added.
		/// </summary>
		public WebAppUsageRow AddNew() 
		{
			var row = (WebAppUsageRow)CreateChild();
			Add(row);
			return row;
		}

		public new void Remove(WebAppUsageRow row) 
		{
			base.Remove(row);
		}

		/// <summary>
		/// Builds a row for this list. When the list has an index, the sentries are taken off while
		/// the index writes its key values into the row, then put back. The index values are
		/// therefore set without sentries attached, and the returned row carries them again.
		/// </summary>
		protected override TableRowBase CreateChild() 
		{
			var result = (WebAppUsageRow)ClassFactory.Create(typeof(WebAppUsageRow));

			if (_idx != null) 
			{
				// The detach must come before UpdateRow and the reattach after it. Reordering
				// these steps would let the sentries see the index writes.
				var sentryCollection = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);

				result.Sentries.Add(sentryCollection);
			}

			return result;
		}

		public new WebAppUsageRow[] ToArray() 
		{
			return (WebAppUsageRow[])_innerList.ToArray(typeof(WebAppUsageRow));
		}

		/// <summary>
		/// Shows the count, then at most the first five rows, each on its own line. For example,
		/// Count 8 gives "8 :", five row lines, then a line with "...".
		/// </summary>
		public override string ToString() 
		{
			StringBuilder stringBuilder = new StringBuilder();

			stringBuilder.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++) 
			{
				stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) 
			{
				stringBuilder.AppendFormat("{0}...", Environment.NewLine);
			}

			return stringBuilder.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class WebAppUsageRowsIdx : WebAppUsageRow.WebAppUsageRowIdxBase 
		{
			protected WebAppUsageRowsIdx() { }
		}

		/// <summary>Rows that match a given search on the ViewState column.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxViewState : WebAppUsageRows.WebAppUsageRowsIdx 
		{
			private string _viewState;
			private StringSearchType _viewStateSearchType;

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState column.</summary>
			/// <param name="viewState">The value to search for.</param>
			public IdxViewState(string viewState) 
			{
				_viewState = viewState;
			}

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState column.</summary>
			/// <param name="viewState">The value to search for.</param>
			/// <param name="viewStateSearchType">Wildcard usage in searches on ViewState.</param>
			/// <exception cref="SoInvalidArgumentException">If any of the arguments are invalid.</exception>
			public IdxViewState(string viewState, StringSearchType viewStateSearchType) 
			{
				_viewState = viewState;
				_viewStateSearchType = viewStateSearchType;
			}

			/// <summary>Get or set the ViewState requirement of this index.</summary>
			public string ViewState 
			{
				get 
				{
					return _viewState;
				}
				set 
				{
					_viewState = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only an Exact search names one ViewState value, so only then is it copied into new
			/// rows. A wildcard search has no single value to give them.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) 
			{
				var row = (WebAppUsageRow)baseRow;
				if (_viewStateSearchType == StringSearchType.Exact) 
				{
					row.ViewState = _viewState;
				}
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					Restriction condition = null;
					switch (_viewStateSearchType) 
					{
						case StringSearchType.BeginsWith:
							// BeginsWith appends '%'. For example, "Cont" becomes "Cont%".
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState + "%"));
							break;
						case StringSearchType.EndsWith:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState));
							break;
						case StringSearchType.Contains:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState + "%"));
							break;
						default:
							// Exact and any other search type use LIKE with no added wildcards. A
							// '%' or '_' inside the value still acts as a wildcard.
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState));
							break;
					}
					return condition;
				}
			}

		}

		/// <summary>Rows that match a given search on the ViewState and Timestamp columns.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxViewStateTimestamp : WebAppUsageRows.WebAppUsageRowsIdx 
		{
			private string _viewState;
			private StringSearchType _viewStateSearchType;
			private DateTime _timestamp;
			/// <summary>
			/// The shorter constructor leaves this at Exact, so its timestamp is matched with
			/// equality and copied into new rows.
			/// </summary>
			private DateTimeSearchType _timestampSearchType = DateTimeSearchType.Exact;

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState and Timestamp columns.</summary>
			/// <param name="viewState">The value to search for.</param>
			/// <param name="timestamp">The value to search for.</param>
			public IdxViewStateTimestamp(string viewState, DateTime timestamp) 
			{
				_viewState = viewState;
				_timestamp = timestamp;
			}

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState and Timestamp columns.</summary>
			/// <param name="viewState">The value to search for.</param>
			/// <param name="viewStateSearchType">Wildcard usage in searches on ViewState.</param>
			/// <param name="timestamp">The value to search for.</param>
			/// <param name="timestampSearchType">Could specify a time range to search in i.e. full hour range.</param>
			/// <exception cref="SoInvalidArgumentException">If any of the arguments are invalid.</exception>
			public IdxViewStateTimestamp(string viewState, StringSearchType viewStateSearchType, DateTime timestamp, DateTimeSearchType timestampSearchType) 
			{
				// None has no time range to turn into a condition, so it is rejected here before
				// any field is set.
				if (timestampSearchType == DateTimeSearchType.None) 
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'timestampSearchType'.", typeof(DateTimeSearchType), timestampSearchType, true);
				}
				_viewState = viewState;
				_viewStateSearchType = viewStateSearchType;
				_timestamp = timestamp;
				_timestampSearchType = timestampSearchType;
			}

			/// <summary>Get or set the ViewState requirement of this index.</summary>
			public string ViewState 
			{
				get 
				{
					return _viewState;
				}
				set 
				{
					_viewState = value;
					OnIndexChanged();
				}
			}

			/// <summary>Get or set the Timestamp requirement of this index.</summary>
			public DateTime Timestamp 
			{
				get 
				{
					return _timestamp;
				}
				set 
				{
					_timestamp = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{
				var row = (WebAppUsageRow)baseRow;
				if (_viewStateSearchType == StringSearchType.Exact) 
				{
					row.ViewState = _viewState;
				}
				// A ranged timestamp search, such as a whole hour, names no single time, so new
				// rows keep their own Timestamp.
				if (_timestampSearchType == DateTimeSearchType.Exact) 
				{
					row.Timestamp = _timestamp;
				}
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					Restriction condition = null;
					switch (_viewStateSearchType) 
					{
						case StringSearchType.BeginsWith:
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState + "%"));
							break;
						case StringSearchType.EndsWith:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState));
							break;
						case StringSearchType.Contains:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState + "%"));
							break;
						default:
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState));
							break;
					}
					// Exact compares with equality. Every other type becomes BETWEEN the start and
					// end that DateTimeUtil derives from the one timestamp. Both ends are passed
					// as parameters.
					if (_timestampSearchType == DateTimeSearchType.Exact) 
					{
						condition = condition.And(TableInfo.Timestamp.Equal(S.Parameter(_timestamp)));
					} 
					else 
					{
						condition = condition.And(TableInfo.Timestamp.Between(S.Parameter(DateTimeUtil.GetStartTime(_timestamp, _timestampSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_timestamp, _timestampSearchType))));
					}
					return condition;
				}
			}

		}

		/// <summary>Rows that match a given search on the ViewState, Timestamp and fd_assoc_id columns.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxViewStateTimestampAssocId : WebAppUsageRows.WebAppUsageRowsIdx 
		{
			private string _viewState;
			private StringSearchType _viewStateSearchType;
			private DateTime _timestamp;
			private int _assocId;
			private DateTimeSearchType _timestampSearchType = DateTimeSearchType.Exact;

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState, Timestamp and fd_assoc_id columns.</summary>
			/// <param name="viewState">The value to search for.</param>
			/// <param name="timestamp">The value to search for.</param>
			/// <param name="assocId">The value to search for.</param>
			public IdxViewStateTimestampAssocId(string viewState, DateTime timestamp, int assocId) 
			{
				_viewState = viewState;
				_timestamp = timestamp;
				_assocId = assocId;
			}

			/// <summary>Create a new instance that returns rows matching a given search on the ViewState, Timestamp and fd_assoc_id columns.</summary>
			/// <param name="viewState">The value to search for.</param>
			/// <param name="viewStateSearchType">Wildcard usage in searches on ViewState.</param>
			/// <param name="timestamp">The value to search for.</param>
			/// <param name="timestampSearchType">Could specify a time range to search in i.e. full hour range.</param>
			/// <param name="assocId">The value to search for.</param>
			/// <exception cref="SoInvalidArgumentException">If any of the arguments are invalid.</exception>
			public IdxViewStateTimestampAssocId(string viewState, StringSearchType viewStateSearchType, DateTime timestamp, DateTimeSearchType timestampSearchType, int assocId) 
			{
				// Same rule as in IdxViewStateTimestamp: None is rejected before any field is set.
				if (timestampSearchType == DateTimeSearchType.None) 
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'timestampSearchType'.", typeof(DateTimeSearchType), timestampSearchType, true);
				}
				_viewState = viewState;
				_viewStateSearchType = viewStateSearchType;
				_timestamp = timestamp;
				_timestampSearchType = timestampSearchType;
				_assocId = assocId;
			}

			/// <summary>Get or set the ViewState requirement of this index.</summary>
			public string ViewState 
			{
				get 
				{
					return _viewState;
				}
				set 
				{
					_viewState = value;
					OnIndexChanged();
				}
			}

			/// <summary>Get or set the Timestamp requirement of this index.</summary>
			public DateTime Timestamp 
			{
				get 
				{
					return _timestamp;
				}
				set 
				{
					_timestamp = value;
					OnIndexChanged();
				}
			}

			/// <summary>Get or set the AssocId requirement of this index.</summary>
			public int AssocId 
			{
				get 
				{
					return _assocId;
				}
				set 
				{
					_assocId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{
				var row = (WebAppUsageRow)baseRow;
				if (_viewStateSearchType == StringSearchType.Exact) 
				{
					row.ViewState = _viewState;
				}
				if (_timestampSearchType == DateTimeSearchType.Exact) 
				{
					row.Timestamp = _timestamp;
				}
				// AssocId is always matched with equality, so it is copied into new rows whatever
				// the search types are.
				row.AssocId = _assocId;
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					Restriction condition = null;
					switch (_viewStateSearchType) 
					{
						case StringSearchType.BeginsWith:
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState + "%"));
							break;
						case StringSearchType.EndsWith:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState));
							break;
						case StringSearchType.Contains:
							condition = TableInfo.ViewState.Like(S.Parameter("%" + _viewState + "%"));
							break;
						default:
							condition = TableInfo.ViewState.Like(S.Parameter(_viewState));
							break;
					}
					if (_timestampSearchType == DateTimeSearchType.Exact) 
					{
						condition = condition.And(TableInfo.Timestamp.Equal(S.Parameter(_timestamp)));
					} 
					else 
					{
						condition = condition.And(TableInfo.Timestamp.Between(S.Parameter(DateTimeUtil.GetStartTime(_timestamp, _timestampSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_timestamp, _timestampSearchType))));
					}
					// The AssocId equality is joined with AND after the ViewState and Timestamp
					// conditions.
					condition = condition.And(TableInfo.AssocId.Equal(S.Parameter(_assocId)));
					return condition;
				}
			}

		}

		/// <summary>Rows from a custom search based on SQL conditions.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : WebAppUsageRows.WebAppUsageRowsIdx 
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>Create a new instance that returns rows based on conditions specified in the Restriction and OrderBy properties.</summary>
			public CustomSearch() 
			{
				// The order-by is created up front, so OrderBy is never null and callers can add
				// criteria straight away.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// An arbitrary restriction has no single set of key values, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction 
			{
				get 
				{
					return _restriction;
				}
			}

			/// <inheritdoc/>
			protected override OrderBy InnerOrderBy 
			{
				get 
				{
					return _orderBy;
				}
			}

			/// <summary>The current restriction.</summary>
			/// @remarks This property is read/write.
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

			/// <summary>The current order by criteria.</summary>
			public OrderBy OrderBy 
			{
				get 
				{
					return _orderBy;
				}
			}

			/// <summary>Add a restriction to the current row selection.</summary>
			/// <param name="rightHandSide">The condition to add to the current restriction.</param>
			/// <remarks>Combines the existing restriction with the provided restriction by the 'and' operator.</remarks>
			public void RestrictionAnd(Restriction rightHandSide) 
			{
				// With no restriction yet, the right-hand side becomes the whole restriction. This
				// avoids combining with null.
				if (_restriction == null) 
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Add a restriction to the current row selection.</summary>
			/// <param name="rightHandSide">The condition to add to the current restriction.</param>
			/// <remarks>Combines the existing restriction with the provided restriction by the 'or' operator.</remarks>
			public void RestrictionOr(Restriction rightHandSide) 
			{
				// As with RestrictionAnd, the first condition is taken as is. Later ones are OR'ed
				// onto everything gathered so far, including earlier AND'ed parts.
				if (_restriction == null) 
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}

		}

	}

}
