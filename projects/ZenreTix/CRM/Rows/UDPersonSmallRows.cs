using ZenreTix.CRM.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Text;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDPersonSmallRows: TableRowsBase
	{
		#region Constructors

		internal UDPersonSmallRows(UDPersonSmallRow.UDPersonSmallRowIdxBase idx) : base(idx) {}

		#endregion

		#region Indexes
    /// <summary>Abstract base class for members of the set of classes for selecting data from the table UDPersonSmall. Suggestions for why you might want the next one: 1) You want to update many rows at a time. 2) You want a row that corresponds to a condition which requires one or two database roundtrips.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public  abstract class UDPersonSmallRowsIdx: UDPersonSmallRow.UDPersonSmallRowIdxBase {
    /// <summary></summary>
			protected UDPersonSmallRowsIdx() {}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Long01.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLong01: UDPersonSmallRowsIdx {
      int _long01;
      /// <summary>IdxLong01 constructor</summary>
			public IdxLong01(int long01) { _long01=long01;  }
      /// <summary>Long01</summary>
		  public int Long01 { get {return _long01;} set { _long01 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Long01 = _long01;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                // The value is passed as a query parameter and compared for equality, and
                // UpdateRow writes the same value into new rows. Every row created through this
                // index therefore matches the index's own restriction.
                return (TableInfo.Long01.Equal(S.Parameter(_long01)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Long02.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLong02: UDPersonSmallRowsIdx {
      int _long02;
      /// <summary>IdxLong02 constructor</summary>
			public IdxLong02(int long02) { _long02=long02;  }
      /// <summary>Long02</summary>
		  public int Long02 { get {return _long02;} set { _long02 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Long02 = _long02;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Long02.Equal(S.Parameter(_long02)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Long03.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLong03: UDPersonSmallRowsIdx {
      int _long03;
      /// <summary>IdxLong03 constructor</summary>
			public IdxLong03(int long03) { _long03=long03;  }
      /// <summary>Long03</summary>
		  public int Long03 { get {return _long03;} set { _long03 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Long03 = _long03;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Long03.Equal(S.Parameter(_long03)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Long04.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLong04: UDPersonSmallRowsIdx {
      int _long04;
      /// <summary>IdxLong04 constructor</summary>
			public IdxLong04(int long04) { _long04=long04;  }
      /// <summary>Long04</summary>
		  public int Long04 { get {return _long04;} set { _long04 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Long04 = _long04;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Long04.Equal(S.Parameter(_long04)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on String01.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxString01: UDPersonSmallRowsIdx {
      string _string01;
			private StringSearchType _string01SearchType;
      /// <summary>IdxString01 constructor</summary>
			public IdxString01(string string01) { _string01=string01;  }
      /// <summary>IdxString01 constructor that takes an additional, optional StringSearchType parameter.</summary>
			public IdxString01(string string01, StringSearchType string01SearchType) { _string01=string01;  _string01SearchType=string01SearchType;  }
      /// <summary>String01</summary>
		  public string String01 { get {return _string01;} set { _string01 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
			// The search value is copied into a new row only for an exact match. A StartsWith,
			// EndsWith or Contains search does not fix a single column value, so the new row's
			// String01 is left as it was.
			if (_string01SearchType == StringSearchType.Exact) {
				            row.String01 = _string01;
			}
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
				// The search type decides where wildcards are placed around the value before it is
				// sent as a parameter. For a value of "ab", StartsWith sends "ab%", EndsWith sends
				// "%ab" and Contains sends "%ab%". Any other type sends "ab" unchanged. Text
				// columns are always compared with Like, never with Equal, so the exact case also
				// goes through Like.
				switch (_string01SearchType) {
				case StringSearchType.BeginsWith:
                    return (TableInfo.String01.Like(S.Parameter(_string01 + "%")));
				case StringSearchType.EndsWith:
                    return (TableInfo.String01.Like(S.Parameter("%" + _string01)));
				case StringSearchType.Contains:
                    return (TableInfo.String01.Like(S.Parameter("%" + _string01 + "%")));
				default:
                    // This branch covers MatchExactly and any search type not listed above. The
                    // value is passed with no wildcards added.
                    return (TableInfo.String01.Like(S.Parameter(_string01)));
				}
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on String02.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxString02: UDPersonSmallRowsIdx {
      string _string02;
			private StringSearchType _string02SearchType;
      /// <summary>IdxString02 constructor</summary>
			public IdxString02(string string02) { _string02=string02;  }
      /// <summary>IdxString02 constructor that takes an additional, optional StringSearchType parameter.</summary>
			public IdxString02(string string02, StringSearchType string02SearchType) { _string02=string02;  _string02SearchType=string02SearchType;  }
      /// <summary>String02</summary>
		  public string String02 { get {return _string02;} set { _string02 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
			// The search value is copied into a new row only for an exact match. A prefix, suffix
			// or contains pattern does not determine one column value, so String02 is left
			// untouched in those cases.
			if (_string02SearchType == StringSearchType.Exact) {
				            row.String02 = _string02;
			}
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
				// Wildcards are placed by search type in the same way as for String01. The default
				// branch passes the value with no wildcards.
				switch (_string02SearchType) {
				case StringSearchType.BeginsWith:
                    return (TableInfo.String02.Like(S.Parameter(_string02 + "%")));
				case StringSearchType.EndsWith:
                    return (TableInfo.String02.Like(S.Parameter("%" + _string02)));
				case StringSearchType.Contains:
                    return (TableInfo.String02.Like(S.Parameter("%" + _string02 + "%")));
				default:
                    return (TableInfo.String02.Like(S.Parameter(_string02)));
				}
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on String03.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxString03: UDPersonSmallRowsIdx {
      string _string03;
			private StringSearchType _string03SearchType;
      /// <summary>IdxString03 constructor</summary>
			public IdxString03(string string03) { _string03=string03;  }
      /// <summary>IdxString03 constructor that takes an additional, optional StringSearchType parameter.</summary>
			public IdxString03(string string03, StringSearchType string03SearchType) { _string03=string03;  _string03SearchType=string03SearchType;  }
      /// <summary>String03</summary>
		  public string String03 { get {return _string03;} set { _string03 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
			// The search value is copied into a new row only for an exact match. Partial-match
			// search types leave String03 on the new row unchanged.
			if (_string03SearchType == StringSearchType.Exact) {
				            row.String03 = _string03;
			}
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
				// Wildcards are placed by search type in the same way as for String01. The default
				// branch passes the value with no wildcards.
				switch (_string03SearchType) {
				case StringSearchType.BeginsWith:
                    return (TableInfo.String03.Like(S.Parameter(_string03 + "%")));
				case StringSearchType.EndsWith:
                    return (TableInfo.String03.Like(S.Parameter("%" + _string03)));
				case StringSearchType.Contains:
                    return (TableInfo.String03.Like(S.Parameter("%" + _string03 + "%")));
				default:
                    return (TableInfo.String03.Like(S.Parameter(_string03)));
				}
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on String04.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxString04: UDPersonSmallRowsIdx {
      string _string04;
			private StringSearchType _string04SearchType;
      /// <summary>IdxString04 constructor</summary>
			public IdxString04(string string04) { _string04=string04;  }
      /// <summary>IdxString04 constructor that takes an additional, optional StringSearchType parameter.</summary>
			public IdxString04(string string04, StringSearchType string04SearchType) { _string04=string04;  _string04SearchType=string04SearchType;  }
      /// <summary>String04</summary>
		  public string String04 { get {return _string04;} set { _string04 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
			// The search value is copied into a new row only for an exact match. Partial-match
			// search types leave String04 on the new row unchanged.
			if (_string04SearchType == StringSearchType.Exact) {
				            row.String04 = _string04;
			}
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
				// Wildcards are placed by search type in the same way as for String01. The default
				// branch passes the value with no wildcards.
				switch (_string04SearchType) {
				case StringSearchType.BeginsWith:
                    return (TableInfo.String04.Like(S.Parameter(_string04 + "%")));
				case StringSearchType.EndsWith:
                    return (TableInfo.String04.Like(S.Parameter("%" + _string04)));
				case StringSearchType.Contains:
                    return (TableInfo.String04.Like(S.Parameter("%" + _string04 + "%")));
				default:
                    return (TableInfo.String04.Like(S.Parameter(_string04)));
				}
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Double01.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDouble01: UDPersonSmallRowsIdx {
      double _double01;
      /// <summary>IdxDouble01 constructor</summary>
			public IdxDouble01(double double01) { _double01=double01;  }
      /// <summary>Double01</summary>
		  public double Double01 { get {return _double01;} set { _double01 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Double01 = _double01;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                // Double columns are compared for exact equality. A value that differs in its last
                // binary digit does not match.
                return (TableInfo.Double01.Equal(S.Parameter(_double01)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Double02.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDouble02: UDPersonSmallRowsIdx {
      double _double02;
      /// <summary>IdxDouble02 constructor</summary>
			public IdxDouble02(double double02) { _double02=double02;  }
      /// <summary>Double02</summary>
		  public double Double02 { get {return _double02;} set { _double02 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Double02 = _double02;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Double02.Equal(S.Parameter(_double02)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Double03.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDouble03: UDPersonSmallRowsIdx {
      double _double03;
      /// <summary>IdxDouble03 constructor</summary>
			public IdxDouble03(double double03) { _double03=double03;  }
      /// <summary>Double03</summary>
		  public double Double03 { get {return _double03;} set { _double03 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Double03 = _double03;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Double03.Equal(S.Parameter(_double03)));
                }
			}
    }
    /// <summary>Use this class to select data from UDPersonSmall with the index on Double04.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDouble04: UDPersonSmallRowsIdx {
      double _double04;
      /// <summary>IdxDouble04 constructor</summary>
			public IdxDouble04(double double04) { _double04=double04;  }
      /// <summary>Double04</summary>
		  public double Double04 { get {return _double04;} set { _double04 = value;  OnIndexChanged(); } }
      /// <summary></summary>
			public override void UpdateRow(TableRowBase baseRow) {UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
				            row.Double04 = _double04;
			}

      /// <summary></summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { 
                return (TableInfo.Double04.Equal(S.Parameter(_double04)));
                }
			}
    }
    /// <summary>Use this class to build a custom query for UDPersonSmall.</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDPersonSmallRowsIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;

      /// <summary>CustomSearch constructor</summary>
			public CustomSearch () {
				// The order-by object is created once here and returned without being replaced.
				// Callers add sort terms through the OrderBy property, and the query reads those
				// terms back through InnerOrderBy.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

      /// <summary>Since this is a custom search, this method does not need to do anything.</summary>
			public override void UpdateRow(TableRowBase row) {
			}

			/// <summary>
			/// The restriction stays null until it is set or built up with RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			protected override ZenreTix.Data.SQL.OrderBy     InnerOrderBy     { get { return _orderBy; } }

      /// <summary>Use this property to set the restriction for your custom search. You can combine restrictions, using for example and.</summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
      /// <summary>Use this property to add OrderBy to this query. If you query for ContactId's, do not use this on the result-table rows.</summary>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}

      /// <summary>This method will add rightHandSide to your search restriction, using and logic.</summary>
			public void RestrictionAnd(Restriction rightHandSide) {
                // When no restriction exists yet, the right-hand side becomes the whole
                // restriction instead of being combined with null. The first call therefore
                // behaves the same whether it is And or Or.
                if(_restriction == null) {
                    _restriction=rightHandSide;
                    return;
                }
				// Each call wraps the existing restriction as the left operand. Calling And(a),
				// then Or(b), then And(c) gives ((a Or b) And c), so the order of the calls
				// decides how the conditions are grouped.
				_restriction = _restriction.And(rightHandSide);
			}
      /// <summary>This method will add rightHandSide to your search restriction, using or logic.</summary>
			public void RestrictionOr(Restriction rightHandSide) {
                // When no restriction exists yet, the right-hand side becomes the whole
                // restriction, just as in RestrictionAnd.
                if(_restriction == null) {
                    _restriction=rightHandSide;
                    return;
                }
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		#region Iteration

    /// <summary>Perform an action on each row.</summary>
		public void ForEach(Action<UDPersonSmallRow> whatToDo) {
			foreach (UDPersonSmallRow row in _innerList) {
				whatToDo(row);
			}
		}

    /// <summary>Return the first row that matches the condition, or null.</summary>
		public UDPersonSmallRow Find(Predicate<UDPersonSmallRow> condition) {
			// Rows are checked in list order and the first match is returned. When nothing
			// matches, or the list is empty, the result is null.
			foreach (UDPersonSmallRow row in _innerList) {
				if (condition(row)) {
					return row;
				}
			}
			return null;
		}

    /// <summary>Return a new rows collection with all rows that match the condition.</summary>
		public UDPersonSmallRows FindAll(Predicate<UDPersonSmallRow> condition) {
			// The result is a new collection, but it holds the same row objects as this one, so
			// changes made through either collection are visible in both. The new collection is
			// created through the factory without this collection's index.
			UDPersonSmallRows result = CreateNew();
			foreach (UDPersonSmallRow row in _innerList) {
				if (condition(row)) {
					result.Add(row);
				}
			}
			return result;
		}
		#endregion

		#region Static methods

		/// <summary>
		/// The instance comes from ClassFactory rather than from the internal constructor, so a
		/// registered replacement type can be returned in its place.
		/// </summary>
		public static UDPersonSmallRows CreateNew() {return (UDPersonSmallRows)ClassFactory.Create(typeof(UDPersonSmallRows));}

    /// <summary>Fill with data by executing a query</summary>
    /// <param name="query">A specialized search instance for searching the underlying data source</param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToUDPersonSmallRowsAsync(cancellationToken);
        }

    /// <summary>Fill with data by executing a query</summary>
    /// <param name="long01"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxLong01Async(int long01, CancellationToken cancellationToken = default) {
            return await new IdxLong01(long01).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="long02"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxLong02Async(int long02, CancellationToken cancellationToken = default) {
            return await new IdxLong02(long02).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="long03"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxLong03Async(int long03, CancellationToken cancellationToken = default) {
            return await new IdxLong03(long03).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="long04"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxLong04Async(int long04, CancellationToken cancellationToken = default) {
            return await new IdxLong04(long04).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="string01"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default) {
            return await new IdxString01(string01).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="string02"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default) {
            return await new IdxString02(string02).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="string03"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default) {
            return await new IdxString03(string03).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="string04"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default) {
            return await new IdxString04(string04).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="double01"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxDouble01Async(double double01, CancellationToken cancellationToken = default) {
            return await new IdxDouble01(double01).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="double02"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxDouble02Async(double double02, CancellationToken cancellationToken = default) {
            return await new IdxDouble02(double02).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="double03"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxDouble03Async(double double03, CancellationToken cancellationToken = default) {
            return await new IdxDouble03(double03).ToUDPersonSmallRowsAsync(cancellationToken);
        }
    /// <summary>Fill with data by executing a query</summary>
    /// <param name="double04"></param>
    /// <param name="cancellationToken"></param>
		public static async Task<UDPersonSmallRows> GetFromIdxDouble04Async(double double04, CancellationToken cancellationToken = default) {
            return await new IdxDouble04(double04).ToUDPersonSmallRowsAsync(cancellationToken);
        }

    /// <summary>Fill with data from a SoDataReader.</summary>
		public static async Task<UDPersonSmallRows> GetFromReaderAsync(SoDataReader reader, UDPersonSmallTableInfo tableInfo, CancellationToken cancellationToken = default) {
                UDPersonSmallRows result = CreateNew();
                // Rows are read until the reader is exhausted. A reader with no rows gives an
                // empty collection, not null. The token is passed to every read, so cancelling
                // stops the loop between rows.
                while (await reader.ReadAsync(cancellationToken)) {
                    result.Add(UDPersonSmallRow.GetFromReader(reader, tableInfo));
                }
                return result;
        }
    #endregion
    /// <summary>The rows object indexer.</summary>
		public UDPersonSmallRow this [int index] { get { return (UDPersonSmallRow)_innerList[index]; } }

		#region Add etc.

    /// <summary>Add the row to the end of the rows array.</summary>
		public int Add(UDPersonSmallRow row) {return base.Add(row);}

    /// <summary>Add a range of rows.</summary>
		public UDPersonSmallRows AddRange(IEnumerable<UDPersonSmallRow> rows) {
			// Each row goes through Add, one at a time, in the order the enumerable gives them.
			// This collection is returned so that calls can be chained.
			foreach (UDPersonSmallRow row in rows) {
				Add(row);
			}
			return this;
		}
    /// <summary>Add and new and return AddedRow</summary>
		public UDPersonSmallRow AddNew() {
			// The child is created through CreateChild, so it already holds the index key values
			// before it is appended.
			UDPersonSmallRow newChild = (UDPersonSmallRow)CreateChild();
			Add(newChild);
			return newChild;
		}

    /// <summary>Remove from the rows array.</summary>
		public void Remove(UDPersonSmallRow row) {base.Remove(row);}
		#endregion

		#region Helper methods

		/// <summary>
		/// Builds each new child row. When this collection was loaded through an index, the child
		/// is given that index's key values, so a row added here matches the query it came from. A
		/// collection without an index returns a child with only the factory defaults.
		/// </summary>
		protected override TableRowBase CreateChild() {
			UDPersonSmallRow newChild = (UDPersonSmallRow)ClassFactory.Create(typeof(UDPersonSmallRow));
			if (_idx != null) {
				// The sentries are taken off the new row before the index writes its key values
				// and the same collection is put back afterwards. The assignments in UpdateRow
				// therefore run while no sentries are attached to the row.
				SentryCollection tempCollection = RemoveSentriesFrom(newChild);
				_idx.UpdateRow(newChild);
				newChild.Sentries.Add(tempCollection);
			}
			return newChild;
		}

    /// <summary>Return all rows as an array.</summary>
		public UDPersonSmallRow[] ToArray() {return (UDPersonSmallRow[])_innerList.ToArray(typeof(UDPersonSmallRow));}
    /// <summary>For debugging purposes.</summary>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed. For a Count of 7 the output is "7 :", then five lines
			// with one row each, then a line with "...".
			for (int i=0;i<Math.Min(5,Count) ;i++ ) {
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) {sb.AppendFormat("{0}...", Environment.NewLine);}
			return sb.ToString();
		}
		#endregion
	}
}
