using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Reflection;
using static ZenreTix.CRM.Rows.IntentRows;
using static ZenreTix.CRM.Rows.IntentRow;



namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed wrapper over the untyped inner list of the base class; every element is expected to be
	/// an IntentRow, since the indexer and ToArray cast without checking.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class IntentRows : TableRowsBase
	{
		#region constructor

		internal IntentRows( IntentRowIdxBase idx ) : base( idx )
		{}

		#endregion constructor

				#region List functions

		public void ForEach(Action<IntentRow> whatToDo)
		{
			foreach ( IntentRow row in _innerList)
			{
			whatToDo( row );
			}

		}
				
		public IntentRow Find(Predicate<IntentRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches or the list is
			// empty.
			foreach ( IntentRow row in _innerList)
			{
			if ( condition(row) )
				return row;
			}

			return null;
		}
				
		public IntentRows FindAll(Predicate<IntentRow> condition)
		{
			// The result is a fresh, independent list holding the same row instances, not copies,
			// so changes to a found row show in both lists.
			IntentRows returnList = CreateNew();
			foreach ( IntentRow row in _innerList)
			{
				if ( condition(row) )
					returnList.Add(row);
			}

			return returnList;
		}

		#endregion List functions

		#region create

		public static IntentRows CreateNew()
		{
			// Created through the class factory rather than with new, so a registered substitute
			// type can be returned; the cast fails if that type does not derive from IntentRows.
			return (IntentRows)ClassFactory.Create(typeof(IntentRows));
		}


		#region GetFromCustomSearch

		/// <summary>
        /// Creates an IntentRows from a CustomSearch. Null determines "all the records".
        /// </summary>
		/// <param name="query">A pre-built custom sarch object</param> 
		/// <returns>IntentRows</returns> 
		public static async Task<IntentRows> GetFromCustomSearchAsync ( CustomSearch query , CancellationToken cancellationToken = default)
		{
			return await query.ToIntentRowsAsync(cancellationToken);
		}

		#endregion GetFromCustomSearch


		#region GetFromReader

		/// <summary>
		/// Creates an <code>IntentRows</code> instance by iterating through the results passed in the reader.
		/// </summary>
		/// <param name="reader">The <code>ZenreTix.Data.SoDataReader</code> to use for getting the data. </param>
		/// <param name="tableInfo">The arguments containing table info to use when getting the data from the reader.</param>
		/// <returns>An <code>IntentRows</code> object containing all the data from the reader.</returns> 
		public static async Task<IntentRows> GetFromReaderAsync( SoDataReader reader, IntentTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			IntentRows result = CreateNew();

			// Rows are appended in reader order until ReadAsync reports no more data; the reader
			// is left open for the caller to dispose.
			while( await reader.ReadAsync( cancellationToken ) )
        result.Add(IntentRow.GetFromReader(reader, tableInfo));


			return result;
		}

		#endregion GetFromReader


		#endregion create

		#region properties

		#region Indexer

		public IntentRow this[int index]
		{
			get
			{
				return (IntentRow)_innerList[index];
			}
		}
		#endregion Indexer

		#endregion properties

		#region methods

		#region add
		public int Add( IntentRow row)
		{
			return base.Add( row );
		}

		public IntentRows AddRange( IEnumerable<IntentRow> rows)
		{
			// Adds each row through the base list one by one and returns this list so calls can be
			// chained.
			foreach( var row in rows )
				base.Add( row );

			return this;
		}

		public IntentRow AddNew( )
		{
			// The new row is configured by the index, when one is set, before it joins the list.
			IntentRow row = (IntentRow)CreateChild();
			base.Add( row );
			return row;
		}
		#endregion add

		#region remove

		public void Remove( IntentRow row)
		{
			base.Remove(row);
		}

		#endregion remove

		#region protected


		protected override TableRowBase CreateChild()
		{
			IntentRow row = (IntentRow)ClassFactory.Create(typeof(IntentRow));

			if ( _idx != null )
			{
				// Sentries are detached while the index fills the row and are reattached
				// afterwards, so index updates are applied without them.
				SentryCollection sentries = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);

				row.Sentries.Add(sentries);
			}

			return row;
		}

		#endregion protected


		#region ToArray

		public IntentRow[] ToArray()
		{
			return (IntentRow[])_innerList.ToArray(typeof(IntentRow));
		}

		#endregion ToArray

		#region ToString

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("{0} :", Count);
			// Lists at most the first five rows after the total count, then an ellipsis line when
			// more exist. For example, eight rows give "8 :", five row lines and "...".
			for( int i=0; i<Math.Min(5, Count); ++i)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if ( Count > 5 )
				sb.AppendFormat("{0}...", System.Environment.NewLine);

			return sb.ToString();
		}

		#endregion ToString

		#region IntentRowsIdx
		
		[ExcludeFromCodeCoverage]
		public abstract class IntentRowsIdx : IntentRowIdxBase
		{
			#region constructor
			protected IntentRowsIdx()
			{}
			#endregion constructor
		}
		#endregion IntentRowsIdx


		#region CustomSearch

		/// <summary>
		/// A CustomSearch can be performed for IntentRow objects. It will return the
		/// result as IntentRows.
		/// 
		/// The standard operands [ > < >= <= != =] as well as AND and OR can be used in the
		/// restriction. The individual parts of the restriction must be created separately
		/// and then combined in the desired manner.
		/// 
		/// The standard sort order functions [ +, -, NULLS_FIRST, NULLS_LAST ] as well as
		/// additional custom sort ordering functions, like DIST and NEARTO, can be used.
		/// The individual parts of the sort order must be created separately and then
		/// combined in the desired manner.
		/// </summary> 
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : IntentRowsIdx
		{
			#region constructor

			/// <summary>
			/// Constructor to set the variables needed in the base class
			/// </summary> 
			public CustomSearch()
			{
				// The order-by starts out empty but non-null, so callers can add sort parts to
				// OrderBy directly; it has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion constructor
				
			#region  overridden functions

			/// <summary>
			/// The overridable UpdateRow method.
			/// </summary> 
			public override void UpdateRow(TableRowBase row)
			{}

			#endregion overridden functions


			#region  protected abstract functions

				#region InnerRestriction

                /// <summary>
                /// Return the user defined restriction.
                /// </summary> 
				protected override Restriction InnerRestriction
				{
					get
					{
						// Null when no restriction has been combined or set, which the summary
						// above on GetFromCustomSearchAsync says means all records.
						return _restriction;
					}
				}

				#endregion InnerRestriction
					

				#region InnerOrderBy
					
                /// <summary>
                /// Return the user defined orderby.
                /// </summary> 
				protected override OrderBy InnerOrderBy
				{
					get
					{
						return _orderBy;
					}
				}

				#endregion InnerOrderBy

			#endregion  protected abstract functions


			#region protected methods

			/// <summary>
			/// The restriction can be set directly using this property
			/// </summary> 
			public Restriction Restriction
			{
				set
				{
					_restriction = value;
				}
				get
				{
					return _restriction;
				}
			}
                
			/// <summary>
			/// The sort order can be set directly using this property
			/// </summary> 
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			#endregion protected methods

			#region public functions

			// The individual parts of the restriction and sort order must be built seperately
			// and then combined using the functions below.


			#region Restriction

			/// <summary>
			/// This function will AND the new restriction with any existing restrictions to form a combined restriction.
			/// </summary> 
			/// <param name="rightHandSide">Restriction to AND with the existing</param> 
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is; later ones are combined with the existing
				// one, so mixing And and Or calls nests in call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// This function will OR the new restriction with any existing restrictions to form a combined restriction.
			/// </summary> 
			/// <param name="rightHandSide">Restriction to OR with the existing</param> 
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			#endregion Restriction

			#endregion public functions

			#region data

			private Restriction _restriction;
			private OrderBy _orderBy;

			#endregion data
		}
		#endregion CustomSearch


		#endregion methods

	}
}
