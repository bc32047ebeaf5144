using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tools;
using ZenreTix.Util;
using ZenreTix.Text;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Container of TicketTypeRow objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketTypeRows : TableRowsBase
	{
		internal TicketTypeRows (TicketTypeRow.TicketTypeRowIdxBase idx)
			: base (idx)
		{
		}


		/// <summary>
		/// Invokes the delegate for each item in the list.
		/// <code>
		/// TicketTypeRows rows = ...;
		/// rows.ForEach(delegate(TicketTypeRow row){
		///  	Console.WriteLine(row.TicketTypeId);
		/// });
		/// </code>
		/// </summary>
		/// <param name="whatToDo">whatToDo.Invoke(TicketTypeRow row)</param>
		public void ForEach(Action<TicketTypeRow> whatToDo)
		{
			foreach (TicketTypeRow row in _innerList)
			{
				whatToDo(row);
			}
		}


		/// <summary>
		/// Finds an element in this collection that fulfils the condition.
		/// <code>
		/// TicketTypeRows rows = ...;
		/// TicketTypeRow row = rows.Find(delegate(TicketTypeRow row){
		///		return row.TicketTypeId == 10;
		/// }) as TicketTypeRow;
		/// </code>
		/// </summary>
		/// <param name="condition">condition.Invoke(TicketTypeRow row)</param>
		/// <returns>The row found or null</returns>
		public TicketTypeRow Find(Predicate<TicketTypeRow> condition)
		{
			foreach (TicketTypeRow row in _innerList)
			{
				if (condition(row))
					return row;
			}

			// Rows are checked in list order, so the first match is returned when more than one
			// row fits.
			return null;
		}


		/// <summary>
		/// Finds all items that fulfils the condition.
		/// </summary>
		/// <returns>The result, a TicketTypeRows object</returns>
		public TicketTypeRows FindAll(Predicate<TicketTypeRow> condition)
		{
			// The result is a new collection that holds the same row objects, not copies, so
			// changing a row there also changes it here. When nothing matches, the result is
			// empty, not null.
			TicketTypeRows rows = TicketTypeRows.CreateNew();

			foreach (TicketTypeRow row in _innerList)
			{
				if (condition(row))
					rows.Add(row);
			}

			return rows;
		}


		/// <summary>
		/// Create a new empty instance of TicketTypeRows
		/// <code>
		/// TicketTypeRows rows = TicketTypeRows.CreateNew();
		/// </code>
		/// </summary>
		/// <returns>The new instance</returns>
		public static TicketTypeRows CreateNew()
		{
			return (TicketTypeRows)ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypeRows));
		}


		/// <summary>
		/// Experimental.
		/// <code>
		/// TicketTypeRows.CustomSearch query = new TicketTypeRows.CustomSearch();
		/// query.ExecuteQuery();
		/// TicketTypeRows resultRows = query.ToTicketTypeRows();
		/// </code>
		/// </summary>
		public static async Task<TicketTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTicketTypeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the TicketTypeRows specified by the search value.
		/// </summary>
		public static async Task<TicketTypeRows> GetFromIdxDefaultStatusAsync(int defaultStatus, CancellationToken cancellationToken = default)
		{
			return await new TicketTypeRows.IdxDefaultStatus(defaultStatus).ToTicketTypeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the TicketTypeRows specified by the search value.
		/// </summary>
		public static async Task<TicketTypeRows> GetFromIdxDefaultPriorityAsync(int defaultPriority, CancellationToken cancellationToken = default)
		{
			return await new TicketTypeRows.IdxDefaultPriority(defaultPriority).ToTicketTypeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the TicketTypeRows specified by the search value.
		/// </summary>
		public static async Task<TicketTypeRows> GetFromIdxReplyTemplateAsync(int replyTemplate, CancellationToken cancellationToken = default)
		{
			return await new TicketTypeRows.IdxReplyTemplate(replyTemplate).ToTicketTypeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the TicketTypeRows specified by the search value.
		/// </summary>
		public static async Task<TicketTypeRows> GetFromIdxVisibleForGroupsAsync(int[] visibleForGroups, CancellationToken cancellationToken = default)
		{
			return await new TicketTypeRows.IdxVisibleForGroups(visibleForGroups).ToTicketTypeRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Returns a TicketTypeRows containing all rows from the reader.
		/// </summary>
		/// <remarks>
		/// The reader should have performed a full read of ticketType_TE table.
		/// No security control is made.
		/// </remarks>
		public static async Task<TicketTypeRows> GetFromReaderAsync(SoDataReader reader, TicketTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TicketTypeRows result = TicketTypeRows.CreateNew();
			// Rows are read from the reader's current position until the end, so rows that were
			// already read are not included.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TicketTypeRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		/// <summary>
		/// Index specifies which item in the list to access
		/// <code>
		/// TicketTypeRows rows;
		/// for (int i=0;i&lt;rows.Count;i++)
		/// {
		/// 	TicketTypeRow row = rows[i];
		///		Console.WriteLine(row.TicketTypeId);
		/// }
		/// </code>
		/// </summary>
		public TicketTypeRow this[Int32 index]
		{
			get
			{
				// The row is cast from the untyped inner list, so an index outside 0..Count-1
				// throws instead of returning null.
				return (TicketTypeRow)_innerList[index];
			}
		}


		/// <summary>
		/// Add
		/// </summary>
		public Int32 Add(TicketTypeRow row)
		{
			return base.Add(row);
		}


		/// <summary>
		/// Add rows to the collection
		/// <code>
		/// List&lt; TicketTypeRow &gt; list = ...;
		/// TicketTypeRows rows = TicketTypeRows.CreateNew().AddRange(list);
		/// </code>
		/// </summary>
		public TicketTypeRows AddRange(IEnumerable<TicketTypeRow> rows)
		{
			foreach (TicketTypeRow row in rows)
			{
				// Each row goes through base.Add one at a time, so if one fails partway, the rows
				// added before it stay in the collection.
				base.Add(row);
			}

			return this;
		}


		/// <summary>
		/// Create a new TicketTypeRow and add it to this collection
		/// <code>
		/// TicketTypeRows rows = ...;
		/// TicketTypeRow newRow = rows.AddNew();
		/// //...
		/// </code>
		/// </summary>
		/// <returns>The new row</returns>
		public TicketTypeRow AddNew()
		{
			TicketTypeRow row = (TicketTypeRow)CreateChild();
			base.Add(row);
			return row;
		}


		/// <summary>
		/// Removes a row in the collection.
		/// <code>
		/// TicketTypeRows rows = ...;
		/// TicketTypeRow row = ...; // Some row
		/// rows.Remove(row);
		/// </code>
		/// </summary>
		/// <param name="row">The row to remove</param>
		/// <returns>void</returns>
		public void Remove(TicketTypeRow row)
		{
			base.Remove(row);
		}


		/// <see cref="ZenreTix.CRM.Rows.TableRowBase.CreateChild"/>
		protected override TableRowBase CreateChild()
		{
			// When the collection is bound to an index, the new row is given that index's key
			// values. The row's sentries are removed first and added back afterwards, so this
			// pre-filling does not go through them.
			TicketTypeRow row = (TicketTypeRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypeRow));

			if (_idx != null)
			{
				// These sentries must be added back after UpdateRow runs. Otherwise the new row
				// loses its sentries.
				SentryCollection sentries = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}


		/// <summary>
		/// Returns a new row array with the rows in this set
		/// </summary>
		/// <returns>An array with these rows</returns>
		public TicketTypeRow[] ToArray()
		{
			return (TicketTypeRow[])_innerList.ToArray(typeof(TicketTypeRow));
		}


		/// <see cref="System.Object.ToString">Object.ToString</see>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);

			// At most five rows are listed, so the output stays short. For example, with twelve
			// rows this writes "12 :", then five row lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			}

			return sb.ToString();
		}


		/// <summary>
		/// Experimental.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TicketTypeRowsIdx : TicketTypeRow.TicketTypeRowIdxBase
		{
			protected TicketTypeRowsIdx()
				: base()
			{
			}
		}


		/// <summary>
		/// Experimental.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDefaultStatus : TicketTypeRowsIdx
		{
			private Int32 _defaultStatus;
			/// <summary>
			/// Standard constructor.
			/// </summary>
			/// <param name="defaultStatus">Defaults to Open</param>
			public IdxDefaultStatus(Int32 defaultStatus) : base()
			{
				// The constructor assigns the field directly and does not call OnIndexChanged,
				// because nothing can depend on the index yet.
				_defaultStatus = defaultStatus;
			}

			/// <summary>
			/// Defaults to Open
			/// </summary>
			public Int32 DefaultStatus
			{
				get
				{ return _defaultStatus; }
				set
				{
					_defaultStatus = value;
					// Setting the key tells the index that it changed, so any collection that
					// depends on it can reload. Changing the field directly would skip that.
					OnIndexChanged();
				}
			}


			/// <see cref="ZenreTix.CRM.Rows.TicketTypeRow.TicketTypeRowIdxBase.UpdateRow"/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketTypeRow)baseRow).DefaultStatus = this._defaultStatus;
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.DefaultStatus.Equal(S.Parameter(_defaultStatus));
				}
			}
		}

		/// <summary>
		/// Experimental.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDefaultPriority : TicketTypeRowsIdx
		{
			private Int32 _defaultPriority;
			/// <summary>
			/// Standard constructor.
			/// </summary>
			/// <param name="defaultPriority">Defaults to Low</param>
			public IdxDefaultPriority(Int32 defaultPriority) : base()
			{
				_defaultPriority = defaultPriority;
			}

			/// <summary>
			/// Defaults to Low
			/// </summary>
			public Int32 DefaultPriority
			{
				get
				{ return _defaultPriority; }
				set
				{
					_defaultPriority = value;
					OnIndexChanged();
				}
			}


			/// <see cref="ZenreTix.CRM.Rows.TicketTypeRow.TicketTypeRowIdxBase.UpdateRow"/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketTypeRow)baseRow).DefaultPriority = this._defaultPriority;
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.DefaultPriority.Equal(S.Parameter(_defaultPriority));
				}
			}
		}

		/// <summary>
		/// Experimental.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplate : TicketTypeRowsIdx
		{
			private Int32 _replyTemplate;
			/// <summary>
			/// Standard constructor.
			/// </summary>
			/// <param name="replyTemplate">Filter</param>
			public IdxReplyTemplate(Int32 replyTemplate) : base()
			{
				_replyTemplate = replyTemplate;
			}

			/// <summary>
			/// Filter
			/// </summary>
			public Int32 ReplyTemplate
			{
				get
				{ return _replyTemplate; }
				set
				{
					_replyTemplate = value;
					OnIndexChanged();
				}
			}


			/// <see cref="ZenreTix.CRM.Rows.TicketTypeRow.TicketTypeRowIdxBase.UpdateRow"/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketTypeRow)baseRow).ReplyTemplate = this._replyTemplate;
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ReplyTemplate.Equal(S.Parameter(_replyTemplate));
				}
			}
		}

		/// <summary>
		/// Experimental.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxVisibleForGroups : TicketTypeRowsIdx
		{
			private Int32[] _visibleForGroups;
			/// <summary>
			/// Standard constructor.
			/// </summary>
			/// <param name="visibleForGroups">Filter</param>
			public IdxVisibleForGroups(Int32[] visibleForGroups) : base()
			{
				_visibleForGroups = visibleForGroups;
			}

			/// <summary>
			/// Filter
			/// </summary>
			public Int32[] VisibleForGroups
			{
				get
				{ return _visibleForGroups; }
				set
				{
					_visibleForGroups = value;
					OnIndexChanged();
				}
			}


			/// <see cref="ZenreTix.CRM.Rows.TicketTypeRow.TicketTypeRowIdxBase.UpdateRow"/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketTypeRow)baseRow).VisibleForGroups = this._visibleForGroups;
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The whole array is sent as a single parameter in an equality test, so it
					// matches only a stored value that equals the whole set, not a row that
					// contains any one of the groups.
					return TableInfo.VisibleForGroups.Equal(S.Parameter(_visibleForGroups));
				}
			}
		}

		/// <summary>
		/// Experimental.
		/// </summary>
		/// <example>
		/// <code>
		/// TicketTypeRows.CustomSearch query = new TicketTypeRows.CustomSearch();
		/// query.ExecuteQuery();
		/// TicketTypeRows resultRows = query.ToTableRows();
		/// </code>
		/// </example>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketTypeRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch()
				: base()
			{
				// The order-by is created once and can only be read, so callers add sort terms to
				// this object instead of replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}


			/// <see cref="ZenreTix.CRM.Rows.TicketTypeRow.TicketTypeRowIdxBase.UpdateRow"/>
			public override void UpdateRow(TableRowBase row)
			{
				// Ignored
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// When nothing has been added, the restriction stays null, and how null is
					// handled is left to the base query builder.
					return _restriction;
				}
			}

			/// <see cref="ZenreTix.CRM.Rows.TableRowsBase.TableRowsIdxBase.CreateRestriction"/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			///<summary>
			///A <see cref="T:ZenreTix.Data.SQL.Restriction"/> object representing the current Restriction.
			///</summary>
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


			///<summary>
			///Returns an <see cref="T:ZenreTix.Data.SQL.OrderBy"/> object.
			///</summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// Adds a part to the where clause.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add</param>
			/// <remarks>
			/// If there is an existing restriction, it is ANDed
			/// </remarks>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first part added becomes the restriction itself, because there is nothing to
				// AND it with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps everything added so far, so the parts group from the left.
					// For example, A, then B with And, then C with Or, gives (A AND B) OR C.
					_restriction = _restriction.And(rightHandSide);
				}
			}


			/// <summary>
			/// Adds a part to the where clause.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Mixing And and Or follows the order of the calls, not normal operator
					// precedence, so the calls must be made in the order of the grouping you want.
					_restriction = _restriction.Or(rightHandSide);
				}
			}

		}
	}
}
