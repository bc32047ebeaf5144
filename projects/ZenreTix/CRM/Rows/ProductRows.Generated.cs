using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// ProductRows is a list of ProductRows.
	/// The class has methods, indexes and a special QuickSearch.
	/// </summary>
	[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
	public partial class ProductRows : TableRowsBase
	{
		/// <summary>
		/// Rows can't be created directly. Use CreateNew instead.
		/// </summary>
		internal ProductRows(ProductRow.ProductRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Performs the specified action on each element of the List&lt;&gt;.
		/// <param name="whatToDo">The Action to perform</param>
		/// </summary>
		/// <remarks>Call with a lambda expression like list.ForEach(x => x.Counter = 0);</remarks> 
		public void ForEach(Action<ProductRow> whatToDo)
		{
			foreach (ProductRow itr in _innerList)
			{
				whatToDo(itr);
			}
		}
	
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate.
		/// </summary>
		/// <remarks>Call with a lambda expression like list.Find(x => x.Counter = 0);</remarks>
		public ProductRow Find(Predicate<ProductRow> condition)
		{
			// Returns the first match in list order, or null when none match or the list is empty.
			foreach (ProductRow itr in _innerList)
			{
				if (condition(itr))
					return itr;
			}
			return null;
		}
	
		/// <summary>
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// </summary>
		/// <remarks>Call with a lambda expression like list.Find(x => x.Counter = 0);</remarks>
		public ProductRows FindAll(Predicate<ProductRow> condition)
		{
			// The result is a fresh list holding the same row objects, so edits to a found row
			// show in this list too.
			ProductRows output = ProductRows.CreateNew();
			foreach (ProductRow itr in _innerList)
			{
				if (condition(itr))
					output.Add(itr);
			}
			return output;
		}

		/// <summary>
		/// Creates a new ProductRows.
		/// </summary>
		public static ProductRows CreateNew()
		{
			return (ProductRows) ClassFactory.Create(typeof(ProductRows));
		}

	

		/// <summary>
		/// Returns a list of ProductRows based on a custom search - LINQ
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ProductRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToProductRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a list of ProductRows based on the IdxERPProductKey-index.
		/// <param name="eRPProductKey">Product key in external ERP system. May be null if not using db-connectors for SAP, Microsoft Navision, Microsoft Axapta and others.</param>
		/// </summary>
		public static async System.Threading.Tasks.Task<ProductRows> GetFromIdxERPProductKeyAsync(System.String eRPProductKey, CancellationToken cancellationToken = default)
		{
			return await new ProductRows.IdxERPProductKey(eRPProductKey).ToProductRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a list of ProductRows based on the IdxPriceListId-index.
		/// <param name="priceListId">.</param>
		/// </summary>
		public static async System.Threading.Tasks.Task<ProductRows> GetFromIdxPriceListIdAsync(System.Int32 priceListId, CancellationToken cancellationToken = default)
		{
			return await new ProductRows.IdxPriceListId(priceListId).ToProductRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Moves through the reader one line at a time and creates a ProductRows with a ProductRow per line in the reader
		/// </summary>
		public static async System.Threading.Tasks.Task<ProductRows> GetFromReaderAsync(SoDataReader reader, ProductTableInfo tableInfo, CancellationToken cancellationToken = default) 
		{
			ProductRows tableRows = ProductRows.CreateNew();
			// Reads from the reader's current position to its end. The caller still owns the
			// reader and must dispose it.
			while(await reader.ReadAsync(cancellationToken))
			{
				tableRows.Add(ProductRow.GetFromReader(reader, tableInfo));
			}
			return tableRows;
		}
	  
		/// <summary>
		/// Indexer. Can be used to access elements. Sample: TestString +list.Name[0].FirstName+"Hi"+list.Name[1].FirstName
		/// </summary>
		public new ProductRow this[int index]
		{
			get { return (ProductRow) _innerList[index]; }
		}

		/// <summary>
		/// Adds existing row to the end of the ProductRows list.
		/// </summary>
		public new int Add(ProductRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds existing rows to the end of the ProductRows list.
		/// </summary>
		public ProductRows AddRange(IEnumerable<ProductRow> rows)
		{
			foreach (ProductRow row in rows)
				this.Add(row);
			return this;
		}

		/// <summary>
		/// Creates a new ProductRow and adds it to the end of the ProductRows list.
		/// </summary>
		public new ProductRow AddNew()
		{
			// CreateChild gives the row its index key values before it is added.
			ProductRow output = (ProductRow) CreateChild();
			base.Add(output);
			return output;
		}

		/// <summary>
		/// Removes a row from this ProductRows
		/// </summary>
		public new void Remove(ProductRow row)
		{
			base.Remove(row);
		}
        
		/// <summary>
		/// Creates a new ProductRow that is compatible with child classes.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ProductRow output = (ProductRow) ClassFactory.Create(typeof(ProductRow));
			if (_idx != null)
			{
				// Sentries are lifted off before the index fills in the row's key fields and put
				// back after. This keeps the index values from going through the row's sentries.
				Security.SentryCollection sentries = RemoveSentriesFrom(output);

				// A row made through an indexed list starts with that index's key values, such as
				// the price list id it was fetched by.
				_idx.UpdateRow(output);
				output.Sentries.Add(sentries);
			}
			return output;
		}
		
		/// <summary>
		/// Dumps all the data in this ProductRows to an array of ProductRow.
		/// </summary>
		public ProductRow[] ToArray()
		{
			// The cast throws if the inner list holds anything other than ProductRow.
			return (ProductRow[]) _innerList.ToArray(typeof(ProductRow));
		}
		
		/// <summary>
		/// Returns the names of the first 5 strings in this ProductRows.
		/// </summary>
		public override string  ToString()
		{
			var output = new StringBuilder();
			// Output is the count, then up to five rows one per line, then an ellipsis line when
			// there are more. Seven rows show "7 :", five rows and "...".
			output.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if(Count> 5)
			{
				output.AppendFormat("{0}...", Environment.NewLine);
			}
			return output.ToString();
		}

		 		/// <summary>
		/// Index for ProductRows/ProductRow.
		/// </summary>
		[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
		public abstract class ProductRowsIdx : ProductRow.ProductRowIdxBase
		{
			protected ProductRowsIdx()
			{
			}
		}

		 		/// <summary>
		/// This index represents the ProductRows-method GetFromIdxERPProductKey.
		/// </summary>
		[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
		public sealed class IdxERPProductKey : ProductRows.ProductRowsIdx
		{
			string _eRPProductKey;
			StringSearchType _eRPProductKeySearchType;
			public IdxERPProductKey(string eRPProductKey)
			{
				this._eRPProductKey = eRPProductKey;
			}
			public IdxERPProductKey(string eRPProductKey, StringSearchType eRPProductKeySearchType)
			{
				this._eRPProductKey = eRPProductKey;
				this._eRPProductKeySearchType = eRPProductKeySearchType;
			}

	/// <summary>
	/// Product key in external ERP system. May be null if not using db-connectors for SAP, Microsoft Navision, Microsoft Axapta and others.
	/// </summary>
			public string ERPProductKey
			{
				get { return _eRPProductKey; }
				// Changing the key raises OnIndexChanged so anything bound to this index can react
				// to the new value.
				set { _eRPProductKey = value; OnIndexChanged(); }
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProductRow castedRow = (ProductRow) baseRow;
				// Only an exact search sets the key on new rows. A prefix, suffix or contains
				// pattern does not name a single value to copy.
				if(_eRPProductKeySearchType == StringSearchType.Exact)
				{
				castedRow.ERPProductKey = _eRPProductKey;
				}
			}

			protected override Restriction InnerRestriction
			{
				get 
				{ 
					Restriction output = null;
					switch(_eRPProductKeySearchType)
					{
						case StringSearchType.BeginsWith:
							// The wildcard is added to the parameter value, not the SQL text, so
							// the key stays parameterized.
							output = TableInfo.ERPProductKey.Like(S.Parameter(_eRPProductKey + "%"));
							break;
						case StringSearchType.EndsWith:
							output = TableInfo.ERPProductKey.Like(S.Parameter("%" + _eRPProductKey));
							break;
						case StringSearchType.Contains:
							output = TableInfo.ERPProductKey.Like(S.Parameter("%" + _eRPProductKey + "%"));
							break;
						default:
							// Exact and any unlisted search types still use Like with no wildcards
							// added, so % or _ in the key still act as wildcards.
							output = TableInfo.ERPProductKey.Like(S.Parameter(_eRPProductKey));
							break;
					}
					return output;
				}
			}
		}

		 		/// <summary>
		/// This index represents the ProductRows-method GetFromIdxPriceListId.
		/// </summary>
		[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
		public sealed class IdxPriceListId : ProductRows.ProductRowsIdx
		{
			int _priceListId;
			public IdxPriceListId(int priceListId)
			{
				this._priceListId = priceListId;
			}

			public int PriceListId
			{
				get { return _priceListId; }
				// Raises OnIndexChanged for the same reason as ERPProductKey.
				set { _priceListId = value; OnIndexChanged(); }
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ProductRow) baseRow).PriceListId = this._priceListId;
			}

			protected override Restriction InnerRestriction
			{
				get 	
				{ 
					return TableInfo.PriceListId.Equal(S.Parameter(_priceListId));
				}
			}
		}

		/// <summary>
		/// CustomSearch defines a search to ProductRows.
		/// </summary>
		[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
		public sealed class CustomSearch : ProductRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			
			/// <summary>
			/// Creates a search without restriction and with an empty OrderBy.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no fixed key, so new rows get no values from it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Gets the Restriction to use in the query.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Gets the OrderBy to use in the query.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Gets or sets the Where clauses of the query.
			/// </summary>
			public new Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value;}
			}
			
			/// <summary>
			/// The OrderBy of the query.
			/// </summary>
			public new OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Performs an AND on the restriction. If restriction is null, it becomes rightHandSide. 
			/// </summary>
			public new void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is used as it is, so an And or Or at the start does
				// not combine with null.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps what came before, so A then B then C gives ((A and B) and
					// C). Mixing And and Or nests in call order, not by the usual precedence.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Performs an OR on the restriction. If restriction is null, it becomes rightHandSide. 
			/// </summary>
			public new void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
