using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.ComponentModel.Design;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Threading;
	using ZenreTix.CRM.Globalization.Utility;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
	using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using Factory = ZenreTix.Factory;

	[ExcludeFromCodeCoverage]
    public partial class DashboardRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is held by the base class as _idx. CreateChild later uses it to
        /// stamp index values into new rows.
        /// </summary>
        internal DashboardRows(DashboardRow.DashboardRowIdxBase idx) : base(idx)
        {
        }
        #region Apply actions to every row.

        /// <summary>
        /// Applies an action to every row in the collection <see cref="DashboardRows"/>.
        ///<para>
		/// Example of implicit delegate for deactivating all rows:<br />
		/// Table.ForEach(delegate(<see cref="DashboardRow"/> row) { row.Status = <see cref="DashboardRow.DashboardStatus.Inactive"/>; });
        ///</para>
        ///<para>
		/// Example of lambda expression alternative:<br />
		/// Table.ForEach(row => row.Status = DashboardRow.Status.Inactive);
        ///</para>
        /// </summary>
        ///<param name="whatToDo">
        ///Manipulates every row one at a time.
        /// </param>
        public void ForEach(Action<DashboardRow> whatToDo)
        {
            // The action runs on the live list, so it must not add or remove rows from this
            // collection while iterating.
            foreach (DashboardRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        #endregion

        #region Find rows in the collection.
        /// <summary>
        /// Finds the first row that satisfies <paramref name="condition"/>.
        ///<para>
		/// Example of implicit delegate for getting account number from projects:<br />
		/// Table.Find(delegate(<see cref="DashboardRow"/> row) { return row.Status == <see cref="DashboardRow.DashboardStatus.Active"/>; });
        ///</para>
        ///<para>
		/// Example of lambda expression alternative:<br />
		/// Table.Find(row => row.Status == DashboardRow.Status.Active);
        ///</para>
        /// </summary>
        public DashboardRow Find(Predicate<DashboardRow> condition)
        {
            foreach (DashboardRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // When no row matches, this returns null rather than throwing, and an empty collection
            // also returns null.
            return null;
        }

        /// <summary>
        /// Finds all rows that satisfies <paramref name="condition"/>.
        ///<para>
		/// Example: Find all active rows.<br />
		/// Table.FindAll(delegate(<see cref="DashboardRow"/> row) { return row.Status == <see cref="DashboardRow.DashboardStatus.Active"/>; });
        ///</para>
        ///<para>
		/// Example of lambda expression alternative:<br />
		/// Table.FindAll(row => row.Status == DashboardRow.Status.Active);
        ///</para>
        /// </summary>
        public DashboardRows FindAll(Predicate<DashboardRow> condition)
        {
            // The subset is a separate collection built by the factory, so it has no index and its
            // rows are not stamped by CreateChild.
            DashboardRows subset = CreateNew();
            foreach (DashboardRow row in _innerList)
            {
                if (condition(row))
                {
                    // The same row instances are added to the subset, so the row is not copied and
                    // changes show in both collections.
                    subset.Add(row);
                }
            }
            return subset;
        }
        #endregion

		/// <summary>
		/// Create a new instance of the class <see cref="DashboardRows"/>.
		/// </summary>
        public static DashboardRows CreateNew()
        {
			// Instances come through the class factory rather than the constructor, so a
			// registered subtype can be returned. The cast fails if the factory returns something
			// else.
			return (DashboardRows)Factory.ClassFactory.Create(typeof (DashboardRows));
        }

        #region Getting rows from a select.
        /// <summary>
        /// Gets result rows from a <see cref="ZenreTix.Data.SQL.Select">Select</see>.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DashboardRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
            return await query.ToDashboardRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get relevant rows <see cref="DashboardRows"/> from a collection.
        /// </summary>
        public static async Task<DashboardRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
		{
            // All dashboard rows whose AssociateId equals the given value are loaded.
            return await new IdxAssociateId(associateId).ToDashboardRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets result rows from a <see cref="System.Data.SqlClient.SqlDataReader">Reader</see>.
        /// </summary>
        /// <param name="reader">Reader from query containing the required fields.</param>
        /// <param name="tableInfo">Table info from query containing the required fields.</param>
        /// <param name="cancellationToken">The token that will be used to cancel the operation, if cancellation is requested.</param>
        public static async Task<DashboardRows> GetFromReaderAsync(SoDataReader reader, DashboardTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            DashboardRows result = CreateNew();
            // Rows are read from the reader's current position until it is exhausted. An empty
            // result gives an empty collection, never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(DashboardRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion

        #region Indexer properties
        /// <summary>
        /// Gets the row on the specific position.
        /// </summary>
        public DashboardRow this[int index]
        {
            get
            {
                return (DashboardRow)_innerList[index];
            }
        }

        #endregion
        #region Add and remove.
        /// <summary>
        /// Adds a row to the collection.
		/// 
		/// <para>Rows added to the collection becomes an owned part of that collection i.e. the collection controls row versions, concurrency resoluton, and transactions.</para>
		/// 
		/// <para>This method, and the other Add-methods of this collection, consumes the row being added. I.e. it's not to be used anymore and cannot be referenced.</para>
        /// </summary>
        /// <returns>Index into the collection, where the row was appended. If the row is added more than once, the same index is returned.</returns>
        public int Add(DashboardRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a set of rows to the collection.
		/// 
		/// <para>Rows added to the collection becomes an owned part of that collection i.e. the collection controls row versions, concurrency resoluton, and transactions.</para>
		/// 
		/// <para>This method, and the other Add-methods of this collection, consumes the rows being added. I.e. they're not to be used anymore and cannot be referenced.</para>
        /// </summary>
        /// <returns>This collection.</returns>
        public DashboardRows AddRange(IEnumerable<DashboardRow> rows)
        {
            foreach (DashboardRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Creates a new <see cref="DashboardRow"/> and adds it to the collection.
		///
		/// <para>Rows in the collection are owned by the collection i.e. the collection controls row versions, concurrency resoluton, and transactions.</para>
        /// </summary>
        public DashboardRow AddNew()
        {
            // CreateChild is used rather than the factory directly, so the new row gets this
            // collection's index values, such as AssociateId, before it is added.
            DashboardRow row = (DashboardRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes row from the collection.
        /// </summary>
        public void Remove(DashboardRow row)
        {
            base.Remove(row);
        }
        #endregion

        #region Misc.

        /// <summary>
        /// Factory method that creates new rows.
        /// NOTE: This method is called by a base class when an instance of this collection is copied.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            DashboardRow row = (DashboardRow)Factory.ClassFactory.Create(typeof(DashboardRow));
            if (_idx != null) // Check idx if item being created can be added idx.
            {
                // The sentries are detached while the index writes its values into the row and
                // then restored. This means the index stamping is not treated as sentry-checked
                // edits.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Convert to an array.
        /// </summary>
        public DashboardRow[] ToArray()
        {
            // This produces a fresh array, and changing it does not change the collection.
            return (DashboardRow[])_innerList.ToArray(typeof (DashboardRow));
        }

        /// <summary>
        /// Writes a string representation of the collection to be used for logging etc.
        /// First it writes the number or items in the collection, then it writes the string representation of the first 5 items.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Only the first five rows are printed, keeping log output bounded for large
            // collections.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            // The trailing ellipsis appears only when rows were left out, that is, when Count is
            // above 5.
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        #endregion

        #region Select result test DTO-classes.
        #region Abstract DTO-class
		/// <summary>
		/// Class for easier testing of <see cref="DashboardRow">rows</see> in this collection.
		/// </summary>
		[ExcludeFromCodeCoverage] 
        public abstract class DashboardRowsIdx : DashboardRow.DashboardRowIdxBase
        {
            protected DashboardRowsIdx()
            {
            }
        }
        #endregion

        #region DTO-class IdxAssociateId
		/// <summary>
		/// Class for easier testing of <see cref="DashboardRow">rows</see> in this collection.
		/// </summary>
		[ExcludeFromCodeCoverage] 
        public sealed class IdxAssociateId : DashboardRowsIdx
        {
            private int _associateId;

            public IdxAssociateId(int associateId)
            {
                _associateId = associateId;
            }
            /// <summary>
            /// Associate that is calendar owner
            /// </summary>
            public int AssociateId
            {
                get
                {
                    return _associateId;
                }
                set
                {
                    _associateId = value;
                    // Changing the associate notifies the index base class so that anything
                    // depending on the restriction can react. Writing the field alone would skip
                    // this notification.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Sets index information into a rows instance. Normally called from the constructor of <see cref="DashboardRows"/>.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DashboardRow)baseRow).AssociateId = _associateId;
            }



            /// <summary>
            /// Gets the restrictions for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter. The restriction reads _associateId at the
                    // time it is requested, not at construction.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }
        }
        #endregion

        #region DTO-class CustomSearch
		/// <summary>
		/// Class for easier testing of <see cref="DashboardRow">rows</see> in this collection.
		/// </summary>
		[ExcludeFromCodeCoverage] 
        public sealed class CustomSearch : DashboardRowsIdx
        {
			private Restriction _restriction;
			private OrderBy _orderBy;
            public CustomSearch()
			{
				// A custom search starts with an empty order-by that callers fill in through the
				// OrderBy property. No restriction is set at first.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// Sets index information into a rows instance. Normally called from the constructor of <see cref="DashboardRows"/>.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
			}
            /// <summary>
            /// Gets the restrictions for this index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
					return _restriction;
                }
            }
            /// <summary>
            /// Gets the order by information for this index.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
					return _orderBy;
                }
            }
            /// <summary>
			/// Gets or sets the restrictions to use for this query.
			/// Use the class S to construct restrictions (ZenreTix.Data.S).
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Assigning here replaces any restriction built up with RestrictionAnd or
                // RestrictionOr. Assigning null clears it.
                set
                {
                    _restriction = value;
                }
            }
            /// <summary>
			/// Gets the "order by"-instance to use for setting up order of the results.
			/// <para>E.g. <code>OrderBy.AddField(... , <see cref="SortOrder.Ascending"/>);</code></para>
            /// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
            }
            /// <summary>
            /// Logical AND restrictions are evaluated together.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition, so no empty term is ever
                // combined.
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
            /// Logical OR restrictions are evaluated together.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps the existing expression. For example, A, then Or B, then And C
                // builds (A or B) and C, and the order of calls decides the grouping.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
		#endregion

        #endregion
    }
}
