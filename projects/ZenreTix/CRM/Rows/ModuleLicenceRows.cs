namespace ZenreTix.CRM.Rows
{
	using ZenreTix;
	using ZenreTix.Runtime;
	using ZenreTix.Reflection;
	using ZenreTix.Factory;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Collections;
	using ZenreTix.Generic;
	
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;

	/// <summary>
	/// Collection of ModuleLicenceRows.
	/// </summary>
	public class ModuleLicenceRows : TableRowsBase
	{
		public abstract class ModuleLicenceRowsIdx : ModuleLicenceRow.ModuleLicenceRowIdxBase
		{
			protected ModuleLicenceRowsIdx() {}
		}
		
		/// <summary>
		/// Restriction and order are built by the caller; with no restriction set, InnerRestriction
		/// is null.
		/// </summary>
		public sealed class CustomSearch : ModuleLicenceRowsIdx
		{
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public override void UpdateRow( TableRowBase row )
			{
				// Empty implementation.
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
			
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first clause becomes the whole restriction; later ones are combined with the
				// one already held.
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}
			
			/// <summary>
			/// Each call wraps the existing restriction, so mixed And and Or calls combine left to
			/// right in call order.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		}
		
		#region construction
		
		// Checkstyle: off
		/// <exclude/>
		/// <memdoc>
		/// Creates a collection to contain the rows matching the idx specified.
		/// </memdoc>
		internal ModuleLicenceRows( ModuleLicenceRow.ModuleLicenceRowIdxBase idx ) :
				base( idx )
		{
		}
		// Checkstyle: on
		
		// Checkstyle: off
		/// <exclude/>
		internal ModuleLicenceRows
		( 
			ModuleLicenceRow.ModuleLicenceRowIdxBase idx, 
			ITableRowLoadHandlerFactory tableRowHandlerFactory 
		) : 
				this(  idx )
		{
			// The base constructor only takes the index; the rows load here, after construction,
			// in this overload only.
			RowsLoad( tableRowHandlerFactory );
		}
		// Checkstyle: on

		/// <memdoc>
		/// Creates a collection to contain new rows.
		/// </memdoc>
		public static ModuleLicenceRows CreateNew()
		{
			return ( ModuleLicenceRows )ClassFactory.Create( typeof( ModuleLicenceRows ) );
		}
		
		public static ModuleLicenceRows GetFromCustomSearch( CustomSearch query )
		{
			// The cast runs the index's conversion, which builds the collection through the
			// factory.
			ModuleLicenceRows result = ( ModuleLicenceRows )query;
			return result;
		}
		
		public static ModuleLicenceRows GetFromReader( SoDataReader reader, ModuleLicenceTableInfo tableInfo )
		{
			ModuleLicenceRows rows = CreateNew();
			// Reads until the reader runs out, so the reader is consumed and an empty result gives
			// an empty collection.
			while ( reader.Read() )
				rows.Add( ModuleLicenceRow.GetFromReader( reader, tableInfo ) );
			return rows;
		}
		#endregion

		/// <memdoc>
		/// Returns the ModuleLicenceRow at the index specified.
		/// </memdoc>
		public ModuleLicenceRow this[ int index ]
		{
			get
			{
				return ( ModuleLicenceRow )_innerList[ index ];
			}
		}

		/// <memdoc>
		/// Adds an existing row to this collection.
		/// </memdoc>
		public int Add( ModuleLicenceRow row )
		{
			return base.Add( row );
		}

		/// <memdoc>
		/// Adds a new row to this collection.
		/// </memdoc>
		public ModuleLicenceRow AddNew()
		{
			ModuleLicenceRow row = ( ModuleLicenceRow )CreateChild();
			base.Add( row );
			return row;
		}

		/// <memdoc>
		/// Removes a row from this collection.
		/// </memdoc>
		public void Remove( ModuleLicenceRow row )
		{
			base.Remove( row );
		}

		/// <exclude/>
		protected override TableRowBase CreateChild()
		{
			ModuleLicenceRow row = ( ModuleLicenceRow )ClassFactory.Create( typeof( ModuleLicenceRow ) );
			
			if( _idx != null )
			{
				// The sentries are removed while the index writes its key values into the row and
				// added back afterwards, so those writes go through without sentry checks.
				SentryCollection sentriesBackup = RemoveSentriesFrom( row );
				_idx.UpdateRow( row );
				row.Sentries.Add( sentriesBackup );
			}
			
			return row;
		}
		
		/// <memdoc>
		/// Converts the collection to an array.
		/// </memdoc>
		public ModuleLicenceRow[] ToArray()
		{
			// Gives a new array, so changing it does not change the collection.
			return ( ModuleLicenceRow[] )_innerList.ToArray( typeof( ModuleLicenceRow ) );
		}
	}
}
