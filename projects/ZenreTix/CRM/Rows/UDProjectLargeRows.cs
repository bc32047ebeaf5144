using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Rows.StringTableRows;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Globalization.TimeFormatters;
using System.Data.Common;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Provides a strongly typed, object orientated access to Zenretix data,
	/// usually the result of a database query.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDProjectLargeRows : TableRowsBase
	{
		internal UDProjectLargeRows(UDProjectLargeRow.UDProjectLargeRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// For each all objects in this list, perform the action specified
		/// </summary>
		public void ForEach(Action<UDProjectLargeRow> whatToDo)
		{
			// The action must not add or remove rows in this list while it is being enumerated.
			foreach (UDProjectLargeRow row in _innerList)
			{
				whatToDo(row);
			}
		}
        
		/// <summary>
		/// Return the first object that meets the condition in your predicate
		/// </summary>
		public UDProjectLargeRow Find(Predicate<UDProjectLargeRow> condition)
		{
			foreach (UDProjectLargeRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			// Null means that no row matched, and also that the list is empty.
			return null;
		}

		/// <summary>
		/// Return a typed list of all objects that matches the condition in your predicate.
		/// </summary>
		public UDProjectLargeRows FindAll(Predicate<UDProjectLargeRow> condition)
		{
			// The result is a new detached list with no index, even when this list has one, but it
			// holds the same row objects, not copies.
			UDProjectLargeRows list = CreateNew();
			foreach (UDProjectLargeRow row in _innerList)
			{
				if (condition(row))
				{
					list.Add(row);
				}
			}

			return list;
		}
		/// <summary>
		/// Get a new detached UDProjectLargeRows object
		/// </summary>
		public static UDProjectLargeRows CreateNew()
		{
            UDProjectLargeRows outer = (UDProjectLargeRows)ClassFactory.Create(typeof(UDProjectLargeRows));
            return outer;
		}


        public static async Task<UDProjectLargeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            var outer = await query.ToUDProjectLargeRowsAsync(cancellationToken);
            return outer;
        }


        public static async Task<UDProjectLargeRows> GetFromIdxString41Async(string string41, CancellationToken cancellationToken = default)
        {
            var outer = await new IdxString41(string41).ToUDProjectLargeRowsAsync(cancellationToken);
            return outer;
        }

        public static async Task<UDProjectLargeRows> GetFromIdxString42Async(string string42, CancellationToken cancellationToken = default)
        {
            var outer = await new IdxString42(string42).ToUDProjectLargeRowsAsync(cancellationToken);
            return outer;
        }

        public static async Task<UDProjectLargeRows> GetFromIdxString43Async(string string43, CancellationToken cancellationToken = default)
        {
            var outer = await new IdxString43(string43).ToUDProjectLargeRowsAsync(cancellationToken);
            return outer;
        }

        public static async Task<UDProjectLargeRows> GetFromIdxString44Async(string string44, CancellationToken cancellationToken = default)
        {
            var outer = await new IdxString44(string44).ToUDProjectLargeRowsAsync(cancellationToken);
            return outer;
        }

        /// <summary>
		/// Hydrate a UDProjectLargeRows object from a reader
		/// </summary>
        public static async Task<UDProjectLargeRows> GetFromReaderAsync(SoDataReader reader, UDProjectLargeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            UDProjectLargeRows outer = CreateNew();
            // Rows are read until the reader runs out; an empty result set gives an empty list,
            // never null. The reader stays open, and closing it is up to the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Rows come straight from the reader and do not go through CreateChild, so no
                // index key is stamped on them.
                outer.Add(UDProjectLargeRow.GetFromReader(reader, tableInfo));
            }

            return outer;
        }


        public UDProjectLargeRow this[int index]
		{
			get
			{
				return (UDProjectLargeRow)_innerList[index];
			}
		}

		/// <summary>
		/// Add a UDProjectLargeRow object to this list
		/// </summary>
		public new int Add(UDProjectLargeRow row)
		{
			return base.Add(row); 
		}

		/// <summary>
		/// Add a collection of UDProjectLargeRow objects to this list
		/// </summary>
		public UDProjectLargeRows AddRange(IEnumerable<UDProjectLargeRow> rows)
		{
            foreach (UDProjectLargeRow row in rows)
            {
                // Rows are added one by one, so if an item in rows is not valid, the rows added
                // before it stay in the list.
                base.Add(row);
            }
			
			// This list is returned so that calls can be chained.
			return this; 
		}

		/// <summary>
		/// Get a new detached row and add it to this list
		/// </summary>
		public UDProjectLargeRow AddNew()
		{
			UDProjectLargeRow row = (UDProjectLargeRow)CreateChild();
			base.Add(row);
			return row;
		}
	
		/// <summary>
		/// Remove a UDProjectLargeRow object from this list
		/// </summary>
		public new void Remove(UDProjectLargeRow row)
		{
			base.Remove(row); 
		}

		/// <summary>
		/// Internal method that creates a new child object (detached row).
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			UDProjectLargeRow child = (UDProjectLargeRow)ClassFactory.Create(typeof(UDProjectLargeRow));
            // A list built by CreateNew has no index, so its new rows keep their default values; a
            // list built with an index gets the key value stamped on each new row.
            if (_idx != null)
            {
                // The sentries are taken off the new row before the index writes its key value,
                // then put back after, so that setting the key during creation is not subject to
                // the row's field-level checks.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            
			return child;
		}

        /// <summary>
		/// Build an array of the rows we have in our collection
		/// </summary>
        public UDProjectLargeRow[] ToArray()
        {
            // Every item must be a UDProjectLargeRow, or the typed copy fails.
            return (UDProjectLargeRow[])_innerList.ToArray(typeof(UDProjectLargeRow));
        }
        
		/// <summary>
		/// Provide typed data for debugging, etc.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :",this.Count);
			// At most five rows are listed so that a large result stays short in a debugger. For
			// example, with 12 rows the output is "12 :", then five rows, then "...".
			for (int i=0;i<Math.Min(5,Count);i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}
            	/// <summary>
		/// Idx for row set operations. Use IdxXyz subclasses
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UDProjectLargeRowsIdx : UDProjectLargeRow.UDProjectLargeRowIdxBase
		{
			/// <summary>
			/// Don't allow subclasses outside this class
			/// </summary>
			protected UDProjectLargeRowsIdx() { }
		}
#region IdxString41 Class

		/// <summary>
		/// IdxString41 class. 
		/// Will set the key value on rows when the search is exact.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString41 : UDProjectLargeRows.UDProjectLargeRowsIdx
		{

						/// <summary>		
			/// Construct IdxString41, usable for more than one search		
			/// </summary>
			public IdxString41(System.String string41 )
			{
				// Without a search type, the field keeps the enum's default value, and both
				// UpdateRow and InnerRestriction treat that value as it is written in their
				// checks.
				_string41 = string41;
			}

			/// <summary>		
			/// Construct IdxString41, usable for more than one search		
			/// </summary>
			public IdxString41(System.String string41 , ZenreTix.Data.StringSearchType string41SearchType)
			{
				// A search type given here is fixed for the life of this index; only the key value
				// can be changed afterwards.
				_string41 = string41;
				_string41SearchType = string41SearchType;
			}

            /// <summary>		
            /// The key value to search on.		
            /// </summary>		
            public System.String String41
            {
				get 
				{ 
					return _string41;
				}
				set 
				{ 
					// OnIndexChanged is raised after the field is stored, so anything that reacts
					// to it reads the new value.
					_string41 = value;
					OnIndexChanged();

				} 
            }

            private System.String _string41;
			private ZenreTix.Data.StringSearchType _string41SearchType;

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDProjectLargeRow row = (UDProjectLargeRow)baseRow;
								// Only an exact search names a single key value, so only then is
								// it copied onto new rows; a starts-with, ends-with or contains
								// pattern is not a real value for the field.
								if (_string41SearchType == ZenreTix.Data.StringSearchType.Exact)
					row.String41 = _string41;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rest = null;
					// The search text goes into a LIKE parameter, so any % or _ typed by the
					// caller also acts as a wildcard, even in the exact case. For example, a
					// search for "ab" with Start becomes LIKE 'ab%' and with Any becomes LIKE
					// '%ab%'.
					switch (_string41SearchType)
					{
						case ZenreTix.Data.StringSearchType.BeginsWith:
							rest = TableInfo.String41.Like(S.Parameter(_string41 + "%"));break;
						case ZenreTix.Data.StringSearchType.EndsWith:
							rest = TableInfo.String41.Like(S.Parameter("%" + _string41));break;
						case ZenreTix.Data.StringSearchType.Contains:
							rest = TableInfo.String41.Like(S.Parameter("%" + _string41 + "%"));break;
						default:
							// Exact, and any search type not listed above, compares without added
							// wildcards.
							rest = TableInfo.String41.Like(S.Parameter(_string41));break;
					}

					return rest;
				}
			}

		}

