/*
 * Wraps rows of one table in a typed collection and builds them either from a data reader or from
 * an index object that both restricts the query and fills in key columns on new rows. The static
 * factories create an index (IdxTicketRelationDefId, IdxTicketRelationDefIdSourceTicketTypeId or a
 * caller-built CustomSearch) and hand it to its ToTicketRelDefTicketTypeRowsAsync extension, which
 * ends in a reader-driven fill like GetFromReaderAsync. The index passed to the constructor is
 * kept as _idx, and CreateChild uses it so that AddNew rows already carry the index's column
 * values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;

using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection over the base class's _innerList, and every accessor casts items to
    /// TicketRelDefTicketTypeRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class TicketRelDefTicketTypeRows : TableRowsBase
	{
		#region Constructors

		/// <summary>
		/// The index given here is what CreateChild later uses to stamp key values onto rows made
		/// by AddNew.
		/// </summary>
		internal TicketRelDefTicketTypeRows(TicketRelDefTicketTypeRow.TicketRelDefTicketTypeRowIdxBase idx) : base(idx)
		{
		}

		#endregion


		#region Methods

		public void ForEach(Action<TicketRelDefTicketTypeRow> whatToDo)
		{
			foreach (TicketRelDefTicketTypeRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Scans in list order and returns the first row the predicate accepts, or null when none
		/// does or the list is empty.
		/// </summary>
		public TicketRelDefTicketTypeRow Find(Predicate<TicketRelDefTicketTypeRow> condition)
		{

			foreach (TicketRelDefTicketTypeRow row in _innerList)
				if (condition(row))
					return row;			

			return null;
		}

		/// <summary>
		/// Matching rows are the same row objects, added to a fresh collection from CreateNew
		/// rather than copied.
		/// </summary>
		public TicketRelDefTicketTypeRows FindAll(Predicate<TicketRelDefTicketTypeRow> condition)
		{
			TicketRelDefTicketTypeRows rows = CreateNew();

			foreach (TicketRelDefTicketTypeRow row in _innerList)
				if (condition(row))
					rows.Add(row);			

			return rows;
		}

		#region Factory methods

		public static TicketRelDefTicketTypeRows CreateNew()
		{
			return (TicketRelDefTicketTypeRows)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelDefTicketTypeRows));
		}

		public static async Task<TicketRelDefTicketTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{			
			return await query.ToTicketRelDefTicketTypeRowsAsync(cancellationToken);
		}
	
		public static async Task<TicketRelDefTicketTypeRows> GetFromIdxTicketRelationDefIdAsync(int ticketRelationDefId, CancellationToken cancellationToken = default)
		{			
			return await new IdxTicketRelationDefId(ticketRelationDefId).ToTicketRelDefTicketTypeRowsAsync(cancellationToken);
		}
	
		public static async Task<TicketRelDefTicketTypeRows> GetFromIdxTicketRelationDefIdSourceTicketTypeIdAsync(int ticketRelationDefId, int sourceTicketTypeId, CancellationToken cancellationToken = default)
		{			
			return await new IdxTicketRelationDefIdSourceTicketTypeId(ticketRelationDefId, sourceTicketTypeId).ToTicketRelDefTicketTypeRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Adds one row per record until ReadAsync returns false, so a reader with no records
		/// yields an empty collection rather than null.
		/// </summary>
		public static async Task<TicketRelDefTicketTypeRows> GetFromReaderAsync(SoDataReader reader, TicketRelDefTicketTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TicketRelDefTicketTypeRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(TicketRelDefTicketTypeRow.GetFromReader(reader, tableInfo));

			return result;
		}

		#endregion

		#endregion
		

		#region Properties

		/// <summary>
		/// Hides the base indexer so callers get the typed row without casting.
		/// </summary>
		public new TicketRelDefTicketTypeRow this[int index]
		{
			get { return (TicketRelDefTicketTypeRow)_innerList[index]; }
		}

		#endregion


		#region Add/Remove member functions

		public int Add(TicketRelDefTicketTypeRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained.
		/// </summary>
		public TicketRelDefTicketTypeRows AddRange(IEnumerable<TicketRelDefTicketTypeRow> rows)
		{
			foreach (TicketRelDefTicketTypeRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Uses CreateChild rather than a plain factory call so the new row already holds the
		/// index's key values before it is added.
		/// </summary>
		public TicketRelDefTicketTypeRow AddNew()
		{
			TicketRelDefTicketTypeRow row = (TicketRelDefTicketTypeRow)CreateChild();
			base.Add(row);
			return row;
		}

    	public void Remove(TicketRelDefTicketTypeRow row)
		{
			base.Remove(row);
		}

        #endregion


		#region Helper methods
	
		/// <summary>
		/// When an index is present, the row's sentries are taken off while the index writes its
		/// columns and then put back, so UpdateRow runs on a row with no sentries attached.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TicketRelDefTicketTypeRow result = (TicketRelDefTicketTypeRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelDefTicketTypeRow));
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}
			return result;
		}

		public TicketRelDefTicketTypeRow[] ToArray()
		{
			return (TicketRelDefTicketTypeRow[])_innerList.ToArray(typeof(TicketRelDefTicketTypeRow));
		}

		/// <summary>
		/// Shows the count and at most five rows; for example, with 7 rows it writes "7 :", five
		/// row lines, then a line with "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count) ; i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

        #endregion

		#region Index and CustomSearch classes

        /// <summary>
        /// Shared base for the index types below, each of which supplies a restriction for querying
        /// and an UpdateRow that fills matching columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class TicketRelDefTicketTypeRowsIdx : TicketRelDefTicketTypeRow.TicketRelDefTicketTypeRowIdxBase
		{
			protected TicketRelDefTicketTypeRowsIdx() {}
		}

        [ExcludeFromCodeCoverage]
        public sealed class IdxTicketRelationDefId : TicketRelDefTicketTypeRowsIdx
		{
			/// <summary>
			/// The constructor sets the field directly, so only later property changes raise
			/// OnIndexChanged.
			/// </summary>
			public IdxTicketRelationDefId(int ticketRelationDefId)
			{
				_ticketRelationDefId = ticketRelationDefId;
			}

			private int _ticketRelationDefId;
			public int TicketRelationDefId
			{
				get { return _ticketRelationDefId; }
				set
				{
					_ticketRelationDefId = value;
					OnIndexChanged();
				}
			}			


			/// <summary>
			/// Stamps the index's relation definition id onto a new row, so a row added through
			/// AddNew matches this index's restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRelDefTicketTypeRow)baseRow).TicketRelationDefId = _ticketRelationDefId;				
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get 
				{
					// The value goes in as a parameter rather than being written into the SQL
					// text.
					return TableInfo.TicketRelationDefId.Equal(S.Parameter(_ticketRelationDefId));
				}
			}
		}

        [ExcludeFromCodeCoverage]
        public sealed class IdxTicketRelationDefIdSourceTicketTypeId : TicketRelDefTicketTypeRowsIdx
		{
			public IdxTicketRelationDefIdSourceTicketTypeId(int ticketRelationDefId, int sourceTicketTypeId)
			{
				_ticketRelationDefId = ticketRelationDefId;				
				_sourceTicketTypeId = sourceTicketTypeId;				
			}

			private int _ticketRelationDefId;
			public int TicketRelationDefId
			{
				get { return _ticketRelationDefId; }
				set
				{
					_ticketRelationDefId = value;
					OnIndexChanged();
				}
			}			


			private int _sourceTicketTypeId;
			public int SourceTicketTypeId
			{
				get { return _sourceTicketTypeId; }
				set
				{
					_sourceTicketTypeId = value;
					OnIndexChanged();
				}
			}			


			/// <summary>
			/// Sets both key columns, so a row created under this index satisfies both halves of
			/// its restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRelDefTicketTypeRow row = (TicketRelDefTicketTypeRow)baseRow;
				row.TicketRelationDefId = _ticketRelationDefId;				
				row.SourceTicketTypeId = _sourceTicketTypeId;				
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get 
				{
					// Both equalities are joined with And, so only rows matching the relation
					// definition id and the source ticket type id are selected.
					return TableInfo.TicketRelationDefId.Equal(S.Parameter(_ticketRelationDefId)).And(TableInfo.SourceTicketTypeId.Equal(S.Parameter(_sourceTicketTypeId)));
				}
			}
		}

        /// <summary>
        /// Restriction and ordering are built by the caller, and UpdateRow does nothing, so rows
        /// from AddNew under a CustomSearch get no preset values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketRelDefTicketTypeRowsIdx
		{
			public CustomSearch() : base()
			{
				// The order-by object exists from construction and has no setter, so callers add
				// sort terms to it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row) {}

			#region Properties

			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			// Hide the non-abstract InnerOrderBy in the base class. Use the one supplied by this derived CustomSearch object.
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#endregion


			#region Methods

			/// <summary>
			/// With no restriction yet, the right-hand side becomes the whole restriction;
			/// otherwise it is joined with And, so calling this with A and then B yields A And B.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same pattern as RestrictionAnd but joins with Or; calling this with A and then B
			/// yields A Or B.
			/// </summary>
			public void RestrictionOr (ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			#endregion
		}

		#endregion
	}
}
