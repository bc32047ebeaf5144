using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Rows Collection for ZenreTix Deliver Complete SMS structure used to hold Block of Text
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SMessageblockRows : TableRowsBase
	{		
		#region Constructors etc.
		
        /// <summary>
        /// The index passed in sets how new rows created by CreateChild are prepared; see
        /// CreateChild.
        /// </summary>
        internal SMessageblockRows(SMessageblockRow.SMessageblockRowIdxBase idx) : base(idx)
        {
            
        }
		#endregion

		#region DataRowCollection
			
		/// <summary>
		/// Simplifies an iteration over all rows in a collection of SMessageblockRow
		/// with a predicate method. Of course, we can use an iterator do much the same
		/// as this anonymous method, but we wanted to provide it as a built-in feature
		/// of the collection object. Much like the UtilitiesRowCollection object.
		/// </summary>
		public void ForEach(Action<SMessageblockRow> whatToDo)
		{
			foreach(SMessageblockRow iterator in this._innerList)
			{
				// The action runs in list order, and changing the collection inside it breaks the
				// enumeration.
				whatToDo.Invoke(iterator);
			}
		}


        /// <summary>
        /// Returns the first SMessageblockRow that match the condition.
        /// Returns null if no SMessageblockRow match.
        /// 
        /// See also FindAll(). 
        /// </summary>
        public SMessageblockRow Find(Predicate<SMessageblockRow> condition)
        {
            foreach (SMessageblockRow iterator in _innerList)
            {
                if (condition.Invoke(iterator))
                {
                    // Returns on the first match, so any rows after it are never tested against
                    // the condition.
                    return iterator;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a collection with all the SMessageblockRow that match the condition.
        /// Returns an empty collection if none match.
        /// </summary>
        public SMessageblockRows FindAll(Predicate<SMessageblockRow> condition)
        {
            // The result comes from the class factory, so it has the type registered for this
            // collection, and its rows are the same objects as in this collection, not copies.
            SMessageblockRows list = CreateNew();

            foreach (SMessageblockRow iterator in _innerList)
            {
                if (condition.Invoke(iterator))
                {
                    list.Add(iterator);
                }
            }

            return list; // will be empty so long as no one found 
        }

		/// <summary>
		/// Create a new instance of this class, an empty collection.
		/// </summary>
		public static SMessageblockRows CreateNew() 
        { 
            // Creation goes through the class factory so that a registered subtype can replace
            // this class; the cast throws if the registered type does not derive from it.
            return (SMessageblockRows)(ZenreTix.Factory.ClassFactory.Create(typeof(SMessageblockRows)));
        }

		/// <summary>
		/// Runs a CustomSearch and returns the results in a (new instance) of this class.
		/// </summary>
		public static async Task<SMessageblockRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSMessageblockRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Reads the first column in a reader and adds all the rows, then returns the result.
		/// 
		/// The reader is not closed.
		/// </summary>
		public static async Task<SMessageblockRows> GetFromReaderAsync(SoDataReader reader, SMessageblockTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SMessageblockRows result = CreateNew();
			// Reading starts at the reader's current position and stops when the reader is
			// exhausted; an empty reader gives an empty collection.
			while(await reader.ReadAsync(cancellationToken))
			{
				result.Add(SMessageblockRow.GetFromReader(reader, tableInfo));
			}			

			return result;
		}

		#region TypeSafe Collection
		/// <summary>
		/// Type safe get method.
		/// </summary>
		public SMessageblockRow this[int index]
		{
			get		
			{ 
				return (SMessageblockRow)this._innerList[index]; 
			}
		}

		/// <summary>
		/// Type safe add method.
		/// </summary>
		public int Add(SMessageblockRow row)
		{
			return base.Add(row);
		}
		
        /// <summary>
        /// Adds a collection of SMessageblockRow objects to the current SMessageblockRow object.
        /// </summary>
        public SMessageblockRows AddRange(IEnumerable<SMessageblockRow> rows)
		{
			foreach(SMessageblockRow row in rows)
			{
				// Rows are added one by one and returned as this collection, so calls can be
				// chained.
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Create a new row and add it to the collection - also returns the created row.
		/// </summary>
		public SMessageblockRow AddNew()
		{
			// Going through CreateChild lets the current index set up the new row before it is
			// added.
			SMessageblockRow row = (SMessageblockRow) this.CreateChild();
			base.Add(row);
			return row;
		}
			
		/// <summary>
		/// Type safe remove method.
		/// </summary>
		public void Remove(SMessageblockRow row)
		{
			base.Remove(row);            
		}

		
		#endregion
		#endregion

		#region Sentries
        /// <summary>
        /// Create a new child t.
        /// </summary>
		protected override TableRowBase CreateChild()
        {
            SMessageblockRow message = (SMessageblockRow)(ZenreTix.Factory.ClassFactory.Create(typeof(SMessageblockRow)));
			// Without an index the row is returned exactly as the factory created it.
			if(_idx != null)
			{
				// Sentries are taken off while the index fills in the row and added back
				// afterwards, so filling in the row does not pass through the sentries.
				SentryCollection sc = RemoveSentriesFrom(message);
				_idx.UpdateRow(message);
				message.Sentries.Add(sc);
			}
            return message;
        }
		#endregion

       /// <summary>
        /// Returns this collection as an array of SMessageblockRow objects.
        /// </summary>
         public SMessageblockRow[] ToArray() 
		{
			return (SMessageblockRow[])_innerList.ToArray(typeof(SMessageblockRow));
		}

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are listed after the count; when there are more, a trailing "..."
            // marks the rest.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return sb.ToString();
        }

        #region SMessageblockRows Search Classes

		/// <summary>
        /// SMessageblockRows SearchClasses' base class
        /// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SMessageblockRowsIdx : SMessageblockRow.SMessageblockRowIdxBase
        {
            protected SMessageblockRowsIdx()
            {
            }
        }

		/// <summary>
        /// Class used to configure custom search on SMessageblockRows.
        /// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SMessageblockRowsIdx
        {
            private Restriction       _restriction;
            private OrderBy           _orderBy;
            
            public CustomSearch() : base()
            {
                // Only the order-by starts non-null; the restriction stays null until it is set or
                // combined.
                _orderBy          = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This search writes nothing into new rows, so rows created through it keep their
            /// default values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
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
			/// Combines the current Restriction object with the given rightHandSide via an and operation.
			/// 
			/// The result is asigned to the current Restriction object.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it is, so nothing is combined with an empty
				// starting restriction.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the current Restriction object with the given rightHandSide via an or operation.
			/// 
			/// The result is asigned to the current Restriction object.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// This mirrors RestrictionAnd: with no restriction yet, the right-hand side
				// becomes the whole restriction.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
        #endregion
    }
}