#endregion
#region IdxString42 Class

		/// <summary>
		/// IdxString42 class. 
		/// Will set the key value on rows when the search is exact.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString42 : UDProjectLargeRows.UDProjectLargeRowsIdx
		{

						/// <summary>		
			/// Construct IdxString42, usable for more than one search		
			/// </summary>
			public IdxString42(System.String string42 )
			{
				_string42 = string42;
			}

			/// <summary>		
			/// Construct IdxString42, usable for more than one search		
			/// </summary>
			public IdxString42(System.String string42 , ZenreTix.Data.StringSearchType string42SearchType)
			{
				_string42 = string42;
				_string42SearchType = string42SearchType;
			}

            /// <summary>		
            /// The key value to search on.		
            /// </summary>		
            public System.String String42
            {
				get 
				{ 
					return _string42;
				}
				set 
				{ 
					_string42 = value;
					OnIndexChanged();

				} 
            }

            private System.String _string42;
			private ZenreTix.Data.StringSearchType _string42SearchType;

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDProjectLargeRow row = (UDProjectLargeRow)baseRow;
								if (_string42SearchType == ZenreTix.Data.StringSearchType.Exact)
					row.String42 = _string42;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rest = null;
					switch (_string42SearchType)
					{
						case ZenreTix.Data.StringSearchType.BeginsWith:
							rest = TableInfo.String42.Like(S.Parameter(_string42 + "%"));break;
						case ZenreTix.Data.StringSearchType.EndsWith:
							rest = TableInfo.String42.Like(S.Parameter("%" + _string42));break;
						case ZenreTix.Data.StringSearchType.Contains:
							rest = TableInfo.String42.Like(S.Parameter("%" + _string42 + "%"));break;
						default:
							rest = TableInfo.String42.Like(S.Parameter(_string42));break;
					}

					return rest;
				}
			}

		}

