using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using static ZenreTix.Data.S;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    public partial class UDPersonLargeRows : TableRowsBase
    {
        /// <summary>
        /// Abstract base class for searching the UDPersonLargeRows class
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDPersonLargeRowsIdx : UDPersonLargeRow.UDPersonLargeRowIdxBase
        {
            ///<summary>
            ///Creates a new index object
            /// </summary>
            ///
            protected UDPersonLargeRowsIdx()
            {
            }
        }

		/// <summary>
		/// Searches for UDPersonLargeRow rows using the String41 index
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString41 : UDPersonLargeRowsIdx
        {
            private string _string41;				
            private StringSearchType _string41SearchType;
            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string41">The string41 to search for</param>
            ///
            public IdxString41(string string41)
            {
                _string41 = string41;
            }

            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string41">The string41 to search for</param>
            /// <param name="string41SearchType">Search algorithm for String41</param>
            ///
            public IdxString41(string string41, StringSearchType string41SearchType)
            {
                _string41 = string41;
                _string41SearchType = string41SearchType;
            }

		    /// <summary>
		    /// Gets or sets the String41 value field
		    /// </summary>
            public String String41
            {
                get { return _string41; }
                // Setting the key through this property calls OnIndexChanged. Assigning the field
                // directly, as the constructors do, does not.
                set { _string41 = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Called internaly, may be called to initialize a newly created row
            /// </summary>
            ///
            /// <param name="baseRow">The UDPersonLargeRow to be updated</param>
            ///
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)baseRow;

                // Only an exact search names one value, so only then is the key copied into the
                // new row. A partial key such as "Sm" with Beginning says nothing definite about
                // the full field, so the row is left as it is.
                if(_string41SearchType == StringSearchType.Exact)
                {
                    row.String41 = _string41;
                }
            }

            /// <summary>
            /// Restriction for WHERE clause based on the specified values in the index
            /// </summary>
            ///
            /// <returns>A SQL restriction, or null if index is not initialized.</returns>
            ///
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    // Without a search type from the two-argument constructor, this field keeps
                    // the enum's default value. The search then goes to whichever branch that
                    // value selects.
                    switch(_string41SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // Builds a LIKE pattern from the key: "Sm" becomes "Sm%". In C#, a
                            // null key concatenates as empty, so null gives "%". Any % or _
                            // already in the key also act as wildcards.
                            restriction = TableInfo.String41.Like(Parameter(_string41 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            // "son" becomes "%son", matching values that end with the key.
                            restriction = TableInfo.String41.Like(Parameter("%" + _string41));
                            break;

                        case StringSearchType.Contains:
                            // "an" becomes "%an%", matching the key anywhere in the value.
                            restriction = TableInfo.String41.Like(Parameter("%" + _string41 + "%"));
                            break;

                        // All other search types, including EqualsTo, compare with LIKE on the key
                        // unchanged. Wildcard characters in the key still act as patterns, so this
                        // is not always a strict equality test.
                        default:
                            restriction = TableInfo.String41.Like(Parameter(_string41));
                            break;
                    }
                    return restriction;
                }
            }
        }

		/// <summary>
		/// Searches for UDPersonLargeRow rows using the String42 index
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString42 : UDPersonLargeRowsIdx
        {
            private string _string42;				
            private StringSearchType _string42SearchType;
            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string42">The string42 to search for</param>
            ///
            public IdxString42(string string42)
            {
                _string42 = string42;
            }

            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string42">The string42 to search for</param>
            /// <param name="string42SearchType">Search algorithm for String42</param>
            ///
            public IdxString42(string string42, StringSearchType string42SearchType)
            {
                _string42 = string42;
                _string42SearchType = string42SearchType;
            }

		    /// <summary>
		    /// Gets or sets the String42 value field
		    /// </summary>
            public String String42
            {
                get { return _string42; }
                set { _string42 = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Called internaly, may be called to initialize a newly created row
            /// </summary>
            ///
            /// <param name="baseRow">The UDPersonLargeRow to be updated</param>
            ///
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)baseRow;

                // Same rule as IdxString41: only an exact search writes the key into a new row.
                if(_string42SearchType == StringSearchType.Exact)
                {
                    row.String42 = _string42;
                }
            }

            /// <summary>
            /// Restriction for WHERE clause based on the specified values in the index
            /// </summary>
            ///
            /// <returns>A SQL restriction, or null if index is not initialized.</returns>
            ///
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    // Search type and LIKE patterns follow the same rules as IdxString41, applied
                    // to String42.
                    switch(_string42SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String42.Like(Parameter(_string42 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String42.Like(Parameter("%" + _string42));
                            break;

                        case StringSearchType.Contains:
                            restriction = TableInfo.String42.Like(Parameter("%" + _string42 + "%"));
                            break;

                        default:
                            restriction = TableInfo.String42.Like(Parameter(_string42));
                            break;
                    }
                    return restriction;
                }
            }
        }

		/// <summary>
		/// Searches for UDPersonLargeRow rows using the String43 index
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString43 : UDPersonLargeRowsIdx
        {
            private string _string43;				
            private StringSearchType _string43SearchType;
            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string43">The string43 to search for</param>
            ///
            public IdxString43(string string43)
            {
                _string43 = string43;
            }

            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string43">The string43 to search for</param>
            /// <param name="string43SearchType">Search algorithm for String43</param>
            ///
            public IdxString43(string string43, StringSearchType string43SearchType)
            {
                _string43 = string43;
                _string43SearchType = string43SearchType;
            }

		    /// <summary>
		    /// Gets or sets the String43 value field
		    /// </summary>
            public String String43
            {
                get { return _string43; }
                set { _string43 = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Called internaly, may be called to initialize a newly created row
            /// </summary>
            ///
            /// <param name="baseRow">The UDPersonLargeRow to be updated</param>
            ///
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)baseRow;

                // Same rule as IdxString41: only an exact search writes the key into a new row.
                if(_string43SearchType == StringSearchType.Exact)
                {
                    row.String43 = _string43;
                }
            }

            /// <summary>
            /// Restriction for WHERE clause based on the specified values in the index
            /// </summary>
            ///
            /// <returns>A SQL restriction, or null if index is not initialized.</returns>
            ///
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    // Search type and LIKE patterns follow the same rules as IdxString41, applied
                    // to String43.
                    switch(_string43SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String43.Like(Parameter(_string43 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String43.Like(Parameter("%" + _string43));
                            break;

                        case StringSearchType.Contains:
                            restriction = TableInfo.String43.Like(Parameter("%" + _string43 + "%"));
                            break;

                        default:
                            restriction = TableInfo.String43.Like(Parameter(_string43));
                            break;
                    }
                    return restriction;
                }
            }
        }

		/// <summary>
		/// Searches for UDPersonLargeRow rows using the String44 index
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxString44 : UDPersonLargeRowsIdx
        {
            private string _string44;				
            private StringSearchType _string44SearchType;
            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string44">The string44 to search for</param>
            ///
            public IdxString44(string string44)
            {
                _string44 = string44;
            }

            ///<summary>
            ///Creates a new index object
            ///</summary>
            ///
            /// <param name="string44">The string44 to search for</param>
            /// <param name="string44SearchType">Search algorithm for String44</param>
            ///
            public IdxString44(string string44, StringSearchType string44SearchType)
            {
                _string44 = string44;
                _string44SearchType = string44SearchType;
            }

		    /// <summary>
		    /// Gets or sets the String44 value field
		    /// </summary>
            public String String44
            {
                get { return _string44; }
                set { _string44 = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Called internaly, may be called to initialize a newly created row
            /// </summary>
            ///
            /// <param name="baseRow">The UDPersonLargeRow to be updated</param>
            ///
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonLargeRow row = (UDPersonLargeRow)baseRow;

                // Same rule as IdxString41: only an exact search writes the key into a new row.
                if(_string44SearchType == StringSearchType.Exact)
                {
                    row.String44 = _string44;
                }
            }

            /// <summary>
            /// Restriction for WHERE clause based on the specified values in the index
            /// </summary>
            ///
            /// <returns>A SQL restriction, or null if index is not initialized.</returns>
            ///
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    // Search type and LIKE patterns follow the same rules as IdxString41, applied
                    // to String44.
                    switch(_string44SearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.String44.Like(Parameter(_string44 + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            restriction = TableInfo.String44.Like(Parameter("%" + _string44));
                            break;

                        case StringSearchType.Contains:
                            restriction = TableInfo.String44.Like(Parameter("%" + _string44 + "%"));
                            break;

                        default:
                            restriction = TableInfo.String44.Like(Parameter(_string44));
                            break;
                    }
                    return restriction;
                }
            }
        }

		/// <summary>
		/// Searches for UDPersonLargeRow rows using a specified restriction /SQL expression
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDPersonLargeRowsIdx
        {
			/// <summary>
			/// Creates a new search.
			/// </summary>
            public CustomSearch()
            {
                // The ORDER BY object is created once and exposed read-only, so callers add sort
                // terms to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
			/// <summary>
			/// A custom search leaves newly created rows unchanged.
			/// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Restriction for WHERE clause based on the specified values in the index
            /// </summary>
            ///
            /// <returns>A SQL restriction, or null if index is not initialized.</returns>
            ///
            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined in. The search then adds no
                // WHERE condition of its own.
                get { return _restriction;}
            }
           	
            /// <summary>
            /// ORDER BY clause
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy;}
            }

			/// <summary>
			/// Gets or sets the WHERE clause
			/// </summary>
            public Restriction Restriction
            {
                get{return _restriction;}
                // Assigning here replaces any restriction built up with RestrictionAnd or
                // RestrictionOr.
                set{_restriction = value;}
            }

			/// <summary>
			/// Gets the ORDER BY clause
			/// </summary>
            public OrderBy OrderBy
            {
                get{return _orderBy;}
            }

			/// <summary>
			/// Adds an expression to the Restriction property using AND as the operator
			/// </summary>
			/// <param name="rightHandSide">Expression to and with</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first expression added becomes the whole restriction, since there is nothing
                // yet to combine with.
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

			/// <summary>
			/// Adds an expression to the Restriction property using OR as the operator
			/// </summary>
			/// <param name="rightHandSide">Expression to or with</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines as (existing) OR (new). Calling RestrictionAnd afterwards wraps that
                // whole result, so the order of calls decides the grouping.
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
    }
}
