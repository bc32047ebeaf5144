/*
 * A typed collection of UDDocLargeRow objects held in the base class's inner list, plus nested
 * index classes that describe which rows to load. The static GetFrom methods either build an index
 * object and hand it to ToUDDocLargeRowsAsync, or fill a new collection from a reader that is
 * already open. Each index plays two parts. Its InnerRestriction supplies the WHERE condition for
 * the query, and its UpdateRow copies its search value onto rows that CreateChild makes for a
 * collection tied to that index. CustomSearch lets callers build the restriction and ordering
 * themselves.
 */
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Common;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Helpers;
using ZenreTix.CRM.Services.Helpers.Extensions;
using ZenreTix.CRM.Services.Rpc;
using System.Diagnostics.CodeAnalysis;
using System;
namespace ZenreTix.CRM.Rows
{
	
	[ExcludeFromCodeCoverage]
	public class UDDocLargeRows : TableRowsBase
	{
		#region Constructors
		
		/// <summary>
		/// Internal, so outside code gets instances through CreateNew or the GetFrom methods; the
		/// index goes to the base constructor, and CreateChild later checks _idx to decide whether
		/// new rows get stamped.
		/// </summary>
		internal UDDocLargeRows(UDDocLargeRow.UDDocLargeRowIdxBase idx)
		: base(idx)
		{}
		#endregion Constructors

		#region List methods
		