#endregion
#region IdxString43 Class

		/// <summary>
		/// IdxString43 class. 
		/// Will set the key value on rows when the search is exact.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString43 : UDProjectLargeRows.UDProjectLargeRowsIdx
		{

						/// <summary>		
			/// Construct IdxString43, usable for more than one search		
			/// </summary>
			public IdxString43(System.String string43 )
			{
				_string43 = string43;
			}

			/// <summary>		
			/// Construct IdxString43, usable for more than one search		
			/// </summary>
			public IdxString43(System.String string43 , ZenreTix.Data.StringSearchType string43SearchType)
			{
				_string43 = string43;
				_string43SearchType = string43SearchType;
			}

            /// <summary>		
            /// The key value to search on.		
            /// </summary>		
            public System.String String43
            {
				get 
				{ 
					return _string43;
				}
				set 
				{ 
					_string43 = value;
					OnIndexChanged();

				} 
            }

            private System.String _string43;
			private ZenreTix.Data.StringSearchType _string43SearchType;

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDProjectLargeRow row = (UDProjectLargeRow)baseRow;
								if (_string43SearchType == ZenreTix.Data.StringSearchType.Exact)
					row.String43 = _string43;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rest = null;
					switch (_string43SearchType)
					{
						case ZenreTix.Data.StringSearchType.BeginsWith:
							rest = TableInfo.String43.Like(S.Parameter(_string43 + "%"));break;
						case ZenreTix.Data.StringSearchType.EndsWith:
							rest = TableInfo.String43.Like(S.Parameter("%" + _string43));break;
						case ZenreTix.Data.StringSearchType.Contains:
							rest = TableInfo.String43.Like(S.Parameter("%" + _string43 + "%"));break;
						default:
							rest = TableInfo.String43.Like(S.Parameter(_string43));break;
					}

					return rest;
				}
			}

		}

