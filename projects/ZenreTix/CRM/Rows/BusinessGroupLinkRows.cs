using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using OrderBy = ZenreTix.Data.SQL.OrderBy;
using PrivateSelect = ZenreTix.Data.SQL.PrivateSelect;
using Restriction = ZenreTix.Data.SQL.Restriction;
using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of BusinessGroupLinkRow.
	/// For code generated instructions please see class BusinessGroupLinkRow.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class BusinessGroupLinkRows : TableRowsBase
	{
		#region Constructors

		// Internal constructor invoked from ClassFactory only.
		internal BusinessGroupLinkRows(BusinessGroupLinkRow.BusinessGroupLinkRowIdxBase idx) : base(idx)
		{
		}

		#endregion // Constructors

		#region Interface

		/// <summary>
		/// Iterates the contents of the collection, applying a delegate to each element.
		/// </summary>
		/// <param name="whatToDo">The delegate to use for processing each element in the collection.</param>
		public void ForEach(Action<BusinessGroupLinkRow> whatToDo)
		{
			foreach (var row in _innerList)
			{
				// Every element is cast on access. A foreign row type in _innerList throws
				// InvalidCastException here and in Find, FindAll, the indexer and ToArray.
				whatToDo((BusinessGroupLinkRow)row);
			}
		}

		/// <summary>
		/// Searches the collection for an element that matches the conditions defined by the specified 
		/// predicate, and returns the first occurrence within the collection. 
		/// Returns null if no item is found.
		/// </summary>
		public BusinessGroupLinkRow Find(Predicate<BusinessGroupLinkRow> condition)
		{
			foreach (BusinessGroupLinkRow row in _innerList)
			{
				// The rows are scanned in insertion order, so when several rows match, the
				// earliest one added is returned.
				if (condition.Invoke(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// Searches the collection for elements that match the conditions defined by the specified 
		/// predicate, and returns a collection containing all such elements.
		/// </summary>
		public BusinessGroupLinkRows FindAll(Predicate<BusinessGroupLinkRow> condition)
		{
			// The result is a new collection created through the factory that holds the same row
			// instances, not copies. Because it has no index, rows later created through its
			// AddNew are not bound to a business or group.
			BusinessGroupLinkRows list = CreateNew();

			foreach (BusinessGroupLinkRow row in _innerList)
			{
				if (condition.Invoke(row))
					list.Add(row);
			}
			return list;
		}

        #endregion // Interface

        #region Search methods

        /// <summary>
        /// Creates a new BusinessGroupLinkRows. This collection is used to return a result
        /// when doing searches in SoBusiness.DD, thus this collection does not contain any searching on its own.
        /// </summary>
        public static BusinessGroupLinkRows CreateNew()
        {
            // Instances are created through ClassFactory, not with new, because the constructor is
            // internal and the factory may supply a registered subtype.
            return (BusinessGroupLinkRows)ClassFactory.Create(typeof(BusinessGroupLinkRows));
        }

        /// <summary>Gets a BusinessGroupLinkRows from a CustomSearch</summary>
        public static async Task<BusinessGroupLinkRows> GetFromCustomSearchAsync(BusinessGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToBusinessGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>Gets a BusinessGroupLinkRows from the idx_BusinessId index.</summary>
        public static async Task<BusinessGroupLinkRows> GetFromIdxBusinessIdAsync(int businessId, CancellationToken cancellationToken = default)
        {
            // The index object stores the businessId parameter and restricts the search to links
            // with that BusinessId. Rows added to the returned collection through AddNew receive
            // that BusinessId.
            return await new BusinessGroupLinkRows.IdxBusinessId(businessId).ToBusinessGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>Gets a BusinessGroupLinkRows from the idx_GroupId index.</summary>
        public static async Task<BusinessGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            // This works like GetFromIdxBusinessIdAsync, but it restricts on GroupId and stamps
            // GroupId on new rows.
            return await new BusinessGroupLinkRows.IdxGroupId(groupId).ToBusinessGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// This method is used to generate BusinessGroupLinkRows from a datareader. The optional
        /// TableInfo can be used as a base, and is done so when TargetedSelect reads rows.
        /// </summary>
        public static async Task<BusinessGroupLinkRows> GetFromReaderAsync(SoDataReader reader, BusinessGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            BusinessGroupLinkRows result = CreateNew();

            // The reader is consumed to the end and is not closed here; the caller owns its
            // lifetime. An empty reader yields an empty collection, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(BusinessGroupLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        #endregion // Search methods

        #region Accessors and mutators

        /// <summary>
        /// This operator lets you access BusinessGroupLinkRows by index: object myRow = myRows[17];
        /// </summary>
        public new BusinessGroupLinkRow this[int index]
        {
            get { return (BusinessGroupLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a row to the collection and returns the row's index.
        /// The to be added must be either a BusinessGroupLinkRow.
        /// </summary>
        public int Add(BusinessGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds the contents of another BusinessGroupLinkRows at the end of this one.</summary>
        public BusinessGroupLinkRows AddRange(IEnumerable<BusinessGroupLinkRow> rows)
        {
            // The AddRange loop calls base.Add directly and returns this so calls can be chained.
            // Passing the collection itself as rows would modify the list while it is being
            // enumerated.
            foreach (BusinessGroupLinkRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>Creates a new BusinessGroupLinkRow instance and adds it to the collection</summary>
        public BusinessGroupLinkRow AddNew()
        {
            // CreateChild binds the new row to this collection's index before the row is added to
            // the list.
            BusinessGroupLinkRow row = (BusinessGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a BusinessGroupLinkRow from the collection.
        /// </summary>
        public void Remove(BusinessGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new BusinessGroupLinkRow, registers its index that index, and adds it to the inner list.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            BusinessGroupLinkRow row = (BusinessGroupLinkRow)ClassFactory.Create(typeof(BusinessGroupLinkRow));

            // Update this row with the current BusinessGroupLink index.
            if (_idx != null)
            {
                // Must move this row's current sentries out, since they might belong to a different business area if the row cannot be found in
                // the current bus idx database (e.g. DDB row is created).
                // If the row can be found in the cache (Found/Changed), its sentries must still be removed and restored later, as _idx.UpdateNewRow 
                // overwrites row.Sentries with its cached sentry collection (which is shared between all rows in the index).
                ZenreTix.CRM.Security.SentryCollection originalSentries = RemoveSentriesFrom(row);

                // This will make the row 'New' if it doesn't exist in the dictionary.                
                _idx.UpdateRow(row);

                // Add the original sentries back to the row (if any).
                row.Sentries.Add(originalSentries);
            }
            return row;
        }

        /// <summary>Converts the collection to an array.</summary>
        public BusinessGroupLinkRow[] ToArray()
        {
            return (BusinessGroupLinkRow[])_innerList.ToArray(typeof(BusinessGroupLinkRow));
        }

        /// <summary>Returns a string representation of the index.</summary>
        public override string ToString()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            // The text shows the count first, then at most the first five rows one per line, then
            // an ellipsis line when more rows exist.
            result.AppendFormat("{0} :", this.Count);

            for (int i = 0; i < Math.Min(5, this.Count); i++)
                result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

            if (this.Count > 5)
                result.AppendFormat("{0}...", System.Environment.NewLine);

            return result.ToString();
        }

        #endregion // Accessors and mutators

        #region BusinessGroupLinkRowsIdx

        /// <summary>
        /// Base class for all BusinessGroupLinkRows search criteria.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class BusinessGroupLinkRowsIdx : BusinessGroupLinkRow.BusinessGroupLinkRowIdxBase
        {
			/// <summary>
			/// Explicitly constructs a bus.
			/// </summary>
			protected BusinessGroupLinkRowsIdx() : base()
			{
			}

        }   // BusinessGroupLinkRowsIdx
        #endregion // BusinessGroupLinkRowsIdx

        #region IdxBusinessId

        /// <summary>
        /// Idx_BusinessId - A BusinessGroupLinkRows index.
        /// The index sends a restriction with the index name 'idx_BusinessId' and the following parameters to the ZenreTix SQL Connector.
        ///		Parameter name: BusinessId, type: ZenreTix.Data.DbInt
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxBusinessId : BusinessGroupLinkRows.BusinessGroupLinkRowsIdx
        {
			public IdxBusinessId(int businessId) : base()
			{
                _businessId = businessId;
			}

			#region Parameters

            private int _businessId;

			/// <summary>BusinessId</summary>
			public int BusinessId
			{
                get { return _businessId; }
                // Changing the parameter calls OnIndexChanged so the base index can react to the
                // new key; writing _businessId directly would skip that.
                set { _businessId = value; OnIndexChanged(); }
			}



			/// <summary>
			/// Only index level implementations will do anything with this method,
			/// so if you construct a new row, you must call "idxIdName.UpdateNewRow(ref newRow)".
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				BusinessGroupLinkRow row = (BusinessGroupLinkRow)baseRow;
				// The UpdateRow override stamps the index key onto a new row so that it belongs to
				// the business this collection was searched by.
				row.BusinessId = _businessId;
			}
			#endregion // Parameters

			#region Methods

			/// <summary>
			/// The restriction needed for this index, excluding any other restrictions specified in
			/// the table's restriction property.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// The returned restriction holds only the key; any table-level restriction is
					// added elsewhere by the base class.
					return TableInfo.BusinessId.Equal(
						S.Parameter(_businessId)
					);
				}
			}



			#endregion // Methods

        }   // IdxBusinessId
        #endregion // IdxBusinessId

        #region IdxGroupId

        /// <summary>
        /// Idx_GroupId - A BusinessGroupLinkRows index.
        /// The index sends a restriction with the index name 'idx_GroupId' and the following parameters to the ZenreTix SQL Connector.
        ///		Parameter name: GroupId, type: ZenreTix.Data.DbInt
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : BusinessGroupLinkRows.BusinessGroupLinkRowsIdx
        {
			public IdxGroupId(int groupId) : base()
			{
                _groupId = groupId;
			}

			#region Parameters

            private int _groupId;

			/// <summary>GroupId</summary>
			public int GroupId
			{
                get { return _groupId; }
                // This works like BusinessId: going through the setter is what raises
                // OnIndexChanged.
                set { _groupId = value; OnIndexChanged(); }
			}



			/// <summary>
			/// Only index level implementations will do anything with this method,
			/// so if you construct a new row, you must call "idxIdName.UpdateNewRow(ref newRow)".
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				BusinessGroupLinkRow row = (BusinessGroupLinkRow)baseRow;
				row.GroupId = _groupId;
			}
			#endregion // Parameters

			#region Methods

			/// <summary>
			/// The restriction needed for this index, excluding any other restrictions specified in
			/// the table's restriction property.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					return TableInfo.GroupId.Equal(
						S.Parameter(_groupId)
					);
				}
			}



			#endregion // Methods

        }   // IdxGroupId
        #endregion // IdxGroupId

        #region CustomSearch

        /// <summary>
        /// CustomSearch - A BusinessGroupLinkRows index.
        /// This index does not specify a restriction. Use the Restriction and Order properties to search yourself.
        /// Example:
        ///		BusinessGroupLinkRows.CustomSearch idx = new BusinessGroupLinkRows.CustomSearch();
        ///		idx.Restriction = myRestriction;		// Optionally set your own restriction.
        ///		idx.Order.Add(0, myTable.IdxName, Order.AscendingSign);	// Optionally set your own ordering, here i order by IdxName.
        ///		return idx;
        ///  </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BusinessGroupLinkRows.BusinessGroupLinkRowsIdx
        {
			public CustomSearch() : base()
			{
                // OrderBy has no setter, so the instance created here is the only one; callers add
                // ordering terms to it.
                _orderBy = PrivateSelect.CreateOrderBy();
			}
			#region Methods

			/// <summary>
			/// Only index level implementations will do anything with this method,
			/// so if you construct a new row, you must call "idxIdName.UpdateNewRow(ref newRow)".
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Contains a restriction, for instance "WHERE Name LIKE N'kalle%'".
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// When no restriction has been set this returns null, which leaves the search
				// unrestricted.
				get { return _restriction; }
			}

			/// <summary>
			/// Contains an ORDER BY phrase.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			#endregion // Methods

            #region Accessors and mutators

            private Restriction _restriction;
            /// <summary>
            /// This is the restriction of a custom index. It defaults to null.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

			private OrderBy _orderBy;

			/// <summary>
			/// This is the order by object of a custom index. It default to no ordering.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

            /// <summary>
            /// This command will take the existing restrictions and combine it with a new restriction via a AND
            /// </summary>
            /// <param name="rightHandSide">the restriction to append with an and statement</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call to RestrictionAnd or RestrictionOr just takes the argument. Later
                // calls wrap the existing restriction, so mixing And and Or groups left to right:
                // (a AND b) OR c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// This command will take the existing restrictions and combine it with a new restriction via a OR
            /// </summary>
            /// <param name="rightHandSide">the restriction to append with an or statement</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

			#endregion // Accessors and mutators
        }   // CustomSearch

        #endregion

    }   // BusinessGroupLinkRows
}   // namespace ZenreTix.CRM.Rows
