using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The rows in a table or the rows of a result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ErpConnectionActorTypeRows : TableRowsBase
	{

		#region Constructors
		
		/// <summary>
		/// The index given here is held by the base class and used by CreateChild to fill key
		/// fields on new rows.
		/// </summary>
		internal ErpConnectionActorTypeRows(ErpConnectionActorTypeRow.ErpConnectionActorTypeRowIdxBase idx) : base(idx)
		{
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Iterate over all rows in this <see cref="ErpConnectionActorTypeRows"/> instance.
		/// </summary>
		public void ForEach(Action<ErpConnectionActorTypeRow> whatToDo)
		{
			
			foreach (ErpConnectionActorTypeRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		
		/// <summary>
		/// Returns the first <see cref="ErpConnectionActorTypeRow"/> for which the specified condition is
		/// true. If no such row can be found, null is returned.
		/// </summary>
		public ErpConnectionActorTypeRow Find(Predicate<ErpConnectionActorTypeRow> condition)
		{
			foreach (ErpConnectionActorTypeRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			// Null means no row matched, and an empty collection gives null as well.
			return null;
		}
		
		/// <summary>
		/// Returns all <see cref="ErpConnectionActorTypeRow"/>s for which the specified condition is 
		/// true. If no such rows can be found, an empty <see cref="ErpConnectionActorTypeRows"/>-instance is
		/// returned.
		/// </summary>
		public ErpConnectionActorTypeRows FindAll(Predicate<ErpConnectionActorTypeRow> condition)
		{
			// Matching rows are shared with this collection, not copied, so changing one changes
			// it in both.
			ErpConnectionActorTypeRows itemRows = CreateNew();
			foreach (ErpConnectionActorTypeRow row in _innerList)
			{
				if (condition(row))
				{
					itemRows.Add(row);
				}
			}
			return itemRows;
		}

		/// <summary>
		/// Creates a new, empty <see cref="ErpConnectionActorTypeRows"/> collection.
		/// </summary>
		public static ErpConnectionActorTypeRows CreateNew()
		{
			// Created through ClassFactory, so the object may be a registered subclass rather than
			// this exact type.
			return (ErpConnectionActorTypeRows)ClassFactory.Create(typeof(ErpConnectionActorTypeRows));
		}
		
		/// <summary>
		/// Returns an <see cref="ErpConnectionActorTypeRows"/> collection from a <see cref="CustomSearch"/> request.
		/// <para>An empty <see cref="ErpConnectionActorTypeRows"/> collection is returned if nothing is found.</para>
		/// </summary>
		public static async Task<ErpConnectionActorTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToErpConnectionActorTypeRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Returns an <see cref="ErpConnectionActorTypeRows"/> collection from a <see cref="IdxErpConnectionId"/> request.
		/// <para>An empty <see cref="ErpConnectionActorTypeRows"/> collection is returned if nothing is found.</para>
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ErpConnectionActorTypeRows> GetFromIdxErpConnectionIdAsync(int erpConnectionId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxErpConnectionId(erpConnectionId).ToErpConnectionActorTypeRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Returns an <see cref="ErpConnectionActorTypeRows"/> collection from a <see cref="IdxErpConnectionIdActorTypeCrm"/> request.
		/// <para>An empty <see cref="ErpConnectionActorTypeRows"/> collection is returned if nothing is found.</para>
		/// </summary>
		public static async Task<ErpConnectionActorTypeRows> GetFromIdxErpConnectionIdActorTypeCrmAsync(int erpConnectionId, CrmActorType actorTypeCrm, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxErpConnectionIdActorTypeCrm(erpConnectionId, actorTypeCrm).ToErpConnectionActorTypeRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Returns an <see cref="ErpConnectionActorTypeRows"/> collection from a <see cref="SoDataReader"/>.
		/// </summary>
		public static async Task<ErpConnectionActorTypeRows> GetFromReaderAsync(SoDataReader reader, ErpConnectionActorTypeTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			ErpConnectionActorTypeRows result = CreateNew();
			// Reads until the reader is exhausted; an empty result gives an empty collection, not
			// null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ErpConnectionActorTypeRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		
		/// <summary>
		/// Gets the row by its index in the table.
		/// </summary>
		public ErpConnectionActorTypeRow this[int index]
		{
			get
			{
				return (ErpConnectionActorTypeRow)_innerList[index];
			}
		}
		
		/// <summary>
		/// Adds a <see cref="ErpConnectionActorTypeRow"/> to the <see cref="ErpConnectionActorTypeRows"/> collection.
		/// </summary>
		public int Add(ErpConnectionActorTypeRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Adds one or more <see cref="ErpConnectionActorTypeRow"/>s to the <see cref="ErpConnectionActorTypeRows"/> collection.
		/// </summary>
		public ErpConnectionActorTypeRows AddRange(System.Collections.Generic.IEnumerable<ErpConnectionActorTypeRow> rows)
		{
			foreach (var row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		
		/// <summary>
		/// Creates and adds a new, empty row to <see cref="ErpConnectionActorTypeRows"/>.
		/// </summary>
		public ErpConnectionActorTypeRow AddNew()
		{
			// Goes through CreateChild, so with an index the new row already carries that index's
			// key values.
			ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)CreateChild();
			Add(row);
			return row;
		}
		
		/// <summary>
		/// Deletes a <see cref="ErpConnectionActorTypeRow"/> from the <see cref="ErpConnectionActorTypeRows"/> collection.
		/// </summary>
		public void Remove(ErpConnectionActorTypeRow row)
		{
			base.Remove(row);
		}

		#endregion

		#region Internal methods
		
		/// <summary>
		/// Without an index, the child keeps the factory defaults for its key fields.
		/// </summary>
		override protected TableRowBase CreateChild()
		{
			ErpConnectionActorTypeRow child = (ErpConnectionActorTypeRow)ClassFactory.Create(typeof(ErpConnectionActorTypeRow));
			if (_idx != null)
			{
				// The sentries are taken off before the index writes key fields onto the row and
				// put back afterwards.
				SentryCollection sentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}
			return child;
		}

		/// <summary>
		/// Copies the collection to a new array.
		/// </summary>
		/// <returns>A new ErpConnectionActorTypeRow[] with all the rows in the collection.</returns>
		public ErpConnectionActorTypeRow[] ToArray()
		{
			// Throws if the inner list holds anything that is not an ErpConnectionActorTypeRow.
			return (ErpConnectionActorTypeRow[])_innerList.ToArray(typeof(ErpConnectionActorTypeRow));
		}

		/// <summary>
		/// Gets a string representation of the first 5 items in the collection.
		/// </summary>
		public override string ToString()
		{
			// Shows the count, then at most five rows, then "..." when more exist; seven rows give
			// the count, five lines and "...".
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}

		#endregion

		#region Indexes

		/// <summary>
		/// Base class for the indexes of <see cref="ErpConnectionActorTypeRows"/>.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ErpConnectionActorTypeRowsIdx : ErpConnectionActorTypeRow.ErpConnectionActorTypeRowIdxBase
		{
			protected ErpConnectionActorTypeRowsIdx()
			{
			}
		}

		/// <summary>
		/// Index on the ERP connection id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxErpConnectionId : ErpConnectionActorTypeRowsIdx
		{
			private int _erpConnectionId;

			public IdxErpConnectionId(int erpConnectionId)
			{
				_erpConnectionId = erpConnectionId;
			}

			public int ErpConnectionId
			{
				get
				{
					return _erpConnectionId;
				}
				set
				{
					_erpConnectionId = value;
					// A change of key value is reported to the base index, so anything that
					// depends on it can react.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Gives a row created under this index the same ERP connection id the index selects
			/// on.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ErpConnectionActorTypeRow)baseRow).ErpConnectionId = _erpConnectionId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ErpConnectionId.Equal(S.Parameter(_erpConnectionId));
				}
			}
		}

		/// <summary>
		/// Index on the ERP connection id and the actor type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxErpConnectionIdActorTypeCrm : ErpConnectionActorTypeRowsIdx
		{
			private int _erpConnectionId;
			private CrmActorType _actorTypeCrm;

			public IdxErpConnectionIdActorTypeCrm(int erpConnectionId, CrmActorType actorTypeCrm)
			{
				_erpConnectionId = erpConnectionId;
				_actorTypeCrm = actorTypeCrm;
			}

			public int ErpConnectionId
			{
				get
				{
					return _erpConnectionId;
				}
				set
				{
					_erpConnectionId = value;
					OnIndexChanged();
				}
			}

			public CrmActorType ActorTypeCrm
			{
				get
				{
					return _actorTypeCrm;
				}
				set
				{
					_actorTypeCrm = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets both key fields so that a new row matches this index's restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ErpConnectionActorTypeRow row = (ErpConnectionActorTypeRow)baseRow;
				row.ErpConnectionId = _erpConnectionId;
				row.ActorTypeCrm = _actorTypeCrm;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Casting ActorTypeCrm to Argument and boxing the enum picks the general
					// equality overload for the enum parameter.
					return TableInfo.ErpConnectionId.Equal(S.Parameter(_erpConnectionId)).And(((Argument)TableInfo.ActorTypeCrm).Equal(S.Parameter((object)_actorTypeCrm)));
				}
			}
		}

		/// <summary>
		/// A search with a free restriction and ordering.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ErpConnectionActorTypeRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering is created up front and has no setter, so callers add sort terms to
				// this object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free search has no key values, so new rows are left as they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set or combined.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no prior restriction, the right-hand side becomes the whole restriction
				// instead of being combined with null.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Each call wraps the current restriction, so mixing RestrictionAnd and RestrictionOr
			/// groups from left to right in call order.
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

		#endregion
	}
}