#endregion
#region IdxString44 Class

		/// <summary>
		/// IdxString44 class. 
		/// Will set the key value on rows when the search is exact.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString44 : UDProjectLargeRows.UDProjectLargeRowsIdx
		{

						/// <summary>		
			/// Construct IdxString44, usable for more than one search		
			/// </summary>
			public IdxString44(System.String string44 )
			{
				_string44 = string44;
			}

			/// <summary>		
			/// Construct IdxString44, usable for more than one search		
			/// </summary>
			public IdxString44(System.String string44 , ZenreTix.Data.StringSearchType string44SearchType)
			{
				_string44 = string44;
				_string44SearchType = string44SearchType;
			}

            /// <summary>		
            /// The key value to search on.		
            /// </summary>		
            public System.String String44
            {
				get 
				{ 
					return _string44;
				}
				set 
				{ 
					_string44 = value;
					OnIndexChanged();

				} 
            }

            private System.String _string44;
			private ZenreTix.Data.StringSearchType _string44SearchType;

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDProjectLargeRow row = (UDProjectLargeRow)baseRow;
								if (_string44SearchType == ZenreTix.Data.StringSearchType.Exact)
					row.String44 = _string44;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rest = null;
					switch (_string44SearchType)
					{
						case ZenreTix.Data.StringSearchType.BeginsWith:
							rest = TableInfo.String44.Like(S.Parameter(_string44 + "%"));break;
						case ZenreTix.Data.StringSearchType.EndsWith:
							rest = TableInfo.String44.Like(S.Parameter("%" + _string44));break;
						case ZenreTix.Data.StringSearchType.Contains:
							rest = TableInfo.String44.Like(S.Parameter("%" + _string44 + "%"));break;
						default:
							rest = TableInfo.String44.Like(S.Parameter(_string44));break;
					}

					return rest;
				}
			}

		}

#endregion
#region CustomSearch Class

        /// <summary>
		/// CustomSearch class. 
		/// Does not update rows.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDProjectLargeRows.UDProjectLargeRowsIdx
        {
            /// <summary>
            /// Construct CustomSearch, query all - limit with Restriction and OrderBy
            /// </summary>
            public CustomSearch()
            {
                // The order starts empty and is only changed through the OrderBy getter, so
                // callers add sort terms to this one instance rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key value to copy onto new rows, so rows added through
            /// it are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing
            }

            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            protected override Restriction InnerRestriction
            {
                // A null restriction means no filter, so the search returns every row in the
                // table.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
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

            /// <summary>
            /// Logical AND of the existing restriciton with rightHandSide
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is kept as it is, because there is nothing yet to combine
                // it with.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logical OR of the existing restriction with rightHandSide
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
#endregion
        
        
	}
}
