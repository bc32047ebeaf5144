/*
 * Holds an ordered list of TicketStatusHistoryRow objects on top of TableRowsBase and loads it
 * from the database by ticket id, by ticket status or by a caller-built restriction. Each search
 * is a nested index class that supplies the SQL restriction and, when a row is created through the
 * collection, stamps its key value onto that row. The static loaders build an index and let it
 * fetch the rows, while GetFromReaderAsync fills a new collection from an open reader. New
 * collections and rows come from ClassFactory rather than from constructors.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
public class TicketStatusHistoryRows : TableRowsBase
{
	internal TicketStatusHistoryRows(TicketStatusHistoryRow.TicketStatusHistoryRowIdxBase idx) : base(idx)
	{
	}

	public void ForEach(Action<TicketStatusHistoryRow> whatToDo)
	{
		foreach ( TicketStatusHistoryRow element in _innerList )
		{
			whatToDo( element );
		}
	}

	/// <summary>
	/// Scans in list order and returns the first match, or null when nothing matches or the list is
	/// empty.
	/// </summary>
	public TicketStatusHistoryRow Find( Predicate<TicketStatusHistoryRow> condition)
	{
		foreach ( TicketStatusHistoryRow element in _innerList )
		{
			if ( condition( element ) ) return element;
		}
		return null;
	}

	/// <summary>
	/// The result is a fresh collection from CreateNew that holds the matching row objects in their
	/// original order.
	/// </summary>
	public TicketStatusHistoryRows FindAll( Predicate<TicketStatusHistoryRow> condition)
	{
		TicketStatusHistoryRows result = CreateNew();
		foreach ( TicketStatusHistoryRow element in _innerList )
		{
			if ( condition( element ) ) result.Add( element );
		}
		return result;
	}

	public static TicketStatusHistoryRows CreateNew()
	{
		return (TicketStatusHistoryRows)ClassFactory.Create(typeof(TicketStatusHistoryRows));
	}

	public static async Task<TicketStatusHistoryRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToTicketStatusHistoryRowsAsync( cancellationToken );
	}

	public static async Task<TicketStatusHistoryRows> GetFromIdxTicketIdAsync( int ticketId, CancellationToken cancellationToken = default)
	{
		var idx = new IdxTicketId( ticketId );
		return await idx.ToTicketStatusHistoryRowsAsync( cancellationToken );
	}

	public static async Task<TicketStatusHistoryRows> GetFromIdxTicketStatusAsync( int ticketStatus, CancellationToken cancellationToken = default)
	{
		var idx = new IdxTicketStatus( ticketStatus );
		return await idx.ToTicketStatusHistoryRowsAsync( cancellationToken );
	}

	public static async Task<TicketStatusHistoryRows> GetFromReaderAsync( SoDataReader reader, TicketStatusHistoryTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		TicketStatusHistoryRows result = CreateNew();
		// Reads until the reader has no more rows, building each row from the current position
		// with the column layout in tableInfo, so the reader must not have been advanced past rows
		// the caller wants.
		while ( await reader.ReadAsync(cancellationToken) )
		{
			result.Add(TicketStatusHistoryRow.GetFromReader(reader, tableInfo));
		}
		// reader.Dispose() will be called by caller, not by us
		return result;
	}


	public TicketStatusHistoryRow this [int index]
	{
		get
		{
			return (TicketStatusHistoryRow)_innerList[index];
		}
	}


	public int Add(TicketStatusHistoryRow row)
	{
		#pragma warning disable IDISP001 // Dispose created

		return base.Add(row);
		
		#pragma warning restore IDISP001 // Dispose created
	}

	/// <summary>
	/// Rows go straight to base.Add, and the collection itself is returned so calls can be chained.
	/// </summary>
	public TicketStatusHistoryRows AddRange(IEnumerable<TicketStatusHistoryRow> rows)
	{
		foreach ( TicketStatusHistoryRow row in rows )
		{
			base.Add( row );
		}
		return this;
	}
	/// <summary>
	/// The row is made by CreateChild, so when the collection has an index the new row already
	/// carries that index's key value before it is added.
	/// </summary>
	public TicketStatusHistoryRow AddNew()
	{
		#pragma warning disable IDISP001, IDISP003, IDISP004   // Dispose created, single assignment, don't ignore creation

		TicketStatusHistoryRow row = (TicketStatusHistoryRow)CreateChild();
		base.Add(row);
		return row;
		
		#pragma warning restore IDISP001, IDISP003, IDISP004   // Dispose created, single assignment, don't ignore creation
	}

	public void Remove(TicketStatusHistoryRow row)
	{
		base.Remove( row );
	}
	protected override TableRowBase CreateChild()
	{
		TicketStatusHistoryRow row = (TicketStatusHistoryRow)ClassFactory.Create(typeof(TicketStatusHistoryRow));

		// A collection with no index returns the new row untouched.
		if ( _idx != null )
		{
			#pragma warning disable IDISP001, IDISP003, IDISP004   // Dispose created, single assignment, don't ignore creation

			// Sentries are detached while the index writes its key onto the row and put back
			// afterwards, so that write happens with no sentries attached.
			SentryCollection sentries = RemoveSentriesFrom(row);
			
			#pragma warning restore IDISP001, IDISP003, IDISP004   // Dispose created, single assignment, don't ignore creation

			_idx.UpdateRow(row);			
			row.Sentries.Add( sentries );
		}
		return row;
	}

	public TicketStatusHistoryRow[] ToArray()
	{
		// Copies the list into a typed array; later changes to the collection do not change the
		// array.
		return (TicketStatusHistoryRow[])_innerList.ToArray(typeof(TicketStatusHistoryRow));
	}

	public override string ToString()
	{
		StringBuilder buf = new StringBuilder();
		// Shows the count and at most five rows: with 8 rows the text is "8 :", five row lines,
		// then a line with "...".
		buf.AppendFormat( "{0} :", Count );
		for ( int i = 0; i < Math.Min( 5, Count ); i++ )
		{
			buf.AppendFormat( "{0}{1}", System.Environment.NewLine, this[i].ToString() );
		}
		if ( Count > 5 )
		{
			buf.AppendFormat( "{0}...", System.Environment.NewLine );
		}
		return buf.ToString();
	}

	/// <summary>
	/// Common base for the searches below; each subclass supplies UpdateRow and InnerRestriction.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class TicketStatusHistoryRowsIdx : TicketStatusHistoryRow.TicketStatusHistoryRowIdxBase 
	{
		protected TicketStatusHistoryRowsIdx() : base()
		{
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxTicketId : TicketStatusHistoryRowsIdx
	{
		private int _ticketId;

		public IdxTicketId( int ticketId )
		{
			_ticketId = ticketId;
		}

		public int TicketId
		{
			get
			{
				return _ticketId;
			}
			// Changing the key through the setter calls OnIndexChanged, while the constructor only
			// stores it.
			set 
			{
				_ticketId = value;
				OnIndexChanged();
			}
		}

		#pragma warning disable IDISP003
		/// <summary>
		/// Copies this index's ticket id into the row, which is how rows made by AddNew on a
		/// collection with this index get the matching TicketId.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((TicketStatusHistoryRow)baseRow).TicketId = _ticketId;
		}
		#pragma warning restore IDISP003

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				// Matches rows whose TicketId equals the stored value, sent as a parameter.
				return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxTicketStatus : TicketStatusHistoryRowsIdx
	{
		private int _ticketStatus;

		public IdxTicketStatus( int ticketStatus )
		{
			_ticketStatus = ticketStatus;
		}

		public int TicketStatus
		{
			get
			{
				return _ticketStatus;
			}
			set 
			{
				_ticketStatus = value;
				OnIndexChanged();
			}
		}

		#pragma warning disable IDISP003
		/// <summary>
		/// Copies this index's status value into the row's TicketStatus, so new rows match the
		/// search they were created under.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((TicketStatusHistoryRow)baseRow).TicketStatus = _ticketStatus;
		}
		#pragma warning restore IDISP003

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				// Matches rows whose TicketStatus equals the stored value, sent as a parameter.
				return TableInfo.TicketStatus.Equal(S.Parameter(_ticketStatus));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : TicketStatusHistoryRowsIdx
	{
		private ZenreTix.Data.SQL.Restriction _restriction;
		private ZenreTix.Data.SQL.OrderBy _orderBy;

		public CustomSearch() : base()
		{
			// The OrderBy comes from PrivateSelect at construction and has no setter, so callers
			// change ordering through the returned object.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		#pragma warning disable IDISP003
		public override void UpdateRow(TableRowBase row)
		{
		}
		#pragma warning restore IDISP003


		protected override Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			}
		}

		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}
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

		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		/// <summary>
		/// With no restriction yet, the first call just takes rightHandSide; later calls wrap the
		/// existing one, so A, then B, then C gives ((A and B) and C).
		/// </summary>
		public void RestrictionAnd ( ZenreTix.Data.SQL.Restriction rightHandSide )
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Works like RestrictionAnd with Or; mixing the two nests in call order, so And(A), Or(B),
		/// And(C) gives ((A or B) and C).
		/// </summary>
		public void RestrictionOr ( ZenreTix.Data.SQL.Restriction rightHandSide )
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}

	}
}
}
