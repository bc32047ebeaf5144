/*
 * Holds an in-memory list of TicketAlertRow objects and the query objects used to load it. Each
 * nested Idx class stores one integer column value. It turns that value into an equality
 * restriction for a query, and it can write the same value into a newly created row. CustomSearch
 * instead carries a restriction and ordering that the caller composes. The static GetFrom methods
 * build one of these query objects and pass it to ToTicketAlertRowsAsync, while GetFromReaderAsync
 * reads an open reader into a new collection. CreateChild and AddNew use the collection's index,
 * when it has one, to prefill new rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;
using NotNull = JetBrains.Annotations.NotNullAttribute;

using ZenreTix.Data;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Gives TicketAlertRow-typed access over the base class's untyped _innerList. ForEach, Find,
	/// FindAll, the indexer and ToArray all read that one list, and their casts assume every stored
	/// item is a TicketAlertRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketAlertRows : TableRowsBase
	{
		/// <summary>
		/// Internal, so outside code gets instances through CreateNew or the static GetFrom
		/// methods. The index is handed to the base class.
		/// </summary>
		internal TicketAlertRows(TicketAlertRow.TicketAlertRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Calls the action once per row, in list order. A null action throws
		/// NullReferenceException only when the list holds at least one row, because Invoke is
		/// never reached on an empty list.
		/// </summary>
		public void ForEach(Action<TicketAlertRow> whatToDo)
		{
			foreach (TicketAlertRow row in _innerList)
			{
				whatToDo.Invoke(row);
			}
		}

		/// <summary>
		/// Returns the first row, in list order, for which the condition is true. Later rows are
		/// not examined, and the result is null when nothing matches or the list is empty.
		/// </summary>
		public TicketAlertRow Find(Predicate<TicketAlertRow> condition)
		{
			foreach (TicketAlertRow row in _innerList)
			{
				if (condition.Invoke(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Starts from a new collection made by CreateNew and adds the matching row references to
		/// it, so the result shares row objects with this list. When nothing matches, the result is
		/// an empty collection rather than null.
		/// </summary>
		public TicketAlertRows FindAll(Predicate<TicketAlertRow> condition)
		{
			TicketAlertRows found = CreateNew();
			foreach (TicketAlertRow row in _innerList)
			{
				if (condition.Invoke(row))
				{
					found.Add(row);
				}
			}
			return found;
		}

		/// <summary>
		/// Goes through ClassFactory because the constructor is internal and needs an index. The
		/// cast throws InvalidCastException if the factory returns a different type.
		/// </summary>
		public static TicketAlertRows CreateNew()
		{
			return (TicketAlertRows) ClassFactory.Create(typeof (TicketAlertRows));
		}

		#region Get From Reader

		/// <summary>
		/// Runs a caller-built CustomSearch, so the restriction and ordering set on that object
		/// decide which rows come back.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		/// <summary>
		/// Loads the rows whose Priority column equals the argument. The GetFromIdx methods below
		/// follow the same pattern: each one wraps its argument in the matching Idx class and
		/// awaits ToTicketAlertRowsAsync with the token.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromIdxPriorityAsync(int priority, CancellationToken cancellationToken = default)
		{
			return await new IdxPriority(priority).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		/// <summary>
		/// Same pattern, keyed on the DelegateTo column.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromIdxDelegateToAsync(int delegateTo, CancellationToken cancellationToken = default)
		{
			return await new IdxDelegateTo(delegateTo).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxScriptIdAsync(int scriptId, CancellationToken cancellationToken = default)
		{
			return await new IdxScriptId(scriptId).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		/// <summary>
		/// Same pattern, keyed on the ReplyTemplateIdCustomer column.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdCustomerAsync(int replyTemplateIdCustomer, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdCustomer(replyTemplateIdCustomer).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdUserAsync(int replyTemplateIdUser, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdUser(replyTemplateIdUser).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdCatmastAsync(int replyTemplateIdCatmast, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdCatmast(replyTemplateIdCatmast).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdEmailAsync(int replyTemplateIdEmail, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdEmail(replyTemplateIdEmail).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		/// <summary>
		/// Same pattern, keyed on the RtiCustomerSms column.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromIdxRtiCustomerSmsAsync(int rtiCustomerSms, CancellationToken cancellationToken = default)
		{
			return await new IdxRtiCustomerSms(rtiCustomerSms).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdUserSmsAsync(int replyTemplateIdUserSms, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdUserSms(replyTemplateIdUserSms).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdCatmastSmsAsync(int replyTemplateIdCatmastSms, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdCatmastSms(replyTemplateIdCatmastSms).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		#region Get From Reader

		public static async Task<TicketAlertRows> GetFromIdxReplyTemplateIdSmsAsync(int replyTemplateIdSms, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplateIdSms(replyTemplateIdSms).ToTicketAlertRowsAsync(cancellationToken);
		}
		#endregion

		/// <summary>
		/// Reads until ReadAsync returns false and builds each record into a row with
		/// TicketAlertRow.GetFromReader and the given table info. The token is checked on each
		/// ReadAsync call. This method does not close or dispose the reader, and a reader with no
		/// records yields an empty collection.
		/// </summary>
		public static async Task<TicketAlertRows> GetFromReaderAsync(SoDataReader reader, TicketAlertTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TicketAlertRows rows = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(TicketAlertRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}

		/// <summary>
		/// Read-only. An index outside 0 to Count-1 fails in the underlying list before the cast is
		/// reached.
		/// </summary>
		public TicketAlertRow this[int index]
		{
			get
			{
				return (TicketAlertRow)_innerList[index];
			}
		}

		/// <summary>
		/// Hides the base Add to give it a typed signature; the returned int is whatever base.Add
		/// returns.
		/// </summary>
		[NotNull]
		public new int Add([NotNull] TicketAlertRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows in enumeration order and returns this collection so calls can be chained.
		/// A null sequence throws before anything is added.
		/// </summary>
		public TicketAlertRows AddRange(IEnumerable<TicketAlertRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Creates the row through CreateChild so that it carries the index values, appends it, and
		/// returns it for the caller to fill in.
		/// </summary>
		[NotNull]
		public TicketAlertRow AddNew()
		{
			TicketAlertRow row = (TicketAlertRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove([NotNull] TicketAlertRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a row through ClassFactory. When the collection has an index, it copies the
		/// index's column value into the row with UpdateRow. For example, AddNew on a collection
		/// built with IdxPriority(3) returns a row whose Priority is already 3.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TicketAlertRow row = (TicketAlertRow) ClassFactory.Create(typeof (TicketAlertRow));
			if (_idx != null)
			{
				// The row's sentries are taken off before UpdateRow and added back afterwards, so
				// they are not attached while the index value is written.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		[NotNull]
		public TicketAlertRow[] ToArray()
		{
			// The cast to TicketAlertRow[] requires every stored item to be a TicketAlertRow.
			return (TicketAlertRow[]) _innerList.ToArray(typeof (TicketAlertRow));
		}

		/// <summary>
		/// Prints the count, then up to five rows on separate lines, then a line with "..." if more
		/// rows exist. With 7 rows the output is "7 :", rows 0 to 4 and "..."; with 0 rows it is
		/// just "0 :".
		/// </summary>
		public override string ToString()
		{
			var s = new StringBuilder();
			s.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				s.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			}
			if (Count > 5)
			{
				s.AppendFormat("{0}...", Environment.NewLine);
			}
			return s.ToString();
		}

		/// <summary>
		/// Common base for every query object here. Because it derives from
		/// TicketAlertRow.TicketAlertRowIdxBase, any of these objects can be passed to the
		/// collection constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TicketAlertRowsIdx : TicketAlertRow.TicketAlertRowIdxBase
		{
			protected TicketAlertRowsIdx()
			{

			}
		}

		/// <summary>
		/// Selects rows by Priority. The one stored value feeds both InnerRestriction, an equality
		/// test on the Priority column, and UpdateRow, which writes that value into rows created
		/// through the index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxPriority : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _priority;

			public IdxPriority(int priority)
			{
				_priority = priority;
			}

			public int Priority
			{
				[PublicAPI]
				get
				{
					return _priority;
				}
				[PublicAPI]
				set
				{
					_priority = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Casts without a check, so a row of another type throws InvalidCastException.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).Priority = _priority;
			}

			/// <summary>
			/// Built on every read, so it always uses the current field value, including any value
			/// assigned through the setter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.Priority.Equal(S.Parameter(_priority)); }
			}
		}

		/// <summary>
		/// Same shape as IdxPriority, keyed on the DelegateTo column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDelegateTo : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _delegateTo;

			public IdxDelegateTo(int delegateTo)
			{
				_delegateTo = delegateTo;
			}

			public int DelegateTo
			{
				[PublicAPI]
				get
				{
					return _delegateTo;
				}
				[PublicAPI]
				set
				{
					_delegateTo = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).DelegateTo = _delegateTo;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.DelegateTo.Equal(S.Parameter(_delegateTo)); }
			}
		}

		/// <summary>
		/// Same shape as IdxPriority, keyed on the ScriptId column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxScriptId : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _scriptId;

			public IdxScriptId(int scriptId)
			{
				_scriptId = scriptId;
			}

			public int ScriptId
			{
				[PublicAPI]
				get
				{
					return _scriptId;
				}
				[PublicAPI]
				set
				{
					_scriptId = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ScriptId = _scriptId;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ScriptId.Equal(S.Parameter(_scriptId)); }
			}
		}

		/// <summary>
		/// Same shape as IdxPriority, keyed on the ReplyTemplateIdCustomer column. The classes that
		/// follow repeat the pattern, each for the column in its name.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdCustomer : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdCustomer;

			public IdxReplyTemplateIdCustomer(int replyTemplateIdCustomer)
			{
				_replyTemplateIdCustomer = replyTemplateIdCustomer;
			}

			public int ReplyTemplateIdCustomer
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdCustomer;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdCustomer = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdCustomer = _replyTemplateIdCustomer;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdCustomer.Equal(S.Parameter(_replyTemplateIdCustomer)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdUser : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdUser;

			public IdxReplyTemplateIdUser(int replyTemplateIdUser)
			{
				_replyTemplateIdUser = replyTemplateIdUser;
			}

			public int ReplyTemplateIdUser
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdUser;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdUser = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdUser = _replyTemplateIdUser;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdUser.Equal(S.Parameter(_replyTemplateIdUser)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdCatmast : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdCatmast;

			public IdxReplyTemplateIdCatmast(int replyTemplateIdCatmast)
			{
				_replyTemplateIdCatmast = replyTemplateIdCatmast;
			}

			public int ReplyTemplateIdCatmast
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdCatmast;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdCatmast = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdCatmast = _replyTemplateIdCatmast;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdCatmast.Equal(S.Parameter(_replyTemplateIdCatmast)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdEmail : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdEmail;

			public IdxReplyTemplateIdEmail(int replyTemplateIdEmail)
			{
				_replyTemplateIdEmail = replyTemplateIdEmail;
			}

			public int ReplyTemplateIdEmail
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdEmail;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdEmail = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdEmail = _replyTemplateIdEmail;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdEmail.Equal(S.Parameter(_replyTemplateIdEmail)); }
			}
		}

		/// <summary>
		/// Keyed on the RtiCustomerSms column; the getter, setter, UpdateRow and restriction all
		/// work as in IdxPriority.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRtiCustomerSms : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _rtiCustomerSms;

			public IdxRtiCustomerSms(int rtiCustomerSms)
			{
				_rtiCustomerSms = rtiCustomerSms;
			}

			public int RtiCustomerSms
			{
				[PublicAPI]
				get
				{
					return _rtiCustomerSms;
				}
				[PublicAPI]
				set
				{
					_rtiCustomerSms = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).RtiCustomerSms = _rtiCustomerSms;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.RtiCustomerSms.Equal(S.Parameter(_rtiCustomerSms)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdUserSms : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdUserSms;

			public IdxReplyTemplateIdUserSms(int replyTemplateIdUserSms)
			{
				_replyTemplateIdUserSms = replyTemplateIdUserSms;
			}

			public int ReplyTemplateIdUserSms
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdUserSms;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdUserSms = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdUserSms = _replyTemplateIdUserSms;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdUserSms.Equal(S.Parameter(_replyTemplateIdUserSms)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdCatmastSms : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdCatmastSms;

			public IdxReplyTemplateIdCatmastSms(int replyTemplateIdCatmastSms)
			{
				_replyTemplateIdCatmastSms = replyTemplateIdCatmastSms;
			}

			public int ReplyTemplateIdCatmastSms
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdCatmastSms;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdCatmastSms = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdCatmastSms = _replyTemplateIdCatmastSms;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdCatmastSms.Equal(S.Parameter(_replyTemplateIdCatmastSms)); }
			}
		}

		/// <summary>
		/// Keyed on the ReplyTemplateIdSms column, with the same behaviour as the other Idx
		/// classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplateIdSms : TicketAlertRows.TicketAlertRowsIdx
		{
			private int _replyTemplateIdSms;

			public IdxReplyTemplateIdSms(int replyTemplateIdSms)
			{
				_replyTemplateIdSms = replyTemplateIdSms;
			}

			public int ReplyTemplateIdSms
			{
				[PublicAPI]
				get
				{
					return _replyTemplateIdSms;
				}
				[PublicAPI]
				set
				{
					_replyTemplateIdSms = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketAlertRow) baseRow).ReplyTemplateIdSms = _replyTemplateIdSms;
			}

			protected override Restriction InnerRestriction
			{
				[PublicAPI]
				get { return TableInfo.ReplyTemplateIdSms.Equal(S.Parameter(_replyTemplateIdSms)); }
			}
		}

		/// <summary>
		/// A query object with no fixed column: the caller composes the restriction and the
		/// ordering. UpdateRow does nothing, so rows created through a collection built from it
		/// keep their default values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketAlertRows.TicketAlertRowsIdx
		{
			/// <summary>
			/// Null until it is assigned or combined. The first RestrictionAnd or RestrictionOr
			/// call adopts its argument as is.
			/// </summary>
			private Restriction _restriction;
			/// <summary>
			/// Created once per search. OrderBy has only a getter, so callers work on this instance
			/// rather than replacing it.
			/// </summary>
			private OrderBy _orderBy = PrivateSelect.CreateOrderBy();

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

			/// <summary>
			/// Assigning replaces everything built so far by RestrictionAnd and RestrictionOr, and
			/// null may be assigned.
			/// </summary>
			public Restriction Restriction
			{
				[PublicAPI]
				get { return _restriction; }
				[PublicAPI]
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				[PublicAPI]
				get { return _orderBy; }
			}

			/// <summary>
			/// Combines the current restriction with the argument using And. Starting from null,
			/// RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Like RestrictionAnd but uses Or. Each call wraps the whole previous expression, so
			/// the calls And(a), Or(b), And(c) build a.Or(b).And(c), which is (a or b) and c.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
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
