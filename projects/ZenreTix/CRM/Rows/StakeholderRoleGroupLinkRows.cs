/*
 * A typed collection of StakeholderRoleGroupLink rows built on TableRowsBase, together with index
 * classes that each describe one query: by stakeholder role id, by group id, or a caller-built
 * restriction with ordering. The loaders build an index and run it, or they fill a new collection
 * from an open reader. When the collection holds an index in _idx, CreateChild stamps that index's
 * key onto each row it creates, so AddNew yields rows that already match the query that produced
 * the collection. Find, FindAll and ForEach walk the inner list in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Npgsql;
using ZenreTix.CentralServices.Common.DataAccess;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Tables.Documentation;
using ZenreTix.OutboundIntegration.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class StakeholderRoleGroupLinkRows : TableRowsBase
	{
		#region Constructors
	
		/// <summary>
		/// The index is handed to the base. CreateChild tests _idx for null, so without an index
		/// new rows are created without any key value set.
		/// </summary>
		internal StakeholderRoleGroupLinkRows(StakeholderRoleGroupLinkRow.StakeholderRoleGroupLinkRowIdxBase idx)
			: base(idx)
		{ }
	
		#endregion Constructors
	
		#region Methods

		/// <summary>
		/// Runs the action on each row in list order, once per row.
		/// </summary>
		public void ForEach(System.Action<StakeholderRoleGroupLinkRow> whatToDo)
		{
			foreach (StakeholderRoleGroupLinkRow row in _innerList) {
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first row the condition accepts. It returns null when no row matches, and
		/// also when the list is empty.
		/// </summary>
		public StakeholderRoleGroupLinkRow Find(System.Predicate<StakeholderRoleGroupLinkRow> condition)
		{
			foreach (StakeholderRoleGroupLinkRow row in _innerList) {
				if (condition(row))
					return row;
			}

			return null;
		}

		/// <summary>
		/// The result starts from CreateNew and receives only the accepted rows, in their original
		/// order; when nothing matches it is empty rather than null.
		/// </summary>
		public StakeholderRoleGroupLinkRows FindAll(System.Predicate<StakeholderRoleGroupLinkRow> condition)
		{
			StakeholderRoleGroupLinkRows result = StakeholderRoleGroupLinkRows.CreateNew();
			foreach (StakeholderRoleGroupLinkRow row in _innerList) {
				if (condition(row))
					result.Add(row);
			}

			return result;
		}
	
		#endregion Methods
	
	
		#region Index classes
		/// <summary>
		/// Common base for this collection's indexes. Each subclass supplies the restriction that
		/// selects its rows and an UpdateRow that writes its key into a new row.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class StakeholderRoleGroupLinkRowsIdx : StakeholderRoleGroupLinkRow.StakeholderRoleGroupLinkRowIdxBase
		{
			protected StakeholderRoleGroupLinkRowsIdx()
			{ }
		}
	
		[ExcludeFromCodeCoverage]
		public sealed class IdxStakeholderRoleId : StakeholderRoleGroupLinkRowsIdx
		{
			private int _stakeholderRoleId;
	
			/// <summary>
			/// Selects the rows whose StakeholderRoleId equals the given value; UpdateRow copies
			/// that value into rows created under the index.
			/// </summary>
			public IdxStakeholderRoleId(int stakeholderRoleId) {
				_stakeholderRoleId = stakeholderRoleId;
			}
			
			#region Properties
		
			public int StakeholderRoleId {
				get { return _stakeholderRoleId; }
				// The field is set before OnIndexChanged runs, so the notification already sees
				// the new key.
				set {
					_stakeholderRoleId = value;
					OnIndexChanged();
				}
			}

			#endregion Properties
		
			#region Methods
		
			public override void UpdateRow(TableRowBase baseRow)
			{
				((StakeholderRoleGroupLinkRow) baseRow).StakeholderRoleId = _stakeholderRoleId;
			}
	
			/// <summary>
			/// The key is passed through S.Parameter rather than written into the restriction as a
			/// literal.
			/// </summary>
			protected override Restriction InnerRestriction {
				get { return TableInfo.StakeholderRoleId.Equal(S.Parameter(_stakeholderRoleId)); }
			}			
	
			#endregion Methods
		}
	
		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : StakeholderRoleGroupLinkRowsIdx
		{
			private int _groupId;
	
			/// <summary>
			/// Selects the rows whose GroupId equals the given value and writes that value into
			/// rows created under the index.
			/// </summary>
			public IdxGroupId(int groupId) {
				_groupId = groupId;
			}
			
			#region Properties
		
			public int GroupId {
				get { return _groupId; }
				set {
					_groupId = value;
					OnIndexChanged();
				}
			}

			#endregion Properties
		
			#region Methods
		
			public override void UpdateRow(TableRowBase baseRow)
			{
				((StakeholderRoleGroupLinkRow) baseRow).GroupId = _groupId;
			}
	
			protected override Restriction InnerRestriction {
				get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
			}			
	
			#endregion Methods
		}
	
		/// <summary>
		/// The restriction and ordering are composed by the caller. UpdateRow is empty, so rows
		/// created under this index get no key values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : StakeholderRoleGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
	
			public CustomSearch() {
				// The OrderBy exists from construction and has no setter, so callers add ordering
				// to this one object without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
	
			public override void UpdateRow(TableRowBase row)
			{}
			
			/// <summary>
			/// Stays null until the Restriction setter or one of the combine methods supplies a
			/// value.
			/// </summary>
			protected override Restriction InnerRestriction
			{ get { return _restriction; } }
		
			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores the argument. Each later call uses the current
			/// restriction as the left operand: And(a), And(b), Or(c) gives a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	
		#endregion Index classes
	
	#region Sync and Async loaders
	
		/// <summary>
		/// Each loader awaits ToStakeholderRoleGroupLinkRowsAsync on its index and passes the
		/// cancellation token through.
		/// </summary>
		public static async Task<StakeholderRoleGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToStakeholderRoleGroupLinkRowsAsync(cancellationToken);
		}

		public static async Task<StakeholderRoleGroupLinkRows> GetFromIdxStakeholderRoleIdAsync(int stakeholderRoleId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new IdxStakeholderRoleId(stakeholderRoleId).ToStakeholderRoleGroupLinkRowsAsync(cancellationToken);
		}

		public static async Task<StakeholderRoleGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new IdxGroupId(groupId).ToStakeholderRoleGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false and maps each record with GetFromReader and
		/// tableInfo. A reader with no rows gives an empty collection.
		/// </summary>
		public async static Task<StakeholderRoleGroupLinkRows> GetFromReaderAsync(SoDataReader reader, StakeholderRoleGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			StakeholderRoleGroupLinkRows result = StakeholderRoleGroupLinkRows.CreateNew();
			while (await reader.ReadAsync(cancellationToken)) {
				result.Add(StakeholderRoleGroupLinkRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

	#endregion Sync and Async loaders
	
	
		#region Properties
	
		/// <summary>
		/// Hides the base indexer so callers get the typed row; an out-of-range index fails in the
		/// inner list.
		/// </summary>
		public new StakeholderRoleGroupLinkRow this[int index] {
			get { return (StakeholderRoleGroupLinkRow)_innerList[index]; }
		}
	
		#endregion Properties
	
	
		#region Methods
	
		public static StakeholderRoleGroupLinkRows CreateNew()
		{
			return (StakeholderRoleGroupLinkRows) ClassFactory.Create(typeof(StakeholderRoleGroupLinkRows));
		}
	
		public int Add(StakeholderRoleGroupLinkRow row)
		{
			return base.Add(row);
		}

		public StakeholderRoleGroupLinkRows AddRange(IEnumerable<StakeholderRoleGroupLinkRow> rows)
		{
			foreach (var row in rows) {
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Goes through CreateChild so that the index key is already set on the row when it is
		/// appended.
		/// </summary>
		public StakeholderRoleGroupLinkRow AddNew()
		{
			StakeholderRoleGroupLinkRow row = (StakeholderRoleGroupLinkRow)CreateChild();
			base.Add(row);
			return row;
		}
	
		public void Remove(StakeholderRoleGroupLinkRow row)
		{
			base.Remove(row);
		}
	
		/// <summary>
		/// The row's sentries are taken off while UpdateRow writes the index key and attached again
		/// afterwards, so that write happens while no sentries are attached.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			StakeholderRoleGroupLinkRow row = (StakeholderRoleGroupLinkRow) ClassFactory.Create(typeof(StakeholderRoleGroupLinkRow));
			if (_idx != null) {
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		public StakeholderRoleGroupLinkRow[] ToArray()
		{
			return (StakeholderRoleGroupLinkRow[]) _innerList.ToArray(typeof(StakeholderRoleGroupLinkRow));
		}
	
		/// <summary>
		/// Prints the count, then at most five rows, each on its own line. With seven rows the
		/// output is "7 :", five row lines, and a final "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
	
		#endregion Methods
	}
}
