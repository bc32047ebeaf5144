using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Serialization;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of RefCountRangeRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefCountRangeRows : TableRowsBase
	{
		      /// <summary>
		      /// The index decides what the collection was loaded by. New rows created through
		      /// CreateChild are pre-filled from it.
		      /// </summary>
		      internal RefCountRangeRows(RefCountRangeRow.RefCountRangeRowIdxBase idx) : base(idx){}
		
		/// <summary>
		/// Executes whatToDo() for each item in the collection.
		/// </summary>
		public void ForEach(Action<RefCountRangeRow> whatToDo) {
			foreach (RefCountRangeRow row in _innerList)
				whatToDo(row);
                  }
		
		/// <summary>
		/// Returns the first item in the collection for which condition() returns true. Returns null if no match is found.
		/// </summary>
		public RefCountRangeRow Find(Predicate<RefCountRangeRow> condition) {
			// The search follows collection order, so with several matches the earliest added row
			// is returned.
			foreach (RefCountRangeRow row in _innerList)
				if (condition(row))
					return row;
			return null;
                  }
		
		/// <summary>
		/// Returns a new instance of RefCountRangeRows containing all the items in the collection for
		/// which condition() returns true.
		/// </summary>
		public RefCountRangeRows FindAll(Predicate<RefCountRangeRow> condition) {
			// The rows are shared with the original collection, not copied. The new collection has
			// no index of its own.
			RefCountRangeRows result = CreateNew();
			foreach (RefCountRangeRow row in _innerList)
				if (condition(row))
					result.Add(row);
			return result;
                  }
            
        /// <summary>
        /// Creates an empty collection
        /// </summary>
        public static new RefCountRangeRows CreateNew() {
            // Creation goes through ClassFactory, so a registered subclass can be returned in
            // place of this type.
            return (RefCountRangeRows)ClassFactory.Create(typeof(RefCountRangeRows));
        }
        
        /// <summary>
        /// Gets rows from ad-hoc defined SQL statement filtering on one or more columns. <para />
        /// Similar to GetRows but with a ad-hoc restriction statement on RefCountRange
        /// </summary>
        public static async Task<RefCountRangeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToRefCountRangeRowsAsync(cancellationToken);
        }
       
        /// <summary>
        /// Gets rows from RefCountsId with the given RefCountsId
        /// </summary>
        public static async Task<RefCountRangeRows> GetFromIdxRefCountsIdAsync(int refCountsId, CancellationToken cancellationToken = default)
        {
            return await new IdxRefCountsId(refCountsId).ToRefCountRangeRowsAsync(cancellationToken);
		}
        
        /// <summary>
        /// Gets rows from TravellerId with the given TravellerId
        /// </summary>
        public static async Task<RefCountRangeRows> GetFromIdxTravellerIdAsync(short travellerId, CancellationToken cancellationToken = default)
        {
            return await new IdxTravellerId(travellerId).ToRefCountRangeRowsAsync(cancellationToken);
		}

        /// <summary>
        /// Gets rows from DataReader
        /// </summary>
        public static async Task<RefCountRangeRows> GetFromReaderAsync(SoDataReader reader, RefCountRangeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
			RefCountRangeRows result = CreateNew();
            // The reader is consumed to its end and left open. Each call to ReadAsync moves to the
            // next row before that row is materialized.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(RefCountRangeRow.GetFromReader(reader, tableInfo));
			return result;
		}		  
		
		/// <summary>
		/// Gets the row with the given index.
		/// </summary>
		public RefCountRangeRow this[int index] {
			// The index is passed straight to the inner list, so a value outside 0..Count-1 throws
			// there.
			get { return (RefCountRangeRow)(_innerList[index]);}
		}
		
		/// <summary>
		/// Adds row to the collection.
		/// </summary>
		public new int Add(RefCountRangeRow row) {
			return base.Add(row);
        }


		/// <summary>
		/// Adds all rows to the collection.
		/// </summary>
		public RefCountRangeRows AddRange(IEnumerable<RefCountRangeRow> rows) {
			foreach (var row in rows)
			    Add(row);
			return this;
		  }

		
		/// <summary>
		/// Creates a new row and adds it to the collection.
		/// </summary>
		public new RefCountRangeRow AddNew() {
			// The row is created, and pre-filled from the index where one exists, before it is
			// added.
			RefCountRangeRow row = (RefCountRangeRow)CreateChild();
			Add(row);
			return row;
		}
		
		/// <summary>
		/// Removes row from the collection.
		/// </summary>
		public void Remove(RefCountRangeRow row) {
		      base.Remove(row);
		}

		/// <summary>
		/// Creates a new row of the type held in the collection.
		/// </summary>
		protected override TableRowBase CreateChild() {
		
			// Rows are created through ClassFactory so that a registered subclass can take their
			// place.
			RefCountRangeRow row = (RefCountRangeRow)ClassFactory.Create(typeof(RefCountRangeRow));
		
			// Without an index there is nothing to pre-fill, and the row keeps its defaults.
			if (_idx != null) {
				// Sentries are taken off while the index writes its key column, then put back
				// afterwards. This keeps the key assignment from being subject to them.
				SentryCollection sentries = RemoveSentriesFrom((TableRowBase)row);
				_idx.UpdateRow((TableRowBase)row);
				row.Sentries.Add(sentries);
			}
		
		return row;
		}
		
		/// <summary>
		/// Converts the collection to an array.
		/// </summary>
		public RefCountRangeRow[] ToArray() {
			return (RefCountRangeRow[])_innerList.ToArray(typeof(RefCountRangeRow));
		}
		
		/// <summary>
		/// Returns a string containing the first five items in the collection.
		/// </summary>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			// The total count always comes first, even when only five rows are listed. For
			// example, with 8 rows the output shows "8 :", then five rows, then "...".
			sb.AppendFormat("{0} :", Count);

			for(int i = 0; i < Math.Min(5, Count); i++) {
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if(Count > 5) {
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}
		
		[ExcludeFromCodeCoverage]
        public abstract class RefCountRangeRowsIdx : RefCountRangeRow.RefCountRangeRowIdxBase
        {
            protected RefCountRangeRowsIdx()
            {
            }
        }

        /// <summary>
        /// This index filters on RefCountsId. Setting the property raises OnIndexChanged, and new
        /// rows get the same RefCountsId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxRefCountsId : RefCountRangeRowsIdx
        {
            private int _refCountsId;
            public IdxRefCountsId(int refCountsId) 
            {
                _refCountsId = refCountsId;
            }

            public int RefCountsId
            {
                get
                {
					return _refCountsId;
                }
                set
                {
                    _refCountsId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RefCountRangeRow)baseRow).RefCountsId = _refCountsId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.RefCountsId.Equal(S.Parameter(_refCountsId));
                }
            }
        }
        /// <summary>
        /// This index filters on TravellerId. Its parameter is passed with a true flag, while
        /// IdxRefCountsId passes none.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTravellerId : RefCountRangeRowsIdx
        {
            private short _travellerId;
            public IdxTravellerId(short travellerId) 
            {
                _travellerId = travellerId;
            }

            public short TravellerId
            {
                get
                {
					return _travellerId;
                }
                set
                {
                    _travellerId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RefCountRangeRow)baseRow).TravellerId = _travellerId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The true flag here matches the setNullIfDefaultValue argument used in the
                    // record inserts.
                    return TableInfo.TravellerId.Equal(S.Parameter(_travellerId, true));
                }
            }
        }

		/// <summary>
		/// A free-form search. It sets no values on new rows, and a null restriction passes null to
		/// the base.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RefCountRangeRowsIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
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
			
			
           
			/// <summary>
			/// The first call, made while the restriction is null, just stores the right-hand side.
			/// Each later call nests the existing restriction as the left operand.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// The rules match RestrictionAnd, so a mix of And and Or calls groups left to right in
            /// the order the calls were made.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
		}
    }
}
