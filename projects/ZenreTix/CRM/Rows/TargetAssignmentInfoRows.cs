using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
#pragma warning disable CA1822 // Mark members as static

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents multiple rows in the TargetAssignmentInfo table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TargetAssignmentInfoRows : TableRowsBase
	{
		#region Construction

		internal TargetAssignmentInfoRows(TargetAssignmentInfoRow.TargetAssignmentInfoRowIdxBase idx)
			: base(idx)
		{
		}

		#endregion

		#region Query helpers

		public void ForEach(Action<TargetAssignmentInfoRow> whatToDo)
		{
			foreach (TargetAssignmentInfoRow row in _innerList)
				whatToDo(row);
		}

		public TargetAssignmentInfoRow? Find(Predicate<TargetAssignmentInfoRow> condition)
		{
			foreach (TargetAssignmentInfoRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}

		public TargetAssignmentInfoRows FindAll(Predicate<TargetAssignmentInfoRow> condition)
		{
			TargetAssignmentInfoRows rows = CreateNew();
			foreach (TargetAssignmentInfoRow row in _innerList)
				if (condition(row))
					rows.Add(row);

			return rows;
		}

		#endregion

		#region Row collection search methods

		/// <summary>
		/// Create a new empty TargetAssignmentInfoRows
		/// </summary>
		public static TargetAssignmentInfoRows CreateNew()
		{
			return (TargetAssignmentInfoRows)ClassFactory.Create(typeof(TargetAssignmentInfoRows));
		}

		/// <summary>
		/// Load records from the database using a Custom search query.
		/// </summary>
		public static async Task<TargetAssignmentInfoRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTargetAssignmentInfoRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Load records from the database using the IdxAssociateId search query.
		/// </summary>
		public static async Task<TargetAssignmentInfoRows> GetFromIdxAssociateIdAsync(Int32 associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateId(associateId).ToTargetAssignmentInfoRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Load records from the database using the IdxContactId search query.
		/// </summary>
		public static async Task<TargetAssignmentInfoRows> GetFromIdxContactIdAsync(Int32 contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactId(contactId).ToTargetAssignmentInfoRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Load records from the database using the IdxUsergroupId search query.
		/// </summary>
		public static async Task<TargetAssignmentInfoRows> GetFromIdxUsergroupIdAsync(Int32 usergroupId, CancellationToken cancellationToken = default)
		{
			return await new IdxUsergroupId(usergroupId).ToTargetAssignmentInfoRowsAsync(cancellationToken);
		}

		public static async Task<TargetAssignmentInfoRows> GetFromReaderAsync(SoDataReader reader, TargetAssignmentInfoTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TargetAssignmentInfoRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(TargetAssignmentInfoRow.GetFromReader(reader, tableInfo));

			return result;
		}

		#endregion

		#region Collection-like functionality

		public new TargetAssignmentInfoRow this[int index] => (TargetAssignmentInfoRow)this._innerList[index];

		public int Add(TargetAssignmentInfoRow row)
		{
			return base.Add(row);
		}

		public TargetAssignmentInfoRows AddRange(IEnumerable<TargetAssignmentInfoRow> rows)
		{
			foreach (TargetAssignmentInfoRow row in rows)
				base.Add(row);

			return this;
		}

		public TargetAssignmentInfoRow AddNew()
		{
			TargetAssignmentInfoRow row = (TargetAssignmentInfoRow)CreateChild();
			Add(row);

			return row;
		}

		public void Remove(TargetAssignmentInfoRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			TargetAssignmentInfoRow row = (TargetAssignmentInfoRow)ClassFactory.Create(typeof(TargetAssignmentInfoRow));

			if (_idx != null)
			{
				SentryCollection currentSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(currentSentries);
			}

			return row;
		}

		public TargetAssignmentInfoRow[] ToArray()
		{
			return (TargetAssignmentInfoRow[])_innerList.ToArray(typeof(TargetAssignmentInfoRow));
		}

		#endregion

		#region ToString()

		/// <summary>
		/// Debug helper method - converts the 1st 5 rows to a string without a database call.
		/// </summary>
		/// <returns>The 1st few rows as a string without a database call.</returns>
		public override string ToString()
		{
			var sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);

			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		#endregion

		#region Restrictions

		[ExcludeFromCodeCoverage]
		public abstract class TargetAssignmentInfoRowsIdx : TargetAssignmentInfoRow.TargetAssignmentInfoRowIdxBase
		{
			// Do not edit this generated code - it will be overwritten by the C#/DSL Code Generator.
			#region Member Variables

			#endregion

			#region Construction

			protected TargetAssignmentInfoRowsIdx()
			{
			}

			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : TargetAssignmentInfoRowsIdx
		{
			// Do not edit this generated code - it will be overwritten by the C#/DSL Code Generator.
			#region Member Variables

			private Int32 _associateId;

			#endregion

			#region Construction

			public IdxAssociateId(Int32 associateId)
			{
				_associateId = associateId;
			}

			#endregion

			#region Idx prop

			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			#endregion

			#region Overridden methods

			public override void UpdateRow(TableRowBase baseRow)
			{
				((TargetAssignmentInfoRow)baseRow).AssociateId = _associateId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
				}
			}

			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : TargetAssignmentInfoRowsIdx
		{
			// Do not edit this generated code - it will be overwritten by the C#/DSL Code Generator.
			#region Member Variables

			private Int32 _contactId;

			#endregion

			#region Construction

			public IdxContactId(Int32 contactId)
			{
				_contactId = contactId;
			}

			#endregion

			#region Idx prop

			public Int32 ContactId
			{
				get { return _contactId; }
				set { _contactId = value; OnIndexChanged(); }
			}

			#endregion

			#region Overridden methods

			public override void UpdateRow(TableRowBase baseRow)
			{
				((TargetAssignmentInfoRow)baseRow).ContactId = _contactId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContactId.Equal(S.Parameter(_contactId));
				}
			}

			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxUsergroupId : TargetAssignmentInfoRowsIdx
		{
			// Do not edit this generated code - it will be overwritten by the C#/DSL Code Generator.
			#region Member Variables

			private Int32 _usergroupId;

			#endregion

			#region Construction

			public IdxUsergroupId(Int32 usergroupId)
			{
				_usergroupId = usergroupId;
			}

			#endregion

			#region Idx prop

			public Int32 UsergroupId
			{
				get { return _usergroupId; }
				set { _usergroupId = value; OnIndexChanged(); }
			}

			#endregion

			#region Overridden methods

			public override void UpdateRow(TableRowBase baseRow)
			{
				((TargetAssignmentInfoRow)baseRow).UsergroupId = _usergroupId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.UsergroupId.Equal(S.Parameter(_usergroupId));
				}
			}

			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetAssignmentInfoRowsIdx
		{
			#region Construction

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#endregion

			#region Restriction

			public override void UpdateRow(TableRowBase row)
			{
			}

			private Restriction _restriction;

			protected override Restriction InnerRestriction => _restriction;

			private OrderBy _orderBy;

			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction
			{
				get => _restriction;
				set => _restriction = value;
			}

			public OrderBy OrderBy => _orderBy;

			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide); // AND this + rightHandSide
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide); // OR this + rightHandSide
			}

			#endregion
		}

		#endregion
	}
}
