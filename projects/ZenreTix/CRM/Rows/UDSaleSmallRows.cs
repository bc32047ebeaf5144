/*
 * Holds a typed list of UDSaleSmallRow objects and the index classes used to load and pre-fill
 * them. Each static GetFrom…Async method wraps its argument in an index object and calls
 * ToUDSaleSmallRowsAsync on it to get the collection. GetFromReaderAsync instead fills a new
 * collection from a reader, one row per record. An index passed to the internal constructor goes
 * to the base. CreateChild then reads _idx so that rows made through AddNew carry the index's
 * value. Each index class pairs UpdateRow, which writes its value into a row, with
 * InnerRestriction, which turns the same value into a SQL restriction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using System.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed face over the base's _innerList: every typed member here casts elements to
	/// UDSaleSmallRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDSaleSmallRows : TableRowsBase
	{
		/// <summary>
		/// Only code in this assembly can attach an index; other callers get an index-free
		/// collection through CreateNew.
		/// </summary>
		internal UDSaleSmallRows(UDSaleSmallRow.UDSaleSmallRowIdxBase idx) : base(idx) {}

        
		
        #region ObjectModel
		/// <summary>
		/// Runs the action on each row in list order. A null action throws only when there is at
		/// least one row, because Invoke is reached only inside the loop.
		/// </summary>
		public void ForEach(Action<UDSaleSmallRow> whatToDo)
		{
			foreach(UDSaleSmallRow row in _innerList)
			{
				whatToDo.Invoke(row);
			}
		}
        
		/// <summary>
		/// Returns the first row in list order for which the predicate is true. It returns null
		/// when none matches or the list is empty.
		/// </summary>
		public UDSaleSmallRow Find(Predicate<UDSaleSmallRow> condition)
		{
			foreach(UDSaleSmallRow row in _innerList)
				if (condition.Invoke(row))
					return row;

			return null;
		}
        
		/// <summary>
		/// Collects matching rows into a collection made by CreateNew, so the result has no index
		/// of its own. Rows added to it later with AddNew are therefore not pre-filled.
		/// </summary>
		public UDSaleSmallRows FindAll(Predicate<UDSaleSmallRow> condition)
		{
			var result = CreateNew() as UDSaleSmallRows;
			foreach(UDSaleSmallRow row in _innerList)
				if (condition.Invoke(row))
					result.Add(row);

			return result;
		}
        
		/// <summary>
		/// Goes through ClassFactory.Create rather than new, so the factory decides the concrete
		/// type. The as cast gives null if the factory returns something that is not a
		/// UDSaleSmallRows.
		/// </summary>
		public static UDSaleSmallRows CreateNew()
		{
			return ZenreTix.Factory.ClassFactory.Create(typeof(UDSaleSmallRows)) as UDSaleSmallRows;
		}
        #endregion
        
		#region Retrieving - Asynchronous
		/// <summary>
		/// Loads rows using whatever Restriction and OrderBy the caller has put on the
		/// CustomSearch.
		/// </summary>
		public static async Task<UDSaleSmallRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToUDSaleSmallRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Wraps the value in IdxLong01, so GetFromIdxLong01Async(7) queries with the restriction
		/// Long01 = parameter(7).
		/// </summary>
		public static async Task<UDSaleSmallRows> GetFromIdxLong01Async(Int32 long01, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxLong01(long01)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxLong02Async(Int32 long02, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxLong02(long02)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxLong03Async(Int32 long03, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxLong03(long03)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxLong04Async(Int32 long04, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxLong04(long04)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// The one-argument IdxString01 constructor leaves the search type at
		/// default(StringSearchType). Unless that value is BeginsWith, EndsWith or Contains, the
		/// query is a LIKE on the raw string, so % or _ inside string01 still act as wildcards.
		/// </summary>
		public static async Task<UDSaleSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxString01(string01)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxString02(string02)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxString03(string03)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxString04(string04)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// Double indexes compare with Equal, so a stored value must match the argument exactly,
		/// including its last binary digits.
		/// </summary>
		public static async Task<UDSaleSmallRows> GetFromIdxDouble01Async(Double double01, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxDouble01(double01)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxDouble02Async(Double double02, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxDouble02(double02)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxDouble03Async(Double double03, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxDouble03(double03)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		public static async Task<UDSaleSmallRows> GetFromIdxDouble04Async(Double double04, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new IdxDouble04(double04)).ToUDSaleSmallRowsAsync(cancellationToken); 
		}

		/// <summary>
		/// Reads from the reader's current position until ReadAsync returns false, adding one row
		/// per record. An exhausted reader yields an empty collection. The reader is neither closed
		/// nor disposed here.
		/// </summary>
		public static async Task<UDSaleSmallRows> GetFromReaderAsync(SoDataReader reader, UDSaleSmallTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			UDSaleSmallRows result = CreateNew() as UDSaleSmallRows;
			while (await reader.ReadAsync(cancellationToken))
			{ 
				result.Add(UDSaleSmallRow.GetFromReader(reader, tableInfo)); 
			}
			return result;
		}
		#endregion Retrieving - Asynchronous

        /// <summary>
        /// Hides the base indexer with a typed one; an element that is not a UDSaleSmallRow comes
        /// back as null through the as cast.
        /// </summary>
        public new UDSaleSmallRow this[int index]
        {
            get { return _innerList[index] as UDSaleSmallRow; }
        }

		/// <summary>
		/// Narrows the base Add to UDSaleSmallRow and passes on its return value unchanged.
		/// </summary>
		public int Add(UDSaleSmallRow row)
		{
			return base.Add(row);
		}
        
		/// <summary>
		/// Adds each row through the same base Add and returns this, so calls can be chained. A
		/// null sequence throws when it is enumerated.
		/// </summary>
		public UDSaleSmallRows AddRange(IEnumerable<UDSaleSmallRow> rows)
		{
			foreach(var row in rows)
				base.Add(row);
			return this;
		}
        
		/// <summary>
		/// The row is already in the collection when it is returned, so the caller fills it in
		/// place.
		/// </summary>
		public UDSaleSmallRow AddNew()
		{
			UDSaleSmallRow row = CreateChild() as UDSaleSmallRow;
			base.Add(row);
			return row;
		}
        
		public void Remove(UDSaleSmallRow row)
		{
			base.Remove(row);
		}
        #region ToArray
		/// <summary>
		/// With an index attached, the new row's sentries are taken off, the index writes its
		/// value, and then the sentries are put back. Re-adding must come after UpdateRow so the
		/// index values are written while no sentries are attached. For example, with IdxLong02(5),
		/// AddNew returns a row whose Long02 is 5.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			UDSaleSmallRow newRow = ZenreTix.Factory.ClassFactory.Create(typeof(UDSaleSmallRow)) as UDSaleSmallRow;
			if (_idx != null)
			{
				SentryCollection removedSentries = base.RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(removedSentries);
			}
			return newRow;
		}

        
		/// <summary>
		/// Builds a UDSaleSmallRow[] by passing the element type to the inner list's ToArray.
		/// </summary>
		public UDSaleSmallRow[] ToArray()
		{
			return _innerList.ToArray(typeof(UDSaleSmallRow)) as UDSaleSmallRow[];
		}
		#endregion

        
		/// <summary>
		/// Prints the count and at most the first five rows. For example, Count 7 gives "7 :", then
		/// rows 0 to 4 on new lines, then a line "...". Count 0 gives only "0 :".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("{0} :", Count);
			for(int i = 0; i < Math.Min(5, Count); i++)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);
			return builder.ToString();
		}

		#region Indexes
		/// <summary>
		/// Common base for every index in this file; it derives from the row's index base, which is
		/// the type the internal constructor accepts.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UDSaleSmallRowsIdx : UDSaleSmallRow.UDSaleSmallRowIdxBase { protected UDSaleSmallRowsIdx() : base() {} }

		[ExcludeFromCodeCoverage]
		public sealed class IdxLong01 : UDSaleSmallRowsIdx
		{
			private Int32 _long01;

			/// <summary>
			/// The constructor assigns the field directly, so creating an index does not call
			/// OnIndexChanged; only the setter does.
			/// </summary>
			public IdxLong01(Int32 long01)
			{
				this._long01 = long01;
			}

			public Int32 Long01
			{ 
				get { return _long01; }
				// OnIndexChanged runs after the new value is stored, so anything it triggers sees
				// the updated value.
				set { _long01 = value; OnIndexChanged(); }
			}

			/// <summary>
			/// The hard cast throws InvalidCastException if a row of another type is passed.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Long01 = _long01;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// The value goes to the query as a parameter, not as literal SQL text.
				get { return TableInfo.Long01.Equal(S.Parameter(_long01)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxLong01, on the Long02 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLong02 : UDSaleSmallRowsIdx
		{
			private Int32 _long02;

			public IdxLong02(Int32 long02)
			{
				this._long02 = long02;
			}

			public Int32 Long02
			{ 
				get { return _long02; }
				set { _long02 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Long02 = _long02;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Long02.Equal(S.Parameter(_long02)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxLong01, on the Long03 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLong03 : UDSaleSmallRowsIdx
		{
			private Int32 _long03;

			public IdxLong03(Int32 long03)
			{
				this._long03 = long03;
			}

			public Int32 Long03
			{ 
				get { return _long03; }
				set { _long03 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Long03 = _long03;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Long03.Equal(S.Parameter(_long03)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxLong01, on the Long04 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLong04 : UDSaleSmallRowsIdx
		{
			private Int32 _long04;

			public IdxLong04(Int32 long04)
			{
				this._long04 = long04;
			}

			public Int32 Long04
			{ 
				get { return _long04; }
				set { _long04 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Long04 = _long04;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Long04.Equal(S.Parameter(_long04)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxString01 : UDSaleSmallRowsIdx
		{
			private string           _string01;
			/// <summary>
			/// Left at default(StringSearchType) when the one-argument constructor is used.
			/// </summary>
			private StringSearchType _string01SearchType;

			public IdxString01(string string01)
			{
				this._string01 = string01;
			}
        
			public IdxString01(string string01, StringSearchType string01SearchType)
			{
				this._string01           = string01;
				this._string01SearchType = string01SearchType;
			}

			public string String01
			{ 
				get { return _string01; }
				set { _string01 = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Writes the string only for an Exact search, since a pattern does not name a single
			/// column value. For other search types the row is left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				if (_string01SearchType == StringSearchType.Exact)
				{ row.String01 = _string01; }
			}

			/// <summary>
			/// Builds a LIKE pattern from the search type. For "Ab", BeginsWith gives "Ab%",
			/// EndsWith gives "%Ab", Contains gives "%Ab%", and any other type gives "Ab". A null
			/// _string01 concatenates as empty, so BeginsWith null becomes "%".
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction result = null;
					switch(_string01SearchType)
					{
						case StringSearchType.BeginsWith:       result = TableInfo.String01.Like(S.Parameter(_string01 + "%")); break;
						case StringSearchType.EndsWith:         result = TableInfo.String01.Like(S.Parameter("%" + _string01)); break;
						case StringSearchType.Contains:   result = TableInfo.String01.Like(S.Parameter("%" + _string01 + "%")); break;
						default:                                result = TableInfo.String01.Like(S.Parameter(_string01)); break;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Same pattern as IdxString01, on the String02 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString02 : UDSaleSmallRowsIdx
		{
			private string           _string02;
			private StringSearchType _string02SearchType;

			public IdxString02(string string02)
			{
				this._string02 = string02;
			}
        
			public IdxString02(string string02, StringSearchType string02SearchType)
			{
				this._string02           = string02;
				this._string02SearchType = string02SearchType;
			}

			public string String02
			{ 
				get { return _string02; }
				set { _string02 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				if (_string02SearchType == StringSearchType.Exact)
				{ row.String02 = _string02; }
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction result = null;
					switch(_string02SearchType)
					{
						case StringSearchType.BeginsWith:       result = TableInfo.String02.Like(S.Parameter(_string02 + "%")); break;
						case StringSearchType.EndsWith:         result = TableInfo.String02.Like(S.Parameter("%" + _string02)); break;
						case StringSearchType.Contains:   result = TableInfo.String02.Like(S.Parameter("%" + _string02 + "%")); break;
						default:                                result = TableInfo.String02.Like(S.Parameter(_string02)); break;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Same pattern as IdxString01, on the String03 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString03 : UDSaleSmallRowsIdx
		{
			private string           _string03;
			private StringSearchType _string03SearchType;

			public IdxString03(string string03)
			{
				this._string03 = string03;
			}
        
			public IdxString03(string string03, StringSearchType string03SearchType)
			{
				this._string03           = string03;
				this._string03SearchType = string03SearchType;
			}

			public string String03
			{ 
				get { return _string03; }
				set { _string03 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				if (_string03SearchType == StringSearchType.Exact)
				{ row.String03 = _string03; }
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction result = null;
					switch(_string03SearchType)
					{
						case StringSearchType.BeginsWith:       result = TableInfo.String03.Like(S.Parameter(_string03 + "%")); break;
						case StringSearchType.EndsWith:         result = TableInfo.String03.Like(S.Parameter("%" + _string03)); break;
						case StringSearchType.Contains:   result = TableInfo.String03.Like(S.Parameter("%" + _string03 + "%")); break;
						default:                                result = TableInfo.String03.Like(S.Parameter(_string03)); break;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Same pattern as IdxString01, on the String04 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxString04 : UDSaleSmallRowsIdx
		{
			private string           _string04;
			private StringSearchType _string04SearchType;

			public IdxString04(string string04)
			{
				this._string04 = string04;
			}
        
			public IdxString04(string string04, StringSearchType string04SearchType)
			{
				this._string04           = string04;
				this._string04SearchType = string04SearchType;
			}

			public string String04
			{ 
				get { return _string04; }
				set { _string04 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				if (_string04SearchType == StringSearchType.Exact)
				{ row.String04 = _string04; }
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction result = null;
					switch(_string04SearchType)
					{
						case StringSearchType.BeginsWith:       result = TableInfo.String04.Like(S.Parameter(_string04 + "%")); break;
						case StringSearchType.EndsWith:         result = TableInfo.String04.Like(S.Parameter("%" + _string04)); break;
						case StringSearchType.Contains:   result = TableInfo.String04.Like(S.Parameter("%" + _string04 + "%")); break;
						default:                                result = TableInfo.String04.Like(S.Parameter(_string04)); break;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Same pattern as IdxLong01, but holds a Double and filters the Double01 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDouble01 : UDSaleSmallRowsIdx
		{
			private Double _double01;

			public IdxDouble01(Double double01)
			{
				this._double01 = double01;
			}

			public Double Double01
			{ 
				get { return _double01; }
				set { _double01 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Double01 = _double01;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Double01.Equal(S.Parameter(_double01)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxDouble01, on the Double02 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDouble02 : UDSaleSmallRowsIdx
		{
			private Double _double02;

			public IdxDouble02(Double double02)
			{
				this._double02 = double02;
			}

			public Double Double02
			{ 
				get { return _double02; }
				set { _double02 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Double02 = _double02;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Double02.Equal(S.Parameter(_double02)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxDouble01, on the Double03 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDouble03 : UDSaleSmallRowsIdx
		{
			private Double _double03;

			public IdxDouble03(Double double03)
			{
				this._double03 = double03;
			}

			public Double Double03
			{ 
				get { return _double03; }
				set { _double03 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Double03 = _double03;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Double03.Equal(S.Parameter(_double03)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxDouble01, on the Double04 column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDouble04 : UDSaleSmallRowsIdx
		{
			private Double _double04;

			public IdxDouble04(Double double04)
			{
				this._double04 = double04;
			}

			public Double Double04
			{ 
				get { return _double04; }
				set { _double04 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				UDSaleSmallRow row = (UDSaleSmallRow)baseRow;
				row.Double04 = _double04;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Double04.Equal(S.Parameter(_double04)); }
			}
		}

		/// <summary>
		/// Free-form query whose restriction and ordering the caller builds. Its UpdateRow does
		/// nothing, so AddNew on a collection built with it returns rows with no values pre-filled.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDSaleSmallRows.UDSaleSmallRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy    _orderBy;

			/// <summary>
			/// The OrderBy object is created once here. The OrderBy property has no setter, so
			/// callers add sort terms to this same object in place.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row) {}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the restriction; later calls wrap the accumulated one.
			/// RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives
			/// a.And(b).Or(c), so the order of calls decides the grouping.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same folding as RestrictionAnd, but joins the accumulated restriction with Or.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
