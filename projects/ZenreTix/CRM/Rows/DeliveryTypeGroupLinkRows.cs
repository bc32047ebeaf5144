using System;
using System.Text;
using System.Collections;
using ZenreTix.Util;
using ZenreTix.Localization;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    // ********* Rows (collections)
    /// <summary>
    /// Represents a collection of zero or more DeliveryTypeGroupLinkRow rows.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class DeliveryTypeGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index object given here fills in the key fields of rows created through AddNew.
        /// </summary>
        internal DeliveryTypeGroupLinkRows(DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase idx) : base(idx) { }

        /// <summary>Performs the specified action on each element of the DeliveryTypeGroupLinkRows.</summary>
        public void ForEach(Action<DeliveryTypeGroupLinkRow> whatToDo)
		{
			foreach(DeliveryTypeGroupLinkRow thisObj in _innerList)
			{
				whatToDo(thisObj);
			}
		}

        /// <summary>Executes the predicate on DeliveryTypeGroupLinkRows and returns the first DeliveryTypeGroupLinkRow
        /// for which the predicate returns true.</summary>
        public DeliveryTypeGroupLinkRow Find(System.Predicate<DeliveryTypeGroupLinkRow> condition)
		{
            foreach (DeliveryTypeGroupLinkRow thisObj in _innerList)
			{
				if(condition(thisObj))
					return thisObj;
			}
			return null;
		}

        /// <summary>Executes the predicate on DeliveryTypeGroupLinkRows and returns all DeliveryTypeGroupLinkRows
        /// for which the predicate returns true.</summary>
        public DeliveryTypeGroupLinkRows FindAll(System.Predicate<DeliveryTypeGroupLinkRow> condition)
		{
			// The result is a new collection built through the factory; it holds the same row
			// objects, not copies.
			DeliveryTypeGroupLinkRows rowToReturn = DeliveryTypeGroupLinkRows.CreateNew();
			
			foreach(DeliveryTypeGroupLinkRow thisObj in _innerList)
			{
				if(condition(thisObj))
					rowToReturn.Add(thisObj);
			}
			return rowToReturn;
		}

        /// <summary>Creates a new DeliveryTypeGroupLinkRows collection</summary>
		public static DeliveryTypeGroupLinkRows CreateNew()
		{
            // Built through the class factory rather than the constructor, so the factory decides
            // the concrete type; the cast fails if it returns something else.
            return (DeliveryTypeGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTypeGroupLinkRows));
		}

        /// <summary>Get DeliveryTypeGroupLinkRows from a custom search</summary>
		public static async Task<DeliveryTypeGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToDeliveryTypeGroupLinkRowsAsync(cancellationToken);
		}

        // ***** Index factory methods
		/// <summary>
		/// Get DeliveryTypeGroupLinkRows from a IdxDeliveryTypeId search
		/// </summary>
		public static async Task<DeliveryTypeGroupLinkRows> GetFromIdxDeliveryTypeIdAsync(int deliveryTypeId, CancellationToken cancellationToken = default)
		{
			return await new IdxDeliveryTypeId(deliveryTypeId).ToDeliveryTypeGroupLinkRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Get DeliveryTypeGroupLinkRows from a IdxGroupId search
		/// </summary>
		public static async Task<DeliveryTypeGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
		{
			return await new IdxGroupId(groupId).ToDeliveryTypeGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Create DeliveryTypeGroupLinkRows from a SoDataReader - this will call SoDataReader.Close() as well
		/// Will convert numeric values from database to 0 if database contains null
		/// </summary>
		public static async Task<DeliveryTypeGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, DeliveryTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			DeliveryTypeGroupLinkRows result = CreateNew();

			try
			{
				// Rows are appended in reader order; an empty reader yields an empty collection, not
				// null.
				while (await reader.ReadAsync(cancellationToken))
				{
					result.Add(DeliveryTypeGroupLinkRow.GetFromReader(reader, tableInfo));
				}
			}
			finally
			{
				reader.Close();
			}

			return result;
		}

        /// <summary>
        /// DeliveryTypeGroupLinkRows[index] (indexer)
        /// </summary>
		public DeliveryTypeGroupLinkRow this[int index]
		{
			get
			{
				// A negative or too-large index throws from the underlying list.
				return (DeliveryTypeGroupLinkRow)_innerList[index];
			}
		}
		///<summary>Adds a pre-configured row to the collection.</summary>
		///<returns>The index of the added element</returns>
		public int Add(DeliveryTypeGroupLinkRow row)
		{
			return base.Add(row);
		}

		///<summary>Adds rows to the collection.</summary>
		///<returns>this</returns>
		public DeliveryTypeGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<DeliveryTypeGroupLinkRow> rows)
		{
			foreach( var r in rows )
				base.Add(r);
			return this;
		}

		/// <summary>
		///  Add a new row to the collection - init it in code
		/// </summary>
		/// <returns>The new object</returns>
		public DeliveryTypeGroupLinkRow AddNew()
		{
			// Goes through CreateChild so the row gets the key values of this collection's index
			// before it is added.
			DeliveryTypeGroupLinkRow newRow = (DeliveryTypeGroupLinkRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes the DeliveryTypeGroupLinkRow from the Collection.
		/// </summary>
		/// <param name="row">The row to be deleted</param>
		public void Remove(DeliveryTypeGroupLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new DeliveryTypeGroupLinkRow
		/// </summary>
		/// <returns>The create row.</returns>
		protected override TableRowBase CreateChild()
		{
			DeliveryTypeGroupLinkRow retVal = (DeliveryTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTypeGroupLinkRow));
			
			// Collections created without an index give new rows with no key values filled in.
			if(_idx != null)
			{
				// Sentries are taken off the row while the index writes the key fields and put
				// back afterwards, so setting those fields is not checked or blocked by them.
				SentryCollection saveTable = RemoveSentriesFrom(retVal);
				_idx.UpdateRow(retVal);
				retVal.Sentries.Add(saveTable);
			}
			return retVal;
		}

		/// <summary>
		/// A strongly typed ToArray method
		/// </summary>
		public DeliveryTypeGroupLinkRow[] ToArray()
		{
			// The cast holds only while every stored item is a DeliveryTypeGroupLinkRow; ToArray
			// with a type throws otherwise.
			return (DeliveryTypeGroupLinkRow[]) _innerList.ToArray(typeof(DeliveryTypeGroupLinkRow));
		}
		
        /// <summary>Overrides the object.ToString method to show some more information.</summary>
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();

			// Shows the count, then at most the first five rows, then an ellipsis when there are
			// more, so printing a large collection stays short.
			text.AppendFormat("{0} :", Count);

			for(int i = 0; i < Math.Min(5, Count); i++)
			{
				text.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}

			if(Count > 5)
				text.AppendFormat("{0}...", System.Environment.NewLine);

			return text.ToString();
		}

        // ******************************** reverse index classes ***************

        /// <summary>
        /// Base class for all index objects
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DeliveryTypeGroupLinkRowsIdx : DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase
        {
            /// <summary>
            /// Common base so the key and custom searches can all be turned into
            /// DeliveryTypeGroupLinkRows by the same extension.
            /// </summary>
            protected DeliveryTypeGroupLinkRowsIdx() { }

        }

        /// <summary>
        /// Used to set search parameters for fetching DeliveryTypeGroupLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDeliveryTypeId : DeliveryTypeGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates an instance of IdxDeliveryTypeId
            /// </summary>
            /// <param name="deliveryTypeId"></param>
            public IdxDeliveryTypeId(int deliveryTypeId)
            {
                _deliveryTypeId = deliveryTypeId;
            }

            private int _deliveryTypeId;

            /// <summary></summary>
            public int DeliveryTypeId
            {
                get { return _deliveryTypeId; }
                set 
                { 
                    _deliveryTypeId = value; 
                    // Changing the key after construction tells the index base that the search
                    // changed.
                    OnIndexChanged();
                }
            }

            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTypeGroupLinkRow)baseRow).DeliveryTypeId = _deliveryTypeId;
            }

            /// <summary></summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                        // Matches rows whose delivery type id equals the value, passed as a
                        // parameter rather than placed in the SQL text.
                        return 
                               TableInfo.DeliveryTypeId.Equal( 
                        		S.Parameter(_deliveryTypeId) ); 
                     }
            }    
        }

        /// <summary>
        /// Used to set search parameters for fetching DeliveryTypeGroupLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : DeliveryTypeGroupLinkRowsIdx
        {
            /// <summary>
            /// Creates an instance of IdxGroupId
            /// </summary>
            /// <param name="groupId"></param>
            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            private int _groupId;

            /// <summary></summary>
            public int GroupId
            {
                get { return _groupId; }
                set 
                { 
                    _groupId = value; 
                    OnIndexChanged();
                }
            }

            /// <summary></summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DeliveryTypeGroupLinkRow)baseRow).GroupId = _groupId;
            }

            /// <summary></summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                        // Matches rows whose group id equals the value, passed as a parameter.
                        return 
                               TableInfo.GroupId.Equal( 
                        		S.Parameter(_groupId) ); 
                     }
            }    
        }

        /// <summary>
        /// Used to set search parameters for fetching DeliveryTypeGroupLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTypeGroupLinkRowsIdx
        {
            /// <summary>
            /// Instanciates a new CustomSearch object.
            /// </summary>
            public CustomSearch()
            {
                // The order-by object is created once and only exposed for reading, so callers add
                // to it instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary></summary>
            public override void UpdateRow(TableRowBase row)
            {}

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary></summary>
            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or combined in.
                get { return _restriction; }
            }

            /// <summary></summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>Set up the restriction to fetch rows from the database.</summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set {_restriction = value; }
            }

            /// <summary>Set up the order by rule for the database query</summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>RestrictionAnd</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call with no restriction yet just stores the argument, so a chain of
                // calls does not need a starting condition.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>RestrictionOr</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps everything set so far on the left; mixing And and Or gives
                // left-to-right grouping, so A, then Or B, then And C means (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
		}
    }
}
