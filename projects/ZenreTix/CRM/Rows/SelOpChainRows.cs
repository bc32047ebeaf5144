using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using SQ = ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows {
	/// <summary>
	///  DEPRECATED!
	/// </summary>
	[Obsolete("Table SelOpChain is no longer in use", true)]
	public class SelOpChainRows : TableRowsBase
	{
		#region Constructors

		/// <summary>
		/// l&#230;ser raden fra angitt rad indeks.
		/// </summary>
		/// <param name="idx">indeks som er grunnlaget for s&#248;k</param>
		internal SelOpChainRows(SelOpChainRow.SelOpChainRowIdxBase idx) : base (idx)
		{
		}

		/// <summary>
		/// l&#230;ser raden fra angitt rad indeks.
		/// </summary>
		/// <param name="idx">indeks som er grunnlaget for s&#248;k</param>
		/// <param name="tableRowHandlerFactory">er et factory som har ansvaret for &#229; instansierer variabelen som brukes til &#229; laste inn data i raden</param>
		internal SelOpChainRows(SelOpChainRow.SelOpChainRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			// Rows are loaded as part of construction, so the index passed to the base constructor
			// must already be set up before the handler factory reads data.
			RowsLoad(tableRowHandlerFactory);
		}		
		#endregion 

		#region Static methods

		/// <summary>
		/// Create a new instance of SelOpChainRows
		/// </summary>
		/// <returns>A new instannce of SelOpChainRows</returns>
		[Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRows CreateNew()
		{
			return (SelOpChainRows) ClassFactory.Create(typeof(SelOpChainRows));
		}
		
		/// <summary>
		/// Get an instance of SelOpChainRows from a Custom Search
		/// </summary>
		/// <param name="query">A CustomSearch object containing the Restriction and OrderBy part of the call</param>
		/// <returns>A new instance of SelOpChainRows</returns>
		[Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRows GetFromCustomSearch(SelOpChainRows.CustomSearch query)
		{
			// The cast goes through an explicit conversion from CustomSearch, so the search itself
			// supplies the rows; the method adds no filtering or loading of its own.
			SelOpChainRows ret = (SelOpChainRows) query;

			return ret;
		}

		/// <summary>
		/// Creates a SelOpChainRows instance from a data reader instance
		/// </summary>
		/// <param name="reader">The SoDataReader instance to read from</param>
		/// <param name="tableInfo">The tableinfo for the SelOpChain object</param>
		/// <returns>A new instance of the SelOpChainRows class</returns>
		[Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRows GetFromReader(SoDataReader reader, SelOpChainTableInfo tableInfo)
		{
			SelOpChainRows ret = CreateNew();
			
			// Reads until the reader is exhausted, one row per record; an empty reader gives an
			// empty collection rather than null.
			while( reader.Read() )
				ret.Add(SelOpChainRow.GetFromReader(reader, tableInfo));

			return ret;
		}
		#endregion


		//
		// IList functions
		//

		#region Collection methods that are not inherited from TableRowsBase

		/// <summary>
		/// Indekserer en rad i SelOpChainRows objektet.
		/// </summary>
		public SelOpChainRow this[int index] 
		{
			get
			{
				// An index outside 0 to Count minus 1 throws from the inner list.
				return (SelOpChainRow) _innerList[index];
			}
		} 

		/// <summary>
		/// Legger til en rad.
		/// </summary>
		/// <param name="row">rad som skal legges til</param>
		/// <returns></returns>
		public int Add(SelOpChainRow row)
		{
			return base.Add(row);
		}
		

		/// <summary>
		/// Metoden oppretter en ny rad av type SelOpChainRows, og legger denne til samlingen. 
		/// </summary>
		/// <returns>returnerer den nye raden.</returns>
		public SelOpChainRow AddNew()
		{
			// Goes through CreateChild so the new row gets the same index and sentry handling as
			// rows made elsewhere, then joins the collection before it is returned.
			SelOpChainRow newRow = (SelOpChainRow) CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Fjerner raden fra samlingen.
		/// </summary>
		/// <param name="row">raden som skal fjernes</param>
		public void Remove(SelOpChainRow row)
		{
			base.Remove(row);
		}
		#endregion 

		
		#region Utility members

		/// <summary>
		/// applikasj for &#229; opprette nye rad objekter
		/// </summary>
		/// <returns>en ny SelOpChainRow instans</returns>
		protected override TableRowBase CreateChild()
		{
			SelOpChainRow row = (SelOpChainRow) ClassFactory.Create(typeof(SelOpChainRow));

			// With no index the new row keeps only what the factory gave it. With an index, the
			// sentries the factory attached are lifted off first, the index fills in the row, and
			// the saved sentries are put back, so the index update cannot replace them.
			if (_idx != null)
			{
				// Pull out the ones added to row();
				SentryCollection saveOld = RemoveSentriesFrom(row);
						
				// Update the row the new way.
				_idx.UpdateRow(row);
				
				// Put Sentries back in.
				row.Sentries.Add(saveOld);
			}
			return row;
		}
	
		/// <summary>
		/// Applikasjon er &#229; oversette fra dataklasse til et generelt objekt.
		/// </summary>
		/// <returns>returnerer en original datatype til et generelt objekt</returns>
		public SelOpChainRow[] ToArray()
		{
			// The typed array throws if any entry in the list is not a SelOpChainRow.
			return (SelOpChainRow[])_innerList.ToArray(typeof(SelOpChainRow));
		}
		#endregion 


		#region CustomSearch base class

		/// <summary>
		/// abstract CustomSearch index
		/// </summary>
		public abstract class SelOpChainRowsIdx : SelOpChainRow.SelOpChainRowIdxBase
		{
			/// <summary>
			/// protected Constructor
			/// </summary>
			protected SelOpChainRowsIdx()
			{ }
		}
		#endregion 

		#region Custom Search Class
		/// <summary>
		/// Class holding the WHERE and ORDER BY parts of search string
		/// </summary>
		[Obsolete("Table SelOpChain is no longer in use", true)]
		public sealed class CustomSearch : SelOpChainRowsIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
			
			/// <summary>
			/// Create the CustomSearch object
			/// </summary>
			[Obsolete("Table SelOpChain is no longer in use", true)]
			public CustomSearch()
			{
				// The order-by part is created up front and has no setter, so OrderBy is never
				// null and callers add sort terms to this one instance. The restriction, by
				// contrast, stays null until set or combined.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Updates a row
			/// </summary>
			/// <param name="row">Row to update</param>
			public override void UpdateRow(TableRowBase row)
			{
				// empty
			}
			
			/// <summary>
			/// Private restriction part of the SELECT query
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			
			/// <summary>
			/// Private orderBy part of the SELECT query
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			// public:
			
			/// <summary>
			/// Restriction part of the SELECT query
			/// </summary>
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

			/// <summary>
			/// OrderBy part of the SELECT query
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}			
			
			/// <summary>
			/// Adds restriction rightHandSide with restrictionOperator.AND 
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole filter rather than being joined to null;
				// later calls wrap the existing filter, so calls combine left to right. For
				// example, A, then And B, then Or C gives (A AND B) OR C.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And( rightHandSide );
				}
			}

			/// <summary>
			/// Adds restriction rightHandSide with restrictionOperator.OR
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same first-restriction rule as RestrictionAnd, joined with OR instead.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}
		#endregion 


	} // end SelOpChainRows
} // end ZenreTix.CRM.Rows
