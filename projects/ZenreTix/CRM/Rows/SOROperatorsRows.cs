/*
 * Keeps SOROperatorsRow objects in a typed collection over the base class's inner list, and builds
 * such collections from index objects, a data reader or the class factory. An index subclass tells
 * the base index which rows match, through its restriction and ordering. It also stamps its key
 * values onto rows that CreateChild makes for AddNew, through UpdateRow. IdxOperatorType matches
 * on the operator type column with an optional wildcard mode. CustomSearch carries a restriction
 * and an ordering that the caller builds up.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Collection of SOROperatorsRow rows. 
    /// </summary>
    public class SOROperatorsRows: TableRowsBase
    {
        #region Constructors
        internal SOROperatorsRows(SOROperatorsRow.SOROperatorsRowIdxBase idx)
            :base(idx)
        {
        }

        internal SOROperatorsRows(SOROperatorsRow.SOROperatorsRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            :this(idx)
        {
            // Loading runs inside the constructor, after the index has gone to the base through
            // the chained constructor, using handlers from the given factory.
            RowsLoad(tableRowHandlerFactory);
        }
        #endregion   


        
        #region LambdaTypeSafety
        /// <summary>
        /// These wrappers cast each element of the untyped inner list to SOROperatorsRow as it is
        /// visited, so an element of any other type throws InvalidCastException.
        /// </summary>
        public void ForEach(System.Action<SOROperatorsRow> whatToDo)
        {
            foreach(SOROperatorsRow notTyped in _innerList)
            {
                whatToDo(notTyped);
            }
        }

        /// <summary>
        /// Returns the first row in list order that satisfies the condition, or null when none does
        /// or the collection is empty.
        /// </summary>
        public SOROperatorsRow Find(System.Predicate<SOROperatorsRow> condition)
        {
            foreach(SOROperatorsRow notTyped in _innerList)
            {
                if (condition(notTyped))
                {
                    return notTyped;
                }
            }
            return null;
        }

        public SOROperatorsRows FindAll(System.Predicate<SOROperatorsRow> condition)
        {
            // The result is a new collection holding the same row objects, not copies. No match
            // gives an empty collection, not null.
            SOROperatorsRows list = CreateNew();
            foreach(SOROperatorsRow notTyped in _innerList)
            {
                if (condition(notTyped))
                {
                    list.Add(notTyped);
                }
            }
            return list;
        }
        #endregion


        #region index generation

        public new static SOROperatorsRows CreateNew()
        {
            return (SOROperatorsRows)ZenreTix.Factory.ClassFactory.Create(typeof(SOROperatorsRows));
        }

        /// <summary>
        /// Return an instance of type SOROperatorsRows which will be returned DB rows using the CustomSearch
        /// </summary>
        /// <param name="query">Custom search object, normally MyTable.CreateCustomSearch()</param>
        /// <returns>Single instance of type SOROperatorsRows</returns>
        public static SOROperatorsRows GetFromCustomSearch(CustomSearch query)
        {
		    // A CustomSearch is returned where a SOROperatorsRows is expected, so this relies on
		    // an implicit conversion from the index type to the collection type.
		    return query;
        }

        public static SOROperatorsRows GetFromIdxOperatorType(string operatorType)
        {
            // The one-argument constructor leaves the search mode at the enum's default value, and
            // the index is converted implicitly as in GetFromCustomSearch.
            return new IdxOperatorType(operatorType);
        }

        public static SOROperatorsRows GetFromReader(ZenreTix.Data.SoDataReader reader, SOROperatorsTableInfo tableInfo)
        {
            // Reads until the reader reports no more records and builds one row per record. The
            // reader is not closed here.
            SOROperatorsRows list = CreateNew();
            while (reader.Read())
            {
                list.Add(SOROperatorsRow.GetFromReader(reader, tableInfo));
            }
            return list;
        }
       
        #endregion
        #region Collections

        public SOROperatorsRow this[int index]
        {
            get{
               return (SOROperatorsRow)_innerList[index];
            }
        }

        public int Add(SOROperatorsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; an empty sequence leaves the collection unchanged.
        /// </summary>
        public SOROperatorsRows AddRange(IEnumerable<SOROperatorsRow> rows)
        {
            foreach (SOROperatorsRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public SOROperatorsRow AddNew()
        {
            // CreateChild stamps the index values on the row before it is added, so the new row
            // already matches the collection's index.
            SOROperatorsRow newRow = (SOROperatorsRow)CreateChild();
			this.Add(newRow);
            return newRow;
        }

        public void Remove(SOROperatorsRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            //create a new row
            SOROperatorsRow row = (SOROperatorsRow)ZenreTix.Factory.ClassFactory.Create(typeof(SOROperatorsRow));
            //if we have an index...
            if (_idx != null)
            {
               //...empty the sentry collection of the row...
               Security.SentryCollection sentries = RemoveSentriesFrom(row);
               //...set indexdata on new row to look OK...
               _idx.UpdateRow(row);
               //...and hand the sentryCollect back to the new row
               row.Sentries.Add(sentries);
            }
            return row;
        }
        #endregion

        #region Queries
        public SOROperatorsRow[] ToArray()
        {
            // The array is built with SOROperatorsRow as its element type, which is what lets the
            // cast to SOROperatorsRow[] succeed.
            return (SOROperatorsRow[])_innerList.ToArray(typeof(SOROperatorsRow));
        }
        
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Writes the count, then at most the first five rows, each on its own line, and a
            // final "..." line when there are more. For example, 7 rows give the count, five row
            // lines and "...", while 0 rows give just "0 :".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        #endregion   
 

        #region Indexes definitions


        public abstract class SOROperatorsRowsIdx : SOROperatorsRow.SOROperatorsRowIdxBase
        {
            protected SOROperatorsRowsIdx()
            {
            }

        }


        public sealed class IdxOperatorType: SOROperatorsRowsIdx
        {
            public IdxOperatorType(System.String operatorType)
            {
            // The field is set directly, not through the property, so OnIndexChanged is not called
            // during construction.
            _operatorType = operatorType;
            }
            
                        
            public IdxOperatorType(System.String operatorType, ZenreTix.Data.StringSearchType operatorTypeSearchType)
            {
                _operatorType = operatorType;
                _operatorTypeSearchType = operatorTypeSearchType;
            }
            
            private System.String _operatorType;
            public System.String OperatorType
            {
                get { return _operatorType; }
                set { _operatorType = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SOROperatorsRow row = (SOROperatorsRow)baseRow;
                // Only an exact search names the one value every matching row holds, so only then
                // is it copied onto a new row. Pattern searches leave OperatorType as it was.
                if (_operatorTypeSearchType == ZenreTix.Data.StringSearchType.Exact)
                {
                    row.OperatorType = _operatorType;
                }

            }

            private ZenreTix.Data.StringSearchType _operatorTypeSearchType;
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    switch (_operatorTypeSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            // Wildcards around the value form the LIKE pattern. For example, "abc"
                            // becomes "abc%" for BeginsWith, "%abc" for EndsWith and "%abc%" for
                            // Contains.
                            return TableInfo.OperatorType.Like(ZenreTix.Data.S.Parameter(_operatorType + "%"));
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            return TableInfo.OperatorType.Like(ZenreTix.Data.S.Parameter("%" + _operatorType));
                        case ZenreTix.Data.StringSearchType.Contains:
                            return TableInfo.OperatorType.Like(ZenreTix.Data.S.Parameter("%" + _operatorType + "%"));
                        default:
                            // Exact and any other mode use LIKE with the bare value, so no
                            // wildcard is added. A % or _ already in the value still acts as a
                            // LIKE wildcard.
                            return TableInfo.OperatorType.Like(ZenreTix.Data.S.Parameter(_operatorType));

                    }
                }
            }
            
        }
        
        public sealed class CustomSearch : SOROperatorsRowsIdx   //for SOROperatorsRows
        {
            public CustomSearch()
            {
                // The order object exists from construction, so OrderBy is never null and callers
                // add to it in place. The restriction stays null until it is set or combined.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            public override void UpdateRow(TableRowBase row)
            {
            }
                       
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get{
                    return _restriction;
                }
            }
                        
            private ZenreTix.Data.SQL.Restriction _restriction;
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get{
                    return _orderBy;
                }
            }
            
            private ZenreTix.Data.SQL.OrderBy _orderBy;
   
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction;  }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get{
                    return _orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call takes the right-hand side as it is, and later calls wrap the
                // current restriction. With RestrictionOr, the calls And(a), Or(b), And(c) yield
                // a.Or(b).And(c).
                _restriction = _restriction==null ? rightHandSide : _restriction.And(rightHandSide);
            }
             
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                _restriction = _restriction==null ? rightHandSide : _restriction.Or(rightHandSide);
            }

        }
        


        #endregion
    }
}