		public void ForEach(Action<UDDocLargeRow> whatToDo)
		{
			foreach (UDDocLargeRow row in this._innerList)
				whatToDo(row);
		}
		
		
		/// <summary>
		/// Scans in list order and returns the first row the predicate accepts, or null when none
		/// does or the list is empty.
		/// </summary>
		public UDDocLargeRow Find(Predicate<UDDocLargeRow> condition)
		{
			foreach (UDDocLargeRow row in this._innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}
		
		/// <summary>
		/// The result is a fresh collection from CreateNew holding the same row objects, not
		/// copies; an empty result is an empty collection, never null.
		/// </summary>
		public UDDocLargeRows FindAll(Predicate<UDDocLargeRow> condition)
		{
			UDDocLargeRows newList = UDDocLargeRows.CreateNew();
			foreach (UDDocLargeRow row in this._innerList)
			{
				if (condition(row))
					newList.Add(row);
			}
			return newList;
		}
		
		
		#endregion List methods
	
		#region Static methods

		
		public static UDDocLargeRows CreateNew()
		{
			// Goes through ClassFactory rather than the internal constructor, so the factory
			// decides the concrete instance.
			return (UDDocLargeRows)ClassFactory.Create(typeof(UDDocLargeRows));
		}
		
		
		
		
		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromCustomSearchAsync(UDDocLargeRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToUDDocLargeRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromIdxString41Async(string string41, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new UDDocLargeRows.IdxString41(string41).ToUDDocLargeRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromIdxString42Async(string string42, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new UDDocLargeRows.IdxString42(string42).ToUDDocLargeRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromIdxString43Async(string string43, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new UDDocLargeRows.IdxString43(string43).ToUDDocLargeRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromIdxString44Async(string string44, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new UDDocLargeRows.IdxString44(string44).ToUDDocLargeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loops until ReadAsync returns false, building one row per record through
		/// UDDocLargeRow.GetFromReader; an empty reader yields an empty collection, and the reader
		/// is left for the caller to dispose.
		/// </summary>
		public static async System.Threading.Tasks.Task<UDDocLargeRows> GetFromReaderAsync(SoDataReader reader, UDDocLargeTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var rows = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(UDDocLargeRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}
		#endregion Static methods
		
		#region Public properties

		/// <summary>
		/// Hides the base indexer to return the typed row; an index outside 0..Count-1 fails as the
		/// inner list does.
		/// </summary>
		public new UDDocLargeRow this[int index]
		{
			get { return(UDDocLargeRow)this._innerList[index]; }
		}
		#endregion Public properties
		
		#region Public methods
		
		public int Add(UDDocLargeRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds each row in order through base.Add and returns this so calls can be chained; an
		/// empty sequence leaves the collection unchanged.
		/// </summary>
		public UDDocLargeRows AddRange(System.Collections.Generic.IEnumerable<UDDocLargeRow> rows)
		{
			foreach(var row in rows)
				base.Add(row);
				
			return this;
		}
		
		/// <summary>
		/// Builds the row with CreateChild, so a collection loaded from an exact-match index gets a
		/// row already carrying that search value, then appends it.
		/// </summary>
		public UDDocLargeRow AddNew()
		{
			UDDocLargeRow newRow = (UDDocLargeRow)this.CreateChild();
			this.Add(newRow);
			return newRow;
		}
		
		
		public void Remove(UDDocLargeRow row)
		{
			base.Remove(row);
		}
		#endregion Public methods
		
		#region Internal/private methods
		/// <summary>
		/// Rows are always made by the factory; the index step runs only when the collection has an
		/// index.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			UDDocLargeRow child = (UDDocLargeRow)ClassFactory.Create(typeof(UDDocLargeRow));
			if (this._idx != null)
			{
				// The sentries are taken off the child before UpdateRow and put back afterwards,
				// so the index's property writes happen while those sentries are detached.
				SentryCollection sentries = this.RemoveSentriesFrom(child);
				this._idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}
			return child;
		}
		#endregion Internal/private methods
		#region ToArray
		public UDDocLargeRow[] ToArray()
		{
			// Copies the current rows into a new typed array; later changes to the collection do
			// not alter it.
			return(UDDocLargeRow[])this._innerList.ToArray(typeof(UDDocLargeRow));
		}
		#endregion ToArray
		
		#region ToString
		
		/// <summary>
		/// Shows the count and at most the first five rows; for example, seven rows give "7 :",
		/// then five rows each on its own line, then a final line "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			for(int i = 0; i < Math.Min(5, this.Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if(this.Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion ToString
		#region Idx support classes
		[ExcludeFromCodeCoverage]
		public abstract class UDDocLargeRowsIdx : UDDocLargeRow.UDDocLargeRowIdxBase
		{
			protected UDDocLargeRowsIdx()
			{
			}
			
		}
		#endregion Idx support classes
		#region Idx and search classes
		
		/// <summary>
		/// Selects rows by String41; the search type controls the LIKE pattern and whether new rows
		/// get the value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString41 : UDDocLargeRows.UDDocLargeRowsIdx
		{
			private string _string41;
			/// <summary>
			/// The one-argument constructor leaves this at the enum's default value, which the
			/// restriction's default branch handles.
			/// </summary>
			private StringSearchType _string41SearchType;
			
			
			public IdxString41(string string41)
			{
				this._string41 = string41;
			}
			public IdxString41(string string41, StringSearchType string41SearchType)
			{
				this._string41 = string41;
				this._string41SearchType = string41SearchType;
			}
			
			public string String41
			{
				get{return this._string41;}
				// OnIndexChanged tells the base that the index value changed.
				set{this._string41 = value; this.OnIndexChanged();}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDDocLargeRow row = (UDDocLargeRow)baseRow;
				
				// Only an exact search names a single value, so pattern searches leave new rows'
				// String41 untouched.
				if(this._string41SearchType == StringSearchType.Exact)
					row.String41 = this._string41;
			}


			
			protected override Restriction InnerRestriction
			{
				get{
					Restriction r=null;

					// Wraps the value in % wildcards by search type; for example, "abc" with
					// BeginsWith becomes the parameter "abc%", EndsWith gives "%abc", and Contains
					// gives "%abc%".
					switch(this._string41SearchType)
					{
						case StringSearchType.BeginsWith:
							r = TableInfo.String41.Like(S.Parameter(this._string41 + "%"));
							break;

						case StringSearchType.EndsWith:
							r = TableInfo.String41.Like(S.Parameter("%" + this._string41));
							break;

						case StringSearchType.Contains:
							r = TableInfo.String41.Like(S.Parameter("%" + this._string41 + "%"));
							break;

						// Exact and any other search type use LIKE with the value as given and no
						// added wildcards.
						default:
							r = TableInfo.String41.Like(S.Parameter(this._string41));
							break;
						}

					return r;
				}
			}
		}
		
		/// <summary>
		/// Works the same way as IdxString41, but on String42.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString42 : UDDocLargeRows.UDDocLargeRowsIdx
		{
			private string _string42;
			private StringSearchType _string42SearchType;
			
			
			public IdxString42(string string42)
			{
				this._string42 = string42;
			}
			public IdxString42(string string42, StringSearchType string42SearchType)
			{
				this._string42 = string42;
				this._string42SearchType = string42SearchType;
			}
			
			public string String42
			{
				get{return this._string42;}
				set{this._string42 = value; this.OnIndexChanged();}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDDocLargeRow row = (UDDocLargeRow)baseRow;
				
				// Only an exact search stamps String42 onto new rows.
				if(this._string42SearchType == StringSearchType.Exact)
					row.String42 = this._string42;
			}


			
			protected override Restriction InnerRestriction
			{
				get{
					Restriction r=null;

					// Example: "x" with Contains becomes the parameter "%x%"; the default branch
					// uses the bare value.
					switch(this._string42SearchType)
					{
						case StringSearchType.BeginsWith:
							r = TableInfo.String42.Like(S.Parameter(this._string42 + "%"));
							break;

						case StringSearchType.EndsWith:
							r = TableInfo.String42.Like(S.Parameter("%" + this._string42));
							break;

						case StringSearchType.Contains:
							r = TableInfo.String42.Like(S.Parameter("%" + this._string42 + "%"));
							break;

						default:
							r = TableInfo.String42.Like(S.Parameter(this._string42));
							break;
						}

					return r;
				}
			}
		}
		
		/// <summary>
		/// Works the same way as IdxString41, but on String43.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString43 : UDDocLargeRows.UDDocLargeRowsIdx
		{
			private string _string43;
			private StringSearchType _string43SearchType;
			
			
			public IdxString43(string string43)
			{
				this._string43 = string43;
			}
			public IdxString43(string string43, StringSearchType string43SearchType)
			{
				this._string43 = string43;
				this._string43SearchType = string43SearchType;
			}
			
			public string String43
			{
				get{return this._string43;}
				set{this._string43 = value; this.OnIndexChanged();}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDDocLargeRow row = (UDDocLargeRow)baseRow;
				
				// Only an exact search stamps String43 onto new rows.
				if(this._string43SearchType == StringSearchType.Exact)
					row.String43 = this._string43;
			}


			
			protected override Restriction InnerRestriction
			{
				get{
					Restriction r=null;

					// Example: "x" with EndsWith becomes the parameter "%x"; the default branch
					// uses the bare value.
					switch(this._string43SearchType)
					{
						case StringSearchType.BeginsWith:
							r = TableInfo.String43.Like(S.Parameter(this._string43 + "%"));
							break;

						case StringSearchType.EndsWith:
							r = TableInfo.String43.Like(S.Parameter("%" + this._string43));
							break;

						case StringSearchType.Contains:
							r = TableInfo.String43.Like(S.Parameter("%" + this._string43 + "%"));
							break;

						default:
							r = TableInfo.String43.Like(S.Parameter(this._string43));
							break;
						}

					return r;
				}
			}
		}
		
		/// <summary>
		/// Works the same way as IdxString41, but on String44.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString44 : UDDocLargeRows.UDDocLargeRowsIdx
		{
			private string _string44;
			private StringSearchType _string44SearchType;
			
			
			public IdxString44(string string44)
			{
				this._string44 = string44;
			}
			public IdxString44(string string44, StringSearchType string44SearchType)
			{
				this._string44 = string44;
				this._string44SearchType = string44SearchType;
			}
			
			public string String44
			{
				get{return this._string44;}
				set{this._string44 = value; this.OnIndexChanged();}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDDocLargeRow row = (UDDocLargeRow)baseRow;
				
				// Only an exact search stamps String44 onto new rows.
				if(this._string44SearchType == StringSearchType.Exact)
					row.String44 = this._string44;
			}


			
			protected override Restriction InnerRestriction
			{
				get{
					Restriction r=null;

					// Example: "x" with BeginsWith becomes the parameter "x%"; the default branch
					// uses the bare value.
					switch(this._string44SearchType)
					{
						case StringSearchType.BeginsWith:
							r = TableInfo.String44.Like(S.Parameter(this._string44 + "%"));
							break;

						case StringSearchType.EndsWith:
							r = TableInfo.String44.Like(S.Parameter("%" + this._string44));
							break;

						case StringSearchType.Contains:
							r = TableInfo.String44.Like(S.Parameter("%" + this._string44 + "%"));
							break;

						default:
							r = TableInfo.String44.Like(S.Parameter(this._string44));
							break;
						}

					return r;
				}
			}
		}
		
		/// <summary>
		/// A caller-built query: the restriction starts as null and the order-by object is created
		/// once, when the search is constructed.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDDocLargeRows.UDDocLargeRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Empty body, so rows added to a collection loaded by a custom search get no values
			/// filled in.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				return;
			}
			protected override Restriction InnerRestriction
			{
				get{return this._restriction;}
			}
			protected override OrderBy InnerOrderBy
			{
				get{return this._orderBy;}
			}
			public Restriction Restriction
			{
				get{return this._restriction;}
				set{this._restriction = value;}
			}
			/// <summary>
			/// Read-only, so ordering is set by changing the returned object rather than replacing
			/// it.
			/// </summary>
			public OrderBy OrderBy
			{
				get{return this._orderBy;}
			}

			
			/// <summary>
			/// The first call simply stores the given side; later calls wrap the existing
			/// condition, so a, then b, then c give (a AND b) AND c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.And(rightHandSide);
			}
			/// <summary>
			/// Combines in the same way as RestrictionAnd, so mixing the two nests from the left:
			/// And(b) then Or(c) after a gives (a AND b) OR c.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.Or(rightHandSide);
			}
		}
		#endregion Idx and search classes
	}
}
